/*
 * DataSet subclass whose empty table IGIisspInterface.GetPersonId returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GPersonDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
