/*
 * Moves nullable integers and decimals between text boxes and code. Setters write a value or clear
 * the box. Getters parse the text and clear a box whose text does not parse. The changed methods
 * run a getter and then a setter, so typed text is normalised in place. Integer boxes show
 * thousands separators and accept them back, so a value that was written reads back unchanged.
 * Reading a read-only box shows an error message and yields null.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace KauteiShinkoku
{
    public class TextBoxBaseTool
    {
        public TextBoxBaseTool()
        {
        }

        public bool SetTBIntNull(int? value, TextBox tb)
        {
            bool result = false;

            if (value != null)
            {
                // #,0 groups thousands by the current culture and keeps at least one digit, so
                // 1234567 shows as 1,234,567 and 0 shows as 0.
                tb.Text = String.Format("{0:#,0}", value);     // コンマ付き、nullのとき対応
                result = true;
            }
            else
            {
                tb.Text = null;
            }

            return result;
        }

        public bool SetTBIntNullBool(int? value, TextBox tb, bool onoff)
        {
            bool result = false;

            // The result is onoff itself, not whether a value was written: with onoff true and a
            // null value, the box is cleared and true is returned.
            if (onoff)
            {
                SetTBIntNull(value, tb);
                result = true;
            }
            else
            {
                tb.Text = null;
            }

            return result;
        }

        public int? GetTBIntNull(TextBox tb)
        {
            int? value = null;
            int i;
            if (tb.ReadOnly == true)
            {
                System.Windows.Forms.MessageBox.Show(tb.Name.ToString() + " : TextBox ReadOnly なのに値を取得", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // 値を取りに行くな

            }
            else
            {
                 
                // AllowThousands alone admits only digits and group separators, so "1,234" gives
                // 1234, while a sign, a decimal point, surrounding spaces or an empty box fail and
                // the box is cleared.
                if (Int32.TryParse(tb.Text, NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out i))
                {
                    value = i;
                }
                else
                {
                    tb.Text = null;
                }
            }

            return value;
        }

        public int? GetTBInt12Null(TextBox tb)
        {
            int? value = GetTBIntNull(tb);

            if (value != null)
            {
                // Only values above 12 are capped and written back; since no sign parses, the
                // result lies in 0 to 12 or is null.
                if (value > 12)
                {
                    value = 12;
                    tb.Text = value.ToString();
                }
            }

            return value;
        }

        public int GetTBInt0(TextBox tb)
        {
            int? value = GetTBIntNull(tb);

            return value ?? 0;
        }

        public int? SetTBIntChanged(TextBox tb)
        {
            int? value = GetTBIntNull(tb);

            // Writing the parsed value back reformats it, so a typed 1234 becomes 1,234 and
            // unparsable text leaves the box empty.
            SetTBIntNull(value, tb);

            return value;
        }

        public bool SetTBDecimalNull(decimal? value, TextBox tb)
        {
            bool result = false;

            if (value != null)
            {
                tb.Text = value.ToString();
                result = true;
            }
            else
            {
                tb.Text = null;
            }

            return result;
        }

        public decimal? GetTBDecimalNull(TextBox tb)
        {
            decimal? value = null;
            decimal i;
            if (tb.ReadOnly == true)
            {
                System.Windows.Forms.MessageBox.Show(tb.Name.ToString() + " : TextBox ReadOnly なのに値を取得", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // 値を取りに行くな

            }
            else
            {
                 
                // Default decimal parsing takes a sign, a decimal point and group separators in
                // the current culture, while SetTBDecimalNull writes the value back without
                // grouping.
                if (decimal.TryParse(tb.Text, out i))
                {
                    value = i;
                }
                else
                {
                    tb.Text = null;
                }
            }

            return value;
        }

        public decimal GetTBDecimal0(TextBox tb)
        {
            decimal? value = GetTBDecimalNull(tb);

            return value ?? 0;
        }

        public decimal? SetTBDecimalChanged(TextBox tb)
        {
            decimal? value = GetTBDecimalNull(tb);

            SetTBDecimalNull(value, tb);

            return value;
        }
    }

}
