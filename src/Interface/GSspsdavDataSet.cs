/*
 * DataSet subclass whose empty table SeznamDavek and SeznamDavekRop of IGOffline return.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsdavDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
