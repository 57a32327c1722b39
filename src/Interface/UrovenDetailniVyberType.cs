/*
 * Detail branch of SkutecnostStavPozadavekType.Item, expected when one paragraph and item are
 * asked.
 */
namespace Telvovio.Iissp.Interface
{
    public class UrovenDetailniVyberType
    {
        /// <summary>
        /// A ParagrafPolozkaRozpoctovaVyberType.
        /// </summary>
        public object Item { get; set; }
    }
}
