/*
 * Declares an empty class, returned by the two-argument CallPpfService overload.
 */
namespace Telvovio.Iissp.Interface
{
    public class GPpfApiOutput
    {
    }
}
