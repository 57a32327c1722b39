/*
 * Extends IGIisspInterface with an Execute that takes a RozpoctoveOpatreniType, ixpDokladu,
 * sender, ico, ucs and a plain simulaceDokladStatus string. Besides the typed objects, it exposes
 * DokladStatus and two number strings, and it has void and table-returning GetHistory overloads.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpRop : IGIisspInterface
    {
        RozpoctoveOpatreniType RozpoctoveOpatreniPozadavek { get; }
        RozpoctoveOpatreniOdpovedType RozpoctoveOpatreniOdpoved { get; }
        string DokladStatus { get; }
        string RozpoctoveOpatreniCislo { get; }
        string RozpoctoveOpatreniCisloKapitola { get; }
        void Execute(RozpoctoveOpatreniType rop, GString ixpDokladu, GString senderPersonId, GString ico, GString ucs, string simulaceDokladStatus);
        void GetHistory(GInt32 idVolani);
        GEkisSpRopHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp);
    }
}
