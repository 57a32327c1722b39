/*
 * Declares two Execute overloads, one taking a PreuctovaniSkutecnostiType and one taking a raw
 * XmlNode, each followed by sender, ico and ucs GStrings. Psk and PskOdpoved expose objects of the
 * typed form and of its Odpoved type.
 */
using System.Xml;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpPsk : IGIisspInterface
    {
        PreuctovaniSkutecnostiType Psk { get; }
        PreuctovaniSkutecnostiOdpovedType PskOdpoved { get; }
        void Execute(PreuctovaniSkutecnostiType psk, GString senderPersonId, GString ico, GString ucs);
        void Execute(XmlNode psk, GString senderPersonId, GString ico, GString ucs);
        void GetHistory(GInt32 idVolani);
        GEkisSpPskHistDataSet.SeznamDataTable GetHistorySez(GInt32 id_volani_ssp, GString id_ext);
    }
}
