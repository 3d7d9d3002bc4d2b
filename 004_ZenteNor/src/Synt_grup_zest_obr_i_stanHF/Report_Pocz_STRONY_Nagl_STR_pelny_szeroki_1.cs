/*
 * Prints a ten-row page header for a 220-column table. Row 0 takes a 272-column line from
 * record.Data[0]. Row 1 puts Data[1] at column 0 and Data[2] at column 165, and row 2 shows
 * Data[3]. Rows 3 to 9 draw fixed rules, headings and the column numbers 1 to 14. Read copies the
 * cells on rows 0 and 1 back into objects five parent levels up, parsing each with Language.ValStr
 * and the target's own format. Generate's positions and Read's must therefore stay in step.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1 : TextOutputForm
	{
		private Pocz_STRONY_1 parent;
	
		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1()
		{
		}
	
		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1(Pocz_STRONY_1 parent)
		{
			this.parent = parent;
		}
	
		/// <summary>
		/// The second value, 10, equals the number of rows Generate writes (0 to 9), so adding a
		/// header row means raising it.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] RESULT = new int[2];
			RESULT[0] = 273;
			RESULT[1] = 10;
			return RESULT;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
			TextField(0, 1, 9, 1, ((string)record.Data[1]));
			// Column 165 plus width 55 ends at column 219, the last column of the 220-wide rules
			// below, so this text lines up with the table's right edge.
			TextField(165, 1, 55, 1, ((string)record.Data[2]));
			TextField(0, 2, 80, 1, ((string)record.Data[3]));
			TextField(0, 3, 220, 1, "|------|----------------------------------------|-------------------------------|-------------------------------|-------------------------------|---------------|-----------------------------------------------|-------|--|");
			TextField(0, 4, 8, 1, "|Grupa |");
			TextField(22, 4, 9, 1, "N a z w a");
			TextField(48, 4, 13, 1, "| B I L A N S");
			TextField(64, 4, 17, 1, "O T W A R C I A |");
			TextField(87, 4, 17, 1, "P R Z Y C H O D Y");
			TextField(112, 4, 1, 1, "|");
			TextField(121, 4, 15, 1, "R O Z C H O D Y");
			TextField(144, 4, 17, 1, "|Umorzenie bie- |");
			TextField(166, 4, 36, 1, "STAN NA KONIEC OKRESU OBLICZENIOWEGO");
			TextField(208, 4, 12, 1, "|Stopień|Uw|");
			TextField(0, 5, 1, 1, "|");
			TextField(7, 5, 1, 1, "|");
			TextField(24, 5, 5, 1, "grupy");
			TextField(48, 5, 172, 1, "|-------------------------------|-------------------------------|-------------------------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(20, 6, 15, 1, "śr.trw. lub WNP");
			TextField(48, 6, 106, 1, "|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			TextField(160, 6, 46, 1, "|Wartość brutto |Umorz.narastaj.|Wartość netto");
			TextField(208, 6, 12, 1, "|nia w %|i |");
			TextField(0, 7, 220, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			// On the column-number row the bars sit at 0, 7, 48, 64 and so on every 16 up to 208,
			// then at 216. That makes columns 3 to 12 fifteen characters each (64 minus 48, less
			// the bar), column 13 seven and column 14 two. The rule on row 9 repeats this spacing.
			TextField(0, 8, 1, 1, "|");
			TextField(3, 8, 1, 1, "1");
			TextField(7, 8, 1, 1, "|");
			TextField(26, 8, 1, 1, "2");
			TextField(48, 8, 1, 1, "|");
			TextField(57, 8, 1, 1, "3");
			TextField(64, 8, 1, 1, "|");
			TextField(73, 8, 1, 1, "4");
			TextField(80, 8, 1, 1, "|");
			TextField(89, 8, 1, 1, "5");
			TextField(96, 8, 1, 1, "|");
			TextField(105, 8, 1, 1, "6");
			TextField(112, 8, 1, 1, "|");
			TextField(121, 8, 1, 1, "7");
			TextField(128, 8, 1, 1, "|");
			TextField(136, 8, 1, 1, "8");
			TextField(144, 8, 1, 1, "|");
			TextField(152, 8, 1, 1, "9");
			TextField(160, 8, 1, 1, "|");
			TextField(168, 8, 2, 1, "10");
			TextField(176, 8, 1, 1, "|");
			TextField(183, 8, 2, 1, "11");
			TextField(192, 8, 1, 1, "|");
			TextField(200, 8, 2, 1, "12");
			TextField(208, 8, 1, 1, "|");
			TextField(212, 8, 2, 1, "13");
			TextField(216, 8, 4, 1, "|14|");
			TextField(0, 9, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}
		
		public override void Read()
		{
			// Read depends on a parent set by the second constructor, since the chain otherwise
			// starts at null. Data[3] on row 2 is not read back.
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
