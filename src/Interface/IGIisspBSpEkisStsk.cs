/*
 * Has the same shape as IGIisspBSpEkisCero, built around SkutecnostStavPozadavekType, though its
 * Execute parameter keeps the name cero.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisStsk : IGIisspInterface
    {
        SkutecnostStavPozadavekType SkutecnostStavPozadavek { get; }
        DavkaOdpovedType DavkaOdpoved { get; }
        string IdInboxExt { get; }
        void Execute(SkutecnostStavPozadavekType cero, GString ico, GString ucs);
    }
}
