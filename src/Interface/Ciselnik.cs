/*
 * Declares an empty class; IGIisspXmlDownload.CiselnikyWebOnAIB returns a List of it.
 */
namespace Telvovio.Iissp.Interface
{
    public class Ciselnik
    {
    }
}
