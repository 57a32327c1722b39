/*
 * Declares an empty class, exposed by the DavkaOdpoved properties of several interfaces.
 */
namespace Telvovio.Iissp.Interface
{
    public class DavkaOdpovedType
    {
    }
}
