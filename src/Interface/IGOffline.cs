/*
 * Declares most methods in pairs, one plain or Rez-named and one Rop-named. The pairs cover
 * KeZpracovaniSouhrn, SeznamDavek, NextDavkaToLoad, ZpracujDavkaVysledek, the VratObsahDavky
 * readers and DetailVolani, and Davka, Soubor, IdDavky and IdDavkyExt are read-only values.
 */
using System.Data;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGOffline
    {
        GOfflineKeZpracovaniSouhrnDataSet.SeznamDataTable KeZpracovaniSouhrnRop();
        GOfflineKeZpracovaniSouhrnDataSet.SeznamDataTable KeZpracovaniSouhrn();
        GSspsdavDataSet.SeznamDataTable SeznamDavekRop();
        GSspsdavDataSet.SeznamDataTable SeznamDavek();
        string Davka { get; }
        string Soubor { get; }
        GInt32 IdDavky { get; }
        GString IdDavkyExt { get; }
        void RopDavka();
        /// <summary>
        /// Takes one row from a NextDavkaToLoad table together with the xml text.
        /// </summary>
        void RezZpracujDavkaVysledek(GSspsdavNextDavkaDataSet.SeznamRow nextDavkaInfo, string xml);
        void RopZpracujDavkaVysledek(GSspsdavNextDavkaDataSet.SeznamRow nextDavkaInfo, string xml);
        GSspsdavNextDavkaDataSet.SeznamDataTable RopNextDavkaToLoad();
        GSspsdavNextDavkaDataSet.SeznamDataTable RezNextDavkaToLoad();
        string VratObsahDavkyOdesilaneRop(GInt32 id_davky_ssp);
        string VratObsahDavkyOdesilane(GInt32 id_davky_ssp);
        string VratObsahDavkyPrijateRop(GInt32 id_davky_ssp);
        string VratObsahDavkyPrijate(GInt32 id_davky_ssp);
        /// <summary>
        /// Takes an isRop flag instead of having a Rop-named twin, while DeleteUmisteniSouboru has
        /// neither.
        /// </summary>
        void UpdateUmisteniSouboru(GInt32 id_davky_ssp, string fileName, bool isRop);
        void DeleteUmisteniSouboru(GInt32 id_davky_ssp);
        DataTable DetailVolani(GInt32 id_volani_ssp);
        DataTable DetailVolaniRop(GInt32 id_volani_ssp);
        bool RezAllNextDavka();
    }
}
