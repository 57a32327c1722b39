/*
 * Declares operations over GSspsdacDataSet tables and their SeznamRow rows, whose single rows feed
 * NactiCiselnik, NactiMaily and VratUpdateEnabled. NactiCiselnik is overloaded: a string argument
 * returns a DataTable, and a row returns an XmlNode. ImportVse takes three UI delegates and a url,
 * and returns a string.
 */
using System.Data;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspNapocetCiselniku
    {
        GSspsdacDataSet.SeznamDataTable VratPosledniCiselnikyVDb();
        GSspsdacDataSet.SeznamDataTable VratVsechnyVerzeCiselniku(GString nazev);
        DataTable NactiCiselnik(string ciselnik);
        XmlNode NactiCiselnik(GSspsdacDataSet.SeznamRow r);
        DataTable CompareVersions(GInt32 verzeNew, GInt32 verzeOld, string risre, TypZmenCiselnikuIISSP typZmen);
        GSspsaviDataSet.SeznamDataTable NactiMaily(GSspsdacDataSet.SeznamRow row);
        void UlozMaily(GSspsaviDataSet.SeznamDataTable dt);
        GSspsdacDataSet.SeznamDataTable LoadCiselniky(string url, GString ico);
        int VratUpdateEnabled(GSspsdacDataSet.SeznamRow row);
        string ImportVse(ShowWaitFormDelegate showWaitFormDelegate, VoidDelegate0 hideWaitFormDelegate, VoidDelegate0 refreshIconDelegate, string url);
    }
}
