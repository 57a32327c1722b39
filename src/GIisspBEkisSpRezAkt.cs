/*
 * Forwards Execute, both GetHistory overloads and the RezervaceZmena and RezervaceZmenaOdpoved
 * properties to the IGIisspBEkisSpRezAkt object from the GIisspClient base. Nothing is kept in
 * this class.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;


namespace Telvovio.Iissp.Client
{
    public class GIisspBEkisSpRezAkt : GIisspClient<IGIisspBEkisSpRezAkt>
    {
        public GIisspBEkisSpRezAkt(GUserProcess userProcess) : base(userProcess) { }

        public RezervaceZmenaType RezervaceZmena
        {
            get
            {
                return AppLogic.RezervaceZmena;
            }
        }

        public RezervaceZmenaOdpovedType RezervaceZmenaOdpoved
        {
            get
            {
                return AppLogic.RezervaceZmenaOdpoved;
            }
        }

        /// <summary>
        /// Arguments keep the order of the parameter list, with rezervaceCislo appended last. Every
        /// value reaches the inner Execute unchanged.
        /// </summary>
        public void Execute(RezervaceZmenaType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs, GString rezervaceCislo)
        {
            AppLogic.Execute(rez, ixsPripadu, idDokladu, senderPersonId, ico, ucs,rezervaceCislo);
        }

        public void GetHistory(GInt32 idVolani)
        {
            AppLogic.GetHistory(idVolani);
        }

        /// <summary>
        /// The second argument of the inner GetHistory is fixed to null, so this overload never
        /// supplies it.
        /// </summary>
        public GEkisSpRezHistDataSet.SeznamDataTable GetHistory(GString ixp)
        {
            return AppLogic.GetHistory( ixp, null);
        }
    }
}
