// Stand-in for the maker's framework class Telvovio.General.ApplicationClient.GAppLogicClient, the
// base of every client proxy.
namespace Telvovio.General.ApplicationClient
{
    public class GAppLogicClient
    {
        public GAppLogicClient(GUserProcess userProcess)
        {
            UserProcess = userProcess;
        }

        protected GUserProcess UserProcess { get; }
    }
}
