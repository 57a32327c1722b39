/*
 * Declares an empty class, the element type of VysledneZpravy and the SbuvExtension results.
 */
namespace Telvovio.Iissp.Interface
{
    public class GZpracovaniHlaseniTypePolozka
    {
    }
}
