/*
 * Binds a text box to the first slot of a shared nullable-int array. When the flag given at
 * construction is set, reading uses GetTBInt12Null with the change handler detached, and skips the
 * base read.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public class FudosanTextBoxInt : HaitoTextBoxInt {
		bool tuki12 = false;

		public
		FudosanTextBoxInt(TextBox text_box, EventHandler event_func, int?[] value_array, bool tuki)
		: base(text_box, event_func, value_array) {
			tuki12 = tuki;
		}

		public override void getValue() {
			if (tuki12) {
				tb.TextChanged -= eventFunction;
				int? value = GetTBInt12Null(tb);
				intArray[0] = value;
				tb.TextChanged += eventFunction;
				return;
			}
			base.getValue();
		}
	}
}
