/*
 * Sends '#'-separated text commands to GCEdsSmvs.EdsCallByDnp and uses the recording GUserProcess
 * to check which IGEdsSmvs member each command reaches and with what arguments. The constructor
 * registers fixed answers, so every successful reply is expected to be 7#42. A malformed command
 * must give a three-field error reply and make no call. A failing logic call must also come back
 * as a reply and not as an exception.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using Xunit;

namespace Telvovio.Iissp.Client.Tests
{
    public class EdsCallByDnpTests
    {
        private readonly GUserProcess m_oProcess = new GUserProcess();
        private readonly GCEdsSmvs m_oEds;

        public EdsCallByDnpTests()
        {
            // The commands here begin with 1, the version answered here; a command that begins
            // with 2 is expected to be refused.
            m_oProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.AktualniVerzeEdsSmvsDnp), _ => "1");
            // The success reply 7#42 is this result and the id below joined by '#'. The id 42 also
            // fills the second field of every error reply.
            m_oProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.VyslEds), _ => (GInt16)(short)7);
            m_oProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.IdVolaniEds), _ => (GInt32)42);
            m_oEds = new GCEdsSmvs(m_oProcess);
        }

        /// <summary>
        /// Recorded calls as text joined by ' | '. Comparing this with the text of one call fails
        /// if a second call was recorded.
        /// </summary>
        private string Calls
        {
            get { return string.Join(" | ", m_oProcess.Calls); }
        }

        /// <summary>
        /// A missing fifth field is sent as -1, and spaces around fields and empty outer fields are
        /// dropped. Surplus fields are ignored. A sixth MA12 field of F sends null and makes the
        /// later non-empty fields the list. EisExport also passes the whole command and two
        /// optional numbers defaulting to -1.
        /// </summary>
        [Theory]
        [InlineData("1#ME10#00064581#0001", "IGEdsSmvs.EdsCallME10(00064581, 0001, -1)")]
        [InlineData("1#ME11#00064581#0001#5", "IGEdsSmvs.EdsCallME11(00064581, 0001, 5)")]
        [InlineData("#1 # ME12 # 00064581 # 0001 # 6#", "IGEdsSmvs.EdsCallME12(00064581, 0001, 6)")]
        [InlineData("1#ME13#a#b#7#ignored", "IGEdsSmvs.EdsCallME13(a, b, 7)")]
        [InlineData("1#ME20#a#b#8", "IGEdsSmvs.EdsCallME20(a, b, 8)")]
        [InlineData("1#ME60#a#b#9", "IGEdsSmvs.EdsCallME60(a, b, 9)")]
        [InlineData("1#MA12#a#b#2024#F1", "IGEdsSmvs.EdsCallMA12(a, b, 2024, F1, null)")]
        [InlineData("1#MA12#a#b#2024#F1# #A1", "IGEdsSmvs.EdsCallMA12(a, b, 2024, F1, null)")]
        [InlineData("1#MA12#a#b#2024#F#A1##A2", "IGEdsSmvs.EdsCallMA12(a, b, 2024, null, [A1, A2])")]
        [InlineData("1#EisExport#a#b#Z#out", "IGEdsSmvs.EdsCallEisExport(a, b, Z, 1#EisExport#a#b#Z#out, out, -1, -1, False)")]
        [InlineData("1#EisExport#a#b#Z#out#5", "IGEdsSmvs.EdsCallEisExport(a, b, Z, 1#EisExport#a#b#Z#out#5, out, 5, -1, False)")]
        [InlineData("1#EisExport#a#b#Z#out#5#6", "IGEdsSmvs.EdsCallEisExport(a, b, Z, 1#EisExport#a#b#Z#out#5#6, out, 5, 6, False)")]
        public void CommandMakesItsCallAndRepliesWithTheServersResult(string command, string call)
        {
            Assert.Equal("7#42", m_oEds.EdsCallByDnp(command));
            Assert.Equal(call, Calls);
        }

        [Fact]
        public void MA20PassesAllTenValuesInOrder()
        {
            // The eleventh field is read as an ISO date with a T, so .25 becomes 250 ms; with no
            // twelfth field the reason is sent as an empty string.
            m_oEds.EdsCallByDnp("1#MA20#a#b#E1#K1#I1#CJ1#T1#3#2024-03-01T08:30:00.25#duvod");
            m_oEds.EdsCallByDnp("1#MA20#a#b#E1#K1#I1#CJ1#T1#3#2024-03-01T08:30:00");

            // The tenth field must arrive as (short)3; the int 3 would fail the comparison of
            // elements.
            Assert.Equal(new object[] { "a", "b", "E1", "K1", "I1", "CJ1", "T1", (short)3, new DateTime(2024, 3, 1, 8, 30, 0, 250), "duvod" },
                m_oProcess.Calls[0].Arguments);
            Assert.Equal("EdsCallMA20", m_oProcess.Calls[0].Member);
            Assert.Equal(new object[] { "a", "b", "E1", "K1", "I1", "CJ1", "T1", (short)3, new DateTime(2024, 3, 1, 8, 30, 0), "" },
                m_oProcess.Calls[1].Arguments);
        }

        [Fact]
        public void EisExportPozadavekMapsTheFiveFlagsInOrderAndPassesTheWholeCommand()
        {
            // The last field holds five 0/1 flags read left to right, so 10100 gives true, false,
            // true, false, false; the whole command goes as the fourth argument.
            const string command = "1#EisExportPozadavek#a#b#Z#DB#K#T#ST#PST#C#10100";
            Assert.Equal("7#42", m_oEds.EdsCallByDnp(command));

            Assert.Equal("EdsCallEisExportPozadavek", m_oProcess.Calls.Single().Member);
            Assert.Equal(new object[] { "a", "b", "Z", command, "DB", "K", "T", "ST", "PST", "C", true, false, true, false, false },
                m_oProcess.Calls.Single().Arguments);
        }

        [Theory]
        [InlineData("1#MExx#a#b#3")]
        [InlineData(" 1 # MExx # a # b # 3 ")]
        public void MExxMakesTheSixMECallsWithME60FirstAndJoinsTheirReplies(string command)
        {
            // Six calls are made, ME60 first, each with the same arguments and the number as an
            // int. Each part of the reply is prefixed with its code in braces.
            string reply = m_oEds.EdsCallByDnp(command);

            Assert.Equal("{ME60}7#42{ME10}7#42{ME11}7#42{ME12}7#42{ME13}7#42{ME20}7#42", reply);
            Assert.Equal(new[] { "EdsCallME60", "EdsCallME10", "EdsCallME11", "EdsCallME12", "EdsCallME13", "EdsCallME20" },
                m_oProcess.Calls.Select(c => c.Member));
            Assert.All(m_oProcess.Calls, c => Assert.Equal(new object[] { "a", "b", 3 }, c.Arguments));
        }

        /// <summary>
        /// Each case pairs a command with the error number and a value the message must contain; in
        /// the 2#ME10 case, 2 is the command's first field and 1 is the answered version.
        /// </summary>
        [Theory]
        [InlineData("", "24400014", "")]
        [InlineData("  ", "24400014", "")]
        [InlineData("1#ME10#a", "24400015", "1$ME10$a")]
        [InlineData("2#ME10#a#b", "24400023", "2; 1; 2$ME10$a$b")]
        [InlineData("1#XX10#a#b", "24400012", "XX10")]
        [InlineData("1#ME10#a#b#x5", "24400021", "x5")]
        [InlineData("1#MA12#a#b#2024", "24400016", "1$MA12$a$b$2024")]
        [InlineData("1#MA12#a#b#20x4#F1", "24400017", "20x4")]
        [InlineData("1#MA20#a#b#E1#K1#I1#CJ1#T1#3", "24400018", "1$MA20")]
        [InlineData("1#MA20#a#b#E1#K1#I1#CJ1#T1#ano#2024-03-01T08:30:00", "24400019", "ano")]
        [InlineData("1#MA20#a#b#E1#K1#I1#CJ1#T1#3#2024-03-01 08:30:00", "24400020", "2024-03-01 08:30:00")]
        [InlineData("1#EisExportPozadavek#a#b#Z#DB#K#T#ST#PST#C#10100#X", "24400036", "1$EisExportPozadavek")]
        [InlineData("1#EisExportPozadavek#a#b#Z#DB#K#T#ST#PST#C#1010", "24400037", "1010")]
        [InlineData("1#EisExport#a#b#Z", "24400039", "1$EisExport")]
        [InlineData("1#EisExport#a#b#Z#out#5#6#7", "24400039", "1$EisExport")]
        [InlineData("1#EisExport#a#b#Z#out#x", "24400040", "x")]
        [InlineData("1#EisExport#a#b#Z#out#5#y", "24400041", "y")]
        public void MistakenCommandMakesNoCallAndRepliesWithItsErrorInThreeFields(string command, string error, string value)
        {
            // The reply must keep exactly three fields, so a '#' inside the error text is expected
            // as '$': 1#ME10#a shows up as 1$ME10$a.
            string[] reply = m_oEds.EdsCallByDnp(command).Split('#');

            Assert.Equal(3, reply.Length);
            Assert.Equal("50", reply[0]);
            Assert.Equal("42", reply[1]);
            Assert.Contains(error, reply[2]);
            Assert.Contains(value, reply[2]);
            Assert.Empty(m_oProcess.Calls);
        }

        [Fact]
        public void FailureOfTheLogicComesBackAsAnErrorReply()
        {
            m_oProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.EdsCallME10), _ => throw new InvalidOperationException("spojeni#selhalo"));

            string[] reply = m_oEds.EdsCallByDnp("1#ME10#a#b").Split('#');

            Assert.Equal(new[] { "50", "42" }, reply.Take(2));
            Assert.Contains("24400009", reply[2]);
            // The exception's message is carried in the reply, with its '#' turned into '$'.
            Assert.Contains("spojeni$selhalo", reply[2]);
        }
    }
}
