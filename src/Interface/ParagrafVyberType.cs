/*
 * Pairs a Kod and a KodDo code, each null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    public class ParagrafVyberType
    {
        public ParagrafType Kod { get; set; }

        public ParagrafType KodDo { get; set; }
    }
}
