/*
 * Text box bound to a nullable int through set and get delegates, with no array or change handler
 * given to the base. CheckIntNull stores the reading and, unless nulls are allowed, marks a null
 * yellow and clears the caller's flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public class SetupTextBoxInt : TextBoxIntSetGet {
		private bool nullOk;

		public
		SetupTextBoxInt(TextBox text_box, bool null_ok, SetIntFunc set_func, GetIntFunc get_func)
		: base(text_box, null, null, set_func, get_func) {
			nullOk = null_ok;
		}

		public void DispInt() {
			SetTBIntChanged(tb);
		}
		public
		void SetEventFunc(EventHandler func) {
			tb.TextChanged += func;
		}

		/// <summary>
		/// The value is stored even when it is null; result is only cleared, so one flag can
		/// collect several boxes.
		/// </summary>
		public void CheckIntNull(ref bool result) {
			int? value = GetTBIntNull(tb);
			setIntFunction(value);
			if (nullOk == false) {
				if (value is null) {
					tb.BackColor = Color.Yellow;
					result = false;
				}
			}
		}
		public void BGColorWhite() {
			tb.BackColor = Color.White;
		}
	}
}
