/*
 * Holds one DatumType date and seven selection arrays, all null until set. It has the first seven
 * arrays of RozpocetCerpaniStavPozadavekType in the same order, but lacks StavDatumOd and the last
 * three arrays.
 */
namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Request for the state of the budget (stro).
    /// </summary>
    public class RozpocetStavPozadavekType
    {
        public DatumType StavDatum { get; set; }
        public MistoFinancniVyberType[] MistoFinancniVyber { get; set; }
        public ZdrojVyberType[] ZdrojVyber { get; set; }
        public ParagrafVyberType[] ParagrafVyber { get; set; }
        public PolozkaRozpoctovaVyberType[] PolozkaRozpoctovaVyber { get; set; }
        public EdsSmvsAkceVyberType[] EdsSmvsAkceVyber { get; set; }
        public StrukturaPrijmovaVydajovaVyberType[] StrukturaPrijmovaVydajovaVyber { get; set; }
        public UcelVyberType[] UcelVyber { get; set; }
    }
}
