/*
 * Declares an empty class, exposed as IGIisspBEkisSpPsk.PskOdpoved.
 */
namespace Telvovio.Iissp.Interface
{
    public class PreuctovaniSkutecnostiOdpovedType
    {
    }
}
