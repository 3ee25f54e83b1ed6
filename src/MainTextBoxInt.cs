/*
 * Binds a text box to set and get delegates, with no array. On each display, an optional predicate
 * decides whether the stored value is shown or the box is cleared to null.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public delegate bool GetBoolFunc();

	public class MainTextBoxInt : TextBoxIntSetGet {

		private GetBoolFunc dispOn;

		public
		MainTextBoxInt(TextBox text_box, EventHandler event_func, SetIntFunc set_func, GetIntFunc get_func, GetBoolFunc disp_on)
		: base(text_box, event_func, null, set_func, get_func) {
			dispOn = disp_on;
		}
		public override void setValue() {
			if (dispOn is null) {
				base.setValue();
				return;
			}
			if (dispOn()) {
				base.setValue();
				return;
			}
			SetTBIntNull(null, tb);
		}
	}
}
