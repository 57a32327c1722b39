/*
 * Mirrors IGIisspBEkisSpRop, with the same Execute parameters after the first and the same status
 * and number strings. It takes a RozpoctoveOpatreniIdentifikaceType instead, and its
 * table-returning GetHistory uses GSpEkisRopHistDataSet in place of GEkisSpRopHistDataSet.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisRop : IGIisspInterface
    {
        RozpoctoveOpatreniIdentifikaceType RozpoctoveOpatreniIdentifikace { get; }
        RozpoctoveOpatreniVypisType RozpoctoveOpatreniVypis { get; }
        string DokladStatus { get; }
        string RozpoctoveOpatreniCislo { get; }
        string RozpoctoveOpatreniCisloKapitola { get; }
        void Execute(RozpoctoveOpatreniIdentifikaceType ropIdent, GString ixpDokladu, GString senderPersonId, GString ico, GString ucs, string simulaceDokladStatus);
        void GetHistory(GInt32 idVolani);
        GSpEkisRopHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp);
    }
}
