/*
 * Pairs a Kod and a KodDo code, each null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    public class JednotkaUzemniVyberType
    {
        public JednotkaUzemniType Kod { get; set; }

        public JednotkaUzemniType KodDo { get; set; }
    }
}
