/*
 * DataSet subclass whose empty table IGIisspExtension.GetSeznamRezervaciPripadu returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSezRezPripDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
