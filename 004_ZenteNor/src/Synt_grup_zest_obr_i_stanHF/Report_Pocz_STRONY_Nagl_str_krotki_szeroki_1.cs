/*
 * Prints a six-row short page header for the 220-column table. Rows 0 to 2 hold record.Data[0] to
 * Data[3] exactly where the full wide header places them. Rows 3 to 5 show only the column numbers
 * 1 to 14 between two rules, without the headings. Read parses the cells on rows 0 and 1 back into
 * objects five parent levels up with Language.ValStr.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1 : TextOutputForm
	{
		private Pocz_STRONY_1 parent;
	
		public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1()
		{
		}
	
		public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1(Pocz_STRONY_1 parent)
		{
			this.parent = parent;
		}
	
		/// <summary>
		/// The value 6 counts rows 0 to 5 written by Generate.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] RESULT = new int[2];
			RESULT[0] = 273;
			RESULT[1] = 6;
			return RESULT;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
			TextField(0, 1, 9, 1, ((string)record.Data[1]));
			// This is the same cell as in the full wide header (column 165, width 55, ending at
			// 219), so Read uses identical positions for either form.
			TextField(165, 1, 55, 1, ((string)record.Data[2]));
			TextField(0, 2, 80, 1, ((string)record.Data[3]));
			TextField(0, 3, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
			// The number row reuses the bar positions of the full wide header's row 8, so the two
			// forms align column for column.
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(26, 4, 1, 1, "2");
			TextField(48, 4, 1, 1, "|");
			TextField(57, 4, 1, 1, "3");
			TextField(64, 4, 1, 1, "|");
			TextField(73, 4, 1, 1, "4");
			TextField(80, 4, 1, 1, "|");
			TextField(89, 4, 1, 1, "5");
			TextField(96, 4, 1, 1, "|");
			TextField(105, 4, 1, 1, "6");
			TextField(112, 4, 1, 1, "|");
			TextField(121, 4, 1, 1, "7");
			TextField(128, 4, 1, 1, "|");
			TextField(136, 4, 1, 1, "8");
			TextField(144, 4, 1, 1, "|");
			TextField(152, 4, 1, 1, "9");
			TextField(160, 4, 1, 1, "|");
			TextField(168, 4, 2, 1, "10");
			TextField(176, 4, 1, 1, "|");
			TextField(183, 4, 2, 1, "11");
			TextField(192, 4, 1, 1, "|");
			TextField(200, 4, 2, 1, "12");
			TextField(208, 4, 1, 1, "|");
			TextField(212, 4, 2, 1, "13");
			TextField(216, 4, 4, 1, "|14|");
			TextField(0, 5, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}
		
		public override void Read()
		{
			// Read requires parent from the second constructor, because the parameterless one
			// leaves it null.
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
