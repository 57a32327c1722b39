/*
 * Forwards Execute, both GetHistory overloads and the Rezervace and RezervaceOdpoved properties to
 * the IGIisspBEkisSpRez object exposed by the GIisspClient base. Nothing is cached here, so the
 * properties read the base object each time.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GIisspBEkisSpRez:GIisspClient<IGIisspBEkisSpRez>
    {
		public GIisspBEkisSpRez(GUserProcess userProcess): base(userProcess) { }

        public RezervaceType Rezervace
        {
            get
            {
                return AppLogic.Rezervace;
            }
        }

        public RezervaceOdpovedType RezervaceOdpoved
        {
            get
            {
                return AppLogic.RezervaceOdpoved;
            }
        }

        public void Execute(RezervaceType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs)
        {
            AppLogic.Execute(rez, ixsPripadu, idDokladu, senderPersonId, ico, ucs);
        }

        public void GetHistory(GInt32 idVolani)
        {
            AppLogic.GetHistory(idVolani);
        }

        /// <summary>
        /// Passes null as the second argument of the inner GetHistory, so through this overload
        /// that argument is never supplied.
        /// </summary>
        public GEkisSpRezHistDataSet.SeznamDataTable GetHistory(GString ixp)
        {
            return AppLogic.GetHistory(ixp,null);
        }
    }
}
