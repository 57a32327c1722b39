/*
 * Implements IGEdsExtension on the client by forwarding each call to an IGEdsExtension instance
 * that the user process creates in the constructor, passing arguments and results through
 * unchanged. No member adds validation, caching or error handling, so what happens on a null,
 * missing or unknown id depends only on the created object.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GCEdsExtension : GAppLogicClient, IGEdsExtension
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; every member dereferences it without a
        /// null check.
        /// </summary>
        private IGEdsExtension m_oAppLogic;

        public GCEdsExtension(GUserProcess userProcess) : base(userProcess)
        {
            // The cast requires CreateObject to return an object implementing IGEdsExtension;
            // otherwise construction fails with InvalidCastException before any call can be made.
            m_oAppLogic = (IGEdsExtension)userProcess.CreateObject(typeof(IGEdsExtension));
        }

        public GEdssexpDataSet.SeznamDataTable PozadavekDetail(GInt32 id_eds_exp)
        {
            return (m_oAppLogic.PozadavekDetail(id_eds_exp));
        }

        public GEdssexdDataSet.SeznamDataTable PozadavekDotazy(GInt32 id_eds_exp)
        {
            return m_oAppLogic.PozadavekDotazy(id_eds_exp);
        }

        public string[] PozadavekRequestResponse(GInt32 id_eds_exp)
        {
            return m_oAppLogic.PozadavekRequestResponse(id_eds_exp);
        }

        public string[] OdpovedRequestResponse(GInt32 id_eds_exd)
        {
            return m_oAppLogic.OdpovedRequestResponse(id_eds_exd);
        }

        public GString PozadavekZpravaId(GInt32 id_eds_exp)
        {
            return m_oAppLogic.PozadavekZpravaId(id_eds_exp);
        }
        
        public GEdssexdDataSet.SeznamDataTable Dotaz(GInt32 id_eds_exd)
        {
            return m_oAppLogic.Dotaz(id_eds_exd);
        }

        public GEdssexpDataSet.SeznamDataTable DotazPozadavky(GInt32 id_eds_exd)
        {
            return m_oAppLogic.DotazPozadavky(id_eds_exd);
        }

        /// <summary>
        /// The three flags go through as given, and any combination of them is passed on without
        /// checks here.
        /// </summary>
        public GEdssexpDataSet.SeznamDataTable Pozadavky(bool vlastni, bool lastMonth, bool prijato)
        {
            return (m_oAppLogic.Pozadavky(vlastni, lastMonth, prijato));
        }

        public GEdssexdDataSet.SeznamDataTable Dotazy(bool vlastni, bool lastMonth, bool neprazdne)
        {
            return m_oAppLogic.Dotazy(vlastni, lastMonth, neprazdne);
        }

        /// <summary>
        /// The flag and the id are forwarded together unchanged; this class does not decide how the
        /// flag affects the meaning of id_eds_exp_exd.
        /// </summary>
        public GDataTable Projekty(bool isPozadavek, GInt32 id_eds_exp_exd)
        {
            return (m_oAppLogic.Projekty(isPozadavek, id_eds_exp_exd));
        }

        public GEdssexeDataSet.SeznamDataTable Chyby(bool isPozadavek, GInt32 id_eds_exp_exd)
        {
            return m_oAppLogic.Chyby(isPozadavek, id_eds_exp_exd);
        }

        /// <summary>
        /// The row is passed as is, so a detached or null row reaches the created object unchecked.
        /// </summary>
        public string NactiTextChyby(GEdssexeDataSet.SeznamRow row)
        {
            return m_oAppLogic.NactiTextChyby(row);
        }

        public int[] ExportPromazani(GInt32 dny)
        {
            return m_oAppLogic.ExportPromazani(dny);
        }

        /// <summary>
        /// The bool result comes straight from the created object; this class does not act on
        /// false.
        /// </summary>
        public bool StornoPozadavku(GInt32 id_eds_exp)
        {
            return m_oAppLogic.StornoPozadavku(id_eds_exp);
        }
    }
}
