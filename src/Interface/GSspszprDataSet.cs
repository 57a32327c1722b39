/*
 * DataSet subclass whose empty GSspszprDataTable IGInbox.InboxZpravy returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspszprDataSet : DataSet
    {
        public class GSspszprDataTable : DataTable
        {
        }
    }
}
