/*
 * Client-side proxy for the IGIisspBEkisSpPsk logic. Each member forwards to the AppLogic object
 * from the GIisspClient base, and Psk and PskOdpoved are read from it on each access. Execute has
 * two overloads, one taking a typed PreuctovaniSkutecnostiType and one a raw XmlNode. Both pass
 * senderPersonId, ico and ucs along unchanged.
 */
using System.Xml;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GIisspBEkisSpPsk : GIisspClient<IGIisspBEkisSpPsk>
    {
        public GIisspBEkisSpPsk(GUserProcess userProcess) : base(userProcess) { }

        public PreuctovaniSkutecnostiType Psk
        {
            get
            {
                return AppLogic.Psk;
            }
        }

        public PreuctovaniSkutecnostiOdpovedType PskOdpoved
        {
            get
            {
                return AppLogic.PskOdpoved;
            }
        }

        public void Execute(PreuctovaniSkutecnostiType psk, GString senderPersonId, GString ico, GString ucs)
        {
            AppLogic.Execute(psk, senderPersonId, ico, ucs);
        }

        public void Execute(XmlNode psk, GString senderPersonId, GString ico, GString ucs)
        {
            AppLogic.Execute(psk, senderPersonId, ico, ucs);
        }

        public void GetHistory(GInt32 idVolani)
        {
            AppLogic.GetHistory(idVolani);
        }

        /// <summary>
        /// Unlike GetHistory(GInt32), which returns nothing, this overload returns the history
        /// table built by the inner call.
        /// </summary>
        public GEkisSpPskHistDataSet.SeznamDataTable GetHistorySez(GInt32 id_volani_ssp, GString id_ext)
        {
            return AppLogic.GetHistorySez(id_volani_ssp, id_ext);
        }
    }
}
