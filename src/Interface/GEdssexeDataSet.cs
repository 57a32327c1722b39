using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GEdssexeDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
        }

        public class SeznamRow : DataRow
        {
            internal SeznamRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
