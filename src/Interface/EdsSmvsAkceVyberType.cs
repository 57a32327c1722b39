/*
 * Pairs a Kod and a KodDo code, each null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    public class EdsSmvsAkceVyberType
    {
        public EdsSmvsAkceType Kod { get; set; }

        public EdsSmvsAkceType KodDo { get; set; }
    }
}
