using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsdacDataSet : DataSet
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
