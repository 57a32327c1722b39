/*
 * Holds one string code in Value for JednotkaUzemniVyberType.
 */
namespace Telvovio.Iissp.Interface
{
    public class JednotkaUzemniType
    {
        public string Value { get; set; }
    }
}
