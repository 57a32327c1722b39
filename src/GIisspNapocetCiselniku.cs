/*
 * Wraps an IGIisspNapocetCiselniku object created through the user process and forwards to it. The
 * class does not itself declare that interface, so only the methods written here are reachable on
 * it. Two methods fill in a fixed argument: LoadCiselniky passes null as the second argument, and
 * ImportVse passes null as the fourth after its three delegates. NactiCiselnik is overloaded by
 * argument type: a string returns a DataTable, and a SeznamRow returns an XmlNode.
 */
using System.Data;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using Telvovio.Iissp.Interface.Test;

namespace Telvovio.Iissp.Client
{
    public class GIisspNapocetCiselniku : GAppLogicClient
    {

        #region Instance variables
        /// <summary>
        /// Assigned once in the constructor through the user process and used by every method.
        /// </summary>
        IGIisspNapocetCiselniku m_oAppLogic;
        #endregion

        #region Construct/Destruct
        public GIisspNapocetCiselniku(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGIisspNapocetCiselniku)base.UserProcess.CreateObject(typeof(IGIisspNapocetCiselniku));
        }
        #endregion

        #region IGIisspNapocetCiselniku Members

        public GSspsdacDataSet.SeznamDataTable VratPosledniCiselnikyVDb()
        {
            return m_oAppLogic.VratPosledniCiselnikyVDb();
        }

        public GSspsdacDataSet.SeznamDataTable VratVsechnyVerzeCiselniku(GString nazev)
        {
            return m_oAppLogic.VratVsechnyVerzeCiselniku(nazev);
        }

        public DataTable NactiCiselnik(string ciselnik)
        {
            return m_oAppLogic.NactiCiselnik(ciselnik);
        }

        /// <summary>
        /// verzeNew comes first and verzeOld second, and typZmen is forwarded unchanged. Swapping
        /// the two versions changes what the inner comparison receives.
        /// </summary>
        public DataTable CompareVersions(GInt32 verzeNew, GInt32 verzeOld, string risre, TypZmenCiselnikuIISSP typZmen)
        {
            return m_oAppLogic.CompareVersions(verzeNew, verzeOld, risre, typZmen);
        }

        public GSspsaviDataSet.SeznamDataTable NactiMaily(GSspsdacDataSet.SeznamRow row)
        {
            return m_oAppLogic.NactiMaily(row);
        }

        public void UlozMaily(GSspsaviDataSet.SeznamDataTable dt)
        {
            m_oAppLogic.UlozMaily(dt);
        }

        /// <summary>
        /// The inner LoadCiselniky takes a second argument that callers of this class cannot
        /// supply; it is always null here.
        /// </summary>
        public GSspsdacDataSet.SeznamDataTable LoadCiselniky(string url)
        {
            return m_oAppLogic.LoadCiselniky(url, null);
        }

        public int VratUpdateEnabled(GSspsdacDataSet.SeznamRow row)
        {
            return m_oAppLogic.VratUpdateEnabled(row);
        }
        public XmlNode NactiCiselnik(GSspsdacDataSet.SeznamRow r)
        {
            return m_oAppLogic.NactiCiselnik(r);
        }

        /// <summary>
        /// The three delegates go through unchanged, the fourth inner argument is fixed to null,
        /// and the returned string comes back as is.
        /// </summary>
        public string ImportVse(ShowWaitFormDelegate showWaitFormDelegate, VoidDelegate0 hideWaitFormDelegate, VoidDelegate0 refreshIconDelegate)
        {
            return m_oAppLogic.ImportVse(showWaitFormDelegate, hideWaitFormDelegate, refreshIconDelegate, null);
        }

        #endregion
    }
}
