/*
 * Pairs a Kod and a KodDo code, each null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    public class MistoFinancniVyberType
    {
        public MistoFinancniType Kod { get; set; }

        public MistoFinancniType KodDo { get; set; }
    }
}
