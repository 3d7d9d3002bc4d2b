/*
 * Prints one table line of five fields from record.Data[0] through Data[4]. Read parses four of
 * them back into parent.tableAMRoMaj, each with that field's own format.
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Linia_6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		public Report_Wydruk_Linia_6() {}

		public Report_Wydruk_Linia_6(Wydruk parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Two rows are needed because the last field, Data[4], is two rows high; every other field
		/// sits on row 0.
		/// </summary>
		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 2;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Columns fall between the frame pipes at 0, 5, 14, 22, 53 and 83 drawn by
			// Report_Wydruk_Pocz_str_1_6: Data[0] is right-aligned in 1–4, Data[1] in 7–12,
			// Data[2] in 16–21, Data[3] in 23–52 and Data[4] from 54.
			this.TextField(1, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(7, 0, 6, 1, (string)record.Data[1]);
			this.TextField(16, 0, 6, 1, (string)record.Data[2]);
			this.TextField(23, 0, 30, 1, (string)record.Data[3]);
			this.TextField(54, 0, 30, 2, (string)record.Data[4]);
		}

		/// <summary>
		/// Data[0] is not read back, and each TextRead must use the exact rectangle Generate wrote.
		/// </summary>
		public override void Read() {
			parent.tableAMRoMaj.SyRoMaj = KMPRuntime.Lang.Language.ValStr(TextRead(7, 0, 6, 1), parent.tableAMRoMaj.FormatSyRoMaj);
			parent.tableAMRoMaj.SyGrRoMaj = KMPRuntime.Lang.Language.ValStr(TextRead(16, 0, 6, 1), parent.tableAMRoMaj.FormatSyGrRoMaj);
			parent.tableAMRoMaj.NaRoMaj = KMPRuntime.Lang.Language.ValStr(TextRead(23, 0, 30, 1), parent.tableAMRoMaj.FormatNaRoMaj);
			parent.tableAMRoMaj.Opis = KMPRuntime.Lang.Language.ValStr(TextRead(54, 0, 30, 2), parent.tableAMRoMaj.FormatOpis);
		}
	}
}
