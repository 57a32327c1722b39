/*
 * Declares an empty class, the config argument of both config-taking IGPpfBank methods.
 */
namespace Telvovio.Iissp.Interface
{
    public class GPpfWsConfig
    {
    }
}
