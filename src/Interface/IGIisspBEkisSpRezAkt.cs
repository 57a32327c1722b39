/*
 * Has the same shape as IGIisspBEkisSpRez but uses RezervaceZmenaType objects and adds a trailing
 * rezervaceCislo to Execute. Its table-returning GetHistory yields the same history table.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpRezAkt : IGIisspInterface
    {
        RezervaceZmenaType RezervaceZmena { get; }
        RezervaceZmenaOdpovedType RezervaceZmenaOdpoved { get; }
        void Execute(RezervaceZmenaType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs, GString rezervaceCislo);
        void GetHistory(GInt32 idVolani);
        GEkisSpRezHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp);
    }
}
