namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Request for the state of actuals (stsk).
    /// </summary>
    public class SkutecnostStavPozadavekType
    {
        public DatumType StavDatumOd { get; set; }
        public DatumType StavDatum { get; set; }
        public MistoFinancniType MistoFinancni { get; set; }

        /// <summary>
        /// An UrovenDetailniVyberType or an UrovenSoucetVyberType.
        /// </summary>
        public object Item { get; set; }
    }
}
