/*
 * A range of ZnakUcelovyType codes from Kod to KodDo, where KodDo may stay null.
 */
namespace Telvovio.Iissp.Interface
{
    public class ZnakUcelovyVyberType
    {
        public ZnakUcelovyType Kod { get; set; }

        public ZnakUcelovyType KodDo { get; set; }
    }
}
