/*
 * DataSet subclass whose empty table several GetHistory overloads and RezervaceHistorie return.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GEkisSpRezHistDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
