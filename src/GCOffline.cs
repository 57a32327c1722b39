/*
 * Gives client code the IGOffline operations by forwarding every call and property read,
 * unchanged, to an IGOffline object that the user process creates in the constructor. No logic
 * runs here. Every data table, XML string and identifier comes straight from that inner object,
 * and so does any state kept between calls. Most operations come in pairs, one with Rop in its
 * name and one without, and each pair forwards to the matching pair on the inner object.
 */
using Telvovio.Iissp.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using System.Data;

namespace Telvovio.Iissp.Client
{
    public class GCOffline : GAppLogicClient, IGOffline
    {

        #region Instance variables
        /// <summary>
        /// Inner IGOffline implementation. It is assigned once in the constructor and every member
        /// goes through it.
        /// </summary>
        IGOffline m_oAppLogic;
        #endregion

        #region Construct/Destruct
        public GCOffline(GUserProcess userProcess)
            : base(userProcess)
        {
            // The explicit cast throws InvalidCastException if CreateObject returns a non-null
            // object that does not implement IGOffline, so construction fails at this point and
            // not later at the first call.
            m_oAppLogic = (IGOffline)userProcess.CreateObject(typeof(IGOffline));
        }
        #endregion

        #region IGOffline Members

        public GOfflineKeZpracovaniSouhrnDataSet.SeznamDataTable KeZpracovaniSouhrnRop()
        {
            return m_oAppLogic.KeZpracovaniSouhrnRop();

        }
        public GOfflineKeZpracovaniSouhrnDataSet.SeznamDataTable KeZpracovaniSouhrn()
        {
            return m_oAppLogic.KeZpracovaniSouhrn();

        }

        public GSspsdavDataSet.SeznamDataTable SeznamDavekRop()
        {
            return m_oAppLogic.SeznamDavekRop();

        }
        public GSspsdavDataSet.SeznamDataTable SeznamDavek()
        {
            return m_oAppLogic.SeznamDavek();

        }

        /// <summary>
        /// Davka, Soubor, IdDavky and IdDavkyExt read the inner object on every access and cache
        /// nothing here. Two reads can therefore differ if calls made in between change what the
        /// inner object holds.
        /// </summary>
        public string Davka
        {
            get { return m_oAppLogic.Davka; }
        }
        public string Soubor
        {
            get { return m_oAppLogic.Soubor; }
        }
        public GInt32 IdDavky
        {
            get { return m_oAppLogic.IdDavky; }
        }
        public GString IdDavkyExt
        {
            get { return m_oAppLogic.IdDavkyExt; }
        }
        public void RopDavka()
        {
            m_oAppLogic.RopDavka();
        }
        /// <summary>
        /// Takes a row of the same dataset type whose tables RezNextDavkaToLoad and
        /// RopNextDavkaToLoad return, plus an XML string. Both reach the inner object unchanged.
        /// RopZpracujDavkaVysledek below has the same shape.
        /// </summary>
        public void RezZpracujDavkaVysledek(GSspsdavNextDavkaDataSet.SeznamRow nextDavkaInfo, string xml)
        {
            m_oAppLogic.RezZpracujDavkaVysledek(nextDavkaInfo, xml);
        }
        public void RopZpracujDavkaVysledek(GSspsdavNextDavkaDataSet.SeznamRow nextDavkaInfo, string xml)
        {
            m_oAppLogic.RopZpracujDavkaVysledek(nextDavkaInfo, xml);
        }
        public GSspsdavNextDavkaDataSet.SeznamDataTable RopNextDavkaToLoad()
        {
            return m_oAppLogic.RopNextDavkaToLoad();
        }
        public GSspsdavNextDavkaDataSet.SeznamDataTable RezNextDavkaToLoad()
        {
            return m_oAppLogic.RezNextDavkaToLoad();
        }

        public string VratObsahDavkyOdesilaneRop(GInt32 id_davky_ssp)
        {
            return m_oAppLogic.VratObsahDavkyOdesilaneRop(id_davky_ssp);
        }

        public string VratObsahDavkyOdesilane(GInt32 id_davky_ssp)
        {
            return m_oAppLogic.VratObsahDavkyOdesilane(id_davky_ssp);
        }

        public string VratObsahDavkyPrijateRop(GInt32 id_davky_ssp)
        {
            return m_oAppLogic.VratObsahDavkyPrijateRop(id_davky_ssp);
        }

        public string VratObsahDavkyPrijate(GInt32 id_davky_ssp)
        {
            return m_oAppLogic.VratObsahDavkyPrijate(id_davky_ssp);
        }

        /// <summary>
        /// isRop defaults to false, so a call that omits it forwards false to the inner
        /// UpdateUmisteniSouboru. Pass true explicitly for the Rop variant.
        /// </summary>
        public void UpdateUmisteniSouboru(GInt32 id_davky_ssp, string fileName, bool isRop = false)
        {
            m_oAppLogic.UpdateUmisteniSouboru(id_davky_ssp, fileName, isRop);
        }

        public void DeleteUmisteniSouboru(GInt32 id_davky_ssp)
        {
            m_oAppLogic.DeleteUmisteniSouboru(id_davky_ssp);

        }
        public DataTable DetailVolani(GInt32 id_volani_ssp)
        {
            return m_oAppLogic.DetailVolani(id_volani_ssp);
        }

        public DataTable DetailVolaniRop(GInt32 id_volani_ssp)
        {
            return m_oAppLogic.DetailVolaniRop(id_volani_ssp);
        }


        /// <summary>
        /// Returns the inner object's bool as is. This class gives no meaning of its own to true or
        /// false.
        /// </summary>
        public bool RezAllNextDavka()
        {
            return m_oAppLogic.RezAllNextDavka();
        }

        #endregion
    }
}
