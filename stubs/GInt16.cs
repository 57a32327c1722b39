// Stand-in for the maker's framework type Telvovio.General.GInt16: a short that may be blank.
namespace Telvovio.General
{
    public class GInt16
    {
        private readonly short? m_nValue;

        public GInt16(short? value)
        {
            m_nValue = value;
        }

        /// <summary>
        /// The number, 0 when blank.
        /// </summary>
        public short BaseValue
        {
            get { return m_nValue ?? 0; }
        }

        /// <summary>
        /// Blank when no number is held; the flag is the callers' and changes nothing here.
        /// </summary>
        public bool IsBlank(bool priznak)
        {
            return !m_nValue.HasValue;
        }

        public static implicit operator GInt16(short value)
        {
            return new GInt16(value);
        }

        public override string ToString()
        {
            return m_nValue?.ToString() ?? "";
        }
    }
}
