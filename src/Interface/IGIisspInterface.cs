using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// What every application-logic object behind a GIisspClient offers: the result of the last
    /// call, its XML, configuration and test settings.
    /// </summary>
    public interface IGIisspInterface
    {
        VysledekVolani Vysledek { get; }
        VysledekVolaniSspcsvy VysledekSspcsvy { get; }
        GZpracovaniHlaseniTypePolozka[] VysledneZpravy { get; }
        GInt32 IdVolani { get; }
        ZpracovaniHlaseniType LogickaChyba { get; }
        GException Vyjimka { get; }
        WsConfiguration GetConfig();
        void SetConfig(WsConfiguration wsConfig);
        VysledekVolaniTest TestVysledek { get; set; }
        string TestSouborOdpoved { get; set; }
        string TestSpEkisRopDokladStatus { get; set; }
        string VstupniXml { get; }
        string VystupniXml { get; }
        bool CteniHistorie { get; }
        GString IxpDokladu { get; }
        GPersonDataSet.SeznamDataTable GetPersonId(GString ixsRef, GString ixpDokladu, GString ico, GString ucs);
        void ExecuteOnAib(ref EnvelopeType envelope);
    }
}
