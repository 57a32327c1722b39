/*
 * Holds one code as text; ZdrojVyberType uses it for both range ends.
 */
namespace Telvovio.Iissp.Interface
{
    public class ZdrojType
    {
        public string Value { get; set; }
    }
}
