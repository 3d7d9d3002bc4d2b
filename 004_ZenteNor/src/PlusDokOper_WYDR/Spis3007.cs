/*
 * Text-output forms for the Ogolem summary lines. Each Generate writes the record's string
 * entries, one per row, across 600 columns. Each Read parses rows back through Language.ValStr
 * into variables of the Ogolem's parent, using that parent's format properties. Four of the forms
 * read back only v_podsumowanie; Report_Ogolem_Stanowisko_2 also reads the top and bottom frame
 * lines.
 */
namespace ZenteNor.PlusDokOper_WYDR {
	public class Report_Ogolem_KRST_2 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_KRST_2() {
		}
		public Report_Ogolem_KRST_2(Ogolem parent) {
			this.parent=parent;
		}
		/// <summary>
		/// The second entry is the number of rows Generate fills: two here.
		/// </summary>
		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 600;
			size[1] = 2;
			return size;
		}
		/// <summary>
		/// Data[0] and Data[1] are cast to string, so a record with fewer entries, or with a
		/// non-string entry, throws.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 599, 1, (System.String)record.Data[0]);
			TextField(0, 1, 599, 1, (System.String)record.Data[1]);
		}
		/// <summary>
		/// Reads back only row 0; row 1 is written but never read.
		/// </summary>
		public override void Read() {
			// Reads and writes through parent.parent, so the Ogolem passed to the constructor must
			// have its own parent set. The parameterless constructor leaves parent null, and Read
			// would then throw.
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
		}
	}

	public class Report_Ogolem_Podgrupa_2 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_Podgrupa_2() {
		}
		public Report_Ogolem_Podgrupa_2(Ogolem parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 600;
			size[1] = 2;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 599, 1, (System.String)record.Data[0]);
			TextField(0, 1, 599, 1, (System.String)record.Data[1]);
		}
		public override void Read() {
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
		}
	}

	public class Report_Ogolem_Grupa_2 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_Grupa_2() {
		}
		public Report_Ogolem_Grupa_2(Ogolem parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 600;
			size[1] = 2;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 599, 1, (System.String)record.Data[0]);
			TextField(0, 1, 599, 1, (System.String)record.Data[1]);
		}
		public override void Read() {
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
		}
	}

	public class Report_Ogolem_Stanowisko_2 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_Stanowisko_2() {
		}
		public Report_Ogolem_Stanowisko_2(Ogolem parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 600;
			// Three rows here, one for each value that Read takes back.
			size[1] = 3;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 599, 1, (System.String)record.Data[0]);
			TextField(0, 1, 599, 1, (System.String)record.Data[1]);
			TextField(0, 2, 599, 1, (System.String)record.Data[2]);
		}
		/// <summary>
		/// Rows map in order to the top frame, the summary and the bottom frame.
		/// </summary>
		public override void Read() {
			parent.parent.v_linia_TOP_Ramka = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_linia_TOP_Ramka);
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 599, 1), parent.parent.Formatv_podsumowanie);
			parent.parent.v_linia_BOTTOM_Ramka = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 599, 1), parent.parent.Formatv_linia_BOTTOM_Ramka);
		}
	}

	public class Report_Ogolem_Zaklad_6 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_Zaklad_6() {
		}
		public Report_Ogolem_Zaklad_6(Ogolem parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 600;
			size[1] = 3;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 599, 1, (System.String)record.Data[0]);
			TextField(0, 1, 599, 1, (System.String)record.Data[1]);
			TextField(0, 2, 599, 1, (System.String)record.Data[2]);
		}
		/// <summary>
		/// Three rows are written, but only the middle one, row 1, goes back to v_podsumowanie; the
		/// two-row forms read row 0 instead.
		/// </summary>
		public override void Read() {
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 599, 1), parent.parent.Formatv_podsumowanie);
		}
	}
}
