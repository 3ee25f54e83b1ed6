/*
 * Binds one NumericUpDown to a setter delegate and a getter delegate. The inherited
 * checkNumericUpDownSetGetFunc runs on all three once the fields are set.
 */
using System.Windows.Forms;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class NumericUpDownSetGet : TextBoxCheckName
    {
        public NumericUpDown Nud;

        public SetIntNFunc SetFunction;

        public GetIntNFunc GetFunction;

        public NumericUpDownSetGet(NumericUpDown numeric_updown,
            SetIntNFunc set_func, GetIntNFunc get_func)
        {
            Nud = numeric_updown;
            SetFunction = set_func;
            GetFunction = get_func;
            checkNumericUpDownSetGetFunc(Nud, SetFunction, GetFunction);
        }
    }
#pragma warning restore CS1591
}
