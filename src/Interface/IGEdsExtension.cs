/*
 * Declares reads over records keyed by GInt32 ids named id_eds_exp or id_eds_exd, returning typed
 * tables, string arrays or a GString. Projekty and Chyby put a bool ahead of the combined
 * id_eds_exp_exd, and NactiTextChyby takes one row of the table that Chyby returns.
 * ExportPromazani takes a day count and returns an int array, and StornoPozadavku returns a bool.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGEdsExtension
    {
        GEdssexpDataSet.SeznamDataTable PozadavekDetail(GInt32 id_eds_exp);
        GEdssexdDataSet.SeznamDataTable PozadavekDotazy(GInt32 id_eds_exp);
        string[] PozadavekRequestResponse(GInt32 id_eds_exp);
        string[] OdpovedRequestResponse(GInt32 id_eds_exd);
        GString PozadavekZpravaId(GInt32 id_eds_exp);
        GEdssexdDataSet.SeznamDataTable Dotaz(GInt32 id_eds_exd);
        GEdssexpDataSet.SeznamDataTable DotazPozadavky(GInt32 id_eds_exd);
        GEdssexpDataSet.SeznamDataTable Pozadavky(bool vlastni, bool lastMonth, bool prijato);
        GEdssexdDataSet.SeznamDataTable Dotazy(bool vlastni, bool lastMonth, bool neprazdne);
        GDataTable Projekty(bool isPozadavek, GInt32 id_eds_exp_exd);
        GEdssexeDataSet.SeznamDataTable Chyby(bool isPozadavek, GInt32 id_eds_exp_exd);
        string NactiTextChyby(GEdssexeDataSet.SeznamRow row);
        int[] ExportPromazani(GInt32 dny);
        bool StornoPozadavku(GInt32 id_eds_exp);
    }
}
