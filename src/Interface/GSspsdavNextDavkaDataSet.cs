/*
 * Typed DataSet whose table uses its two overrides to create SeznamRow rows. RopNextDavkaToLoad
 * and RezNextDavkaToLoad return the table, and the ZpracujDavkaVysledek methods take a single row
 * of it.
 */
using System;
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GSspsdavNextDavkaDataSet : DataSet
    {
        public class SeznamDataTable : DataTable
        {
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
        }
    }
}
