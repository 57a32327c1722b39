// Stand-in for the maker's framework types Telvovio.General.GDataTable and GProxyType, and its
// delegates ShowWaitFormDelegate and VoidDelegate0.
using System.Data;

namespace Telvovio.General
{
    public class GDataTable : DataTable
    {
    }

    public enum GProxyType
    {
    }

    public delegate void ShowWaitFormDelegate();

    public delegate void VoidDelegate0();
}
