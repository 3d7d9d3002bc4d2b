/*
 * Lays out the full page header of the narrow printout as a 273 by 11 text grid and reads the
 * selection back from it. Generate writes the same top, symbol and selection rows as the wide
 * header, then a 158-column frame. Its captions take four rows, and its last column carries its
 * caption one letter per row. There is no right-hand block, so Data ends at slot 8. Read returns
 * only the symbol row and the selection row, using the same cells as Generate.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Full narrow page header: the frame of the two-row narrow record (Report_Rekord_Rekord_waski),
	/// 158 columns, as wide as the narrow totals.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_waski_10 : TextOutputForm
	{
		/// <summary>
		/// The Wydruk task Read writes into. It is set only by the second constructor, and Read
		/// dereferences it, so a form built without it cannot be read back.
		/// </summary>
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_pelny_waski_10()
		{
		}

		public Report_Wydruk_Naglowek_STR_pelny_waski_10(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The grid stays 273 wide so the 272-column top line fits, though the frame uses only
			// 158 columns. It has 11 rows, one more than the wide header: the captions need rows
			// 4–7 before the rule on row 8, the numbers on row 9 and the bottom rule on row 10.
			return new[] { 273, 11 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);

			TextField(0, 1, 9, 1, (string)record.Data[1]);
			// 103 + 55 = 158, so this text ends at the frame's right edge, not at column 264 as on
			// the wide header.
			TextField(103, 1, 55, 1, (string)record.Data[2]);
			TextField(0, 2, 6, 1, "Zakład");
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 2, 30, 1, (string)record.Data[4]);
			TextField(42, 2, 11, 1, "Stan.koszt.");
			TextField(53, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(61, 2, 30, 1, (string)record.Data[6]);
			TextField(92, 2, 10, 1, "Mater.odp.");
			TextField(102, 2, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(110, 2, 30, 1, (string)record.Data[8]);
			// All frame rules here are 158 wide, matching the narrow totals, with nothing to their
			// right.
			TextField(0, 3, 158, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|-|");
			TextField(0, 4, 1, 1, "|");
			TextField(5, 4, 8, 1, "| KRŚT |");
			TextField(25, 4, 1, 1, "|");
			TextField(30, 4, 9, 1, "N a z w a");
			TextField(46, 4, 46, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|Wsp.|Stan na koniec |");
			TextField(95, 4, 9, 1, "Umorzenie");
			TextField(107, 4, 1, 1, "|");
			TextField(110, 4, 11, 1, "Amortyzacja");
			// The one-column field at 156, closed by the last "|", carries its caption one letter
			// per row on rows 4–7 and 9.
			TextField(123, 4, 35, 1, "|  Amortyzacja  |  Amortyzacja  |U|");
			TextField(0, 5, 6, 1, "|L.p.|");
			TextField(12, 5, 1, 1, "|");
			TextField(18, 5, 2, 1, "Nr");
			TextField(25, 5, 17, 1, "| środka trwałego");
			TextField(46, 5, 1, 1, "|");
			TextField(49, 5, 1, 1, "%");
			TextField(53, 5, 6, 1, "|podw|");
			TextField(61, 5, 15, 1, "|to|ok|zo|SKUP|");
			TextField(78, 5, 11, 1, "o k r e s u");
			TextField(91, 5, 1, 1, "|");
			TextField(96, 5, 7, 1, "bieżace");
			TextField(107, 5, 1, 1, "|");
			TextField(111, 5, 9, 1, "Bilansowa");
			TextField(123, 5, 35, 1, "|   Podatkowa   |     NKUP      |w|");
			TextField(0, 6, 1, 1, "|");
			TextField(5, 6, 5, 1, "| DSP");
			TextField(12, 6, 14, 1, "|inwentarzowy|");
			TextField(31, 6, 7, 1, "lub WNP");
			TextField(46, 6, 46, 1, "|Bilans|Bil.|Am|Bi|Bi|n |NKUP|Wartość początk|");
			TextField(94, 6, 10, 1, "Za miesiąc");
			TextField(107, 6, 1, 1, "|");
			TextField(110, 6, 10, 1, "Za miesiąc");
			TextField(123, 6, 35, 1, "|  Za miesiąc   |  Za miesiąc   |a|");
			TextField(0, 7, 1, 1, "|");
			TextField(5, 7, 5, 1, "| WNP");
			TextField(12, 7, 1, 1, "|");
			TextField(25, 7, 1, 1, "|");
			TextField(46, 7, 13, 1, "|Podatk|Pod.|");
			TextField(61, 7, 7, 1, "|Po|Po|");
			TextField(70, 7, 1, 1, "|");
			TextField(75, 7, 47, 1, "|Umorz.narastaj.| Od pocz. roku | Od pocz. roku");
			TextField(123, 7, 35, 1, "| Od pocz.roku  | Od pocz.roku  |g|");
			TextField(0, 8, 158, 1, "|----------------------------------------------------------------------------------|---------------|---------------|---------------|---------------|---------|");
			TextField(0, 9, 1, 1, "|");
			TextField(3, 9, 3, 1, "1 |");
			TextField(8, 9, 1, 1, "2");
			TextField(12, 9, 1, 1, "|");
			TextField(18, 9, 1, 1, "3");
			TextField(25, 9, 1, 1, "|");
			TextField(34, 9, 1, 1, "4");
			TextField(46, 9, 1, 1, "|");
			TextField(49, 9, 1, 1, "5");
			TextField(53, 9, 1, 1, "|");
			// The column numbers here run from 1 to 21, one more than on the wide header, and sit
			// at different positions.
			TextField(56, 9, 20, 1, "6 |7 |8 |9 |10| 11 |");
			TextField(79, 9, 2, 1, "12");
			TextField(83, 9, 1, 1, "|");
			TextField(86, 9, 2, 1, "13");
			TextField(91, 9, 1, 1, "|");
			TextField(95, 9, 2, 1, "14");
			TextField(99, 9, 1, 1, "|");
			TextField(102, 9, 2, 1, "15");
			TextField(107, 9, 1, 1, "|");
			TextField(111, 9, 2, 1, "16");
			TextField(115, 9, 1, 1, "|");
			TextField(118, 9, 2, 1, "17");
			TextField(123, 9, 1, 1, "|");
			TextField(127, 9, 2, 1, "18");
			TextField(131, 9, 1, 1, "|");
			TextField(134, 9, 2, 1, "19");
			TextField(139, 9, 1, 1, "|");
			TextField(143, 9, 2, 1, "20");
			TextField(147, 9, 1, 1, "|");
			TextField(150, 9, 2, 1, "21");
			TextField(155, 9, 3, 1, "|i|");
			// The bottom rule splits the amount area into narrower segments than the rule on row
			// 8.
			TextField(0, 10, 158, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|-------|-------|-------|-------|-------|-------|-------|-------|-------|-------|-|");
		}

		/// <summary>
		/// Reads the same nine cells of rows 1 and 2 as the wide header's Read, and nothing else.
		/// The title lines are never written by this form.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink85.FormatNaZak);
			parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
			parent.tableAMStanKoszLink91.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink91.FormatNaStan);
			parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
			parent.tableAMSMOdLink99.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink99.FormatNaMOd);
		}
	}
}
