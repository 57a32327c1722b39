/*
 * Holds one string code in Value for the PolozkaRozpoctova types.
 */
namespace Telvovio.Iissp.Interface
{
    public class PolozkaRozpoctovaType
    {
        public string Value { get; set; }
    }
}
