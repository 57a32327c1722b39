/*
 * DataSet subclass whose empty GInboxHistoryDataTable IGInbox.InboxHistorySelect returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GInboxHistoryDataSet : DataSet
    {
        public class GInboxHistoryDataTable : DataTable
        {
        }
    }
}
