// Stand-in for the maker's framework type Telvovio.General.GDate: a date that may be blank.
using System;

namespace Telvovio.General
{
    public class GDate
    {
        private readonly DateTime? m_dValue;

        public GDate(DateTime? value)
        {
            m_dValue = value;
        }

        public DateTime Value
        {
            get { return m_dValue ?? default; }
        }

        /// <summary>
        /// Blank when no date is held; the flag is the callers' and changes nothing here.
        /// </summary>
        public bool IsBlank(bool priznak)
        {
            return !m_dValue.HasValue;
        }

        public static implicit operator GDate(DateTime value)
        {
            return new GDate(value);
        }
    }
}
