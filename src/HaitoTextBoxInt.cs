/*
 * Text-box binding whose value lives only in a caller-supplied array; it passes null set and get
 * delegates to the base.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public class HaitoTextBoxInt : TextBoxIntSetGet {
		public
		HaitoTextBoxInt(TextBox text_box, EventHandler event_func, int?[] value_array)
		: base(text_box, event_func, value_array, null, null) {
		}
	}
}
