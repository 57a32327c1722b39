/*
 * A range of UcelType codes from Kod to KodDo, where KodDo may stay null.
 */
namespace Telvovio.Iissp.Interface
{
    public class UcelVyberType
    {
        public UcelType Kod { get; set; }

        public UcelType KodDo { get; set; }
    }
}
