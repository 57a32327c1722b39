/*
 * Extends IGIisspInterface with an Execute taking a RezervaceType plus ixsPripadu, idDokladu,
 * senderPersonId, ico and ucs, and with void and table-returning GetHistory overloads.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpRez : IGIisspInterface
    {
        RezervaceType Rezervace { get; }
        RezervaceOdpovedType RezervaceOdpoved { get; }
        void Execute(RezervaceType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs);
        void GetHistory(GInt32 idVolani);
        GEkisSpRezHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp);
    }
}
