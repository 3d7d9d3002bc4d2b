/*
 * Prints three rows of 78 columns, filled from record.Data[0] through Data[2].
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Przerawanie_wydruku_6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		public Report_Wydruk_Przerawanie_wydruku_6() {}

		public Report_Wydruk_Przerawanie_wydruku_6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 3;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			this.TextField(0, 0, 78, 1, (string)record.Data[0]);
			this.TextField(0, 1, 78, 1, (string)record.Data[1]);
			this.TextField(0, 2, 78, 1, (string)record.Data[2]);
		}

		/// <summary>
		/// Read is empty, so nothing from this block flows back into parent state, unlike the other
		/// forms.
		/// </summary>
		public override void Read() {
		}
	}
}
