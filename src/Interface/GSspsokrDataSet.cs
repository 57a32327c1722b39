/*
 * DataSet subclass whose empty GSspsokrDataTable IGInbox.StskPohybyTab returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsokrDataSet : DataSet
    {
        public class GSspsokrDataTable : DataTable
        {
        }
    }
}
