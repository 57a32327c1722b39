/*
 * Forwards Execute to the IGIisspBSpEkisStro logic from the GIisspClient base, passing a
 * RozpocetStavPozadavekType with ico and ucs. RozpocetStavPozadavek, DavkaOdpoved and IdInboxExt
 * are exposed by reading them from that object on each access, with nothing cached.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client {
	public class GIisspBSpEkisStro: GIisspClient<IGIisspBSpEkisStro> {
		public GIisspBSpEkisStro(GUserProcess userProcess): base(userProcess) { }


		#region Vlastnosti
		public RozpocetStavPozadavekType RozpocetStavPozadavek {
			get {
				return AppLogic.RozpocetStavPozadavek;
			}
		}


		public DavkaOdpovedType DavkaOdpoved {
			get {
				return AppLogic.DavkaOdpoved;
			}
		}

        public string IdInboxExt
        {
            get{ return AppLogic.IdInboxExt; }
        }

		#endregion


		#region Methods
		public void Execute(RozpocetStavPozadavekType stro, GString ico, GString ucs) {
			AppLogic.Execute(stro, ico, ucs);
		}
		#endregion
	}
}
