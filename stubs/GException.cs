// Stand-in for the maker's framework type Telvovio.General.GException. The message texts live in
// the maker's message catalogue, which this project does not have: the message shows the message
// number, the solution number and the arguments, never a text.
using System;

namespace Telvovio.General
{
    public class GException : Exception
    {
        public GException(int cisloZpravy, int cisloReseni, params object[] parametry)
            : base(Popis(cisloZpravy, cisloReseni, parametry))
        {
        }

        public GException(int cisloZpravy, int cisloReseni, Exception inner)
            : base(Popis(cisloZpravy, cisloReseni, new object[0]), inner)
        {
        }

        /// <summary>
        /// The numbers and arguments, followed by the inner exception's message where there is one.
        /// </summary>
        public string LongMessage
        {
            get { return InnerException == null ? Message : Message + " " + InnerException.Message; }
        }

        private static string Popis(int cisloZpravy, int cisloReseni, object[] parametry)
        {
            return $"GException {cisloZpravy}/{cisloReseni} [{string.Join("; ", parametry)}]";
        }
    }
}
