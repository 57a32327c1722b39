/*
 * Exposes the IGIisspExtension operations by forwarding every call to an IGIisspExtension object
 * that the user process creates in the constructor. Most members take an ixs_hpr value and pass it
 * first. No logic or state lives in this class beyond that reference. Out parameters are filled by
 * the inner object and handed back as is. Optional parameters keep their null defaults here, so a
 * caller that omits them forwards null.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Iissp.Client
{
    public class GIisspExtension : GAppLogicClient, IGIisspExtension
    {

        #region Instance variables
        /// <summary>
        /// Assigned once in the constructor. Every member dereferences it.
        /// </summary>
        private IGIisspExtension m_oAppLogic;
        #endregion

        #region Construct/Destruct
        public GIisspExtension(GUserProcess userProcess)
            : base(userProcess)
        {
            // The cast throws InvalidCastException if CreateObject returns a non-null object that
            // does not implement IGIisspExtension, so a mismatch shows up at construction.
            m_oAppLogic = (IGIisspExtension)userProcess.CreateObject(typeof(IGIisspExtension));
        }
        #endregion


        #region IGIisspExtension Members

        /// <summary>
        /// All ten arguments keep their order, including the two out parameters placed between
        /// pid_rd and hromRez. C# requires the inner call to assign both outs before it returns,
        /// and those values reach the caller directly alongside the returned VysledekVolaniSspcsvy.
        /// </summary>
        public VysledekVolaniSspcsvy Rezervace(GString ixs_hpr, GString ixs_ref, GString ico, GString ucs, GInt16 rok, VysledekVolaniTest vyslVolaniTest, out List<GZpracovaniHlaseniZaDoklad> dokErrorPolozky, GString pid_rd, out string cislaRezervaci, bool hromRez)
        {
            return m_oAppLogic.Rezervace(ixs_hpr, ixs_ref, ico, ucs, rok, vyslVolaniTest, out dokErrorPolozky, pid_rd,out cislaRezervaci, hromRez);
        }

        public void VynulujInfoDokladStavVolani(GString ixs_hpr)
        {
            m_oAppLogic.VynulujInfoDokladStavVolani(ixs_hpr);
        }

        /// <summary>
        /// id_volani_ssp defaults to null and is forwarded as is, so omitting it passes null to the
        /// inner RezervaceHistorie.
        /// </summary>
        public GEkisSpRezHistDataSet.SeznamDataTable RezervaceHistorie(GString ixs_hpr, GInt32 id_volani_ssp = null)
        {
            return m_oAppLogic.RezervaceHistorie(ixs_hpr, id_volani_ssp);
        }

        public GInt16 TypKomunikaceIissp(GInt16 rok, GString ico)
        {
            return m_oAppLogic.TypKomunikaceIissp(rok, ico);
        }

        public void TestBlokaceUcs(GString ico, GString ucs)
        {
            m_oAppLogic.TestBlokaceUcs(ico, ucs);
        }

        /// <summary>
        /// Only ixp goes in. ico, ucs and rok come back as whatever the inner call assigns.
        /// </summary>
        public void GetIcoUcsRok(GString ixp, out GString ico, out GString ucs, out GInt16 rok)
        {
            m_oAppLogic.GetIcoUcsRok(ixp, out ico, out ucs, out rok);
        }

        public GSspsopeDataSet.SeznamDataTable GetDetailVolani(GInt32 id_volani_ssp)
        {
            return m_oAppLogic.GetDetailVolani(id_volani_ssp);
        }

        public GCerpanoDataSet.SeznamDataTable GetCerpano()
        {
            return m_oAppLogic.GetCerpano();
        }

        public void GetStavRezervacePodleJejichId(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs)
        {
            m_oAppLogic.GetStavRezervacePodleJejichId(ixs_hpr, id_hdr, id_hdr_ris,ico,ucs);
        }

        public void GetStavRezervacePodleNasehoIdDokladu(GString ixs_hpr, GInt32 id_hdr, GString ico, GString ucs)
        {
            m_oAppLogic.GetStavRezervacePodleNasehoIdDokladu(ixs_hpr, id_hdr, ico, ucs);
        }

        /// <summary>
        /// Overload without ixs_ref. The four-argument overload below also forwards ixs_ref, and
        /// each reaches the inner overload with the same parameters.
        /// </summary>
        public void GetStavRezervacePodleNasehoIdPripadu(GString ixs_hpr,GString ico, GString ucs)
        {
            m_oAppLogic.GetStavRezervacePodleNasehoIdPripadu(ixs_hpr,ico, ucs);
        }

        public void GetStavRezervacePodleNasehoIdPripadu(GString ixs_hpr, GString ixs_ref, GString ico, GString ucs)
        {
            m_oAppLogic.GetStavRezervacePodleNasehoIdPripadu(ixs_hpr, ixs_ref, ico, ucs);
        }

        public GSezRezPripDataSet.SeznamDataTable GetSeznamRezervaciPripadu(GString ixs_hpr)
        {
            return m_oAppLogic.GetSeznamRezervaciPripadu(ixs_hpr);
        }

        public GHlavRezExtDataSet.SeznamRow GetHlavickaRezervace(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris)
        {
            return m_oAppLogic.GetHlavickaRezervace(ixs_hpr, id_hdr, id_hdr_ris);
        }

        public DataTable GetPolozkyRezervace(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris)
        {
            return m_oAppLogic.GetPolozkyRezervace(ixs_hpr, id_hdr, id_hdr_ris);
        }

        public DataTable GetPolozkyRezervaceExt(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris)
        {
            return m_oAppLogic.GetPolozkyRezervaceExt(ixs_hpr, id_hdr, id_hdr_ris);
        }

        /// <summary>
        /// ixs_ref is optional and forwarded as null when omitted. UzavriRezervaci below has no
        /// such default and also requires nactiStav.
        /// </summary>
        public void OtevriRezervaci(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs, GString ixs_ref=null)
        {
            m_oAppLogic.OtevriRezervaci(ixs_hpr, id_hdr,id_hdr_ris, ico, ucs, ixs_ref);
        }

        public void UzavriRezervaci(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs, GString ixs_ref, bool nactiStav)
        {
            m_oAppLogic.UzavriRezervaci(ixs_hpr, id_hdr, id_hdr_ris, ico, ucs, ixs_ref, nactiStav);
        }

        public DataTable GetHistStavuRezervace(GString ixs_hpr)
        {
           return m_oAppLogic.GetHistStavuRezervace(ixs_hpr);
        }

        /// <summary>
        /// LzeUvolnit and LzeUzavrit return the inner object's string unchanged. This class does
        /// not interpret it.
        /// </summary>
        public string LzeUvolnit(GString ixs_hpr)
        {
            return m_oAppLogic.LzeUvolnit(ixs_hpr);
        }

        public string LzeUzavrit(GString ixs_hpr)
        {
            return m_oAppLogic.LzeUzavrit(ixs_hpr);
        }


        public void OznacPripadZaUzavreny(GString ixs_hpr)
        {
            m_oAppLogic.OznacPripadZaUzavreny(ixs_hpr);
        }


        /// <summary>
        /// Returns an untyped Hashtable from the inner call, so the caller must cast its keys and
        /// values.
        /// </summary>
        public Hashtable GetStavPodleRspgetstate(GString ixs_hpr, GInt16 rok)
        {
            return m_oAppLogic.GetStavPodleRspgetstate(ixs_hpr, rok);
        }
               
        #endregion
    }
}
