/*
 * Holds a single string in a settable Value property.
 */
namespace Telvovio.Iissp.Interface
{
    public class RokType
    {
        public string Value { get; set; }
    }
}
