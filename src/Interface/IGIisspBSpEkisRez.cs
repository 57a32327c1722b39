/*
 * Matches IGIisspBEkisSpRez in its parameters and history methods, but Execute takes a
 * RezervaceDotazType, and the objects are exposed as RezervaceDotaz and RezervaceVypis.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisRez : IGIisspInterface
    {
        RezervaceDotazType RezervaceDotaz { get; }
        RezervaceVypisType RezervaceVypis { get; }
        void Execute(RezervaceDotazType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs);
        void GetHistory(GInt32 idVolani);
        GEkisSpRezHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp);
    }
}
