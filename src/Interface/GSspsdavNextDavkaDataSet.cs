using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsdavNextDavkaDataSet : DataSet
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
