/*
 * Declares an empty class, exposed as IGIisspBEkisSpRez.RezervaceOdpoved.
 */
namespace Telvovio.Iissp.Interface
{
    public class RezervaceOdpovedType
    {
    }
}
