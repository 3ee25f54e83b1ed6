using System;
using System.Data;

namespace KauteiShinkoku
{
    /// <summary>
    /// The 修繕費, 雑費 and 配当 lists as older versions saved them in the dataset file
    /// (&lt;file&gt;2). Columns are read by position, so their order must not change.
    /// </summary>
    public class DsSyuzenhi : DataSet
    {
        public DsSyuzenhiTable DtSyuzenhi { get; }
        public DsSyuzenhiTable DtZappi { get; }
        public DsSyuzenhiTable DtHaito { get; }

        public DsSyuzenhi()
        {
            DataSetName = "DsSyuzenhi";
            DtSyuzenhi = new DsSyuzenhiTable("DtSyuzenhi",
                new string[] { "DtSyuOn", "DtSyuItem", "DtSyuPrice" },
                new Type[] { typeof(bool), typeof(string), typeof(int) });
            DtZappi = new DsSyuzenhiTable("DtZappi",
                new string[] { "DtZapOn", "DtZapItem", "DtZapPrice", "DtZapPercent" },
                new Type[] { typeof(bool), typeof(string), typeof(int), typeof(short) });
            DtHaito = new DsSyuzenhiTable("DtHaito",
                new string[] { "DtHaitoItem", "DtHaitoAll", "DtHaitoSyo", "DtHaitoJyu" },
                new Type[] { typeof(string), typeof(int), typeof(int), typeof(int) });
            Tables.Add(DtSyuzenhi);
            Tables.Add(DtZappi);
            Tables.Add(DtHaito);
        }

        /// <summary>
        /// A table whose rows can be reached by index, as DtZappi[row][column].
        /// </summary>
        public class DsSyuzenhiTable : DataTable
        {
            public DsSyuzenhiTable(string name, string[] columns, Type[] types) : base(name)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    Columns.Add(columns[i], types[i]);
                }
            }

            public DataRow this[int index]
            {
                get { return Rows[index]; }
            }
        }
    }
}
