/*
 * Writes each record as one fixed-width text line of seven fields and parses such a line back into
 * the parent's UprOper table row. Generate and Read use the same column ranges, so any layout
 * change must be made in both.
 */
namespace ZenteNor.iExport_80_136 {
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	public class Report_Export_UprOper_Export_UprOper : KMPRuntime.Report.TextOutputForm {
		
		
		/// <summary>
		/// Read writes into this parent's tableUprOper, which only the one-argument constructor
		/// sets.
		/// </summary>
		private Export_UprOper parent;
		
		public Report_Export_UprOper_Export_UprOper() : 
				base() {
		}

		public Report_Export_UprOper_Export_UprOper(Export_UprOper parent) : 
				base() {
			this.parent = parent;
		}
		
		protected override int[] GetSize() {
			// 78 columns by 1 row: the last field starts at column 77 and is one wide, so 77 + 1 =
			// 78.
			return new int[] {78, 1};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Fields are separated by one blank column (0–3, then 5–14), and record.Data indices
			// 0–6 fill them left to right.
			TextField(0, 0, 4, 1, ((string)(record.Data[0])), TextOutputForm.HorizontalAlign.Centralnie);
			TextField(5, 0, 10, 1, ((string)(record.Data[1])));
			TextField(16, 0, 20, 1, ((string)(record.Data[2])));
			TextField(37, 0, 10, 1, ((string)(record.Data[3])));
			TextField(48, 0, 20, 1, ((string)(record.Data[4])));
			TextField(69, 0, 7, 1, ((string)(record.Data[5])), TextOutputForm.HorizontalAlign.Centralnie);
			TextField(77, 0, 1, 1, ((string)(record.Data[6])));
		}
		
		public override void Read() {
			parent.tableUprOper.Rok.Rok_String = TextRead(0, 0, 4, 1);
			// Text fields pass through Language.ValStr with the table's own format, while the
			// year, column number and active flag go raw into their _String properties.
			parent.tableUprOper.Oper.Operator = Language.ValStr(TextRead(5, 0, 10, 1), parent.tableUprOper.Oper.FormatOperator);
			parent.tableUprOper.Klucz = Language.ValStr(TextRead(16, 0, 20, 1), parent.tableUprOper.FormatKlucz);
			parent.tableUprOper.Slownik = Language.ValStr(TextRead(37, 0, 10, 1), parent.tableUprOper.FormatSlownik);
			parent.tableUprOper.KluczDane = Language.ValStr(TextRead(48, 0, 20, 1), parent.tableUprOper.FormatKluczDane);
			parent.tableUprOper.NrKol_String = TextRead(69, 0, 7, 1);
			parent.tableUprOper.Aktywne_String = TextRead(77, 0, 1, 1);
		}
	}
}
