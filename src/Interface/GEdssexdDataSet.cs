/*
 * DataSet subclass whose empty SeznamDataTable PozadavekDotazy, Dotaz and Dotazy return.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GEdssexdDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
