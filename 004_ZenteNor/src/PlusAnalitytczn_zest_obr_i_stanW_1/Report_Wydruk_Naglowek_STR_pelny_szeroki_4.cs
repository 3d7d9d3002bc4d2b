/*
 * Lays out a fixed text page header of 273 columns by 10 rows for the Wydruk form, and reads some
 * of its values back. Generate places thirteen strings from record.Data (indices 0 to 12), plus
 * fixed captions and ruling lines, into a character grid through TextField(column, row, width,
 * height, text). Read takes the text from four of those same cells with TextRead and stores it in
 * fields reached through the parent chain. The coordinates in Generate and Read must stay in step,
 * because moving a field in only one of them makes Read parse the wrong cells.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_4 : KMPRuntime.Report.TextOutputForm {
		
		/// <summary>
		/// This is the owning Wydruk. Read walks parent.parent.parent from it, so it must be set
		/// through the second constructor before Read runs.
		/// </summary>
		private Wydruk parent;
		
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_4() {
		}

		public Report_Wydruk_Naglowek_STR_pelny_szeroki_4(Wydruk parent) {
			this.parent=parent;
		}
		
		/// <summary>
		/// The size is given as {columns, rows}. 273 columns hold the 272-wide first row and the
		/// 16-wide side fields that end at column 264. 10 rows cover rows 0 to 9.
		/// </summary>
		protected override int[] GetSize() {
			return new int[]{273, 10};
		}
		
		/// <summary>
		/// Each Data entry is cast to string, so a null passes, but an entry of any other type
		/// throws InvalidCastException.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			TextField(194, 1, 55, 1, (string)record.Data[2]);
			TextField(0, 2, 6, 1, "Zakład");
			// This field is right-aligned in 3 columns, so a value of "7" fills the cell as "  7".
			// Read takes the same 3 cells back.
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 2, 30, 1, (string)record.Data[4]);
			TextField(0, 3, 248, 1, "|----|---|--------------------|------------|-------------------------------------|------|----|--|--|--|-------------------------------|-------------------------------|-------------------------------|---------------|-------------------------------|-");
			// Data[5], 6, 7, 9, 10, 11 and 12 fill column 248 (16 wide) on rows 3 to 9, one per
			// row, beside the table heading.
			TextField(248, 3, 16, 1, (string)record.Data[5]);
			TextField(0, 4, 10, 1, "|L.p.|KR |");
			TextField(30, 4, 1, 1, "|");
			TextField(36, 4, 2, 1, "Nr");
			TextField(43, 4, 1, 1, "|");
			TextField(58, 4, 9, 1, "N a z w a");
			TextField(81, 4, 34, 1, "|Stopa |Wsp.|Um|Me|Bl| B I L A N S");
			TextField(118, 4, 17, 1, "O T W A R C I A |");
			TextField(141, 4, 17, 1, "P R Z Y C H O D Y");
			TextField(166, 4, 1, 1, "|");
			TextField(175, 4, 15, 1, "R O Z C H O D Y");
			TextField(198, 4, 50, 1, "|Umorzenie bie- |STAN NA KONIEC OKRESU OBLICZEN.|U");
			TextField(248, 4, 16, 1, (string)record.Data[6]);
			TextField(0, 5, 1, 1, "|");
			TextField(5, 5, 5, 1, "|ŚT |");
			TextField(12, 5, 15, 1, "Numer fabryczny");
			TextField(30, 5, 14, 1, "|inwentarzowy|");
			TextField(55, 5, 15, 1, "środka trwałego");
			TextField(81, 5, 13, 1, "|podsta|podw|");
			TextField(96, 5, 152, 1, "|to|ok|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|w");
			TextField(248, 5, 16, 1, (string)record.Data[7]);
			TextField(0, 6, 1, 1, "|");
			TextField(5, 6, 1, 1, "|");
			TextField(9, 6, 1, 1, "|");
			TextField(30, 6, 1, 1, "|");
			TextField(43, 6, 1, 1, "|");
			TextField(59, 6, 7, 1, "lub WNP");
			TextField(81, 6, 127, 1, "|-wowa |yższ|Am|da|ad|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			TextField(214, 6, 8, 1, "|Wartość");
			// Data[8] sits in the caption at columns 223 to 228, between "|Wartość" and
			// "|Umorz.narastaj.|a".
			TextField(223, 6, 6, 1, (string)record.Data[8]);
			TextField(230, 6, 18, 1, "|Umorz.narastaj.|a");
			TextField(248, 6, 16, 1, (string)record.Data[9]);
			TextField(0, 7, 248, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|g");
			TextField(248, 7, 16, 1, (string)record.Data[10]);
			TextField(0, 8, 1, 1, "|");
			TextField(3, 8, 7, 1, "1 | 2 |");
			TextField(19, 8, 1, 1, "3");
			TextField(30, 8, 1, 1, "|");
			TextField(36, 8, 1, 1, "4");
			TextField(43, 8, 1, 1, "|");
			TextField(62, 8, 1, 1, "5");
			TextField(81, 8, 1, 1, "|");
			TextField(84, 8, 1, 1, "6");
			TextField(88, 8, 1, 1, "|");
			TextField(91, 8, 12, 1, "7 |8 |9 |10|");
			TextField(110, 8, 2, 1, "12");
			TextField(118, 8, 1, 1, "|");
			TextField(126, 8, 2, 1, "13");
			TextField(134, 8, 1, 1, "|");
			TextField(142, 8, 2, 1, "14");
			TextField(150, 8, 1, 1, "|");
			TextField(158, 8, 2, 1, "15");
			TextField(166, 8, 1, 1, "|");
			TextField(174, 8, 2, 1, "16");
			TextField(182, 8, 1, 1, "|");
			TextField(189, 8, 2, 1, "17");
			TextField(198, 8, 1, 1, "|");
			TextField(205, 8, 2, 1, "18");
			TextField(214, 8, 1, 1, "|");
			TextField(222, 8, 2, 1, "19");
			TextField(230, 8, 1, 1, "|");
			TextField(237, 8, 2, 1, "20");
			TextField(246, 8, 2, 1, "|i");
			TextField(248, 8, 16, 1, (string)record.Data[11]);
			TextField(0, 9, 248, 1, "|----|---|--------------------|------------|-------------------------------------|------|----|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
			TextField(248, 9, 16, 1, (string)record.Data[12]);
		}
		
		/// <summary>
		/// Each cell is read with the same position and width that Generate wrote it with. ValStr
		/// converts the text using the target field's own format.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku=Language.ValStr(TextRead(194, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			// This text is assigned as read, without ValStr, so right-alignment padding from
			// Generate stays in the string.
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink66.NaZak=Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink66.FormatNaZak);
		}
	}
}
