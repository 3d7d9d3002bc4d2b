/*
 * Prints two full-width rows of 272 columns from record.Data[0] and Data[1]. Read parses only row
 * 1 back, into parent.parent.v_N6.Linia_wydruku.
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Koniec_wydruku_6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		/// <summary>
		/// Leaves parent null, yet Read dereferences it, so a form that will be read must be built
		/// with the Wydruk constructor.
		/// </summary>
		public Report_Wydruk_Koniec_wydruku_6() {}

		public Report_Wydruk_Koniec_wydruku_6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 2;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			this.TextField(0, 0, 272, 1, (string)record.Data[0]);
			this.TextField(0, 1, 272, 1, (string)record.Data[1]);
		}

		public override void Read() {
			parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}
}
