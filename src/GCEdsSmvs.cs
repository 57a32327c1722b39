/*
 * Implements IGEdsSmvs on the client by forwarding typed calls to an application-logic object
 * created by the user process, and adds EdsCallByDnp, which turns one '#'-separated command string
 * into one of those calls. A command starts with version, method name, ico and ucs, followed by
 * method-specific fields. Each Zavolej helper checks and converts its own fields, then calls the
 * matching public wrapper, which forwards to m_oAppLogic. Helpers report bad input as GException,
 * and EdsCallByDnp turns success into a 'VyslEds#IdVolaniEds' string and errors into a
 * '50#id#text' string. MExx re-enters EdsCallByDnp once for each of six ME methods and joins the
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GCEdsSmvs : GAppLogicClient, IGEdsSmvs
    {
        /// <summary>
        /// Besides forwarding calls, this object supplies IdVolaniEds and VyslEds, which
        /// EdsCallByDnp reads after a dispatched call to build its result string.
        /// </summary>
        private IGEdsSmvs m_oAppLogic;

        public GInt32 IdVolaniEds
        {
            get { return m_oAppLogic.IdVolaniEds; }
        }

        public GInt16 VyslEds
        {
            get { return m_oAppLogic.VyslEds; }
        }

        /// <summary>
        /// EdsCallByDnp compares the command's first field to this value with ordinal,
        /// case-sensitive equality.
        /// </summary>
        public String AktualniVerzeEdsSmvsDnp
        {
            get { return m_oAppLogic.AktualniVerzeEdsSmvsDnp; }
        }

        public GCEdsSmvs(GUserProcess userProcess) : base(userProcess)
        {
            m_oAppLogic = (IGEdsSmvs)userProcess.CreateObject(typeof(IGEdsSmvs));
        }

        /// <summary>
        /// The default of -1 is also what ZavolejEdsCallME passes when the command has only four
        /// fields.
        /// </summary>
        public void EdsCallME10(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallME10(ico, ucs, zpravaCisloPosledni);
        }

        public void EdsCallME11(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallME11(ico, ucs, zpravaCisloPosledni);
        }

        public void EdsCallME12(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallME12(ico, ucs, zpravaCisloPosledni);
        }

        /// <summary>
        /// ZavolejEdsCallMA12 calls this with exactly one of finMisto and akcePole set and the
        /// other null.
        /// </summary>
        public void EdsCallMA12(string ico, string ucs, Int16 rok, string finMisto, string[] akcePole)
        {
            m_oAppLogic.EdsCallMA12(ico, ucs, rok, finMisto, akcePole);
        }

        public void EdsCallME13(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallME13(ico, ucs, zpravaCisloPosledni);
        }

        public void EdsCallME20(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallME20(ico, ucs, zpravaCisloPosledni);
        }

        public void EdsCallMA20(string ico, string ucs, string cis_eds, string cis_ekis, string cis_isp, string cj, string typ_rop, short priz_schval, DateTime dat_sch_zam, string duvod_zam)
        {
            m_oAppLogic.EdsCallMA20(ico, ucs, cis_eds, cis_ekis, cis_isp, cj, typ_rop, priz_schval, dat_sch_zam, duvod_zam);
        }

        public void EdsCallME60(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallME60(ico, ucs, zpravaCisloPosledni);
        }

        public void EdsCallEisExportPozadavek(string ico, string ucs, string zdroj, string dnpParam1, string exportDb, string kapitola, string titul, string subTitul, string podSubTitul, string cisloEds, bool projektDokumentace, bool projektBilance, bool ridiciDokumentace, bool projektCerpani, bool limitPrikaz)
        {
            m_oAppLogic.EdsCallEisExportPozadavek(ico, ucs, zdroj, dnpParam1, exportDb, kapitola, titul, subTitul, podSubTitul, cisloEds, projektDokumentace, projektBilance, ridiciDokumentace, projektCerpani, limitPrikaz);
        }

        /// <summary>
        /// Reached from ZavolejEdsCallEisExport with vynutitVolani false and the whole command as
        /// dnpParam1.
        /// </summary>
        public void EdsCallEisExport(string ico, string ucs, string zdroj, string dnpParam1, string cesta, int zpravaCisloPosledni = -1, int zpravaCisloPosledni2 = -1, bool vynutitVolani = false)
        {
            m_oAppLogic.EdsCallEisExport(ico, ucs, zdroj, dnpParam1, cesta, zpravaCisloPosledni, zpravaCisloPosledni2, vynutitVolani);
        }

        public void EdsCallMExx(string ico, string ucs, int zpravaCisloPosledni = -1)
        {
            m_oAppLogic.EdsCallMExx(ico, ucs, zpravaCisloPosledni);
        }

        /// <summary>
        /// Shared signature of the ME10, ME11, ME12, ME13, ME20 and ME60 wrappers, so
        /// ZavolejEdsCallME parses the optional count once for all of them.
        /// </summary>
        private delegate void EdsCallME(string ico, string ucs, int pocet);

        public string EdsCallByDnp(string param1)
        {
            try
            {
                // Null, empty or whitespace-only input is rejected before splitting; like every
                // error here, it is returned as a '50#' string by the catch blocks below.
                if (string.IsNullOrWhiteSpace(param1))
                {
                  throw new GException(24400014, 24450012);
                }
                // Leading and trailing '#' are removed first, so '#v#ME10#a#b#' and 'v#ME10#a#b'
                // give the same four fields; empty fields between adjacent '#' are kept as empty
                // strings.
                string[] parts = param1.Trim('#').Split('#');
                for (int i = 0; i < parts.Length; i++)
                {
                    parts[i] = parts[i].Trim(); // mezery okolo '#' se ignorují
                }
                // Four fields are the minimum for every method: version, method name, ico and ucs.
                if (parts.Length < 4)
                {
                    throw new GException(24400015, 24450013, param1);
                }
                string versionRequired = parts[0];
                string method = parts[1];
                string ico = parts[2];
                string ucs = parts[3];
                // A version mismatch rejects the whole command before any method is dispatched.
                if (versionRequired != AktualniVerzeEdsSmvsDnp)
                {
                    throw new GException(24400023, 24450020, versionRequired, AktualniVerzeEdsSmvsDnp, param1);
                }
                // Method names match case-sensitively, and an unknown name throws; every branch
                // except MExx continues to the common success string.
                switch (method)
                {
                    case "ME10":
                        ZavolejEdsCallME(EdsCallME10, param1, ico, ucs, parts);
                        break;
                    case "ME11":
                        ZavolejEdsCallME(EdsCallME11, param1, ico, ucs, parts);
                        break;
                    case "MA12":
                        ZavolejEdsCallMA12(param1, ico, ucs, parts);
                        break;
                    case "ME12":
                        ZavolejEdsCallME(EdsCallME12, param1, ico, ucs, parts);
                        break;
                    case "ME13":
                        ZavolejEdsCallME(EdsCallME13, param1, ico, ucs, parts);
                        break;
                    case "ME20":
                        ZavolejEdsCallME(EdsCallME20, param1, ico, ucs, parts);
                        break;
                    case "MA20":
                        ZavolejEdsCallMA20(param1, ico, ucs, parts);
                        break;
                    case "ME60":
                        ZavolejEdsCallME(EdsCallME60, param1, ico, ucs, parts);
                        break;
                    case "MExx":
                        // The combined result of the six nested calls is returned as is, without
                        // the VyslEds#IdVolaniEds suffix the other methods get.
                        return ZavolejEdsCallMExx(string.Join("#", parts));
                    case "EisExportPozadavek":
                        ZavolejEdsCallEisExportPozadavek(param1, ico, ucs, parts);
                        break;
                    case "EisExport":
                        ZavolejEdsCallEisExport(param1, ico, ucs, parts);
                        break;
                    default:
                        throw new GException(24400012, 24450010, method, param1);
                }
                // Success result, read from the created object after the call; for example VyslEds
                // 0 and IdVolaniEds 123 give '0#123'.
                return $"{VyslEds.BaseValue}#{IdVolaniEds.BaseValue}";
            }
            catch (GException fault)
            {
                // The error text is LongMessage plus the stack trace, with every '#' replaced by
                // '$', so the text adds no '#' separators beyond the first two.
                return $"50#{IdVolaniEds.BaseValue}#{(fault.LongMessage + Environment.NewLine + "StackTrace: " + (fault.StackTrace ?? "null")).Replace("#", "$")}";
            }
            catch (Exception fault2)
            {
                // Other exceptions use the same format, built from Message instead of LongMessage.
                return $"50#{IdVolaniEds.BaseValue}#{(fault2.Message + Environment.NewLine + "StackTrace: " + (fault2.StackTrace ?? "null")).Replace("#", "$")}";
            }
        }

        private void ZavolejEdsCallME(EdsCallME metoda, string param1, string ico, string ucs, string[] parts)
        {
            try
            {
                // With exactly four fields the count is -1; with more, only the fifth field is
                // used and any fields after it are ignored.
                if (parts.Length == 4)//bez pocetpredchozichzprav parametru
                {
                    metoda(ico, ucs, -1);
                }
                else
                {
                    // For example 'v#ME12#ico#ucs#3' calls EdsCallME12(ico, ucs, 3), while
                    // 'v#ME12#ico#ucs#x' throws with 'x' and the command quoted.
                    if (int.TryParse(parts[4], out int pocet))
                    {
                        metoda(ico, ucs, pocet);
                    }
                    else
                    {
                        throw new GException(24400021, 24450019, parts[4], param1);
                    }
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Validation GExceptions above pass through unchanged; any other exception from
                // the call is wrapped so EdsCallByDnp reports it through LongMessage.
                throw new GException(24400009, 24450008, ex);
            }
        }

        private void ZavolejEdsCallMA12(string param1, string ico, string ucs, string[] parts)
        {
            try
            {
                // MA12 needs at least six fields: the four common ones, rok and one more.
                if (parts.Length < 6)
                {
                    throw new GException(24400016, 24450014, param1);
                }
                // Non-numeric text or a value outside -32768..32767 is rejected with the field
                // quoted.
                if (!Int16.TryParse(parts[4], out Int16 rok))
                {
                    throw new GException(24400017, 24450015, parts[4], param1);
                }
                // For example '…#R#F' (six fields) sends finMisto F and no akcePole.
                // '…#R#F#A1##A2' sends akcePole [A1, A2] with finMisto null, and field 5 is not
                // passed on. Blank entries are skipped, and because fields are already trimmed, an
                // empty check is enough.
                if (parts.Length == 6 || string.IsNullOrWhiteSpace(parts[6]))
                {
                    var finMisto = parts[5];
                    EdsCallMA12(ico, ucs, rok, finMisto, null);
                }
                else
                {
                    var list = new List<string>();
                    for (int i = 6; i < parts.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(parts[i])) list.Add(parts[i]);
                    }
                    EdsCallMA12(ico, ucs, rok, null, list.ToArray());
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(24400008, 24450007, ex);
            }
        }

        private void ZavolejEdsCallMA20(string param1, string ico, string ucs, string[] parts)
        {
            try
            {
                // MA20 needs eleven fields (indices 0–10); a twelfth, duvod_zam, is optional and
                // defaults to "", and anything after it is ignored.
                if (parts.Length < 11)
                {
                    throw new GException(24400018, 24450016, param1);
                }
                string cis_eds = parts[4];
                string cis_ekis = parts[5];
                string cis_isp = parts[6];
                string cj = parts[7];
                string typ_rop = parts[8];
                if (!Int16.TryParse(parts[9], out Int16 priz_schval))
                {
                    throw new GException(24400019, 24450017, parts[9], param1);
                }
                // The date must match this invariant pattern exactly, with a literal 'T' and no
                // offset; AssumeLocal gives the parsed value Local kind.
                if (!DateTime.TryParseExact(parts[10], "yyyy-MM-ddTHH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out DateTime dat_sch_zam))
                {
                    throw new GException(24400020, 24450018, parts[10], param1);
                }
                var duvod_zam = parts.Length < 12 ? "" : parts[11];
                EdsCallMA20(ico, ucs, cis_eds, cis_ekis, cis_isp, cj, typ_rop, priz_schval, dat_sch_zam, duvod_zam);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(24400011, 24450009, ex);
            }
        }

        private void ZavolejEdsCallEisExportPozadavek(string param1, string ico, string ucs, string[] parts)
        {
            try
            {
                // Exactly twelve fields are required here; unlike the other methods, extra fields
                // are an error.
                if (parts.Length != 12)
                {
                    throw new GException(24400036, 24450028, param1);
                }
                string zdroj = parts[4];
                string exportDb = parts[5];
                string kapitola = parts[6];
                string titul = parts[7];
                string subTitul = parts[8];
                string podSubTitul = parts[9];
                string cisloEds = parts[10];
                string priznaky = parts[11];
                // The flags are read by position, with '1' meaning true and any other character
                // false; for example '10110' sets projektDokumentace, ridici and cerpani and
                // leaves bilance and limit false.
                if (priznaky.Length != 5)
                {
                    throw new GException(24400037, 24450029, priznaky);
                }
                var projektDokumentace = priznaky[0] == '1';
                var bilance = priznaky[1] == '1';
                var ridici = priznaky[2] == '1';
                var cerpani = priznaky[3] == '1';
                var limit = priznaky[4] == '1';
                // The full original command is passed as dnpParam1 along with the parsed fields.
                EdsCallEisExportPozadavek(ico, ucs, zdroj, param1, exportDb, kapitola, titul, subTitul, podSubTitul, cisloEds,
                    projektDokumentace, bilance, ridici, cerpani, limit);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(24400038, 24450030, ex);
            }
        }

        /// <summary>
        /// This helper has no try/catch, so an exception other than GException from the call
        /// reaches EdsCallByDnp's general handler and is reported through Message.
        /// </summary>
        private void ZavolejEdsCallEisExport(string param1, string ico, string ucs, string[] parts)
        {
            int predchozichZprav = -1;
            int posledniVysledek = -1;
            // Six to eight fields are accepted; the optional seventh and eighth must be integers
            // and default to -1, so for example 'v#EisExport#ico#ucs#Z#C#5' passes 5 and -1.
            if (parts.Length < 6 || parts.Length > 8)
            {
                throw new GException(24400039, 24450031, param1);
            }
            string zdroj = parts[4];
            string cesta = parts[5];
            if (parts.Length == 7 || parts.Length == 8)
            {
                if (!int.TryParse(parts[6], out predchozichZprav))
                {
                    throw new GException(24400040, 24450019, parts[6], param1);
                }
            }
            if (parts.Length == 8)
            {
                if (!int.TryParse(parts[7], out posledniVysledek))
                {
                    throw new GException(24400041, 24450032, parts[7], param1);
                }
            }
            EdsCallEisExport(ico, ucs, zdroj, param1, cesta, predchozichZprav, posledniVysledek, false);
        }

        /// <summary>
        /// Runs the six ME calls by rewriting the method part and re-entering EdsCallByDnp, so each
        /// call is parsed and versioned separately and returns its own "{ME..}result" piece. The
        /// command comes rebuilt from the trimmed parts, so "#MExx#" is always found.
        /// </summary>
        private string ZavolejEdsCallMExx(string param1)
        {
            try
            {
                // Each piece is a complete EdsCallByDnp result, and the pieces are built left to
                // right in the order shown. A failing call contributes its own '50#...' text and
                // the calls after it still run, giving for example '{ME60}0#7{ME10}50#8#...'.
                return "" +
                //me60 je Session => je nutné, aby bylo před ostatními
                $"{{ME60}}{EdsCallByDnp(param1.Replace("#MExx#", "#ME60#"))}" +
                $"{{ME10}}{EdsCallByDnp(param1.Replace("#MExx#", "#ME10#"))}" +
                $"{{ME11}}{EdsCallByDnp(param1.Replace("#MExx#", "#ME11#"))}" +
                $"{{ME12}}{EdsCallByDnp(param1.Replace("#MExx#", "#ME12#"))}" +
                $"{{ME13}}{EdsCallByDnp(param1.Replace("#MExx#", "#ME13#"))}" +
                $"{{ME20}}{EdsCallByDnp(param1.Replace("#MExx#", "#ME20#"))}" +
                "";
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The nested EdsCallByDnp calls return their errors as strings, so these handlers
                // only see failures outside those calls.
                throw new GException(24400026, 24450008, ex);
            }
        }

        /// <summary>
        /// Zavolá WS AIB prostřednictvím aplikační logiky.
        /// </summary>
        /// <param name="metoda">Název metody</param>
        /// <param name="ico_ext">Externí ičo pro AIB</param>
        /// <param name="vstupniXML">XML request pro AIB</param>
        /// <param name="config">config do AIB</param>
        /// <returns>Odpověd na volání</returns>
        public string ZavolejWsAib(string metoda, string ico_ext, string vstupniXML, GEdsWsConfiguration config)
        {
            // Forwarded unchanged, with none of the parsing or error-to-string conversion that
            // EdsCallByDnp applies.
            return m_oAppLogic.ZavolejWsAib(metoda, ico_ext, vstupniXML, config);
        }


        public string[] GetEdsRequestResponse(GInt32 id_volani_eds)
        {
            // The id is passed straight to the created object, and its result array is returned
            // without inspection.
            return m_oAppLogic.GetEdsRequestResponse(id_volani_eds);
        }

    }  // class GCEdsSmvs
}  // namespace Telvovio.Iissp.Client
