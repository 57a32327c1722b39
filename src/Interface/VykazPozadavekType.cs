namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Request for a statement of one financial place and period.
    /// </summary>
    public class VykazPozadavekType
    {
        public VykazTypType VykazTyp { get; set; }
        public RokType Rok { get; set; }
        public ObdobiType ObdobiDo { get; set; }
        public MistoFinancniVyberType[] MistoFinancniVyber { get; set; }
    }
}
