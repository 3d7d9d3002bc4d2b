/*
 * Has the same one-row, 272-column layout as Report_Wydruk_Naglowek_5_6, but Read stores the
 * parsed row in parent.parent.v_N6.Linia_wydruku instead of v_N5.
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Naglowek_6_6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		public Report_Wydruk_Naglowek_6_6() {}

		public Report_Wydruk_Naglowek_6_6(Wydruk parent) {
			this.parent = parent;
		}

		/// <summary>
		/// One row high, which matches the single field that Generate writes.
		/// </summary>
		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 1;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			this.TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read() {
			parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}
}
