using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using Telvovio.General;

namespace Telvovio.Iissp.Client
{
    /// <summary>
    /// Generic client over an application-logic interface T; every member forwards to the instance
    /// created for the user process, so results reflect the last call made through that instance.
    /// </summary>
    public class GIisspClient<T> : GAppLogicClient where T : IGIisspInterface
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so all calls and result properties
        /// share one logic instance.
        /// </summary>
        private T m_oAppLogic;  // vrstva aplikační logiky

        #region Attributes
        public VysledekVolani Vysledek
        {
            get { return m_oAppLogic.Vysledek; }
        }
        public VysledekVolaniSspcsvy VysledekSspcsvy
        {
            get { return m_oAppLogic.VysledekSspcsvy; }
        }

        public GZpracovaniHlaseniTypePolozka[] VysledneZpravy
        {
            get { return m_oAppLogic.VysledneZpravy; }
        }

        public GInt32 IdVolani
        {
            get
            {
                // Reads the id of the most recent call kept by the logic layer, so read it after
                // the call it belongs to.
                return m_oAppLogic.IdVolani;
            }
        }

        public ZpracovaniHlaseniType LogickaChyba
        {
            get { return m_oAppLogic.LogickaChyba; }
        }

        public GException Vyjimka
        {
            get { return m_oAppLogic.Vyjimka; }
        }

        protected T AppLogic
        {
            get
            {
                return m_oAppLogic;
            }
        }

        #endregion

        /// <summary>
        /// Protected, so only derived clients pick a concrete T.
        /// </summary>
        protected GIisspClient(GUserProcess userProcess) : base(userProcess)
        {
            // The user process builds the logic object; the cast to T fails at construction if it
            // returns another type.
            m_oAppLogic = (T)userProcess.CreateObject(typeof(T));
        }

        #region Config
        public WsConfiguration GetConfig()
        {
            return m_oAppLogic.GetConfig();
        }

        public void SetConfig(WsConfiguration wsConfig)
        {
            m_oAppLogic.SetConfig(wsConfig);
        }
        #endregion

        #region Test
        /// <summary>
        /// Test proměnné převádějící číslo vyjímky na text odpovědi a hlavičky
        /// </summary>
        public VysledekVolaniTest TestVysledek
        {
            get { return m_oAppLogic.TestVysledek; }
            set { m_oAppLogic.TestVysledek = value; }
        }

        /// <summary>
        /// Test proměnné převádějící čísla odpovědi a hlavičky na XML dokument odpovědi
        /// </summary>
        public string TestSouborOdpoved
        {
            get { return m_oAppLogic.TestSouborOdpoved; }
            set { m_oAppLogic.TestSouborOdpoved = value; }
        }

        /// <summary>
        /// Test proměnné převádějící čísla odpovědi a hlavičky na pouzitou statickou fejkovou odpoved
        /// </summary>
        public string TestSpEkisRopDokladStatus
        {
            get { return m_oAppLogic.TestSpEkisRopDokladStatus; }
            set { m_oAppLogic.TestSpEkisRopDokladStatus = value; }
        }
        #endregion

        #region XMLview

        /// <summary>
        /// XML odesílané do WS.
        /// </summary>
        public string VstupniXml
        {
          get { return m_oAppLogic.VstupniXml; }
        }

        /// <summary>
        /// XML odpovědi ze SSP.
        /// </summary>
        public string VystupniXml
        {
            get { return m_oAppLogic.VystupniXml; }
        }

        /// <summary>
        /// Vrací příznak čtení historie volání do WS
        /// </summary>
        public bool CteniHistorie
        {
            get { return m_oAppLogic.CteniHistorie; }
        }

        /// <summary>
        /// IXP dokladu
        /// </summary>
        public GString IxpDokladu
        {
            get { return m_oAppLogic.IxpDokladu; }
        }
        #endregion

        #region GetPersonId

        /// <summary>
        /// Provede volání a vrací nalezené záznamy.
        /// </summary>
        public GPersonDataSet.SeznamDataTable GetPersonId(GString ixsRef, GString ixpDokladu, GString ico, GString ucs)
        {
            return m_oAppLogic.GetPersonId(ixsRef, ixpDokladu, ico, ucs);
        }
        #endregion

        #region AIB

        /// <summary>
        /// Odešle request na AIB server
        /// </summary>
        /// <param name="envelope"></param>
        public void ExecuteOnAib(ref EnvelopeType envelope)
        {
            // The envelope is passed by ref, so the caller's reference may be replaced by whatever
            // the logic layer assigns back.
            AppLogic.ExecuteOnAib(ref envelope);
        }

        #endregion

    }
}
