/*
 * Holds one string code in Value; EdsSmvsAkceVyberType pairs two of these.
 */
namespace Telvovio.Iissp.Interface
{
    public class EdsSmvsAkceType
    {
        public string Value { get; set; }
    }
}
