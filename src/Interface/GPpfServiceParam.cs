/*
 * Declares an empty class, the sole argument of the void CallPpfService overload.
 */
namespace Telvovio.Iissp.Interface
{
    public class GPpfServiceParam
    {
    }
}
