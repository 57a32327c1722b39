/*
 * DataSet subclass whose empty table IGIisspBEkisSpPsk.GetHistorySez returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GEkisSpPskHistDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
