/*
 * Holds two DatumType dates and ten selection arrays; every member is a settable reference that
 * stays null until assigned.
 */
namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Request for the state of budget spending (cero).
    /// </summary>
    public class RozpocetCerpaniStavPozadavekType
    {
        /// <summary>
        /// StavDatumOd has no counterpart in RozpocetStavPozadavekType, which carries only
        /// StavDatum.
        /// </summary>
        public DatumType StavDatumOd { get; set; }
        public DatumType StavDatum { get; set; }
        /// <summary>
        /// In each Vyber type shown, an element pairs a Kod with a KodDo, and either may be null.
        /// </summary>
        public MistoFinancniVyberType[] MistoFinancniVyber { get; set; }
        public ZdrojVyberType[] ZdrojVyber { get; set; }
        public ParagrafVyberType[] ParagrafVyber { get; set; }
        public PolozkaRozpoctovaVyberType[] PolozkaRozpoctovaVyber { get; set; }
        public EdsSmvsAkceVyberType[] EdsSmvsAkceVyber { get; set; }
        public StrukturaPrijmovaVydajovaVyberType[] StrukturaPrijmovaVydajovaVyber { get; set; }
        public UcelVyberType[] UcelVyber { get; set; }
        public JednotkaZaznamovaVyberType[] JednotkaZaznamovaVyber { get; set; }
        public JednotkaUzemniVyberType[] JednotkaUzemniVyber { get; set; }
        public ZnakUcelovyVyberType[] ZnakUcelovyVyber { get; set; }
    }
}
