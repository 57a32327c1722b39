/*
 * Holds one string code in Value for JednotkaZaznamovaVyberType.
 */
namespace Telvovio.Iissp.Interface
{
    public class JednotkaZaznamovaType
    {
        public string Value { get; set; }
    }
}
