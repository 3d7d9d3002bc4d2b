/*
 * Lays out a six-row continuation header. Row 0 has the text "... c.d." followed by record.Data[0]
 * and record.Data[1]. Row 1 holds the nine-column symbol and a 17-column field at column 86. Row 2
 * holds a full-width line. Rows 3 to 5 repeat the column-number strip also drawn under the
 * first-page header.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1 {
	public class Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony_1 : TextOutputForm {
	
		private PlusWydruk_bledow_zamkniec_MENU_1 parent;
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony_1() {
		}
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony_1(PlusWydruk_bledow_zamkniec_MENU_1 parent) {
			this.parent = parent;
		}
		
		
		protected override int[] GetSize() {
			int[] size = new int[] { 273, 6 };
			return size;
		}
		
		protected override void Generate(OutputRecord record) {
			TextField(3, 0, 8, 1, "... c.d.");
			// Right alignment pads the page number on the left within columns 12 to 15, so values
			// up to four characters fit.
			TextField(12, 0, 4, 1, "" + record.Data[0], HorizontalAlign.Right);
			TextField(17, 0, 1, 1, "" + record.Data[1]);
			TextField(0, 1, 9, 1, "" + record.Data[2]);
			TextField(86, 1, 17, 1, "" + record.Data[3]);
			TextField(0, 2, 272, 1, "" + record.Data[4]);
			TextField(0, 3, 103, 1, "|------|------------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(23, 4, 1, 1, "2");
			TextField(38, 4, 1, 1, "|");
			TextField(67, 4, 1, 1, "3");
			TextField(102, 4, 1, 1, "|");
			TextField(0, 5, 103, 1, "|------|------------------------------|---------------------------------------------------------------|");
		}
		
		public override void Read() {
			// The page number is stored as raw text, without the ValStr parsing applied to the
			// other three fields.
			parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
			parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.v_CzasData.CzasData_wydruk = Language.ValStr(TextRead(86, 1, 17, 1), parent.v_CzasData.FormatCzasData_wydruk);
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
