/*
 * Declares the EDS/SMVS call surface. The EdsCall methods return void, so callers can get their
 * outcome only from the three read-only properties afterwards. ZavolejWsAib returns a string
 * directly, and GetEdsRequestResponse looks up an earlier call by its id.
 */
using System;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Calls to EDS/SMVS; VyslEds and IdVolaniEds describe the last call made.
    /// </summary>
    public interface IGEdsSmvs
    {
        GInt32 IdVolaniEds { get; }
        GInt16 VyslEds { get; }
        string AktualniVerzeEdsSmvsDnp { get; }
        void EdsCallME10(string ico, string ucs, int zpravaCisloPosledni);
        void EdsCallME11(string ico, string ucs, int zpravaCisloPosledni);
        void EdsCallME12(string ico, string ucs, int zpravaCisloPosledni);
        /// <summary>
        /// Unlike the message-number calls, takes a short year, a finMisto string and an akcePole
        /// string array.
        /// </summary>
        void EdsCallMA12(string ico, string ucs, short rok, string finMisto, string[] akcePole);
        void EdsCallME13(string ico, string ucs, int zpravaCisloPosledni);
        void EdsCallME20(string ico, string ucs, int zpravaCisloPosledni);
        void EdsCallMA20(string ico, string ucs, string cis_eds, string cis_ekis, string cis_isp, string cj, string typ_rop, short priz_schval, DateTime dat_sch_zam, string duvod_zam);
        void EdsCallME60(string ico, string ucs, int zpravaCisloPosledni);
        void EdsCallEisExportPozadavek(string ico, string ucs, string zdroj, string dnpParam1, string exportDb, string kapitola, string titul, string subTitul, string podSubTitul, string cisloEds, bool projektDokumentace, bool projektBilance, bool ridiciDokumentace, bool projektCerpani, bool limitPrikaz);
        /// <summary>
        /// Takes two message numbers and a vynutitVolani flag, along with the zdroj, dnpParam1 and
        /// cesta strings.
        /// </summary>
        void EdsCallEisExport(string ico, string ucs, string zdroj, string dnpParam1, string cesta, int zpravaCisloPosledni, int zpravaCisloPosledni2, bool vynutitVolani);
        void EdsCallMExx(string ico, string ucs, int zpravaCisloPosledni);
        string ZavolejWsAib(string metoda, string ico_ext, string vstupniXML, GEdsWsConfiguration config);
        /// <summary>
        /// Takes a GInt32 id, the same type that IdVolaniEds exposes, and returns a string array.
        /// </summary>
        string[] GetEdsRequestResponse(GInt32 id_volani_eds);
    }
}
