/*
 * Three client wrappers that forward every call unchanged to a server-side application-logic
 * object and add no logic of their own. The first two derive from GIisspClient with their
 * interface as the type argument and reach the logic through the inherited AppLogic member. Their
 * read-only properties query AppLogic on each read, so they show its current state. The third
 * derives from GAppLogicClient and creates its own logic object in the constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using System.Collections.Generic;
using System.Text;

namespace Telvovio.Iissp.Client
{
    /// <summary>
    /// Works from a budget-measure identification rather than a full measure, and also implements
    /// its own interface so it can be used wherever that interface is expected.
    /// </summary>
    public class GIisspBSpEkisRop : GIisspClient<IGIisspBSpEkisRop>, IGIisspBSpEkisRop
    {
        public RozpoctoveOpatreniIdentifikaceType RozpoctoveOpatreniIdentifikace
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniIdentifikace);
            }
        }
        public RozpoctoveOpatreniVypisType RozpoctoveOpatreniVypis
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniVypis);
            }
        }

        public string DokladStatus
        {
            get
            {
                return (AppLogic.DokladStatus);
            }
        }

        public string RozpoctoveOpatreniCislo
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniCislo);
            }
        }

        public string RozpoctoveOpatreniCisloKapitola
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniCisloKapitola);
            }
        }

        public GIisspBSpEkisRop(GUserProcess userProcess)
            : base(userProcess)
		{
		}

        /// <summary>
        /// Returns nothing; any outcome must be read afterwards from AppLogic, which the properties
        /// above expose.
        /// </summary>
        public void Execute(RozpoctoveOpatreniIdentifikaceType ropIdent, GString ixpDokladu, GString senderPersonId, GString ico, GString ucs, string simulaceDokladStatus)
        {
            AppLogic.Execute(ropIdent, ixpDokladu, senderPersonId, ico, ucs, simulaceDokladStatus);

        }

        public void GetHistory(GInt32 idVolani)
        {
            AppLogic.GetHistory(idVolani);
        }
        /// <summary>
        /// id_volani_ssp defaults to null and is forwarded as is, so the logic decides how a
        /// missing id narrows the history list.
        /// </summary>
        public GSpEkisRopHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp = null)
        {
            return AppLogic.GetHistory(ixp, id_volani_ssp);

        }
    }
    /// <summary>
    /// Does not implement IGIisspBEkisSpRop itself, so instances cannot be passed as that
    /// interface; Execute takes a whole RozpoctoveOpatreniType.
    /// </summary>
    public class GIisspBEkisSpRop : GIisspClient<IGIisspBEkisSpRop>
	{
        public RozpoctoveOpatreniType RozpoctoveOpatreniPozadavek
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniPozadavek);
            }
        }

        public RozpoctoveOpatreniOdpovedType RozpoctoveOpatreniOdpoved
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniOdpoved);
            }
        }

        public string DokladStatus
        {
            get
            {
                return (AppLogic.DokladStatus);
            }
        }

        public string RozpoctoveOpatreniCislo
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniCislo);
            }
        }

        public string RozpoctoveOpatreniCisloKapitola
        {
            get
            {
                return (AppLogic.RozpoctoveOpatreniCisloKapitola);
            }
        }

        public GIisspBEkisSpRop(GUserProcess userProcess)
            : base(userProcess)
		{
		}


        public void Execute(RozpoctoveOpatreniType rop, GString ixpDokladu, GString senderPersonId, GString ico, GString ucs, string simulaceDokladStatus)
        {
            AppLogic.Execute(rop, ixpDokladu, senderPersonId, ico, ucs, simulaceDokladStatus);

        }
        public void GetHistory(GInt32 idVolani)
        {
            AppLogic.GetHistory(idVolani);
        }
        /// <summary>
        /// Returns the GEkisSpRopHistDataSet table, not the GSpEkisRopHistDataSet one used by the
        /// class above.
        /// </summary>
        public GEkisSpRopHistDataSet.SeznamDataTable GetHistory(GString ixp, GInt32 id_volani_ssp = null)
        {
            return AppLogic.GetHistory(ixp, id_volani_ssp);

        }
	}

    public class GIisspBEkisSpSbuvExtension : GAppLogicClient, IGIisspBEkisSpSbuvExtension
    {
        /// <summary>
        /// Assigned once in the constructor and used by Execute.
        /// </summary>
        private IGIisspBEkisSpSbuvExtension m_oAppLogic;

        public GIisspBEkisSpSbuvExtension(GUserProcess userProcess) :
            base(userProcess)
        {
            // The explicit cast throws InvalidCastException if the created object does not
            // implement the interface.
            m_oAppLogic = (IGIisspBEkisSpSbuvExtension)userProcess.CreateObject(typeof(IGIisspBEkisSpSbuvExtension));

        }
        /// <summary>
        /// log is passed by ref so the logic can append to it or replace it; inputXml and outputXml
        /// are filled by the callee.
        /// </summary>
        public GZpracovaniHlaseniTypePolozka[] Execute(GString ico, GString ucs, GInt16 rok, GInt32 lpc, VysledekVolaniTest vvt, ref StringBuilder log, out List<string> inputXml, out List<string> outputXml)
        {
            return m_oAppLogic.Execute(ico, ucs, rok, lpc, vvt, ref log, out inputXml, out outputXml);
        }
    }
}
