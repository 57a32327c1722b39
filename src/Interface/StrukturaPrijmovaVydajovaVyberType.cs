/*
 * A code range from Kod to KodDo; the tests leave KodDo null for a single code.
 */
namespace Telvovio.Iissp.Interface
{
    public class StrukturaPrijmovaVydajovaVyberType
    {
        public StrukturaPrijmovaVydajovaType Kod { get; set; }

        public StrukturaPrijmovaVydajovaType KodDo { get; set; }
    }
}
