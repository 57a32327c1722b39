/*
 * Declares operations keyed mostly by id_inbox_ssp: reading tables and input or output text,
 * updating status and comparison results, and the InboxStskDavkaRez submission. InboxVystup,
 * ZpravaVystup and IdVolaniVystup each also return a char status through an out parameter.
 */
using System.Data;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGInbox
    {
        void InboxStornoDavky(GInt32 id_inbox_ssp);
        GSspsokrDataSet.GSspsokrDataTable StskPohybyTab(GInt32 id_volani_ssp, GInt32 radek_ik, GInt32 radek_pol);
        /// <summary>
        /// Takes a params object array, so callers may pass any number of arguments or none, and
        /// the compiler does not check their types.
        /// </summary>
        GSspsinbDataSet.GSspsinbDataTable InboxSelectMainTab(params object[] vstup);
        GSspszprDataSet.GSspszprDataTable InboxZpravy(GInt32 id_inbox_ssp, GInboxZpravyColumns sloupce);
        void NactiZpravu(GInt32 id_inbox_ssp, GString zprava_id, int i);
        void InboxUpdateVyzvednuto(GInt32 id_inbox_ssp);
        int InboxStav(GInt32 id_inbox_ssp);
        GString InboxVstup(GInt32 id_inbox_ssp);
        GString InboxVystup(GInt32 id_inbox_ssp, out char status);
        GString ZpravaVystup(GString zprava_id, out char status);
        GString IdVolaniVstup(GInt32 id_volani_ssp);
        GString IdVolaniVystup(GInt32 id_volani_ssp, out char status);

        /// <summary>
        /// Submits the actuals request for the reservations whose header ids lie in the range.
        /// </summary>
        string InboxStskDavkaRez(SkutecnostStavPozadavekType poStsk, GString ico, GString ucs, GString id_hdr_ris, GString id_hdr_ris_do);
        GInboxHistoryDataSet.GInboxHistoryDataTable InboxHistorySelect(GInt32 id_inbox_ssp);
        void UlozVysledekPorovnani(GInt32 id_inbox_ssp, GInt16 stav_porovnani, GInt32 pocet_rozdilu);
        void InboxUpdateStatusPredAPoSestave(GInt32 id_inbox_ssp, bool pred);
        GInt16 InboxSelectStatus(GInt32 id_inbox_ssp);
        bool FimIisspDefinovanoProIcoNeboUcs(GString ico, GString ucs);
        DataTable NactiVysledekPorovnaniVykazu(GString vykaz_typ_iissp, GInt16 rok, GInt16 mesic_do, GString isp_fim, out int rozdilu);
        /// <summary>
        /// Returns a plain int for the same rok, mesic_do, vykaz_typ_iissp and isp_fim inputs that
        /// NactiVysledekPorovnaniVykazu takes.
        /// </summary>
        int KontrolaIdInboxSspVsRokMesic(GInt32 id_inbox_ssp, GString vykaz_typ_iissp, GInt16 rok, GInt16 mesic_do, GString isp_fim);
    }
}
