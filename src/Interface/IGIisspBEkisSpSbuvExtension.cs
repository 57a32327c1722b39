/*
 * Execute takes the StringBuilder log by ref and returns the input and output XML lists through
 * out parameters.
 */
using System.Collections.Generic;
using System.Text;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpSbuvExtension
    {
        GZpracovaniHlaseniTypePolozka[] Execute(GString ico, GString ucs, GInt16 rok, GInt32 lpc, VysledekVolaniTest vvt, ref StringBuilder log, out List<string> inputXml, out List<string> outputXml);
    }
}
