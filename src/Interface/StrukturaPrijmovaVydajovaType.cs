/*
 * Holds one code as text; StrukturaPrijmovaVydajovaVyberType uses it for both range ends.
 */
namespace Telvovio.Iissp.Interface
{
    public class StrukturaPrijmovaVydajovaType
    {
        public string Value { get; set; }
    }
}
