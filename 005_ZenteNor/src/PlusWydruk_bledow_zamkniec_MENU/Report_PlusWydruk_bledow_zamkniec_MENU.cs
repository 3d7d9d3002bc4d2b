/*
 * Builds the fixed-layout text blocks of the error-listing printout run by
 * PlusWydruk_bledow_zamkniec_MENU: six one-line bodies, a report header, a continuation header for
 * later pages, an interruption notice and a closing block. Each form gives its grid size through
 * GetSize. Generate places record.Data values and literal rulings at fixed column and row cells.
 * Read parses those same cells back into fields of the parent program, so every Read coordinate
 * has to match its Generate counterpart. Selekcja appends the interruption and closing blocks
 * through TextOutputEngine.Append and passes Data in the order Generate indexes it.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU
{
	/// <summary>
	/// This block is 273 columns wide and one row high, and it prints Data[0] as a whole line of up
	/// to 272 characters. The L2 to L6 forms have the same layout and differ only in which parent
	/// line field Read fills.
	/// </summary>
	public class Report_PlusWydruk_bledow_zamkniec_MENU_L1 : TextOutputForm
	{
		/// <summary>
		/// Only the one-argument constructor sets this field. Read dereferences it, so an instance
		/// built with the parameterless constructor can generate output but cannot read it back.
		/// </summary>
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_L1()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_L1(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns {columns, rows}, here 273 by 1. The single field starts at column 0 and spans
		/// 272 columns, so it stays inside the block.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 1;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			// Data[0] is cast directly to string, so a non-string value throws
			// InvalidCastException here.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// Reads the same 272-column cell at row 0 that Generate writes, parses it with L1's
			// own format through ValStr, and stores the result in L1.Linia_wydruku.
			this.parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L1.FormatLinia_wydruku);
		}
	}

	public class Report_PlusWydruk_bledow_zamkniec_MENU_L2 : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_L2()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_L2(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 1;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// Uses the same cell as Generate; the only difference from the L1 form is the target
			// field, parent.L2.
			this.parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L2.FormatLinia_wydruku);
		}
	}

	public class Report_PlusWydruk_bledow_zamkniec_MENU_L3 : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_L3()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_L3(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 1;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			this.parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L3.FormatLinia_wydruku);
		}
	}

	public class Report_PlusWydruk_bledow_zamkniec_MENU_L4 : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_L4()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_L4(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 1;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			this.parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L4.FormatLinia_wydruku);
		}
	}

	public class Report_PlusWydruk_bledow_zamkniec_MENU_L5 : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_L5()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_L5(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 1;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			this.parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L5.FormatLinia_wydruku);
		}
	}

	public class Report_PlusWydruk_bledow_zamkniec_MENU_L6 : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_L6()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_L6(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 1;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			this.parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L6.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// This header is eight rows high. Row 0 stays blank because Generate writes nothing there,
	/// rows 1 and 2 carry the three data values, and rows 3 to 7 draw the head of a three-column
	/// table.
	/// </summary>
	public class Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 8;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			// Data[0] fills 90 columns of row 1. Data[1] takes the first 9 columns of row 2, and
			// Data[2] starts at column 42 of the same row, so the two row-2 values never overlap
			// (9 < 42).
			TextField(0, 1, 90, 1, (string)record.Data[0]);
			TextField(0, 2, 9, 1, (string)record.Data[1]);
			TextField(42, 2, 55, 1, (string)record.Data[2]);
			// Each ruling is 97 characters wide, covering columns 0 to 96, with '|' at columns 0,
			// 7, 32 and 96. The separators written in rows 4 and 6 sit on those same columns.
			TextField(0, 3, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 5, 1, "| Lp.");
			TextField(7, 4, 1, 1, "|");
			TextField(12, 4, 17, 1, "Rok,mc,nr inwent.");
			TextField(32, 4, 1, 1, "|");
			TextField(52, 4, 19, 1, "Błąd - numer i opis");
			TextField(96, 4, 1, 1, "|");
			TextField(0, 5, 97, 1, "|-----------------------------------------------------------------------------------------------|");
			TextField(0, 6, 1, 1, "|");
			// The column numbers 1, 2 and 3 are placed inside their cells at columns 3, 19 and 61.
			TextField(3, 6, 1, 1, "1");
			TextField(7, 6, 1, 1, "|");
			TextField(19, 6, 1, 1, "2");
			TextField(32, 6, 1, 1, "|");
			TextField(61, 6, 1, 1, "3");
			TextField(96, 6, 1, 1, "|");
			TextField(0, 7, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
		}

		public override void Read()
		{
			// Only the two row-2 values are read back; the row-1 text from Data[0] has no target
			// field.
			this.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 2, 9, 1), this.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			this.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(42, 2, 55, 1), this.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// This six-row header opens continuation pages. It holds a '... c.d.' marker with the page
	/// number, a symbol, and a 17-column value at column 80. These are followed by a full-width
	/// line and the column-number table head.
	/// </summary>
	public class Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 6;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(3, 0, 8, 1, "... c.d.");
			// The page number is right-aligned in columns 12 to 15, so a value of "7" lands at
			// column 15. Data[1] then follows after a one-column gap, at column 17.
			TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(17, 0, 1, 1, (string)record.Data[1]);
			TextField(0, 1, 9, 1, (string)record.Data[2]);
			TextField(80, 1, 17, 1, (string)record.Data[3]);
			TextField(0, 2, 272, 1, (string)record.Data[4]);
			TextField(0, 3, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(19, 4, 1, 1, "2");
			TextField(32, 4, 1, 1, "|");
			TextField(61, 4, 1, 1, "3");
			TextField(96, 4, 1, 1, "|");
			TextField(0, 5, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
		}

		public override void Read()
		{
			// The page number is stored as raw text without ValStr. The '... c.d.' literal and
			// Data[1] are not read back.
			this.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
			this.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), this.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			this.parent.v_CzasData.CzasData_wydruk = Language.ValStr(TextRead(80, 1, 17, 1), this.parent.v_CzasData.FormatCzasData_wydruk);
			this.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), this.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// This three-row notice is written when printing is interrupted, and each of its rows is a
	/// full 272-column line.
	/// </summary>
	public class Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 3;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			// Selekcja.TaskFinalize passes the same L1 string for rows 0 and 2, which is why both
			// reads target L1. Row 1, which holds the centred message, is not read.
			this.parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), this.parent.L1.FormatLinia_wydruku);
			this.parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), this.parent.L1.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// This two-row closing block has a rule of 96 dashes, then a 270-column line followed by one
	/// more single-character cell at column 271.
	/// </summary>
	public class Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC : TextOutputForm
	{
		private PlusWydruk_bledow_zamkniec_MENU parent;

		public Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC()
		{
		}

		public Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC(PlusWydruk_bledow_zamkniec_MENU parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] result = new int[2];
			result[0] = 273;
			result[1] = 2;
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 96, 1, "------------------------------------------------------------------------------------------------");
			TextField(0, 1, 270, 1, (string)record.Data[0]);
			// Selekcja fills this one-column cell with Language.Str(Language.ToOldChar(12), "X"),
			// placing it right after the footer line.
			TextField(271, 1, 1, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			// Only the 270-column line is read back, into v_Linia_nagl_strony, which is the same
			// field Selekcja fills from the footer program.
			this.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), this.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
