/*
 * Extends IGIisspInterface with an Execute taking a RozpocetCerpaniStavPozadavekType, ico and ucs,
 * and exposes a DavkaOdpoved and an IdInboxExt string.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisCero : IGIisspInterface
    {
        RozpocetCerpaniStavPozadavekType RozpocetCerpaniStavPozadavek { get; }
        DavkaOdpovedType DavkaOdpoved { get; }
        string IdInboxExt { get; }
        void Execute(RozpocetCerpaniStavPozadavekType cero, GString ico, GString ucs);
    }
}
