/*
 * Declares an empty class, taken by the typed IGIisspBEkisSpPsk.Execute overload.
 */
namespace Telvovio.Iissp.Interface
{
    public class PreuctovaniSkutecnostiType
    {
    }
}
