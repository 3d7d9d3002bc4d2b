/*
 * Prints a six-row header: a marker line with Data[0] and Data[1], a Data[2] value, a full-width
 * Data[3] row, then the same rule and column-number rows as Report_Wydruk_Pocz_str_1_6, without
 * its title row. Read copies three of these values back into parent.parent state.
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Pocz_str_2__6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		public Report_Wydruk_Pocz_str_2__6() {}

		public Report_Wydruk_Pocz_str_2__6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 6;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			this.TextField(0, 0, 13, 1, "... c.d. str.");
			// The 13-character literal fills columns 0–12, so Data[0] sits right-aligned in
			// columns 14–16; for example, "7" prints as "  7".
			this.TextField(14, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(18, 0, 1, 1, (string)record.Data[1]);
			this.TextField(67, 1, 17, 1, (string)record.Data[2]);
			this.TextField(0, 2, 272, 1, (string)record.Data[3]);
			this.TextField(0, 3, 84, 1, "|----|--------|-------|------------------------------|-----------------------------|");
			this.TextField(0, 4, 1, 1, "|");
			this.TextField(3, 4, 3, 1, "1 |");
			this.TextField(10, 4, 1, 1, "2");
			this.TextField(14, 4, 1, 1, "|");
			this.TextField(18, 4, 1, 1, "3");
			this.TextField(22, 4, 1, 1, "|");
			this.TextField(36, 4, 1, 1, "4");
			this.TextField(53, 4, 1, 1, "|");
			this.TextField(69, 4, 1, 1, "5");
			this.TextField(83, 4, 1, 1, "|");
			this.TextField(0, 5, 84, 1, "|----|--------|-------|------------------------------|-----------------------------|");
		}

		public override void Read() {
			// The page text is stored as the raw string, without ValStr parsing, unlike the other
			// two fields. Data[1] at column 18 is not read back.
			parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1);
			parent.parent.v_czasdata.CzasData_wydruk = KMPRuntime.Lang.Language.ValStr(TextRead(67, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
			parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}
}
