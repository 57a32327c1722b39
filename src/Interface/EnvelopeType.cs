/*
 * Declares an empty class that the ExecuteOnAib methods take by ref.
 */
namespace Telvovio.Iissp.Interface
{
    public class EnvelopeType
    {
    }
}
