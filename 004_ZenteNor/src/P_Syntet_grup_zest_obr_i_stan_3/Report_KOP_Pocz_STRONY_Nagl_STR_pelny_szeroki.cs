/*
 * Renders the ten-row page header of the wide full variant. Rows 0–2 carry four values from the
 * output record, and rows 3–9 draw a fixed table heading, 220 columns wide, with captions and
 * column numbers 1–14. Read reverses the first three value fields: it takes text from the
 * positions Generate writes and stores it, through Language.ValStr with each target's format, into
 * objects held five parent links above. The other page-header forms fill those same objects. Read
 * needs the parent constructor, because with the parameterless one parent stays null and the chain
 * throws.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki : TextOutputForm
	{
		private KOP_Pocz_STRONY parent;
		
		public Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki() 
		{
		}
		
		public Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki(KOP_Pocz_STRONY parent) 
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Width 273 leaves room for the 272-column parameter line on row 0, and height 10 covers
		/// rows 0–9 written by Generate.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 10;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			// Record slots are positional: Data[0] to Data[3] must hold strings or null in this
			// order, or the cast fails.
			TextField(0, 0, 272, 1, (string)record.Data[0]); //linia parametrów wydruku
			TextField(0, 1, 9, 1, (string)record.Data[1]); //val Symbol_wydawnictwa
			TextField(165, 1, 55, 1, (string)record.Data[2]); //linia operatora
			// Row 2 starts with a one-character prefix, which shifts the system name to column 1.
			TextField(0, 2, 1, 1, "."); //linia HP
			TextField(1, 2, 80, 1, (string)record.Data[3]); //val NAZWA_SYSTEMOWA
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
			TextField(208, 4, 12, 1, "|Stopień|Uw|"); //linia grupy
			TextField(0, 5, 1, 1, "|");
			TextField(7, 5, 1, 1, "|");
			TextField(24, 5, 5, 1, "grupy");
			TextField(48, 5, 172, 1, "|-------------------------------|-------------------------------|-------------------------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|"); //linia na tytule
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(20, 6, 15, 1, "śr.trw. lub WNP");
			TextField(48, 6, 106, 1, "|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			TextField(160, 6, 46, 1, "|Wartość brutto |Umorz.narastaj.|Wartość netto");
			TextField(208, 6, 12, 1, "|nia w %|i |");
			TextField(0, 7, 220, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|"); //linia pod tytułem
			TextField(0, 8, 1, 1, "|");
			// Column numbers sit between separators at 0, 7 and 48, then every 16 columns up to
			// 208, with 216 and 219 closing the row. These match the pipes of the divider on row
			// 9.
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
			TextField(0, 9, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|"); //linia pod kolumnami
		}
		
		public override void Read()
		{
			// The three reads mirror Generate's fields for Data[0] to Data[2]. Data[3], the system
			// name, is not read back.
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// The operator line is read at column 165, the same place Generate writes it. The
			// narrow variants use 101 instead.
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
