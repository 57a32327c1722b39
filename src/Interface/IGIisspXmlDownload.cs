/*
 * Declares url-based loads. CiselnikyWeb returns a DataTable and NactiCiselnik an XmlDocument,
 * while each OnAIB variant also takes a proxy type, user name, password and proxy url.
 */
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspXmlDownload
    {
        DataTable CiselnikyWeb(string url, GString ico);
        XmlDocument NactiCiselnik(string url);
        List<Ciselnik> CiselnikyWebOnAIB(string url, string kapitola, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl);
        string NactiCiselnikOnAIB(string url, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl);
    }
}
