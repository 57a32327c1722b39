/*
 * Holds one code as text; VykazPozadavekType uses it as VykazTyp.
 */
namespace Telvovio.Iissp.Interface
{
    public class VykazTypType
    {
        public string Value { get; set; }
    }
}
