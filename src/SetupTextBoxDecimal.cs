/*
 * Binds a text box to a nullable decimal held elsewhere and reached only through the set and get
 * delegates. DispDecimal copies the stored value into the box, and GetDecimal copies the box's
 * reading back. CheckDecimalNull also copies the reading back, then marks the box yellow when that
 * reading is null; BGColorWhite clears the marking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public delegate decimal? GetDecimalFunc();
	public delegate void SetDecimalFunc(decimal? value);
	public delegate void EventFunc(object sender, EventArgs e);

	public class SetupTextBoxDecimal : TextBoxCheckName {
		public TextBox tb;
		public GetDecimalFunc getDecimalFunction;
		public SetDecimalFunc setDecimalFunction;

		public
		SetupTextBoxDecimal(TextBox text_box, SetDecimalFunc set_func, GetDecimalFunc get_func) {
			tb = text_box;
			setDecimalFunction = set_func;
			getDecimalFunction = get_func;
			// Both checks run once here and show message boxes instead of throwing, so
			// construction always finishes.
			checkDecimalVarFunc(text_box, set_func, get_func);
			checkDecimalSetGetFunc(tb, set_func, get_func);
		}

		public void DispDecimal() {
			decimal? value = getDecimalFunction();
			SetTBDecimalNull(value, tb);
		}
		public void GetDecimal() {
			decimal? value = GetTBDecimalNull(tb);
			setDecimalFunction(value);
		}

		public void SetEventFunc(EventFunc func) {
			tb.TextChanged += new EventHandler(func);
		}

		/// <summary>
		/// result is only ever cleared, never set to true, so one flag can be passed through
		/// several boxes and ends false if any of them is null.
		/// </summary>
		public void CheckDecimalNull(ref bool result) {
			decimal? value = GetTBDecimalNull(tb);
			setDecimalFunction(value);
			if (value is null) {
				tb.BackColor = Color.Yellow;
				result = false;
			}
		}

		public void BGColorWhite() {
			tb.BackColor = Color.White;
		}
	}
}
