/*
 * Forwards Execute to the IGIisspBSpEkisRez logic from the GIisspClient base, passing a
 * RezervaceDotazType with ixsPripadu, idDokladu, senderPersonId, ico and ucs. RezervaceDotaz and
 * RezervaceVypis are read from that object on each access. GetHistory comes as a void overload
 * taking idVolani and a table-returning overload taking ixp.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GIisspBSpEkisRez:GIisspClient<IGIisspBSpEkisRez>
    {
		public GIisspBSpEkisRez(GUserProcess userProcess): base(userProcess) { }

        public RezervaceDotazType RezervaceDotaz
        {
            get
            {
                return AppLogic.RezervaceDotaz;
            }
        }

        public RezervaceVypisType RezervaceVypis
        {
            get
            {
                return AppLogic.RezervaceVypis;
            }
        }

        public void Execute(RezervaceDotazType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs)
        {
            AppLogic.Execute(rez,  ixsPripadu,  idDokladu,  senderPersonId,  ico,  ucs);
        }

        public void GetHistory(GInt32 idVolani)
        {
            AppLogic.GetHistory(idVolani);
        }

        /// <summary>
        /// Fixes the second argument of the inner GetHistory to null, so callers of this overload
        /// cannot supply it.
        /// </summary>
        public GEkisSpRezHistDataSet.SeznamDataTable GetHistory(GString ixp)
        {
            return AppLogic.GetHistory(ixp,null);
        }
    }
}
