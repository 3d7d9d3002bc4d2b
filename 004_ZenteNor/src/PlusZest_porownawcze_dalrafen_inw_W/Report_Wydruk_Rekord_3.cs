/*
 * Lays out the fixed-width text lines of the inventory comparison printout and parses them back.
 * Each class is one printable band that reports its size as 273 columns by a number of rows.
 * Generate places the strings of an OutputRecord's Data array, or fixed text, into
 * column/row/width/height rectangles. Read, where it has a body, takes text from the same
 * rectangles with TextRead and stores it into the record table or the page variables reached
 * through the Wydruk parent. Generate and Read share coordinates, so moving a field in one means
 * moving it in the other.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
	/// <summary>
	/// One detail line of the listing, 273 columns by one row, holding fourteen fields taken from
	/// Data[0] to Data[13].
	/// </summary>
	public class Report_Wydruk_Rekord_3 : TextOutputForm
	{
		/// <summary>
		/// Wydruk that owns tableDalrafenInw; the parameterless constructor leaves it null, and
		/// Read then has nothing to write into.
		/// </summary>
		private Wydruk parent;
		
		public Report_Wydruk_Rekord_3() 
		{
		}
		
		public Report_Wydruk_Rekord_3(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		/// <summary>
		/// Data must hold at least fourteen entries, each a string or null; any other type fails
		/// the cast. Indices 1, 2, 3, 7, 8 and 9 are right-aligned within their widths, so a "7" in
		/// the three-column field starting at column 8 lands in column 10.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 6, 1, (string) record.Data[0]);
			TextField(8, 0, 3, 1, (string) record.Data[1], HorizontalAlign.Right);
			TextField(13, 0, 5, 1, (string) record.Data[2], HorizontalAlign.Right);
			TextField(21, 0, 3, 1, (string) record.Data[3], HorizontalAlign.Right);
			TextField(27, 0, 4, 1, (string) record.Data[4]);
			TextField(32, 0, 12, 1, (string) record.Data[5]);
			TextField(45, 0, 40, 1, (string) record.Data[6]);
			TextField(90, 0, 1, 1, (string) record.Data[7], HorizontalAlign.Right);
			TextField(96, 0, 1, 1, (string) record.Data[8], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
			TextField(116, 0, 2, 1, (string) record.Data[10]);
			TextField(118, 0, 15, 1, (string) record.Data[11]);
			TextField(137, 0, 2, 1, (string) record.Data[12]);
			TextField(139, 0, 15, 1, (string) record.Data[13]);
		}
		
		/// <summary>
		/// Restores the first ten fields into tableDalrafenInw; the four fields written from column
		/// 116 onward are not read back. Text fields go through Language.ValStr with the target's
		/// own format string, while the numeric ones are assigned through their _String properties.
		/// </summary>
		public override void Read()
		{
			parent.tableDalrafenInw.SyPoSpis.SySlownik = Language.ValStr(TextRead(1, 0, 6, 1), 
				parent.tableDalrafenInw.SyPoSpis.FormatSySlownik);
			parent.tableDalrafenInw.NrDalrafen_String = TextRead(8, 0, 3, 1);
			parent.tableDalrafenInw.LpDalrafen_String = TextRead(13, 0, 5, 1);
			parent.tableDalrafenInw.KRST.KRST_String = TextRead(21, 0, 3, 1);
			parent.tableDalrafenInw.DSP.DSP = Language.ValStr(TextRead(27, 0, 4, 1), 
				parent.tableDalrafenInw.DSP.FormatDSP);
			parent.tableDalrafenInw.NrInw.S_Indeks = Language.ValStr(TextRead(32, 0, 12, 1), 
				parent.tableDalrafenInw.NrInw.FormatS_Indeks);
			parent.tableDalrafenInw.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(45, 0, 40, 1), 
				parent.tableDalrafenInw.Nazwa.FormatNZ_asortymentu);
			parent.tableDalrafenInw.IloKs_String = TextRead(90, 0, 1, 1);
			parent.tableDalrafenInw.IloSp_String = TextRead(96, 0, 1, 1);
			parent.tableDalrafenInw.WarKs.S_Kwota_String = TextRead(97, 0, 15, 1);
		}
	}
	
	/// <summary>
	/// One remarks line holding two 60-column texts side by side at columns 33 and 94, written from
	/// Data[0] and Data[1] and read back into UwagiKom1 and UwagiKom2.
	/// </summary>
	public class Report_Wydruk_Uwagi : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Uwagi() 
		{
		}
		
		public Report_Wydruk_Uwagi(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(33, 0, 60, 1, (string) record.Data[0]);
			TextField(94, 0, 60, 1, (string) record.Data[1]);
		}
		
		public override void Read()
		{
			parent.tableDalrafenInw.UwagiKom1.S_Opis = Language.ValStr(TextRead(33, 0, 60, 1), 
				parent.tableDalrafenInw.UwagiKom1.FormatS_Opis);
			parent.tableDalrafenInw.UwagiKom2.S_Opis = Language.ValStr(TextRead(94, 0, 60, 1), 
				parent.tableDalrafenInw.UwagiKom2.FormatS_Opis);
		}
	}
	
	/// <summary>
	/// Single 60-column comment at column 33, the same slot as the first remark in
	/// Report_Wydruk_Uwagi, mapped to Kom1.
	/// </summary>
	public class Report_Wydruk_Komentarz : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Komentarz() 
		{
		}
		
		public Report_Wydruk_Komentarz(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(33, 0, 60, 1, (string) record.Data[0]);
		}
		
		public override void Read()
		{
			parent.tableDalrafenInw.Kom1.S_Opis = Language.ValStr(TextRead(33, 0, 60, 1), 
				parent.tableDalrafenInw.Kom1.FormatS_Opis);
		}
	}
	
	/// <summary>
	/// Prints one fixed 154-column line that uses none of the record's Data, so Generate ignores
	/// its record and Read has nothing to restore.
	/// </summary>
	public class Report_Wydruk_Pusta_1 : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Pusta_1() 
		{
		}
		
		public Report_Wydruk_Pusta_1(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 154, 1, "1234567 1234 123456 12345 12345 123456789012 1234567890123456789012345678901234567890 12345 12345 13245678901234 12345 12345678901234 13245 12345678901234");
		}
		
		public override void Read()
		{
		}
	}
	
	/// <summary>
	/// First-page header of nine rows. Row 0 holds two data fields and row 1 holds three. Rows 2 to
	/// 8 are constant: 155-column border lines, the column captions, and the numbering 1 to 14 of
	/// the columns.
	/// </summary>
	public class Report_Wydruk_Pocz_str_1_13 : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Pocz_str_1_13() 
		{
		}
		
		public Report_Wydruk_Pocz_str_1_13(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 9;
			return size;
		}
		
		/// <summary>
		/// Data needs at least five strings. Captions are built from short pieces placed at the
		/// border columns 0, 7, 12, 19, 25, 31, 44, 85, 91, 97, 112, 133 and 154 rather than as
		/// whole lines. Moving a column therefore means editing every header row here and in
		/// Report_Wydruk_Pocz_str_1_14.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 9, 1, (string) record.Data[0]);
			TextField(100, 0, 55, 1, (string) record.Data[1]);
			TextField(0, 1, 41, 1, (string) record.Data[2]);
			TextField(42, 1, 51, 1, (string) record.Data[3]);
			TextField(94, 1, 57, 1, (string) record.Data[4]);
			TextField(0, 2, 155, 1, "|------|----|------|-----|-----|------------|----------------------------------------|-----|-----|--------------|--------------------|--------------------|");
			TextField(0, 3, 20, 1, "| Pole | Nr | Poz. |");
			TextField(25, 3, 1, 1, "|");
			TextField(31, 3, 1, 1, "|");
			TextField(44, 3, 1, 1, "|");
			TextField(63, 3, 5, 1, "Nazwa");
			TextField(85, 3, 13, 1, "|Ilość|Ilość|");
			TextField(102, 3, 7, 1, "Wartość");
			TextField(112, 3, 1, 1, "|");
			TextField(116, 3, 15, 1, "N i e d o b ó r");
			TextField(133, 3, 1, 1, "|");
			TextField(137, 3, 15, 1, "N a d w y ż k a");
			TextField(154, 3, 1, 1, "|");
			TextField(0, 4, 45, 1, "|spiso-|dalrafen.| dalrafen. | KRŚT| DSP | Nr inwent. |");
			TextField(62, 4, 7, 1, "obiektu");
			TextField(85, 4, 13, 1, "|księg|spis.|");
			TextField(101, 4, 8, 1, "księgowa");
			TextField(112, 4, 43, 1, "|-----|--------------------|--------------|");
			TextField(0, 5, 1, 1, "|");
			TextField(3, 5, 2, 1, "we");
			TextField(7, 5, 1, 1, "|");
			TextField(12, 5, 1, 1, "|");
			TextField(19, 5, 1, 1, "|");
			TextField(25, 5, 1, 1, "|");
			TextField(31, 5, 1, 1, "|");
			TextField(44, 5, 1, 1, "|");
			TextField(85, 5, 1, 1, "|");
			TextField(91, 5, 1, 1, "|");
			TextField(97, 5, 1, 1, "|");
			TextField(112, 5, 7, 1, "|Ilość|");
			TextField(122, 5, 7, 1, "Wartość");
			TextField(133, 5, 7, 1, "|Ilość|");
			TextField(143, 5, 7, 1, "Wartość");
			TextField(154, 5, 1, 1, "|");
			TextField(0, 6, 155, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 7, 1, 1, "|");
			TextField(4, 7, 1, 1, "1");
			TextField(7, 7, 1, 1, "|");
			TextField(10, 7, 3, 1, "2 |");
			TextField(16, 7, 1, 1, "3");
			TextField(19, 7, 1, 1, "|");
			TextField(22, 7, 1, 1, "4");
			TextField(25, 7, 1, 1, "|");
			TextField(28, 7, 1, 1, "5");
			TextField(31, 7, 1, 1, "|");
			TextField(37, 7, 1, 1, "6");
			TextField(44, 7, 1, 1, "|");
			TextField(65, 7, 1, 1, "7");
			TextField(85, 7, 1, 1, "|");
			TextField(88, 7, 1, 1, "8");
			TextField(91, 7, 1, 1, "|");
			TextField(94, 7, 1, 1, "9");
			TextField(97, 7, 1, 1, "|");
			TextField(104, 7, 2, 1, "10");
			TextField(112, 7, 1, 1, "|");
			TextField(115, 7, 4, 1, "11 |");
			TextField(125, 7, 2, 1, "12");
			TextField(133, 7, 1, 1, "|");
			TextField(136, 7, 4, 1, "13 |");
			TextField(146, 7, 2, 1, "14");
			TextField(154, 7, 1, 1, "|");
			TextField(0, 8, 155, 1, "|------|----|------|-----|-----|------------|----------------------------------------|-----|-----|--------------|-----|--------------|-----|--------------|");
		}
		
		/// <summary>
		/// Only row 0 is parsed back, into symbol and line variables three parent levels up; the
		/// three row-1 fields are not read.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 0, 9, 1), 
				parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(100, 0, 55, 1), 
				parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
	
	/// <summary>
	/// Six-row header for the following pages. Row 0 is a full-width line from Data[0] and row 1
	/// stays blank. Row 2 holds the same three 41/51/57-wide fields as row 1 of the first-page
	/// header. Rows 3 to 5 hold the column numbering between border lines.
	/// </summary>
	public class Report_Wydruk_Pocz_str_1_14 : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Pocz_str_1_14() 
		{
		}
		
		public Report_Wydruk_Pocz_str_1_14(Wydruk parent)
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
			TextField(0, 0, 272, 1, (string) record.Data[0]);
			TextField(0, 2, 41, 1, (string) record.Data[1]);
			TextField(42, 2, 51, 1, (string) record.Data[2]);
			TextField(94, 2, 57, 1, (string) record.Data[3]);
			TextField(0, 3, 155, 1, "|------|----|------|-----|-----|------------|----------------------------------------|-----|-----|--------------|-----|--------------|-----|--------------|");
			TextField(0, 4, 1, 1, "|");
			TextField(4, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(10, 4, 3, 1, "2 |");
			TextField(16, 4, 1, 1, "3");
			TextField(19, 4, 1, 1, "|");
			TextField(22, 4, 1, 1, "4");
			TextField(25, 4, 1, 1, "|");
			TextField(28, 4, 1, 1, "5");
			TextField(31, 4, 1, 1, "|");
			TextField(37, 4, 1, 1, "6");
			TextField(44, 4, 1, 1, "|");
			TextField(65, 4, 1, 1, "7");
			TextField(85, 4, 1, 1, "|");
			TextField(88, 4, 1, 1, "8");
			TextField(91, 4, 1, 1, "|");
			TextField(94, 4, 1, 1, "9");
			TextField(97, 4, 1, 1, "|");
			TextField(104, 4, 2, 1, "10");
			TextField(112, 4, 1, 1, "|");
			TextField(115, 4, 4, 1, "11 |");
			TextField(125, 4, 2, 1, "12");
			TextField(133, 4, 1, 1, "|");
			TextField(136, 4, 4, 1, "13 |");
			TextField(146, 4, 2, 1, "14");
			TextField(154, 4, 1, 1, "|");
			TextField(0, 5, 155, 1, "|------|----|------|-----|-----|------------|----------------------------------------|-----|-----|--------------|-----|--------------|-----|--------------|");
		}
		
		/// <summary>
		/// Reads the 272-column row 0 back into L6.Linia_wydruku, converting it with that field's
		/// format.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), 
				parent.parent.parent.L6.FormatLinia_wydruku);
		}
	}
	
	/// <summary>
	/// Page footer line: the fixed text "c.d. str" in columns 0–7, a right-aligned four-column
	/// value from Data[0] at column 9, and a one-column value from Data[1] at column 14.
	/// </summary>
	public class Report_Wydruk_Koniec_str_19 : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Koniec_str_19() 
		{
		}
		
		public Report_Wydruk_Koniec_str_19(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "c.d. str");
			TextField(9, 0, 4, 1, (string) record.Data[0], HorizontalAlign.Right);
			TextField(14, 0, 1, 1, (string) record.Data[1]);
		}
		
		/// <summary>
		/// Only the four-column number is read back; the fixed text and the Data[1] column are not.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(9, 0, 4, 1);
		}
	}
	
	/// <summary>
	/// Two-row end band; row 0 takes Data[0] over 273 columns and row 1 takes Data[1] over 272.
	/// </summary>
	public class Report_Wydruk_Koniec_Wydr : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Koniec_Wydr() 
		{
		}
		
		public Report_Wydruk_Koniec_Wydr(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 2;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 273, 1, (string) record.Data[0]);
			TextField(0, 1, 272, 1, (string) record.Data[1]);
		}
		
		/// <summary>
		/// Reads only row 1 into L6, the same target used by Report_Wydruk_Pocz_str_1_14.Read, so
		/// whichever of the two runs last leaves its text there.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), 
				parent.parent.parent.L6.FormatLinia_wydruku);
		}
	}
	
	/// <summary>
	/// Three-row band with a data line above and below the fixed caption "Wydruk przerwany";
	/// nothing is read back.
	/// </summary>
	public class Report_Wydruk_Wydruk_przerwany : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Wydruk_przerwany() 
		{
		}
		
		public Report_Wydruk_Wydruk_przerwany(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 273, 1, (string) record.Data[0]);
			TextField(0, 1, 16, 1, "Wydruk przerwany");
			TextField(0, 2, 273, 1, (string) record.Data[1]);
		}
		
		public override void Read()
		{
		}
	}
	
	/// <summary>
	/// One 272-column line taken straight from Data[0]; Read is empty.
	/// </summary>
	public class Report_Wydruk_Podkreslenie_2 : TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_Podkreslenie_2() 
		{
		}
		
		public Report_Wydruk_Podkreslenie_2(Wydruk parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string) record.Data[0]);
		}
		
		public override void Read()
		{
		}
	}
}
