/*
 * Checks how text boxes, radio buttons and NumericUpDowns were wired when binding objects are
 * built, and shows an error message box for each problem instead of throwing. One set of checks
 * requires handler method names to contain the control's name. Another requires set and get
 * delegate method names to contain "set" or "get" plus that name without a leading "Tb". A third
 * checks which mix of read-only flag, value array, setter and getter a box was given, by indexing
 * a table of sixteen check methods.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public class TextBoxCheckName : TextBoxBaseTool {
		public TextBoxCheckName() {
		}

		/// <summary>
		/// Runs only when a handler is given. A read-only box with a handler is reported, and so is
		/// a handler whose method name lacks the box name; box TbRent with handler
		/// TbRent_TextChanged passes.
		/// </summary>
		protected void checkEventFunc(TextBox tb, EventHandler event_func) {
			if (event_func != null) {
				string tx_name = tb.Name.ToString();
				if (tb.ReadOnly) {
					MessageBox.Show(tx_name + " : TextBox.ReadOnly で、イベント関数が有る", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				if (!event_func.Method.Name.ToString().Contains(tx_name)) {
					MessageBox.Show(tx_name + " : イベント関数が違うのでは", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		protected void checkRBEventFunc(RadioButton radio_button, EventHandler event_func) {
			if (event_func != null) {
				string tx_name = radio_button.Name.ToString();
				if (!event_func.Method.Name.ToString().Contains(tx_name)) {
					MessageBox.Show(tx_name + " : イベント関数が違うのでは", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		/// <summary>
		/// Each delegate is checked on its own and a null one is skipped, so a missing delegate is
		/// left for checkIntVarFunc to report.
		/// </summary>
		protected void checkIntSetGetFunc(TextBox text_box, SetIntFunc set_func, GetIntFunc get_func) {
			string textbox_name = text_box.Name.ToString();

			if(set_func != null) {
				string func_name = set_func.Method.Name.ToString();
				compareString(textbox_name, func_name, "set");
			}

			if (get_func != null) {
				string func_name = get_func.Method.Name.ToString();
				compareString(textbox_name, func_name, "get");
			}
		}
		protected void checkDecimalSetGetFunc(TextBox text_box, SetDecimalFunc set_func, GetDecimalFunc get_func) {
			string textbox_name = text_box.Name.ToString();

			if (set_func != null) {
				string func_name = set_func.Method.Name.ToString();
				compareString(textbox_name, func_name, "set");
			}

			if (get_func != null) {
				string func_name = get_func.Method.Name.ToString();
				compareString(textbox_name, func_name, "get");
			}
		}
		protected void checkNumericUpDownSetGetFunc(NumericUpDown numeric_ud, SetIntNFunc set_func, GetIntNFunc get_func) {
			string textbox_name = numeric_ud.Name.ToString();

			if (set_func != null) {
				string func_name = set_func.Method.Name.ToString();
				compareString(textbox_name, func_name, "set");
			}

			if (get_func != null) {
				string func_name = get_func.Method.Name.ToString();
				compareString(textbox_name, func_name, "get");
			}
		}



		/// <summary>
		/// Example: box TbRent becomes "Rent", then "setRent", so a method named setRent passes
		/// while SetRent fails because Contains is case-sensitive. A name without the Tb prefix is
		/// used whole. Precondition: the control name has at least two characters, as Substring(0,
		/// 2) needs them.
		/// </summary>
		private void compareString(string textbox_name, string func_name, string set_get) {
			string textbox_temp = textbox_name;
			if (textbox_name.Substring(0, 2) == "Tb") {
				textbox_temp = textbox_name.Substring(2);
			}
			textbox_temp = set_get + textbox_temp;

			if (!func_name.Contains(textbox_temp)) {
				MessageBox.Show(textbox_name + " : setget関数が違うのでは", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}


		/// <summary>
		/// Signature shared by the sixteen funcCheck entries, so they can sit in one array indexed
		/// by the flag bits.
		/// </summary>
		delegate void errorCheck(string text_box_name);

		/// <summary>
		/// Builds a four-bit index: 8 for a read-only box, 4 for a value array, 2 for a setter and
		/// 1 for a getter. Indices 3, 4, 9 and 12 reach empty checks and stay silent; every other
		/// index shows a message.
		/// </summary>
		protected void checkIntVarFunc(TextBox text_box, int?[] value_array, SetIntFunc set_func, GetIntFunc get_func) {
			errorCheck[] func = new errorCheck[] {
				funcCheck00, funcCheck01, funcCheck02, funcCheck03, funcCheck04, funcCheck05, funcCheck06, funcCheck07,
				funcCheck08, funcCheck09, funcCheck10, funcCheck11, funcCheck12, funcCheck13, funcCheck14, funcCheck15
			};
			string textbox_name = text_box.Name.ToString();
			int tmp = 0;
			if (text_box.ReadOnly) {
				tmp = 8;
			}
			int tmp2 = 0;
			if (value_array != null) {
				tmp2 = 4;
			}
			int tmp3 = 0;
			if (set_func != null) {
				tmp3 = 2;
			}
			int tmp4 = 0;
			if (get_func != null) {
				tmp4 = 1;
			}
			// Example: an editable box given an array and a getter yields 0|4|0|1 = 5, which
			// reports too many ways to access the value.
			tmp = tmp | tmp2 | tmp3 | tmp4;
			func[tmp].Invoke(textbox_name);
		}
		/// <summary>
		/// Same scheme with only the setter and getter bits, so the index runs from 0 to 3. Only 3,
		/// where both delegates are given, is silent, and the read-only state is not considered.
		/// </summary>
		protected void checkDecimalVarFunc(TextBox text_box, SetDecimalFunc set_func, GetDecimalFunc get_func) {
			errorCheck[] func = new errorCheck[] {
				funcCheck00, funcCheck01, funcCheck02, funcCheck03
			};
			string textbox_name = text_box.Name.ToString();
			int tmp3 = 0;
			if (set_func != null) {
				tmp3 = 2;
			}
			int tmp4 = 0;
			if (get_func != null) {
				tmp4 = 1;
			}
			int tmp = tmp3 | tmp4;
			func[tmp].Invoke(textbox_name);
		}


		/// <summary>
		/// Each number in a message is the table index, so "#05" means an editable box got both an
		/// array and a getter.
		/// </summary>
		private void funcCheck00(string text_box_name) {
			MessageBox.Show(text_box_name + " #00 : 変数アクセスできない", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck01(string text_box_name) {
			MessageBox.Show(text_box_name + " #01 : set関数が無い", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck02(string text_box_name) {
			MessageBox.Show(text_box_name + " #02 : get関数が無い", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck03(string text_box_name) {
			// set_func, get_func
		}

		private void funcCheck04(string text_box_name) {
			// value_array
		}

		private void funcCheck05(string text_box_name) {
			MessageBox.Show(text_box_name + " #05 : 変数アクセス多過ぎ", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck06(string text_box_name) {
			MessageBox.Show(text_box_name + " #06 : 変数アクセス多過ぎ", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void funcCheck07(string text_box_name) {
			MessageBox.Show(text_box_name + " #07 : 変数アクセス多過ぎ", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck08(string text_box_name) {
			MessageBox.Show(text_box_name + " #08 : 変数アクセスできない", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void funcCheck09(string text_box_name) {
			// read_only, get_func
		}
		private void funcCheck10(string text_box_name) {
			MessageBox.Show(text_box_name + " #10 : set関数が有る", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void funcCheck11(string text_box_name) {
			MessageBox.Show(text_box_name + " #11 : set関数が有る", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void funcCheck12(string text_box_name) {
			// read_only, value_array
		}

		private void funcCheck13(string text_box_name) {
			MessageBox.Show(text_box_name + " #13 : 変数アクセス多過ぎ", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck14(string text_box_name) {
			MessageBox.Show(text_box_name + " #14 : 変数アクセス多過ぎ", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void funcCheck15(string text_box_name) {
			MessageBox.Show(text_box_name + " #15 : 変数アクセス多過ぎ", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
