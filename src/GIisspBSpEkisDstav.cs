/*
 * Forwards Execute for one id_inbox_ssp to the IGIisspBSpEkisDstav logic from the GIisspClient
 * base and returns its int unchanged.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GIisspBSpEkisDstav: GIisspClient<IGIisspBSpEkisDstav>
    {
		public GIisspBSpEkisDstav(GUserProcess userProcess): base(userProcess) { }

		#region Methods
		public int Execute(GInt32 id_inbox_ssp) {
			return AppLogic.Execute(id_inbox_ssp);
		}
		#endregion
	}
}
