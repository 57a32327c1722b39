/*
 * DataSet subclass whose empty table IGIisspExtension.GetDetailVolani returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsopeDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
