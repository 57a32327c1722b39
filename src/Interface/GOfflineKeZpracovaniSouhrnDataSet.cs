/*
 * DataSet subclass whose empty table both KeZpracovaniSouhrn methods of IGOffline return.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GOfflineKeZpracovaniSouhrnDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
