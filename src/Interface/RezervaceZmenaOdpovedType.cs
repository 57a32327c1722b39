/*
 * Declares an empty class, exposed as IGIisspBEkisSpRezAkt.RezervaceZmenaOdpoved.
 */
namespace Telvovio.Iissp.Interface
{
    public class RezervaceZmenaOdpovedType
    {
    }
}
