/*
 * Its sole Execute takes the same parameters as IGInbox.NactiZpravu.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisInbox : IGIisspInterface
    {
        void Execute(GInt32 id_inbox_ssp, GString zpravaId, int i);
    }
}
