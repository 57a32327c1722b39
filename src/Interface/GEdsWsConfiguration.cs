/*
 * Declares an empty class, passed as the config argument of ZavolejWsAib.
 */
namespace Telvovio.Iissp.Interface
{
    public class GEdsWsConfiguration
    {
    }
}
