/*
 * Renders the eleven-row page header of the narrow full variant. Its value rows match the wide
 * full header, but the table heading is squeezed into 156 columns. Rows 0–2 take four strings from
 * the record, rows 3–8 hold fixed captions, row 9 numbers the columns 1–14, and row 10 closes the
 * heading. Read copies the first three value fields back through Language.ValStr into the objects
 * five parent links up. It therefore needs the parent constructor and the same positions Generate
 * uses.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski : TextOutputForm
	{
		private KOP_Pocz_STRONY parent;
		
		public Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski() 
		{
		}
		
		public Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski(KOP_Pocz_STRONY parent) 
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			// The form stays 273 wide even though the table frame is 156 columns, because row 0
			// still spans 272 columns.
			size[0] = 273;
			size[1] = 11;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]); //linia parametrów wydruku
			TextField(0, 1, 9, 1, (string)record.Data[1]); //val Symbol_wydawnictwa
			// The operator line starts at 101, so its 55 columns end at 155, the frame's last
			// column.
			TextField(101, 1, 55, 1, (string)record.Data[2]); //linia operatora
			// Here the row-2 prefix is three characters, so the system name starts at column 3.
			TextField(0, 2, 3, 1, "+ X"); //linia HP
			TextField(3, 2, 80, 1, (string)record.Data[3]); //val NAZWA_SYSTEMOWA
			TextField(0, 3, 156, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|-------------------------------|-------|--|");
			TextField(0, 4, 1, 1, "|");
			TextField(7, 4, 1, 1, "|");
			// The name caption is spread out as single letters every third column from 21 to 33.
			TextField(21, 4, 1, 1, "N");
			TextField(24, 4, 1, 1, "a");
			TextField(27, 4, 1, 1, "z");
			TextField(30, 4, 1, 1, "w");
			TextField(33, 4, 1, 1, "a");
			TextField(48, 4, 17, 1, "|BILANS OTWARCIA|");
			TextField(68, 4, 9, 1, "PRZYCHODY");
			TextField(80, 4, 1, 1, "|");
			TextField(84, 4, 8, 1, "ROZCHODY");
			TextField(96, 4, 60, 1, "|Umorzenie bie- | STAN NA KONIEC OKRESU OBLICZEŃ|Stopień|Uw|"); //linia grupy
			TextField(0, 5, 8, 1, "|Grupa |");
			TextField(23, 5, 9, 1, "g r u p y");
			TextField(48, 5, 108, 1, "|-----------------------------------------------|-żące za wybra-|---------------|---------------|umorze-|ag|"); //linia na tytule
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(20, 6, 16, 1, "śr. trw. lub WNP");
			TextField(48, 6, 49, 1, "|Wartość początk|Wartość początk|Wartość początk|");
			TextField(100, 6, 9, 1, "-ny okres");
			TextField(112, 6, 44, 1, "|Wartość brutto | Wartość netto |nia w %|i |");
			TextField(0, 7, 1, 1, "|");
			TextField(7, 7, 1, 1, "|");
			TextField(48, 7, 49, 1, "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
			TextField(112, 7, 17, 1, "|Umorz.narastaj.|");
			TextField(144, 7, 1, 1, "|");
			TextField(152, 7, 1, 1, "|");
			TextField(155, 7, 1, 1, "|");
			TextField(0, 8, 156, 1, "|-------------------------------------------------------|---------------|---------------|-------------------------------|----------------------------------|"); //linia pod tytułem
			TextField(0, 9, 1, 1, "|");
			// Separators on this row fall at 0, 7 and 48, every 8 columns to 96, then at 112, 120,
			// 128, 144, 152 and 155. These line up with the divider on row 10.
			TextField(4, 9, 1, 1, "1");
			TextField(7, 9, 1, 1, "|");
			TextField(27, 9, 1, 1, "2");
			TextField(48, 9, 1, 1, "|");
			TextField(52, 9, 1, 1, "3");
			TextField(56, 9, 1, 1, "|");
			TextField(60, 9, 1, 1, "4");
			TextField(64, 9, 1, 1, "|");
			TextField(68, 9, 1, 1, "5");
			TextField(72, 9, 1, 1, "|");
			TextField(76, 9, 1, 1, "6");
			TextField(80, 9, 1, 1, "|");
			TextField(85, 9, 1, 1, "7");
			TextField(88, 9, 1, 1, "|");
			TextField(92, 9, 1, 1, "8");
			TextField(96, 9, 1, 1, "|");
			TextField(103, 9, 1, 1, "9");
			TextField(112, 9, 1, 1, "|");
			TextField(116, 9, 2, 1, "10");
			TextField(120, 9, 1, 1, "|");
			TextField(123, 9, 2, 1, "11");
			TextField(128, 9, 1, 1, "|");
			TextField(136, 9, 2, 1, "12");
			TextField(144, 9, 1, 1, "|");
			TextField(147, 9, 2, 1, "13");
			TextField(152, 9, 4, 1, "|14|");
			TextField(0, 10, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|"); //linia pod kolumnami
		}
		
		public override void Read()
		{
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Column 101 here must track the operator field in Generate, while the wide forms read
			// at 165.
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
