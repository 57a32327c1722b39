/*
 * DataSet subclass with an empty nested SeznamDataTable, the type GetCerpano returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GCerpanoDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
