/*
 * Its sole Execute takes an id_inbox_ssp and returns an int.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisDstav : IGIisspInterface
    {
        int Execute(GInt32 id_inbox_ssp);
    }
}
