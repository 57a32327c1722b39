/*
 * Declares an empty class, taken by IGIisspBSpEkisRez.Execute.
 */
namespace Telvovio.Iissp.Interface
{
    public class RezervaceDotazType
    {
    }
}
