/*
 * Forwards Execute to the IGIisspBSpEkisStsk logic from the GIisspClient base, passing a
 * SkutecnostStavPozadavekType with ico and ucs. SkutecnostStavPozadavek, DavkaOdpoved and
 * IdInboxExt are read from that logic object whenever they are accessed and are not stored in this
 * class.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client {
	public class GIisspBSpEkisStsk: GIisspClient<IGIisspBSpEkisStsk> {
		public GIisspBSpEkisStsk(GUserProcess userProcess): base(userProcess) { }


		#region Vlastnosti
		public SkutecnostStavPozadavekType SkutecnostStavPozadavek {
			get {
				return AppLogic.SkutecnostStavPozadavek;
			}
		}
		#endregion
		#region Vlastnosti
		public DavkaOdpovedType DavkaOdpoved {
			get {
				return AppLogic.DavkaOdpoved;
			}
		}
        #endregion
		#region Methods
		public void Execute(SkutecnostStavPozadavekType cero, GString ico, GString ucs) {
			AppLogic.Execute(cero, ico, ucs);
		}


        public string IdInboxExt
        {
            get{ return AppLogic.IdInboxExt; }
        }
		#endregion
	}
}
