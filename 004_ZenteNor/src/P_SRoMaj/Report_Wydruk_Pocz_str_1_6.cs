/*
 * Prints an eight-row header: two value rows, a SYMBOL line with two values, then a boxed table of
 * column titles and column numbers. Its borders line up with the fields of Report_Wydruk_Linia_6.
 * Read copies the two SYMBOL-line values back into parent.parent state.
 */
namespace ZenteNor.P_SRoMaj {
	public class Report_Wydruk_Pocz_str_1_6 : KMPRuntime.Report.TextOutputForm {

		private Wydruk parent;

		public Report_Wydruk_Pocz_str_1_6() {}

		public Report_Wydruk_Pocz_str_1_6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 8;
			return size;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			this.TextField(0, 0, 90, 1, (string)record.Data[0]);
			this.TextField(0, 1, 272, 1, (string)record.Data[1]);
			this.TextField(0, 2, 6, 1, "SYMBOL");
			this.TextField(7, 2, 9, 1, (string)record.Data[2]);
			this.TextField(34, 2, 50, 1, (string)record.Data[3]);
			// This 84-character rule has pipes at columns 0, 5, 14, 22, 53 and 83, which are the
			// borders of the five table columns.
			this.TextField(0, 3, 84, 1, "|----|--------|-------|------------------------------|-----------------------------|");
			this.TextField(0, 4, 23, 1, "|L.p.|Symb.maj|Grp.maj|");
			this.TextField(34, 4, 5, 1, "Nazwa");
			this.TextField(53, 4, 1, 1, "|");
			this.TextField(67, 4, 4, 1, "Opis");
			this.TextField(83, 4, 1, 1, "|");
			this.TextField(0, 5, 84, 1, "|----------------------------------------------------------------------------------|");
			// The column numbers 1 to 5 sit inside those borders; "1 |" placed at column 3 puts
			// its pipe at column 5.
			this.TextField(0, 6, 1, 1, "|");
			this.TextField(3, 6, 3, 1, "1 |");
			this.TextField(10, 6, 1, 1, "2");
			this.TextField(14, 6, 1, 1, "|");
			this.TextField(18, 6, 1, 1, "3");
			this.TextField(22, 6, 1, 1, "|");
			this.TextField(36, 6, 1, 1, "4");
			this.TextField(53, 6, 1, 1, "|");
			this.TextField(69, 6, 1, 1, "5");
			this.TextField(83, 6, 1, 1, "|");
			this.TextField(0, 7, 84, 1, "|----|--------|-------|------------------------------|-----------------------------|");
		}

		/// <summary>
		/// Data[0] and Data[1] are not read back. Data[2] goes to v_symbol.Symbol_wydawnictwa and
		/// Data[3] goes to v_operator, each parsed with its own format.
		/// </summary>
		public override void Read() {
			parent.parent.v_symbol.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
			parent.parent.v_operator = KMPRuntime.Lang.Language.ValStr(TextRead(34, 2, 50, 1), parent.parent.Formatv_operator);
		}
	}
}
