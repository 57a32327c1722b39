/*
 * Forwards Execute for a VykazPozadavekType to the IGIisspBSpEkisVykaz logic from the GIisspClient
 * base. Unlike its sibling proxies, it keeps one piece of state here: the KeepRows set taken from
 * the logic object.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client {
	public class GIisspBSpEkisVykaz: GIisspClient<IGIisspBSpEkisVykaz> {
		public GIisspBSpEkisVykaz(GUserProcess userProcess): base(userProcess) { }


		#region Vlastnosti
		public VykazPozadavekType VykazPozadavek {
			get {
				return AppLogic.VykazPozadavek;
			}
		}


		public DavkaOdpovedType DavkaOdpoved {
			get {
				return AppLogic.DavkaOdpoved;
			}
		}


		public GInt32 IdInboxSsp {
			get {
				return AppLogic.IdInboxSsp;
			}
		}


		/// <summary>
		/// Null until the first Execute completes. If a later Execute throws, the assignment after
		/// it never runs and the previous set stays.
		/// </summary>
		HashSet<int> m_oKeepRows;
		/// <summary>
		/// Vrací kolekci řádků, které se mají při zpracování dat ponechat.
		/// </summary>
		public HashSet<int> KeepRows {
			get { return m_oKeepRows; }
		}
		#endregion


		#region Methods
		public void Execute(VykazPozadavekType vykaz, GString ico, GString ucs) {
			AppLogic.Execute(vykaz, ico, ucs);
			// Read only after the inner call returns. A later reassignment of the logic's KeepRows
			// is not seen through this class until the next Execute.
			m_oKeepRows = AppLogic.KeepRows;
		}

        public string IdInboxExt
        {
            get { return AppLogic.IdInboxExt; }
        }
		#endregion
	}
}
