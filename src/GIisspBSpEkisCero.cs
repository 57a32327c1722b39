/*
 * Forwards Execute, with a RozpocetCerpaniStavPozadavekType plus ico and ucs, to the
 * IGIisspBSpEkisCero logic from the GIisspClient base. RozpocetCerpaniStavPozadavek, DavkaOdpoved
 * and IdInboxExt are read from that logic object on each access and are not stored here.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client {
	public class GIisspBSpEkisCero: GIisspClient<IGIisspBSpEkisCero> {
		public GIisspBSpEkisCero(GUserProcess userProcess): base(userProcess) { }


		#region Vlastnosti
		public RozpocetCerpaniStavPozadavekType RozpocetCerpaniStavPozadavek {
			get {
				return AppLogic.RozpocetCerpaniStavPozadavek;
			}
		}
        #endregion
		#region Vlastnosti
		public DavkaOdpovedType DavkaOdpoved
        {
            get {
                return AppLogic.DavkaOdpoved;
            }
        }
        #endregion
        #region Methods
        public void Execute(RozpocetCerpaniStavPozadavekType cero, GString ico, GString ucs) {
			AppLogic.Execute(cero, ico, ucs);
		}

        public string IdInboxExt
        {
            get { return AppLogic.IdInboxExt; }
        }
		#endregion
	}
}
