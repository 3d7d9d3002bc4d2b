/*
 * Prints a six-row short page header for the 156-column table. The top three rows match the narrow
 * full header, with Data[2] at column 101. They are followed by the column numbers 1 to 14 framed
 * by two identical rules. Read takes the cells on rows 0 and 1 back through Language.ValStr into
 * objects five parent levels up.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Pocz_STRONY_Nagl_str_krotki_waski_1 : TextOutputForm
	{
		private Pocz_STRONY_1 parent;
	
		public Report_Pocz_STRONY_Nagl_str_krotki_waski_1()
		{
		}
	
		public Report_Pocz_STRONY_Nagl_str_krotki_waski_1(Pocz_STRONY_1 parent)
		{
			this.parent = parent;
		}
	
		/// <summary>
		/// The value 6 counts rows 0 to 5. The first value, 273, is shared by every form here
		/// regardless of table width.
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
			TextField(101, 1, 55, 1, ((string)record.Data[2]));
			TextField(0, 2, 80, 1, ((string)record.Data[3]));
			// This rule matches the last row of the narrow full header, so the number row below
			// lines up with the same seven- and fifteen-character columns.
			TextField(0, 3, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
			TextField(0, 4, 1, 1, "|");
			TextField(4, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(27, 4, 1, 1, "2");
			TextField(48, 4, 1, 1, "|");
			TextField(52, 4, 1, 1, "3");
			TextField(56, 4, 1, 1, "|");
			TextField(60, 4, 1, 1, "4");
			TextField(64, 4, 1, 1, "|");
			TextField(68, 4, 1, 1, "5");
			TextField(72, 4, 1, 1, "|");
			TextField(76, 4, 1, 1, "6");
			TextField(80, 4, 1, 1, "|");
			TextField(85, 4, 1, 1, "7");
			TextField(88, 4, 1, 1, "|");
			TextField(92, 4, 1, 1, "8");
			TextField(96, 4, 1, 1, "|");
			TextField(103, 4, 1, 1, "9");
			TextField(112, 4, 1, 1, "|");
			TextField(116, 4, 2, 1, "10");
			TextField(120, 4, 1, 1, "|");
			TextField(123, 4, 2, 1, "11");
			TextField(128, 4, 1, 1, "|");
			TextField(136, 4, 2, 1, "12");
			TextField(144, 4, 1, 1, "|");
			TextField(147, 4, 2, 1, "13");
			TextField(152, 4, 4, 1, "|14|");
			TextField(0, 5, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}
		
		public override void Read()
		{
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Column 101 plus width 55 ends at 155, the table's closing bar. Read needs a parent
			// from the second constructor.
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
