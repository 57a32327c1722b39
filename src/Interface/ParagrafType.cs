/*
 * Holds one string code in Value for the Paragraf types.
 */
namespace Telvovio.Iissp.Interface
{
    public class ParagrafType
    {
        public string Value { get; set; }
    }
}
