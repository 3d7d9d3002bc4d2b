/*
 * Renders a six-row short page header for the narrow layout. It puts four record strings on rows
 * 0–2, then the 156-column strip of column numbers framed by identical dividers on rows 3 and 5.
 * Read copies the first three value fields back, through Language.ValStr and each target's format,
 * into the objects five parent links up, so it needs the parent constructor.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_KOP_Pocz_STRONY_Nagl_str_krotki_waski : TextOutputForm
	{
		private KOP_Pocz_STRONY parent;
		
		public Report_KOP_Pocz_STRONY_Nagl_str_krotki_waski() 
		{
		}
		
		public Report_KOP_Pocz_STRONY_Nagl_str_krotki_waski(KOP_Pocz_STRONY parent) 
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			// Width stays 273 for the 272-column parameter line on row 0, though the table itself
			// ends at column 155.
			size[0] = 273;
			size[1] = 6;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]); //linia parametrów wydruku
			TextField(0, 1, 9, 1, (string)record.Data[1]); //val Symbol_wydawnictwa
			// Starting at 101, the 55-column operator field ends at column 155, the right edge of
			// the dividers.
			TextField(101, 1, 55, 1, (string)record.Data[2]); //linia operatora
			TextField(0, 2, 80, 1, (string)record.Data[3]); //val NAZWA_SYSTEMOWA
			TextField(0, 3, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
			TextField(0, 4, 1, 1, "|");
			// Number and pipe positions follow the divider: pipes at 0, 7 and 48, every 8 columns
			// to 96, then 112, 120, 128, 144, 152 and 155.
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
			// Column 101 matches Generate, and changing either one alone reads the wrong text.
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
