/*
 * Extends IGAppLogic with two void methods taking an ixs_hpr, and with LoadEdsToDb, which returns
 * a StringBuilder for a path.
 */
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspVyvoj : IGAppLogic
    {
        void PripravKRezervaci(GString ixs_hpr);
        void PripravKRezervaciShodPriznakAktualizace(GString ixs_hpr);
        StringBuilder LoadEdsToDb(string path);
    }
}
