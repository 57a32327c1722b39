/*
 * Holds one code as text; UcelVyberType uses it for both range ends.
 */
namespace Telvovio.Iissp.Interface
{
    public class UcelType
    {
        public string Value { get; set; }
    }
}
