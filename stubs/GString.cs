// Stand-in for the maker's framework type Telvovio.General.GString: a text that may be blank.
namespace Telvovio.General
{
    public class GString
    {
        private readonly string m_sValue;

        public GString(string value)
        {
            m_sValue = value;
        }

        public string Value
        {
            get { return m_sValue; }
        }

        public bool IsNullOrWhiteSpace
        {
            get { return string.IsNullOrWhiteSpace(m_sValue); }
        }

        /// <summary>
        /// With trim set, a text of white space alone counts as blank too.
        /// </summary>
        public bool IsBlank(bool trim)
        {
            return trim ? string.IsNullOrWhiteSpace(m_sValue) : string.IsNullOrEmpty(m_sValue);
        }

        public static implicit operator GString(string value)
        {
            return new GString(value);
        }

        public static bool operator ==(GString a, GString b)
        {
            return ReferenceEquals(a, b) || (a is not null && b is not null && a.m_sValue == b.m_sValue);
        }

        public static bool operator !=(GString a, GString b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is GString other && this == other;
        }

        public override int GetHashCode()
        {
            return m_sValue?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return m_sValue;
        }
    }
}
