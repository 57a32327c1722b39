using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBSpEkisVykaz : IGIisspInterface
    {
        VykazPozadavekType VykazPozadavek { get; }
        DavkaOdpovedType DavkaOdpoved { get; }
        GInt32 IdInboxSsp { get; }
        string IdInboxExt { get; }

        /// <summary>
        /// Rows to be kept when the data of the last Execute are processed.
        /// </summary>
        HashSet<int> KeepRows { get; }
        void Execute(VykazPozadavekType vykaz, GString ico, GString ucs);
    }
}
