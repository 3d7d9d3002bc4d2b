/*
 * Lays out the bands of one printed text listing, each a grid 272 columns wide whose height
 * GetSize returns. Generate writes the strings of an OutputRecord's Data array at fixed column,
 * row and width positions. Read takes text back from the same positions and parses it with
 * Language.ValStr into fields reached through the Wydruk passed to the constructor, or through
 * that Wydruk's own parent. Each band's Generate and Read positions must stay in step, and Read
 * needs a band built with the Wydruk constructor.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
namespace ZenteNor.KontaMPK

{
    public class Report_Wydruk_Naglowek_5_9 : KMPRuntime.Report.TextOutputForm 
    {
		/// <summary>
		/// Wydruk that Read writes through; only the second constructor sets it, so the
		/// parameterless one leaves Read without a target.
		/// </summary>
		Wydruk parent;

		public Report_Wydruk_Naglowek_5_9() : base()
		{
		}

		public Report_Wydruk_Naglowek_5_9(Wydruk parent): base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// One full-width row, matching the single 272-column TextField in Generate.
		/// </summary>
		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 1};
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// Parses the whole line back into v_N5 using that field's own format.
			parent.parent.v_N5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku);
		}
	}

    public class Report_Wydruk_Naglowek_6_9 : KMPRuntime.Report.TextOutputForm 
    {
		Wydruk parent;

		public Report_Wydruk_Naglowek_6_9() : base()
		{
		}

		public Report_Wydruk_Naglowek_6_9(Wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 1};
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// The same v_N6 field is also refilled by the continuation-page head and the end band,
			// so whichever Read runs last decides its value.
			parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}

    public class Report_Wydruk_Pocz_str_1_9 : KMPRuntime.Report.TextOutputForm 
    {
		Wydruk parent;

		public Report_Wydruk_Pocz_str_1_9() : base()
		{
		}

		public Report_Wydruk_Pocz_str_1_9(Wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 8};
			return result;
		}

		/// <summary>
		/// Eight rows: rows 0 to 2 hold the four data strings and the SYMBOL label, rows 3 to 7
		/// draw the table head. The bars in rows 3, 6 and 7 sit at columns 0, 5, 22, 53, 60, 67, 74
		/// and 79, the boundaries that the detail line fills between.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 80, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 6, 1, "SYMBOL");
			TextField(7, 2, 9, 1, (string)record.Data[2]);
			TextField(30, 2, 50, 1, (string)record.Data[3]);
			TextField(0, 3, 80, 1, "|----|----------------|------------------------------|------|------|------|----|");
			TextField(0, 4, 23, 1, "|L.p.|Symbol konta MPK|");
			TextField(34, 4, 5, 1, "Nazwa");
			TextField(53, 4, 27, 1, "|Podst.|Pomoc.|Pozost|Zlec|");
			TextField(0, 5, 80, 1, "|------------------------------------------------------------------------------|");
			TextField(0, 6, 1, 1, "|");
			TextField(3, 6, 3, 1, "1 |");
			TextField(12, 6, 1, 1, "2");
			TextField(22, 6, 1, 1, "|");
			TextField(36, 6, 1, 1, "3");
			TextField(53, 6, 1, 1, "|");
			TextField(56, 6, 1, 1, "4");
			TextField(60, 6, 1, 1, "|");
			TextField(63, 6, 1, 1, "5");
			TextField(67, 6, 1, 1, "|");
			TextField(70, 6, 1, 1, "6");
			TextField(74, 6, 3, 1, "| 7");
			TextField(79, 6, 1, 1, "|");
			TextField(0, 7, 80, 1, "|----|----------------|------------------------------|------|------|------|----|");
		}

		public override void Read()
		{
			// Only Data[2] and Data[3] are read back; rows 0 and 1 are output only.
			parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
			parent.parent.v_operator = Language.ValStr(TextRead(30, 2, 50, 1), parent.parent.Formatv_operator);
		}
	}

    public class Report_Wydruk_Pocz_str_2__9 : KMPRuntime.Report.TextOutputForm 
    {
		Wydruk parent;

		public Report_Wydruk_Pocz_str_2__9() : base()
		{
		}

		public Report_Wydruk_Pocz_str_2__9(Wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 6};
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Continuation-page head: row 0 carries the page number, row 1 a 17-column value at
			// column 63, row 2 a full line, then the numbered column head with the same boundaries
			// as the first page.
			TextField(0, 0, 13, 1, "... c.d. str.");
			// Right alignment in three columns prints page 7 as two spaces and a 7 in columns 14
			// to 16, just before the one-character Data[1] at column 18.
			TextField(14, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(18, 0, 1, 1, (string)record.Data[1]);
			TextField(63, 1, 17, 1, (string)record.Data[2]);
			TextField(0, 2, 272, 1, (string)record.Data[3]);
			TextField(0, 3, 80, 1, "|----|----------------|------------------------------|------|------|------|----|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 3, 1, "1 |");
			TextField(12, 4, 1, 1, "2");
			TextField(22, 4, 1, 1, "|");
			TextField(36, 4, 1, 1, "3");
			TextField(53, 4, 1, 1, "|");
			TextField(56, 4, 1, 1, "4");
			TextField(60, 4, 1, 1, "|");
			TextField(63, 4, 1, 1, "5");
			TextField(67, 4, 1, 1, "|");
			TextField(70, 4, 1, 1, "6");
			TextField(74, 4, 3, 1, "| 7");
			TextField(79, 4, 1, 1, "|");
			TextField(0, 5, 80, 1, "|----|----------------|------------------------------|------|------|------|----|");
		}

		public override void Read()
		{
			// The page number is stored as the text read, without a ValStr conversion.
			parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1);
			parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(63, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
			parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}

    public class Report_Wydruk_Linia_10 : KMPRuntime.Report.TextOutputForm 
    {
		Wydruk parent;

		public Report_Wydruk_Linia_10() : base()
		{
		}

		public Report_Wydruk_Linia_10(Wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 1};
			return result;
		}

		/// <summary>
		/// Each field fits inside one cell of the head: the row number right-aligned in columns 1
		/// to 4, the 16-column symbol in 6 to 21, the 30-column name in 23 to 52, and the four
		/// 3-column flags at 56, 63, 70 and 76, each between two bars.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(1, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(6, 0, 16, 1, (string)record.Data[1]);
			TextField(23, 0, 30, 1, (string)record.Data[2]);
			TextField(56, 0, 3, 1, (string)record.Data[3]);
			TextField(63, 0, 3, 1, (string)record.Data[4]);
			TextField(70, 0, 3, 1, (string)record.Data[5]);
			TextField(76, 0, 3, 1, (string)record.Data[6]);
		}

		public override void Read()
		{
			// Data[0], the row number, is not read back; the other six fields go to tableSMPK and
			// its sub-records, the four flags as raw strings.
			parent.tableSMPK.KontoMPK = Language.ValStr(TextRead(6, 0, 16, 1), parent.tableSMPK.FormatKontoMPK);
			parent.tableSMPK.NaMPK.nazwa_1 = Language.ValStr(TextRead(23, 0, 30, 1), parent.tableSMPK.NaMPK.Formatnazwa_1);
			parent.tableSMPK.Pod.Tak_Nie_P_String = TextRead(56, 0, 3, 1);
			parent.tableSMPK.Pom.Tak_Nie_P_String = TextRead(63, 0, 3, 1);
			parent.tableSMPK.Poz.Tak_Nie_P_String = TextRead(70, 0, 3, 1);
			parent.tableSMPK.Zlecenia.Tak_Nie_P_String = TextRead(76, 0, 3, 1);
		}
	}

    public class Report_Wydruk_Koniec_wydruku_9 : KMPRuntime.Report.TextOutputForm 
    {
		Wydruk parent;

		public Report_Wydruk_Koniec_wydruku_9() : base()
		{
		}

		public Report_Wydruk_Koniec_wydruku_9(Wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 2};
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Two full-width lines; Read takes back only the second.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}

    public class Report_Wydruk_Przerawanie_wydruku_9 : KMPRuntime.Report.TextOutputForm 
    {
		Wydruk parent;

		public Report_Wydruk_Przerawanie_wydruku_9() : base()
		{
		}

		public Report_Wydruk_Przerawanie_wydruku_9(Wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
            int[] result = new int[]{272, 3};
			return result;
		}

		/// <summary>
		/// Three lines only 78 columns wide, so text past column 77 of any Data string is not
		/// placed.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 78, 1, (string)record.Data[0]);
			TextField(0, 1, 78, 1, (string)record.Data[1]);
			TextField(0, 2, 78, 1, (string)record.Data[2]);
		}

		/// <summary>
		/// Empty, so nothing shown in this band flows back into the parent.
		/// </summary>
		public override void Read()
		{
		}
	}
}
