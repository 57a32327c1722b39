/*
 * DataSet subclass that declares only a SeznamRow row class, the type
 * IGIisspExtension.GetHlavickaRezervace returns.
 */
using System.Data;

namespace Telvovio.Iissp.Interface
{
    public class GHlavRezExtDataSet : DataSet
    {
        public class SeznamRow : DataRow
        {
            internal SeznamRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
