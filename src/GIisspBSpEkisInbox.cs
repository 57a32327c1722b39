/*
 * Passes an id_inbox_ssp, a zpravaId and an int straight to Execute on the IGIisspBSpEkisInbox
 * logic from the GIisspClient base. Nothing is returned or kept here.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GIisspBSpEkisInbox: GIisspClient<IGIisspBSpEkisInbox>
    {
		public GIisspBSpEkisInbox(GUserProcess userProcess): base(userProcess) { }

		#region Methods
		public void Execute(GInt32 id_inbox_ssp, GString zpravaId, int i) {
			AppLogic.Execute(id_inbox_ssp, zpravaId, i);
		}
		#endregion
	}
}
