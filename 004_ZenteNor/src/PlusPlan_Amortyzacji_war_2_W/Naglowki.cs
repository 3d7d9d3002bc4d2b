/*
 * Defines fixed-width text sections for a Naglowki report, each 272 columns wide with its own row
 * count. GetSize reports the grid as {width, height}. Generate places the strings of an
 * OutputRecord, and in Poczatek_1 also literal borders and captions, at fixed cells. Read takes
 * the same cells back, passes each with the target's format to Language.ValStr, and stores the
 * result. Every form keeps the Naglowki it was built with: Read writes into that owner, or, for
 * the Naglowek forms, into the object three parent links above it.
 */
using KMPRuntime.Lang;
using ZenteNor.PlusPlan_Amortyzacji_war_2_W;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
/// <summary>
/// Four-line heading block filled from record.Data[0..3] and read back into v_Linia_1..4 on the
/// object three owner levels above the Naglowki.
/// </summary>
public class Report_Naglowki_Naglowek_1_4 : KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// Only Read uses this, and only the one-argument constructor sets it, so a form built with
		/// the parameterless constructor has a null parent and Read would throw.
		/// </summary>
		private Naglowki parent;
		public Report_Naglowki_Naglowek_1_4() 
		{}
		public Report_Naglowki_Naglowek_1_4(Naglowki parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			// The array holds {272 columns, 4 rows}, one full-width row per heading line.
			var result = new int[2];
			result[0] = 272;
			result[1] = 4;
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{

			// Each line takes a whole 272-column row, so Data[i] lands on row i; Data needs at
			// least four entries or the indexing fails.
			TextField(0, 0, 272, 1, ((string)(record.Data[0])));
			TextField(0, 1, 272, 1, ((string)(record.Data[1])));
			TextField(0, 2, 272, 1, ((string)(record.Data[2])));
			TextField(0, 3, 272, 1, ((string)(record.Data[3])));
		}

		public override void Read() 
		{ 
			// Row 0 goes to v_Linia_1, row 1 to v_Linia_2 and so on, matching the rows Generate
			// wrote. The parent.parent.parent chain needs the Naglowki and both owners above it to
			// be set.
			parent.parent.parent.v_Linia_1.Linia_wydruku = ((Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.v_Linia_1.FormatLinia_wydruku)));
		 
			parent.parent.parent.v_Linia_2.Linia_wydruku = ((Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.parent.v_Linia_2.FormatLinia_wydruku)));
		 
			parent.parent.parent.v_Linia_3.Linia_wydruku = ((Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.parent.v_Linia_3.FormatLinia_wydruku)));
		 
			parent.parent.parent.v_Linia_4.Linia_wydruku = ((Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.parent.v_Linia_4.FormatLinia_wydruku)));
		} 
	}
/// <summary>
/// Single-line variant of the heading: Data[0] fills row 0, and Read stores that row in v_Linia_5
/// three owner levels up.
/// </summary>
public class Report_Naglowki_Naglowek_5 : KMPRuntime.Report.TextOutputForm {
		private Naglowki parent;
		public Report_Naglowki_Naglowek_5() 
		{}
		public Report_Naglowki_Naglowek_5(Naglowki parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			var result = new int[2];
			result[0] = 272;
			result[1] = 1;
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{

			TextField(0, 0, 272, 1, ((string)(record.Data[0])));
		}

		public override void Read() 
		{ 
			parent.parent.parent.v_Linia_5.Linia_wydruku = ((Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.v_Linia_5.FormatLinia_wydruku)));
		} 
	}
/// <summary>
/// Same layout as Naglowek_5, but Read stores its one row in v_Linia_6 instead.
/// </summary>
public class Report_Naglowki_Naglowek_6 : KMPRuntime.Report.TextOutputForm {
		private Naglowki parent;
		public Report_Naglowki_Naglowek_6() 
		{}
		public Report_Naglowki_Naglowek_6(Naglowki parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			var result = new int[2];
			result[0] = 272;
			result[1] = 1;
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{

			TextField(0, 0, 272, 1, ((string)(record.Data[0])));
		}

		public override void Read() 
		{ 
			parent.parent.parent.v_Linia_6.Linia_wydruku = ((Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.v_Linia_6.FormatLinia_wydruku)));
		} 
	}
/// <summary>
/// Title block of four full-width rows from Data[0..3], read back into the Naglowki's own
/// v_Tytul_1..4 rather than into a more distant owner.
/// </summary>
public class Report_Naglowki_Tytul : KMPRuntime.Report.TextOutputForm {
		private Naglowki parent;
		public Report_Naglowki_Tytul() 
		{}
		public Report_Naglowki_Tytul(Naglowki parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			var result = new int[2];
			result[0] = 272;
			result[1] = 4;
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{

			TextField(0, 0, 272, 1, ((string)(record.Data[0])));
			TextField(0, 1, 272, 1, ((string)(record.Data[1])));
			TextField(0, 2, 272, 1, ((string)(record.Data[2])));
			TextField(0, 3, 272, 1, ((string)(record.Data[3])));
		}

		public override void Read() 
		{ 
			// Each TextRead uses the same position and size as the matching TextField in Generate,
			// so both must change together.
			parent.v_Tytul_1.Linia_wydruku = ((Language.ValStr(TextRead(0, 0, 272, 1), parent.v_Tytul_1.FormatLinia_wydruku)));
		 
			parent.v_Tytul_2.Linia_wydruku = ((Language.ValStr(TextRead(0, 1, 272, 1), parent.v_Tytul_2.FormatLinia_wydruku)));
		 
			parent.v_Tytul_3.Linia_wydruku = ((Language.ValStr(TextRead(0, 2, 272, 1), parent.v_Tytul_3.FormatLinia_wydruku)));
		 
			parent.v_Tytul_4.Linia_wydruku = ((Language.ValStr(TextRead(0, 3, 272, 1), parent.v_Tytul_4.FormatLinia_wydruku)));
		} 
	}
/// <summary>
/// Eight-row column header for the amortization table: literal captions, borders and column
/// numbers, plus 24 record values in the month columns.
/// </summary>
public class Report_Naglowki_Poczatek_1 : KMPRuntime.Report.TextOutputForm {
		private Naglowki parent;
		public Report_Naglowki_Poczatek_1() 
		{}
		public Report_Naglowki_Poczatek_1(Naglowki parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			var result = new int[2];
			result[0] = 272;
			// Row 0 is never written and stays blank. Rows 1 and 7 are border lines, rows 2 to 4
			// hold captions, row 5 is a separator and row 6 numbers the columns 1 to 25.
			result[1] = 8;
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{

			// The border strings are 265 characters wide, which leaves the last 7 of the 272
			// columns empty on every row.
			TextField(0, 1, 265, 1, "|---|-----|----|-----------|------------------------------|------|-----|--|-|-|-|-------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|-------------|");
			TextField(0, 2, 16, 1, "|Zak|Stan.|KRŚT|");
			TextField(20, 2, 2, 1, "Nr");
			TextField(27, 2, 1, 1, "|");
			TextField(58, 2, 23, 1, "|Stopa |Współ|D |B|S|U|");
			TextField(84, 2, 7, 1, "Wartość");
			TextField(94, 2, 157, 1, "| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja| Amortyzacja|");
			TextField(253, 2, 9, 1, "R a z e m");
			TextField(264, 2, 1, 1, "|");
			TextField(0, 3, 11, 1, "|ład|kosz-|");
			TextField(15, 3, 10, 1, "| inwenta-");
			TextField(27, 3, 1, 1, "|");
			TextField(32, 3, 21, 1, "Nazwa środka trwałego");
			TextField(58, 3, 23, 1, "|amorty|czyn |L |P|e|l|");
			TextField(85, 3, 6, 1, "brutto");
			TextField(94, 3, 1, 1, "|");
			// The twelve month cells start at column 96 and repeat every 13 columns: Data[k] goes
			// to column 96 + 13k with width 11, and a bar at 107 + 13k closes the cell. For k = 11
			// the cell starts at 239 and its bar sits at 250.
			TextField(96, 3, 11, 1, ((string)(record.Data[0])));
			TextField(107, 3, 1, 1, "|");
			TextField(109, 3, 11, 1, ((string)(record.Data[1])));
			TextField(120, 3, 1, 1, "|");
			TextField(122, 3, 11, 1, ((string)(record.Data[2])));
			TextField(133, 3, 1, 1, "|");
			TextField(135, 3, 11, 1, ((string)(record.Data[3])));
			TextField(146, 3, 1, 1, "|");
			TextField(148, 3, 11, 1, ((string)(record.Data[4])));
			TextField(159, 3, 1, 1, "|");
			TextField(161, 3, 11, 1, ((string)(record.Data[5])));
			TextField(172, 3, 1, 1, "|");
			TextField(174, 3, 11, 1, ((string)(record.Data[6])));
			TextField(185, 3, 1, 1, "|");
			TextField(187, 3, 11, 1, ((string)(record.Data[7])));
			TextField(198, 3, 1, 1, "|");
			TextField(200, 3, 11, 1, ((string)(record.Data[8])));
			TextField(211, 3, 1, 1, "|");
			TextField(213, 3, 11, 1, ((string)(record.Data[9])));
			TextField(224, 3, 1, 1, "|");
			TextField(226, 3, 11, 1, ((string)(record.Data[10])));
			TextField(237, 3, 1, 1, "|");
			TextField(239, 3, 11, 1, ((string)(record.Data[11])));
			TextField(250, 3, 1, 1, "|");
			TextField(253, 3, 9, 1, "wszystkie");
			TextField(264, 3, 1, 1, "|");
			TextField(0, 4, 1, 1, "|");
			TextField(4, 4, 4, 1, "|tów");
			TextField(10, 4, 1, 1, "|");
			TextField(15, 4, 1, 1, "|");
			TextField(18, 4, 5, 1, "rzowy");
			TextField(27, 4, 1, 1, "|");
			TextField(58, 4, 11, 1, "|zacji |nik");
			TextField(71, 4, 10, 1, "|DL|N|z|g|");
			TextField(94, 4, 1, 1, "|");
			// Row 4 holds Data[12..23] in 4-wide slots at 99 + 13(k - 12), three columns right of
			// each month cell above. For k = 23 the slot starts at 242.
			TextField(99, 4, 4, 1, ((string)(record.Data[12])));
			TextField(107, 4, 1, 1, "|");
			TextField(112, 4, 4, 1, ((string)(record.Data[13])));
			TextField(120, 4, 1, 1, "|");
			TextField(125, 4, 4, 1, ((string)(record.Data[14])));
			TextField(133, 4, 1, 1, "|");
			TextField(138, 4, 4, 1, ((string)(record.Data[15])));
			TextField(146, 4, 1, 1, "|");
			TextField(151, 4, 4, 1, ((string)(record.Data[16])));
			TextField(159, 4, 1, 1, "|");
			TextField(164, 4, 4, 1, ((string)(record.Data[17])));
			TextField(172, 4, 1, 1, "|");
			TextField(177, 4, 4, 1, ((string)(record.Data[18])));
			TextField(185, 4, 1, 1, "|");
			TextField(190, 4, 4, 1, ((string)(record.Data[19])));
			TextField(198, 4, 1, 1, "|");
			TextField(203, 4, 4, 1, ((string)(record.Data[20])));
			TextField(211, 4, 1, 1, "|");
			TextField(216, 4, 4, 1, ((string)(record.Data[21])));
			TextField(224, 4, 1, 1, "|");
			TextField(229, 4, 4, 1, ((string)(record.Data[22])));
			TextField(237, 4, 1, 1, "|");
			TextField(242, 4, 4, 1, ((string)(record.Data[23])));
			TextField(250, 4, 1, 1, "|");
			// The "Razem" column runs from 253 to the closing bar at 264, just inside the 265-wide
			// borders.
			TextField(253, 4, 8, 1, "miesiące");
			TextField(264, 4, 1, 1, "|");
			// A solid rule separates the caption rows from the row of column numbers below it.
			TextField(0, 5, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 6, 5, 1, "| 1 |");
			TextField(7, 6, 1, 1, "2");
			TextField(10, 6, 1, 1, "|");
			TextField(13, 6, 3, 1, "3 |");
			TextField(21, 6, 1, 1, "4");
			TextField(27, 6, 1, 1, "|");
			TextField(42, 6, 1, 1, "5");
			TextField(58, 6, 1, 1, "|");
			TextField(62, 6, 1, 1, "6");
			TextField(65, 6, 1, 1, "|");
			TextField(68, 6, 1, 1, "7");
			TextField(71, 6, 10, 1, "| 8|9|0|1|");
			TextField(87, 6, 2, 1, "12");
			TextField(94, 6, 1, 1, "|");
			TextField(100, 6, 2, 1, "13");
			TextField(107, 6, 1, 1, "|");
			TextField(113, 6, 2, 1, "14");
			TextField(120, 6, 1, 1, "|");
			TextField(126, 6, 2, 1, "15");
			TextField(133, 6, 1, 1, "|");
			TextField(139, 6, 2, 1, "16");
			TextField(146, 6, 1, 1, "|");
			TextField(152, 6, 2, 1, "17");
			TextField(159, 6, 1, 1, "|");
			TextField(165, 6, 2, 1, "18");
			TextField(172, 6, 1, 1, "|");
			TextField(178, 6, 2, 1, "19");
			TextField(185, 6, 1, 1, "|");
			TextField(191, 6, 2, 1, "20");
			TextField(198, 6, 1, 1, "|");
			TextField(204, 6, 2, 1, "21");
			TextField(211, 6, 1, 1, "|");
			TextField(217, 6, 2, 1, "22");
			TextField(224, 6, 1, 1, "|");
			TextField(230, 6, 2, 1, "23");
			TextField(237, 6, 1, 1, "|");
			TextField(243, 6, 2, 1, "24");
			TextField(250, 6, 1, 1, "|");
			TextField(257, 6, 2, 1, "25");
			TextField(264, 6, 1, 1, "|");
			// The closing border repeats row 1 exactly, so the header is framed above and below.
			TextField(0, 7, 265, 1, "|---|-----|----|-----------|------------------------------|------|-----|--|-|-|-|-------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|-------------|");
		}

		public override void Read() 
		{ 
			// Read restores only the twelve row-3 cells, into v_mies_1..12.Nazwa_miesiaca. The
			// values Generate put in row 4 from Data[12..23] are not read back. The column and
			// width of each read match Generate, so moving a cell means changing both places.
			parent.v_mies_1.Nazwa_miesiaca = ((Language.ValStr(TextRead(96, 3, 11, 1), parent.v_mies_1.FormatNazwa_miesiaca)));
		 
			parent.v_mies_2.Nazwa_miesiaca = ((Language.ValStr(TextRead(109, 3, 11, 1), parent.v_mies_2.FormatNazwa_miesiaca)));
		 
			parent.v_mies_3.Nazwa_miesiaca = ((Language.ValStr(TextRead(122, 3, 11, 1), parent.v_mies_3.FormatNazwa_miesiaca)));
		 
			parent.v_mies_4.Nazwa_miesiaca = ((Language.ValStr(TextRead(135, 3, 11, 1), parent.v_mies_4.FormatNazwa_miesiaca)));
		 
			parent.v_mies_5.Nazwa_miesiaca = ((Language.ValStr(TextRead(148, 3, 11, 1), parent.v_mies_5.FormatNazwa_miesiaca)));
		 
			parent.v_mies_6.Nazwa_miesiaca = ((Language.ValStr(TextRead(161, 3, 11, 1), parent.v_mies_6.FormatNazwa_miesiaca)));
		 
			parent.v_mies_7.Nazwa_miesiaca = ((Language.ValStr(TextRead(174, 3, 11, 1), parent.v_mies_7.FormatNazwa_miesiaca)));
		 
			parent.v_mies_8.Nazwa_miesiaca = ((Language.ValStr(TextRead(187, 3, 11, 1), parent.v_mies_8.FormatNazwa_miesiaca)));
		 
			parent.v_mies_9.Nazwa_miesiaca = ((Language.ValStr(TextRead(200, 3, 11, 1), parent.v_mies_9.FormatNazwa_miesiaca)));
		 
			parent.v_mies_10.Nazwa_miesiaca = ((Language.ValStr(TextRead(213, 3, 11, 1), parent.v_mies_10.FormatNazwa_miesiaca)));
		 
			parent.v_mies_11.Nazwa_miesiaca = ((Language.ValStr(TextRead(226, 3, 11, 1), parent.v_mies_11.FormatNazwa_miesiaca)));
		 
			parent.v_mies_12.Nazwa_miesiaca = ((Language.ValStr(TextRead(239, 3, 11, 1), parent.v_mies_12.FormatNazwa_miesiaca)));
		} 
	}
/// <summary>
/// One full-width line: Data[0] becomes row 0, and Read stores that row in the owner's v_linia.
/// </summary>
public class Report_Naglowki_Linia : KMPRuntime.Report.TextOutputForm {
		private Naglowki parent;
		public Report_Naglowki_Linia() 
		{}
		public Report_Naglowki_Linia(Naglowki parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			var result = new int[2];
			// One row of 272 columns, the same width as every other section, so lines stay aligned
			// with the headers.
			result[0] = 272;
			result[1] = 1;
			return result;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{

			TextField(0, 0, 272, 1, ((string)(record.Data[0])));
		}

		public override void Read() 
		{ 
			// This form writes into the Naglowki itself, not three levels up as the Naglowek forms
			// do.
			parent.v_linia.Linia_wydruku = ((Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku)));
		} 
	}
}
