/*
 * Moves a nullable int between a text box and its storage. Storage is the array's first element
 * when an array is given, otherwise a pair of set and get delegates. setValue fills the box from
 * storage and getValue writes the box's reading back; each keeps the optional TextChanged handler
 * detached during the transfer and attached afterwards. The constructor runs the TextBoxCheckName
 * wiring checks, which report problems only by message box.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku {
	public delegate void SetIntFunc(int? value);
	public delegate int? GetIntFunc();

	public class TextBoxIntSetGet : TextBoxCheckName {
		public TextBox tb;
		protected int?[] intArray;
		protected SetIntFunc setIntFunction;
		protected GetIntFunc getIntFunction;
		/// <summary>
		/// May be null, in which case both transfer methods leave TextChanged untouched.
		/// </summary>
		protected EventHandler eventFunction;

		/// <summary>
		/// Tracks whether the handler has been attached yet, so setValue detaches it only after its
		/// first attachment; both transfer methods set it.
		/// </summary>
		private bool setEventFunc;

		public
		TextBoxIntSetGet(TextBox text_box, EventHandler event_func, int?[] value_array, SetIntFunc set_func, GetIntFunc get_func) {
			tb                  = text_box;
			eventFunction       = event_func;
			setIntFunction      = set_func;
			getIntFunction      = get_func;
			intArray            = value_array;
			checkIntVarFunc(text_box, value_array, set_func, get_func);
			checkEventFunc(text_box, event_func);
			checkIntSetGetFunc(text_box, set_func, get_func);
			setEventFunc = false;
		}

		/// <summary>
		/// The handler is detached around the write so filling the box does not fire it. Until it is
		/// first attached, here or in getValue, there is nothing to detach.
		/// </summary>
		public virtual void setValue() {
			if (eventFunction != null) {
				if (setEventFunc == false) {
					setEventFunc = true;
				} else {
					tb.TextChanged -= eventFunction;
				}
			}

			// With no array and no getter, the box is cleared to null.
			int? value = null;
			if (intArray is null) {
				if (getIntFunction != null) {
					value = getIntFunction();
				}
			} else {
				value = intArray[0];
			}
			SetTBIntNull(value, tb);
			if (eventFunction != null) {
				tb.TextChanged += eventFunction;
			}
		}
		public virtual void getValue() {
			if (eventFunction != null) {
				tb.TextChanged -= eventFunction;
			}
			int? value = GetTBIntNull(tb);
			// With no array, setIntFunction must be non-null here, since it is called without a
			// check.
			if (intArray is null) {
				setIntFunction(value);
			} else {
				intArray[0] = value;
			}
			if (eventFunction != null) {
				tb.TextChanged += eventFunction;
				setEventFunc = true;
			}
		}
	}
}
