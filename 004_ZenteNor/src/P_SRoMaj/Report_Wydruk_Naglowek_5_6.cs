/*
 * Prints a single 272-column row from record.Data[0]. Read parses that same row back into
 * parent.parent.v_N5.Linia_wydruku through its format.
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Naglowek_5_6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		public Report_Wydruk_Naglowek_5_6() {}

		public Report_Wydruk_Naglowek_5_6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 1;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			this.TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		/// <summary>
		/// Reads the rectangle Generate wrote, so the coordinates in both calls have to stay in
		/// step.
		/// </summary>
		public override void Read() {
			parent.parent.v_N5.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku);
		}
	}
}
