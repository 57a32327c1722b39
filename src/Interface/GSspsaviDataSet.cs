/*
 * DataSet subclass whose empty table NactiMaily returns and UlozMaily takes.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsaviDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
