/*
 * A range of ZdrojType codes from Kod to KodDo, where KodDo may stay null.
 */
namespace Telvovio.Iissp.Interface
{
    public class ZdrojVyberType
    {
        public ZdrojType Kod { get; set; }

        public ZdrojType KodDo { get; set; }
    }
}
