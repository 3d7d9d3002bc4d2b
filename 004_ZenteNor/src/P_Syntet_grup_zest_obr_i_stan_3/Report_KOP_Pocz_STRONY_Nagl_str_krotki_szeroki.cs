/*
 * Renders a six-row short page header for the wide layout. Rows 0–2 carry four strings from the
 * record, and rows 3–5 give only the 220-column strip of column numbers, without the captioned
 * heading of the full wide form. Read pulls the parameter line, the symbol and the operator line
 * back from the same positions into the objects five parent links up. It passes each one through
 * Language.ValStr with the target's format, and it needs the parent constructor.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_KOP_Pocz_STRONY_Nagl_str_krotki_szeroki : TextOutputForm
	{
		private KOP_Pocz_STRONY parent;
		
		public Report_KOP_Pocz_STRONY_Nagl_str_krotki_szeroki() 
		{
		}
		
		public Report_KOP_Pocz_STRONY_Nagl_str_krotki_szeroki(KOP_Pocz_STRONY parent) 
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 6;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]); //linia parametrów wydruku
			TextField(0, 1, 9, 1, (string)record.Data[1]); //val Symbol_wydawnictwa
			TextField(165, 1, 55, 1, (string)record.Data[2]); //linia operatora
			// Unlike the full wide form, no prefix precedes the system name, so it starts at
			// column 0.
			TextField(0, 2, 80, 1, (string)record.Data[3]); //val NAZWA_SYSTEMOWA
			// Rows 3 and 5 use the same divider. Its pipes at 0, 7 and 48, every 16 columns to
			// 208, and then 216 and 219 frame the numbers on row 4.
			TextField(0, 3, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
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
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Reads at 165 to match the operator field written in Generate.
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
