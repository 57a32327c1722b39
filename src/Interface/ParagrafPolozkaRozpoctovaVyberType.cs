/*
 * Holds a ParagrafType and a PolozkaRozpoctovaType together, both null until set.
 */
namespace Telvovio.Iissp.Interface
{
    public class ParagrafPolozkaRozpoctovaVyberType
    {
        public ParagrafType Paragraf { get; set; }
        public PolozkaRozpoctovaType PolozkaRozpoctova { get; set; }
    }
}
