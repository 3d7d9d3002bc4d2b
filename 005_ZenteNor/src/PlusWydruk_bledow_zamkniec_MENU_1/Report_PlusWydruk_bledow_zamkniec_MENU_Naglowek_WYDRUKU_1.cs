/*
 * Lays out an eight-row header. Row 0 is left empty and row 1 holds record.Data[0] in 105 columns.
 * Row 2 holds record.Data[1] in nine columns and record.Data[2] in 55 columns from column 48. Rows
 * 3 to 7 draw a fixed three-column table frame. Read copies back only the row-2 fields, the symbol
 * and the operator line, each parsed with its own format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1 {
	public class Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU_1 : TextOutputForm {
	
		private PlusWydruk_bledow_zamkniec_MENU_1 parent;
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU_1() {
		}
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU_1(PlusWydruk_bledow_zamkniec_MENU_1 parent) {
			this.parent = parent;
		}
		
		
		protected override int[] GetSize() {
			int[] size = new int[] { 273, 8 };
			return size;
		}
		
		protected override void Generate(OutputRecord record) {
			TextField(0, 1, 105, 1, "" + record.Data[0]);
			TextField(0, 2, 9, 1, "" + record.Data[1]);
			TextField(48, 2, 55, 1, "" + record.Data[2]);
			// Rows 3 to 7 are constant; the bars at columns 0, 7, 38 and 102 must stay aligned
			// with the headings on row 4 and the column numbers 1, 2 and 3 on row 6.
			TextField(0, 3, 103, 1, "|------|------------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 5, 1, "| Lp.");
			TextField(7, 4, 1, 1, "|");
			TextField(14, 4, 17, 1, "Rok,mc,nr inwent.");
			TextField(38, 4, 1, 1, "|");
			TextField(58, 4, 19, 1, "Błąd - numer i opis");
			TextField(102, 4, 1, 1, "|");
			TextField(0, 5, 103, 1, "|-----------------------------------------------------------------------------------------------------|");
			TextField(0, 6, 1, 1, "|");
			TextField(3, 6, 1, 1, "1");
			TextField(7, 6, 1, 1, "|");
			TextField(23, 6, 1, 1, "2");
			TextField(38, 6, 1, 1, "|");
			TextField(67, 6, 1, 1, "3");
			TextField(102, 6, 1, 1, "|");
			TextField(0, 7, 103, 1, "|------|------------------------------|---------------------------------------------------------------|");
		}
		
		public override void Read() {
			parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 2, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(48, 2, 55, 1), parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
