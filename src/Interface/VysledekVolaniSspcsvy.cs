/*
 * A class with no members, so an instance carries no data.
 */
namespace Telvovio.Iissp.Interface
{
    public class VysledekVolaniSspcsvy
    {
    }
}
