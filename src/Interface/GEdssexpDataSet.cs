/*
 * DataSet subclass whose empty SeznamDataTable Pozadavky, PozadavekDetail and DotazPozadavky
 * return.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GEdssexpDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }
    }
}
