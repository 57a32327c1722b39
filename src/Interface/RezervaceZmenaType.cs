/*
 * Declares an empty class, taken by IGIisspBEkisSpRezAkt.Execute.
 */
namespace Telvovio.Iissp.Interface
{
    public class RezervaceZmenaType
    {
    }
}
