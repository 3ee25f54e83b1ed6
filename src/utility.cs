/*
 * Holds program-wide constants and int-backed enumerations whose first member is 0, so members are
 * numbered 0, 1, 2 and so on in declaration order.
 */
using System.Windows.Forms;

namespace KauteiShinkoku {
	public class utility {
		public const int DATASET_MAX = 1000;


		public const int MaxData = int.MaxValue;

		public enum DataChanged : int {
			NoChanged = 0,
			Changed,
			ChangeEnter
		}
		public enum Age : int {
			Under39 = 0,
			Over40,
			Over65,
			Over75
		}
		public enum PartnerSpec : int {
			Yes = 0,
			No,
			Old
		}
		public enum OwnSpec : int {
			Normal      = 0,
			Kafu,
			Hitorioya,
			Student
		}
		public enum TyoseiKojo : int {
			Non         = 0,
			All,
			Nenkin
		}


		public utility() {
		}
	}
}
