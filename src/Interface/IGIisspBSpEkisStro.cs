/*
 * Has the same shape as IGIisspBSpEkisCero, built around RozpocetStavPozadavekType in both Execute
 * and the property.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisStro : IGIisspInterface
    {
        RozpocetStavPozadavekType RozpocetStavPozadavek { get; }
        DavkaOdpovedType DavkaOdpoved { get; }
        string IdInboxExt { get; }
        void Execute(RozpocetStavPozadavekType stro, GString ico, GString ucs);
    }
}
