/*
 * Stands outside IGIisspInterface yet repeats IdVolani, both XML strings, ExecuteOnAib and
 * SetConfig. ElPodepsat is its only settable property, and Execute takes ico before
 * senderPersonId.
 */
using Telvovio.General;
using Telvovio.Iissp.Interface.Test;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpTestws
    {
        DataTestovaciType DataTestovaci { get; }
        DataTestovaciOdpovedType DataTestovaciOdpoved { get; }
        GInt32 IdVolani { get; }
        string VstupniXml { get; }
        string VystupniXml { get; }
        bool ElPodepsat { get; set; }
        void Execute(DataTestovaciType data, GString ico, GString senderPersonId);
        void ExecuteOnAib(ref EnvelopeType envelope);
        void SetConfig(WsConfiguration wsConfig);
    }
}
