/*
 * Holds one code as text; ZnakUcelovyVyberType uses it for both range ends.
 */
namespace Telvovio.Iissp.Interface
{
    public class ZnakUcelovyType
    {
        public string Value { get; set; }
    }
}
