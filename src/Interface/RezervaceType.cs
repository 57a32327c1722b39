/*
 * Declares an empty class, taken by IGIisspBEkisSpRez.Execute.
 */
namespace Telvovio.Iissp.Interface
{
    public class RezervaceType
    {
    }
}
