/*
 * Declares an empty class, exposed as IGIisspBSpEkisRez.RezervaceVypis.
 */
namespace Telvovio.Iissp.Interface
{
    public class RezervaceVypisType
    {
    }
}
