/*
 * Pairs a Kod and a KodDo code, each null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    public class JednotkaZaznamovaVyberType
    {
        public JednotkaZaznamovaType Kod { get; set; }

        public JednotkaZaznamovaType KodDo { get; set; }
    }
}
