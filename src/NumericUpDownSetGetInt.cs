/*
 * Declares non-nullable int set and get delegates, used by the NumericUpDown name check.
 */
using System.Windows.Forms;

namespace KauteiShinkoku {
	public delegate void SetIntNFunc(int value);
	public delegate int GetIntNFunc();
}
