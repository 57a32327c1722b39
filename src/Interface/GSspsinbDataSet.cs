/*
 * DataSet subclass whose empty GSspsinbDataTable IGInbox.InboxSelectMainTab returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsinbDataSet : DataSet
    {
        public class GSspsinbDataTable : DataTable
        {
        }
    }
}
