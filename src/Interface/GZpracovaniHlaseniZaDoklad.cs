/*
 * Declares an empty class, the item type of the Rezervace dokErrorPolozky list.
 */
namespace Telvovio.Iissp.Interface
{
    public class GZpracovaniHlaseniZaDoklad
    {
    }
}
