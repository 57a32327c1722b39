/*
 * Declares no members of its own. It only binds the GIisspClient base to IGIisspBEkisSpSbuv and
 * hands it the user process.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
    public class GIisspBEkisSpSbuv : GIisspClient<IGIisspBEkisSpSbuv>
    {
        public GIisspBEkisSpSbuv(GUserProcess userProcess) : base(userProcess) { }
    }
}
