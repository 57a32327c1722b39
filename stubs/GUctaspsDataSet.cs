// Stand-in for the accounting module's typed data set Telvovio.Uct.Interface.GUctaspsDataSet: the
// rows of budget classification (financial place, source, paragraph, item, ...) that the inbox
// batches are built from.
using System;
using System.Data;
using System.Runtime.CompilerServices;
using Telvovio.General;

namespace Telvovio.Uct.Interface
{
    public class GUctaspsDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
            public SeznamDataTable() : base("Seznam")
            {
                foreach (string sloupec in new[] { "isp_fim", "isp_zdr", "isp_par", "isp_pol", "isp_eds", "isp_pvs", "isp_ucl", "isp_zj", "isp_uj", "isp_uz" })
                {
                    Columns.Add(sloupec, typeof(string));
                }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }
        }

        public class SeznamRow : DataRow
        {
            internal SeznamRow(DataRowBuilder builder) : base(builder)
            {
            }

            public GString isp_fim { get { return Cti(); } set { Zapis(value); } }
            public GString isp_zdr { get { return Cti(); } set { Zapis(value); } }
            public GString isp_par { get { return Cti(); } set { Zapis(value); } }
            public GString isp_pol { get { return Cti(); } set { Zapis(value); } }
            public GString isp_eds { get { return Cti(); } set { Zapis(value); } }
            public GString isp_pvs { get { return Cti(); } set { Zapis(value); } }
            public GString isp_ucl { get { return Cti(); } set { Zapis(value); } }
            public GString isp_zj { get { return Cti(); } set { Zapis(value); } }
            public GString isp_uj { get { return Cti(); } set { Zapis(value); } }
            public GString isp_uz { get { return Cti(); } set { Zapis(value); } }

            private GString Cti([CallerMemberName] string sloupec = null)
            {
                return new GString(IsNull(sloupec) ? null : (string)this[sloupec]);
            }

            private void Zapis(GString hodnota, [CallerMemberName] string sloupec = null)
            {
                this[sloupec] = (object)hodnota?.Value ?? DBNull.Value;
            }
        }
    }
}
