/*
 * Declares an empty class, the input of the output-returning CallPpfService overload.
 */
namespace Telvovio.Iissp.Interface
{
    public class GPpfApiInput
    {
    }
}
