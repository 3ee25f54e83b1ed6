/*
 * Writes whole numbers into DataGridView cells as grouped text and reads them back. Each cell is
 * addressed as dgv[tate, yoko], which DataGridView takes as column index, then row index. The
 * SetDGVChanged methods reformat a cell in place by reading it and writing it back. The class
 * keeps no state, so one instance can serve any grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace KauteiShinkoku
{
 #pragma warning disable CS1591
    class DataGridViewBaseTool
    {
        public DataGridViewBaseTool() { }
        /// <summary>
        /// Formats with "#,0" using the current culture's group separator, so 1234567 becomes
        /// "1,234,567". A null value leaves the cell as it was and returns false.
        /// </summary>
        private bool SetDGVInt(DataGridView dgv, int tate, int yoko,
            int? value)
        {
            bool ret = false;
            if(value.HasValue)
            {
                dgv[tate, yoko].Value = string.Format("{0:#,0}", value);
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Returns true only when a number was written; null clears the cell.
        /// </summary>
        public bool SetDGVPositiveIntNull(DataGridView dgv, int tate, int yoko,
            int? value)
        {
            bool ret = false;
            if(value.HasValue)
            {
                SetDGVInt(dgv, tate, yoko, value);
                ret = true;
            }
            else
            {
                dgv[tate, yoko].Value = null;
            }
            return ret;
        }
        /// <summary>
        /// When onoff is false, the cell is cleared whatever the value, and the result is false.
        /// </summary>
        public bool SetDGVPositiveIntNullBool(DataGridView dgv, int tate, int yoko,
            int? value, bool onoff)
        {
            bool ret = false;
            if(onoff)
            {
                ret = SetDGVPositiveIntNull(dgv, tate, yoko, value);

            }
            else
            {
                dgv[tate, yoko].Value = null;
            }
            return ret;
        }
        public int? GetDGVPositiveIntNull(DataGridView dgv, int tate, int yoko)
        {
            int? value = null;
            int ret;
            // The cast throws if the cell holds a non-string object, while a null cell fails
            // TryParse and gives null. Only group separators are allowed, with no sign or spaces,
            // so "1,234" gives 1234, while "-5" or " 7" give null.
            if(int.TryParse((string)(dgv[tate, yoko].Value),
                NumberStyles.AllowThousands, null, out ret))
                value = ret;
            return value;
        }
        public int GetDGVPositiveInt0(DataGridView dgv, int tate, int yoko)
        {
            int? value = GetDGVPositiveIntNull(dgv, tate, yoko);
            return value.GetValueOrDefault();
        }
        /// <summary>
        /// Reparsing and rewriting turns "1234" into "1,234" and clears text that does not parse,
        /// such as "abc". The result says whether a number remained.
        /// </summary>
        public bool SetDGVChanged(DataGridView dgv, int tate, int yoko)
        {
            int? value = GetDGVPositiveIntNull(dgv, tate, yoko);
            return SetDGVPositiveIntNull(dgv, tate, yoko, value);
        }
        public bool SetDGVChanged100(DataGridView dgv, int tate, int yoko)
        {
            int? value = GetDGVPositiveIntNull(dgv, tate, yoko);
            if (value.HasValue)
            {
                // Values over 100 are cut to 100, so "250" is rewritten as "100"; negative text
                // never parses, so no lower bound is met.
                if (value > 100)
                {
                    value = 100;
                }
            }
            return SetDGVPositiveIntNull(dgv, tate, yoko, value);
        }

        /// <summary>
        /// Exchanges only the Value of each cell between row and row + 1. Row + 1 must exist, or
        /// the indexer throws.
        /// </summary>
        public void SwapDGVRow(DataGridView dgv,int row)
        {
            for(int i = 0; i < dgv.ColumnCount; i++)
            {
                object t = dgv[i, row].Value;
                dgv[i, row].Value = dgv[i, row + 1].Value;
                dgv[i, row + 1].Value = t;
            }
        }

        #region debug
        public void DispDataGridView(DataGridView dgv)
        {
            int jyunban;
            int max_row = dgv.RowCount;
            int max_column = dgv.ColumnCount;
            Console.WriteLine("行{0} 列{1}", max_row, max_column);
            for (int row = 0; row < max_row; row++)
            {
                for (int column = 0; column < max_column; column++)
                {
                    object t = dgv[column, row].Value;
                    jyunban = 0;
                    // Strings print inside double quotes and everything else prints bare, so the
                    // text "null" prints quoted while a real null prints unquoted.
                    if (t is string)
                    {
                        jyunban = 1;
                    }
                    object s = getStringObject(t);

                    if (jyunban == 0)
                    {
                        if (column == max_column - 1)
                            Console.WriteLine("{0}", s);
                        else
                            Console.Write("{0}\t", s);
                    }
                    else
                    {
                        if (column == max_column - 1)
                            Console.WriteLine("\"{0}\"", s);
                        else
                            Console.Write("\"{0}\"\t", s);
                    }
                }
            }
        }

        private object getStringObject(object value)
        {
            object ret = value;
            if (value == null)
                ret = "null";
            if (value == DBNull.Value)
                ret = "DBNull";
            return ret;
        }
        #endregion
    }
#pragma warning restore CS1591
}
