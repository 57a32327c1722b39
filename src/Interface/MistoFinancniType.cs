/*
 * Holds one string code in Value for MistoFinancniVyberType.
 */
namespace Telvovio.Iissp.Interface
{
    public class MistoFinancniType
    {
        public string Value { get; set; }
    }
}
