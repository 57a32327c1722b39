/*
 * Declares operations keyed mostly by an ixs_hpr GString. They cover a Rezervace call returning a
 * VysledekVolaniSspcsvy with two out results, GetStavRezervace lookups that return nothing, reads
 * of headers, items and state history as tables, rows or a Hashtable, and the state changes
 * OtevriRezervaci, UzavriRezervaci and OznacPripadZaUzavreny.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspExtension
    {
        /// <summary>
        /// As out parameters, dokErrorPolozky and cislaRezervaci must both be assigned by any
        /// implementation before it returns normally; hromRez is the last of ten parameters.
        /// </summary>
        VysledekVolaniSspcsvy Rezervace(GString ixs_hpr, GString ixs_ref, GString ico, GString ucs, GInt16 rok, VysledekVolaniTest vyslVolaniTest, out List<GZpracovaniHlaseniZaDoklad> dokErrorPolozky, GString pid_rd, out string cislaRezervaci, bool hromRez);
        void VynulujInfoDokladStavVolani(GString ixs_hpr);
        GEkisSpRezHistDataSet.SeznamDataTable RezervaceHistorie(GString ixs_hpr, GInt32 id_volani_ssp);
        GInt16 TypKomunikaceIissp(GInt16 rok, GString ico);
        void TestBlokaceUcs(GString ico, GString ucs);
        /// <summary>
        /// Returns ico, ucs and rok only through out parameters, so implementations must set all
        /// three before returning.
        /// </summary>
        void GetIcoUcsRok(GString ixp, out GString ico, out GString ucs, out GInt16 rok);
        GSspsopeDataSet.SeznamDataTable GetDetailVolani(GInt32 id_volani_ssp);
        GCerpanoDataSet.SeznamDataTable GetCerpano();
        void GetStavRezervacePodleJejichId(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs);
        void GetStavRezervacePodleNasehoIdDokladu(GString ixs_hpr, GInt32 id_hdr, GString ico, GString ucs);
        void GetStavRezervacePodleNasehoIdPripadu(GString ixs_hpr, GString ico, GString ucs);
        /// <summary>
        /// This overload differs from the previous one only by adding ixs_ref between ixs_hpr and
        /// ico.
        /// </summary>
        void GetStavRezervacePodleNasehoIdPripadu(GString ixs_hpr, GString ixs_ref, GString ico, GString ucs);
        GSezRezPripDataSet.SeznamDataTable GetSeznamRezervaciPripadu(GString ixs_hpr);
        GHlavRezExtDataSet.SeznamRow GetHlavickaRezervace(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris);
        DataTable GetPolozkyRezervace(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris);
        DataTable GetPolozkyRezervaceExt(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris);
        void OtevriRezervaci(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs, GString ixs_ref);
        void UzavriRezervaci(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs, GString ixs_ref, bool nactiStav);
        DataTable GetHistStavuRezervace(GString ixs_hpr);
        string LzeUvolnit(GString ixs_hpr);
        string LzeUzavrit(GString ixs_hpr);
        void OznacPripadZaUzavreny(GString ixs_hpr);
        Hashtable GetStavPodleRspgetstate(GString ixs_hpr, GInt16 rok);
    }
}
