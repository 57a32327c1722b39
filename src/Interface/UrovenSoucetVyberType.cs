/*
 * Summary branch of SkutecnostStavPozadavekType.Item; the tests expect Items to hold one node of
 * ranges.
 */
namespace Telvovio.Iissp.Interface
{
    public class UrovenSoucetVyberType
    {
        public KorunaIdentifikaceVyberType[] Items { get; set; }
    }
}
