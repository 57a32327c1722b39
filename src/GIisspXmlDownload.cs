/*
 * Forwards IGIisspXmlDownload calls to an IGIisspXmlDownload object created through the user
 * process in the constructor. CiselnikyWeb and NactiCiselnik take a url and return a DataTable or
 * an XmlDocument. The OnAIB variants also take proxy settings and return a List<Ciselnik> or a
 * string.
 */
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using Telvovio.Iissp.Interface.Test;

namespace Telvovio.Iissp.Client
{
	public class GIisspXmlDownload: GAppLogicClient,IGIisspXmlDownload
	{
		public GIisspXmlDownload(GUserProcess userProcess):base(userProcess)
		{
			m_oAppLogic=(IGIisspXmlDownload)userProcess.CreateObject(typeof(IGIisspXmlDownload));
		}

		/// <summary>
		/// Declared after the constructor but assigned in it, so it is set before any member can
		/// run.
		/// </summary>
		IGIisspXmlDownload m_oAppLogic;
	    #region IGIisspXmlDownload Members

            public DataTable CiselnikyWeb(string url, GString ico)
            {
                return m_oAppLogic.CiselnikyWeb(url, ico);
            }
            public XmlDocument NactiCiselnik(string url)
            {
                return m_oAppLogic.NactiCiselnik(url);
            }
            /// <summary>
            /// proxyAuthType, proxyUserName, proxyPassword and proxyUrl go straight to the inner
            /// call. This class neither checks nor stores them.
            /// </summary>
            public List<Ciselnik> CiselnikyWebOnAIB(string url, string kapitola, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl)
            {
                return m_oAppLogic.CiselnikyWebOnAIB(url, kapitola, proxyAuthType, proxyUserName, proxyPassword, proxyUrl);
            }
            
            public string NactiCiselnikOnAIB(string url,GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl)
            {
                return m_oAppLogic.NactiCiselnikOnAIB(url, proxyAuthType, proxyUserName, proxyPassword, proxyUrl);
            }
           
        #endregion
	}
}
