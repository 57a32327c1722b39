/*
 * Pairs a Kod and a KodDo code, each null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    public class PolozkaRozpoctovaVyberType
    {
        public PolozkaRozpoctovaType Kod { get; set; }

        public PolozkaRozpoctovaType KodDo { get; set; }
    }
}
