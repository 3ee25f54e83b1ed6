using System.Windows.Forms;

namespace KauteiShinkoku {
	public class utility {
		public const int DATASET_MAX = 1000;


		/// <summary>
		/// Equals int.MaxValue.
		/// </summary>
		public const int MaxData = 2147483647;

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
