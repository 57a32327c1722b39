/*
 * DataSet subclass whose empty table IGIisspBEkisSpRop's table-returning GetHistory produces.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GEkisSpRopHistDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
