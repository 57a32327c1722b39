// Stand-in for the maker's framework type Telvovio.General.GInt32: an int that may be blank.
namespace Telvovio.General
{
    public class GInt32
    {
        private readonly int? m_nValue;

        public GInt32(int? value)
        {
            m_nValue = value;
        }

        /// <summary>
        /// The number, 0 when blank.
        /// </summary>
        public int BaseValue
        {
            get { return m_nValue ?? 0; }
        }

        public static implicit operator GInt32(int value)
        {
            return new GInt32(value);
        }

        public override string ToString()
        {
            return m_nValue?.ToString() ?? "";
        }
    }
}
