/*
 * DataSet subclass whose empty table IGIisspBSpEkisRop's table-returning GetHistory produces.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSpEkisRopHistDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
