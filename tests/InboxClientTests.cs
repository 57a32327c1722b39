/*
 * Tests the batch methods of GInboxClient against a recording GUserProcess. Each method must check
 * its inputs in a fixed order and, on failure, throw a GException without calling anything.
 * Otherwise it sends one request built from the ranges between two SeznamRow rows or from plain
 * values. The constructor gives IdInboxExt a different answer on each of the cero, stro and stsk
 * interfaces, so the returned id shows which request was sent. Range turns each one-element
 * selection into 'Kod..KodDo', so requests are compared as lists of strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using Telvovio.Uct.Interface;
using Xunit;

namespace Telvovio.Iissp.Client.Tests
{
    public class InboxClientTests
    {
        /// <summary>
        /// A GDate that holds no date, passed where a from-date or date is left empty.
        /// </summary>
        private static readonly GDate Blank = new GDate(null);
        private readonly GUserProcess m_oProcess = new GUserProcess();
        private readonly GInboxClient m_oInbox;
        /// <summary>
        /// Rows are made from this table but never added to it; they only carry values.
        /// </summary>
        private readonly GUctaspsDataSet.SeznamDataTable m_oRows = new GUctaspsDataSet.SeznamDataTable();

        public InboxClientTests()
        {
            m_oProcess.Answer(typeof(IGIisspBSpEkisCero), "IdInboxExt", _ => "CERO-1");
            m_oProcess.Answer(typeof(IGIisspBSpEkisStro), "IdInboxExt", _ => "STRO-1");
            m_oProcess.Answer(typeof(IGIisspBSpEkisStsk), "IdInboxExt", _ => "STSK-1");
            m_oInbox = new GInboxClient(m_oProcess);
        }

        /// <summary>
        /// Fills all ten columns. A null argument is stored as DBNull, which reads back as a blank
        /// GString.
        /// </summary>
        private GUctaspsDataSet.SeznamRow Row(string fim, string zdr = null, string par = null, string pol = null, string eds = null,
            string pvs = null, string ucl = null, string zj = null, string uj = null, string uz = null)
        {
            GUctaspsDataSet.SeznamRow row = m_oRows.NewSeznamRow();
            row.isp_fim = fim; row.isp_zdr = zdr; row.isp_par = par; row.isp_pol = pol; row.isp_eds = eds;
            row.isp_pvs = pvs; row.isp_ucl = ucl; row.isp_zj = zj; row.isp_uj = uj; row.isp_uz = uz;
            return row;
        }

        /// <summary>
        /// Fails unless exactly one call was recorded.
        /// </summary>
        private GUserProcess.Call OnlyCall
        {
            get { return Assert.Single(m_oProcess.Calls); }
        }

        /// <summary>
        /// The selection types differ but all have Kod and KodDo, so dynamic is used; the array
        /// must hold exactly one selection. A range with no upper code shows as 'F1..', and a
        /// missing array as null.
        /// </summary>
        private static string Range<T>(T[] vyber)
        {
            if (vyber == null) return null;
            dynamic v = Assert.Single(vyber);
            return v.Kod.Value + ".." + v.KodDo?.Value;
        }

        [Fact]
        public void InboxCeroStroDavkaSendsOnlyTheCeroRequestWithEverySelection()
        {
            // Where ikDo has the same code (Z1) or none (item), the range has no upper bound. With
            // no lower code (isp_uz), the selection is left out even though ikDo has UZ9.
            var ik = Row("F1", "Z1", "P1", "5001", "E1", "S1", "U1", "J1", "UJ1", null);
            var ikDo = Row("F2", "Z1", "P9", null, "E9", "S9", "U9", "J9", "UJ9", "UZ9");

            // With both flags true, only the cero request is sent. The blank from-date becomes 1
            // January of the date's year, so 2023-05-31 gives 2023-01-01.
            string id = m_oInbox.InboxCeroStroDavka("ico", "ucs", ik, ikDo, Blank, new DateTime(2023, 5, 31), true, true);

            Assert.Equal("CERO-1", id);
            GUserProcess.Call call = OnlyCall;
            Assert.Equal(typeof(IGIisspBSpEkisCero), call.Interface);
            // ico and ucs follow the request as GStrings, which compare by text.
            Assert.Equal(new GString[] { "ico", "ucs" }, call.Arguments.Skip(1));
            var cero = (RozpocetCerpaniStavPozadavekType)call.Arguments[0];
            Assert.Equal(new DateTime(2023, 1, 1), cero.StavDatumOd.Value);
            Assert.Equal(new DateTime(2023, 5, 31), cero.StavDatum.Value);
            Assert.Equal(new[] { "F1..F2", "Z1..", "P1..P9", "5001..", "E1..E9", "S1..S9", "U1..U9", "J1..J9", "UJ1..UJ9", null },
                new[] { Range(cero.MistoFinancniVyber), Range(cero.ZdrojVyber), Range(cero.ParagrafVyber), Range(cero.PolozkaRozpoctovaVyber),
                    Range(cero.EdsSmvsAkceVyber), Range(cero.StrukturaPrijmovaVydajovaVyber), Range(cero.UcelVyber),
                    Range(cero.JednotkaZaznamovaVyber), Range(cero.JednotkaUzemniVyber), Range(cero.ZnakUcelovyVyber) });
        }

        [Fact]
        public void InboxCeroStroDavkaSendsTheStroRequestWithTheGivenSelections()
        {
            var ik = Row("F1", "Z1", "P1", "5001", "E1", "S1", "U1", "J1", "UJ1", "UZ1");

            // With the first flag false and the second true, only the stro request is sent. ikDo
            // holds only the place, so every other range has just its lower code.
            string id = m_oInbox.InboxCeroStroDavka("ico", "ucs", ik, Row("F1"), new DateTime(2023, 2, 1), new DateTime(2023, 5, 31), false, true);

            Assert.Equal("STRO-1", id);
            GUserProcess.Call call = OnlyCall;
            Assert.Equal(typeof(IGIisspBSpEkisStro), call.Interface);
            var stro = (RozpocetStavPozadavekType)call.Arguments[0];
            Assert.Equal(new DateTime(2023, 5, 31), stro.StavDatum.Value);
            Assert.Equal(new[] { "F1..", "Z1..", "P1..", "5001..", "E1..", "S1..", "U1.." },
                new[] { Range(stro.MistoFinancniVyber), Range(stro.ZdrojVyber), Range(stro.ParagrafVyber), Range(stro.PolozkaRozpoctovaVyber),
                    Range(stro.EdsSmvsAkceVyber), Range(stro.StrukturaPrijmovaVydajovaVyber), Range(stro.UcelVyber) });
        }

        /// <summary>
        /// A blank place fails first, even with no date. Given a place, a missing date fails next,
        /// and then two false flags fail. A place of one space counts as blank.
        /// </summary>
        [Theory]
        [InlineData(" ", false, "24400005")]
        [InlineData("F1", false, "24400004")]
        [InlineData("F1", true, "24400006")]
        public void InboxCeroStroDavkaChecksPlaceThenDateThenChoice(string fim, bool datum, string error)
        {
            var fault = Assert.Throws<GException>(() =>
                m_oInbox.InboxCeroStroDavka("ico", "ucs", Row(fim), Row(null), Blank, datum ? new DateTime(2023, 5, 31) : Blank, false, false));

            Assert.Contains(error, fault.Message);
            Assert.Empty(m_oProcess.Calls);
        }

        [Fact]
        public void InboxStskDavkaIKSendsTheDetailRequestForOneParagraphAndItem()
        {
            // Both rows have the same paragraph and item, so the detail form is expected even
            // though the sources differ. The given from-date is kept.
            string id = m_oInbox.InboxStskDavkaIK("ico", "ucs", Row("F1", "Z1", "P1", "5001"), Row("F1", "Z2", "P1", "5001"),
                new DateTime(2023, 2, 1), new DateTime(2023, 5, 31));

            Assert.Equal("STSK-1", id);
            Assert.Equal(typeof(IGIisspBSpEkisStsk), OnlyCall.Interface);
            var stsk = (SkutecnostStavPozadavekType)OnlyCall.Arguments[0];
            Assert.Equal(("F1", new DateTime(2023, 2, 1), new DateTime(2023, 5, 31)), (stsk.MistoFinancni.Value, stsk.StavDatumOd.Value, stsk.StavDatum.Value));
            var detail = Assert.IsType<ParagrafPolozkaRozpoctovaVyberType>(Assert.IsType<UrovenDetailniVyberType>(stsk.Item).Item);
            Assert.Equal(("P1", "5001"), (detail.Paragraf.Value, detail.PolozkaRozpoctova.Value));
        }

        [Fact]
        public void InboxStskDavkaIKSendsOneSummaryNodeOtherwise()
        {
            // Paragraphs P1 and P2 differ, so the summary form with one node is expected; the
            // equal items give '5001..'.
            m_oInbox.InboxStskDavkaIK("ico", "ucs", Row("F1", "Z1", "P1", "5001", "E1", "S1", "U1", "J1", "UJ1", "UZ1"),
                Row("F1", "Z2", "P2", "5001", "E2", "S2", "U2", "J2", "UJ2", "UZ2"), Blank, new DateTime(2023, 5, 31));

            var stsk = (SkutecnostStavPozadavekType)OnlyCall.Arguments[0];
            // The blank from-date again becomes 1 January of the date's year.
            Assert.Equal(new DateTime(2023, 1, 1), stsk.StavDatumOd.Value);
            var k = Assert.Single(Assert.IsType<UrovenSoucetVyberType>(stsk.Item).Items);
            Assert.Equal(new[] { "Z1..Z2", "P1..P2", "5001..", "E1..E2", "S1..S2", "U1..U2", "J1..J2", "UJ1..UJ2", "UZ1..UZ2" },
                new[] { Range(k.ZdrojVyber), Range(k.ParagrafVyber), Range(k.PolozkaRozpoctovaVyber), Range(k.EdsSmvsAkceVyber),
                    Range(k.StrukturaPrijmovaVydajovaVyber), Range(k.UcelVyber), Range(k.JednotkaZaznamovaVyber), Range(k.JednotkaUzemniVyber),
                    Range(k.ZnakUcelovyVyber) });
        }

        [Fact]
        public void InboxStskDavkaIKWidensTheCallersRowsToEveryItemWhenNothingIsClassified()
        {
            // Rows with nothing classified beyond the place.
            var ik = Row("F1");
            var ikDo = Row("F1");

            m_oInbox.InboxStskDavkaIK("ico", "ucs", ik, ikDo, Blank, new DateTime(2023, 5, 31));

            // The caller's own rows are changed: their item columns become 0000 and 9999, and no
            // paragraph selection is sent.
            Assert.Equal(("0000", "9999"), (ik.isp_pol.Value, ikDo.isp_pol.Value));
            var k = Assert.Single(((UrovenSoucetVyberType)((SkutecnostStavPozadavekType)OnlyCall.Arguments[0]).Item).Items);
            Assert.Equal("0000..9999", Range(k.PolozkaRozpoctovaVyber));
            Assert.Null(k.ParagrafVyber);
        }

        /// <summary>
        /// A blank place fails before a missing date.
        /// </summary>
        [Theory]
        [InlineData(" ", false, "24400030")]
        [InlineData("F1", false, "24400031")]
        public void InboxStskDavkaIKChecksPlaceThenDate(string fim, bool datum, string error)
        {
            var fault = Assert.Throws<GException>(() =>
                m_oInbox.InboxStskDavkaIK("ico", "ucs", Row(fim), Row(null), Blank, datum ? new DateTime(2023, 5, 31) : Blank));

            Assert.Contains(error, fault.Message);
            Assert.Empty(m_oProcess.Calls);
        }

        [Fact]
        public void InboxStskDavkaRezHandsTheRequestAndHeaderRangeToTheLogic()
        {
            // This batch goes to IGInbox's own InboxStskDavkaRez, and its answer is the id
            // returned.
            m_oProcess.Answer(typeof(IGInbox), nameof(IGInbox.InboxStskDavkaRez), _ => "REZ-1");

            string id = m_oInbox.InboxStskDavkaRez("ico", "ucs", "F1", "H1", "H9", Blank, new DateTime(2023, 5, 31));

            Assert.Equal("REZ-1", id);
            Assert.Equal((typeof(IGInbox), "InboxStskDavkaRez"), (OnlyCall.Interface, OnlyCall.Member));
            // The header range H1 to H9 follows ico and ucs, after the request.
            Assert.Equal(new GString[] { "ico", "ucs", "H1", "H9" }, OnlyCall.Arguments.Skip(1));
            var stsk = (SkutecnostStavPozadavekType)OnlyCall.Arguments[0];
            Assert.Equal(("F1", new DateTime(2023, 1, 1), new DateTime(2023, 5, 31)), (stsk.MistoFinancni.Value, stsk.StavDatumOd.Value, stsk.StavDatum.Value));
        }

        /// <summary>
        /// With a place and a date given, a null first header fails.
        /// </summary>
        [Theory]
        [InlineData(" ", false, null, "24400028")]
        [InlineData("F1", false, null, "24400029")]
        [InlineData("F1", true, null, "24400027")]
        public void InboxStskDavkaRezChecksPlaceThenDateThenHeader(string fim, bool datum, string hdr, string error)
        {
            var fault = Assert.Throws<GException>(() =>
                m_oInbox.InboxStskDavkaRez("ico", "ucs", fim, hdr, "H9", Blank, datum ? new DateTime(2023, 5, 31) : Blank));

            Assert.Contains(error, fault.Message);
            Assert.Empty(m_oProcess.Calls);
        }

        [Fact]
        public void InboxVykazDavkaSendsTheRequestAndKeepsTheRowsOfTheLastSuccess()
        {
            // KeepRows and IdInboxSsp are answered as getters of the vykaz logic, so Execute is
            // the only recorded call.
            var rows = new HashSet<int> { 3, 5 };
            m_oProcess.Answer(typeof(IGIisspBSpEkisVykaz), "KeepRows", _ => rows);
            m_oProcess.Answer(typeof(IGIisspBSpEkisVykaz), "IdInboxSsp", _ => (GInt32)11);

            GInt32 id = m_oInbox.InboxVykazDavka("ico", "ucs", "F1", "FIN", (short)2024, (short)6);

            Assert.Equal(11, id.BaseValue);
            Assert.Equal(11, m_oInbox.IdInboxSsp.BaseValue);
            Assert.Same(rows, m_oInbox.KeepRows);
            Assert.Equal((typeof(IGIisspBSpEkisVykaz), "Execute"), (OnlyCall.Interface, OnlyCall.Member));
            var vykaz = (VykazPozadavekType)OnlyCall.Arguments[0];
            // Year and month arrive as the text of the shorts, and the place as a one-code range.
            Assert.Equal(("FIN", "2024", "6", "F1.."), (vykaz.VykazTyp.Value, vykaz.Rok.Value, vykaz.ObdobiDo.Value, Range(vykaz.MistoFinancniVyber)));

            m_oProcess.Answer(typeof(IGIisspBSpEkisVykaz), "KeepRows", _ => new HashSet<int>());
            m_oProcess.Answer(typeof(IGIisspBSpEkisVykaz), "IdInboxSsp", _ => (GInt32)12);
            // Execute now throws. The call is still recorded, and the earlier KeepRows set must
            // survive, while IdInboxSsp already shows the new answer 12.
            m_oProcess.Answer(typeof(IGIisspBSpEkisVykaz), "Execute", _ => throw new InvalidOperationException("odmitnuto"));

            // The logic's exception must reach the caller with its type unchanged.
            Assert.Throws<InvalidOperationException>(() => m_oInbox.InboxVykazDavka("ico", "ucs", "F1", "FIN", (short)2024, (short)7));
            Assert.Same(rows, m_oInbox.KeepRows);
            Assert.Equal(12, m_oInbox.IdInboxSsp.BaseValue);
        }

        /// <summary>
        /// A blank place, type, year and month fail in that order; a null short gives a blank
        /// GInt16.
        /// </summary>
        [Theory]
        [InlineData(" ", " ", null, null, "24400032")]
        [InlineData("F1", " ", null, null, "24400033")]
        [InlineData("F1", "FIN", null, null, "24400034")]
        [InlineData("F1", "FIN", (short)2024, null, "24400035")]
        public void InboxVykazDavkaChecksPlaceThenTypeThenYearThenMonth(string fim, string typ, short? rok, short? mesic, string error)
        {
            var fault = Assert.Throws<GException>(() => m_oInbox.InboxVykazDavka("ico", "ucs", fim, typ, new GInt16(rok), new GInt16(mesic)));

            Assert.Contains(error, fault.Message);
            Assert.Empty(m_oProcess.Calls);
            // The client has never succeeded, so it holds no KeepRows.
            Assert.Null(m_oInbox.KeepRows);
        }
    }
}
