/*
 * Lays out the full page header of the wide printout as a 273 by 10 text grid and reads the
 * selection back from it. Generate puts fixed captions, frame rules and column numbers in fixed
 * cells, and fills the variable cells from the record's Data array by position. Read takes the
 * same cells and writes them into the Wydruk task's tables, its title lines and the program's
 * printout symbol. The two methods share only the cell rectangles, so a field moved in one must be
 * moved in the other.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Full wide page header: the frame of the wide record row (Report_Rekord_Rekord_szeroki), 243
	/// columns, with the right-hand block v_podw_gorna..v_podw_dolna from column 243.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_13 : TextOutputForm
	{
		/// <summary>
		/// The Wydruk task that Read writes into. Only the second constructor sets it, and Read
		/// dereferences it on every line, so a form built with the parameterless constructor can
		/// generate output but cannot be read back.
		/// </summary>
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_pelny_szeroki_13()
		{
		}

		public Report_Wydruk_Naglowek_STR_pelny_szeroki_13(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The width of 273 is the 243-column frame plus the 30-column right-hand block that starts
		/// at column 243 (243 + 30 = 273). The ten rows are the top line, the symbol row, the
		/// selection row and the seven frame rows 3–9.
		/// </summary>
		protected override int[] GetSize()
		{
			return new[] { 273, 10 };
		}

		/// <summary>
		/// Data is positional. Slot 0 is the top line, 1 the printout symbol and 2 the text at
		/// column 180. Slots 3–8 hold the symbol and name of the plant, cost centre and person
		/// responsible, and 9–15 the right-hand block on rows 3–9. Every slot is cast to string, so
		/// a slot holding any other type throws.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// The field is 272 wide from column 0, so column 272, the last of the 273, stays blank
			// on this row.
			TextField(0, 0, 272, 1, (string)record.Data[0]);

			TextField(0, 1, 9, 1, (string)record.Data[1]);
			TextField(180, 1, 84, 1, (string)record.Data[2]);
			TextField(0, 2, 6, 1, "Zakład");
			// The three symbols are right-aligned in narrow cells of 3, 7 and 7 columns, so each
			// one ends a blank before its name. For example 7 + 3 = 10: the plant cell covers
			// columns 7–9 and the name starts at 11.
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 2, 30, 1, (string)record.Data[4]);
			TextField(42, 2, 11, 1, "Stan.koszt.");
			TextField(53, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(61, 2, 30, 1, (string)record.Data[6]);
			TextField(92, 2, 10, 1, "Mater.odp.");
			TextField(102, 2, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(110, 2, 30, 1, (string)record.Data[8]);
			// Every frame row stops at column 243, the first column of the right-hand block, so
			// the rule and the block's 30-column cell on the same row never overlap.
			TextField(0, 3, 243, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|-----------------------------------------------|-------------------------------|-------------------------------|-------------------------------");
			TextField(243, 3, 30, 1, (string)record.Data[9]);
			TextField(0, 4, 14, 1, "|L.p.|KR | DSP");
			TextField(16, 4, 1, 1, "|");
			TextField(22, 4, 2, 1, "Nr");
			TextField(29, 4, 1, 1, "|");
			TextField(44, 4, 9, 1, "N a z w a");
			TextField(70, 4, 30, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|Wsp.|");
			TextField(113, 4, 21, 1, "Stan na koniec okresu");
			TextField(147, 4, 1, 1, "|");
			TextField(154, 4, 17, 1, "Umorzenie bieżące");
			TextField(179, 4, 1, 1, "|");
			TextField(185, 4, 21, 1, "Amortyzacja bilansowa");
			TextField(211, 4, 1, 1, "|");
			TextField(217, 4, 21, 1, "Amortyzacja podatkowa");
			TextField(243, 4, 30, 1, (string)record.Data[10]);
			TextField(0, 5, 1, 1, "|");
			TextField(5, 5, 9, 1, "|ŚT | WNP");
			TextField(16, 5, 14, 1, "|inwentarzowy|");
			TextField(41, 5, 15, 1, "środka trwałego");
			TextField(70, 5, 1, 1, "|");
			TextField(73, 5, 1, 1, "%");
			TextField(77, 5, 6, 1, "|podw|");
			TextField(85, 5, 158, 1, "|to|ok|zo|SKUP|-----------------------------------------------|-------------------------------|-------------------------------|-------------------------------");
			TextField(243, 5, 30, 1, (string)record.Data[11]);
			TextField(0, 6, 1, 1, "|");
			TextField(5, 6, 1, 1, "|");
			TextField(9, 6, 1, 1, "|");
			TextField(16, 6, 1, 1, "|");
			TextField(29, 6, 1, 1, "|");
			TextField(45, 6, 7, 1, "lub WNP");
			TextField(70, 6, 78, 1, "|Bilans|Bil.|Am|Bi|Bi|n |NKUP|Wartość początk|Umorz.narastaj.| Wartość netto |");
			TextField(151, 6, 10, 1, "Za miesiąc");
			TextField(163, 6, 14, 1, "| Od pocz.roku");
			TextField(179, 6, 1, 1, "|");
			TextField(183, 6, 10, 1, "Za miesiąc");
			TextField(195, 6, 14, 1, "| Od pocz.roku");
			TextField(211, 6, 1, 1, "|");
			TextField(215, 6, 10, 1, "Za miesiąc");
			TextField(227, 6, 14, 1, "| Od pocz.roku");
			TextField(243, 6, 30, 1, (string)record.Data[12]);
			TextField(0, 7, 243, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(243, 7, 30, 1, (string)record.Data[13]);
			// The column numbers are the sibling's for the same values, so that v_cyferki_1 goes on
			// with 21; the net value column has none.
			TextField(0, 8, 1, 1, "|");
			TextField(3, 8, 7, 1, "1 | 2 |");
			TextField(12, 8, 1, 1, "3");
			TextField(16, 8, 1, 1, "|");
			TextField(22, 8, 1, 1, "4");
			TextField(29, 8, 1, 1, "|");
			TextField(48, 8, 1, 1, "5");
			TextField(70, 8, 1, 1, "|");
			TextField(73, 8, 1, 1, "6");
			TextField(77, 8, 1, 1, "|");
			TextField(80, 8, 20, 1, "7 |8 |9 |10|11| 12 |");
			TextField(106, 8, 2, 1, "13");
			TextField(115, 8, 1, 1, "|");
			TextField(123, 8, 2, 1, "14");
			TextField(131, 8, 1, 1, "|");
			TextField(147, 8, 1, 1, "|");
			TextField(155, 8, 2, 1, "15");
			TextField(163, 8, 1, 1, "|");
			TextField(171, 8, 2, 1, "16");
			TextField(179, 8, 1, 1, "|");
			TextField(186, 8, 2, 1, "17");
			TextField(195, 8, 1, 1, "|");
			TextField(203, 8, 2, 1, "18");
			TextField(211, 8, 1, 1, "|");
			TextField(219, 8, 2, 1, "19");
			TextField(227, 8, 1, 1, "|");
			TextField(235, 8, 2, 1, "20");
			TextField(243, 8, 30, 1, (string)record.Data[14]);
			// The bottom rule matches the top one up to the amounts, then divides them into equal
			// 15-column segments, one per amount column. The top rule has only the four wide
			// caption blocks there.
			TextField(0, 9, 243, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
			TextField(243, 9, 30, 1, (string)record.Data[15]);
		}

		/// <summary>
		/// Reads back the variable cells of rows 1–9 except the top line and the text at column
		/// 180, which have no target. Each TextRead repeats the rectangle of its TextField exactly.
		/// Most values go through Language.ValStr with the target's own format. The three symbols
		/// are assigned as raw text through their _String setters.
		/// </summary>
		public override void Read()
		{
			// Three steps up: from Wydruk to Selekcja to the program that owns v_Symbol_WYDRUKU.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink85.FormatNaZak);
			parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
			parent.tableAMStanKoszLink91.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink91.FormatNaStan);
			parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
			parent.tableAMSMOdLink99.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink99.FormatNaMOd);
			// Rows 3–9 of the block go back into the seven title lines in the order Generate
			// filled them, from Data[9] to Data[15]. v_cyferki_2 gets no cell here.
			parent.v_podw_gorna.Linia_wydruku = Language.ValStr(TextRead(243, 3, 30, 1), parent.v_podw_gorna.FormatLinia_wydruku);
			parent.v_tyt_1.Linia_wydruku = Language.ValStr(TextRead(243, 4, 30, 1), parent.v_tyt_1.FormatLinia_wydruku);
			parent.v_tyt_2.Linia_wydruku = Language.ValStr(TextRead(243, 5, 30, 1), parent.v_tyt_2.FormatLinia_wydruku);
			parent.v_tyt_3.Linia_wydruku = Language.ValStr(TextRead(243, 6, 30, 1), parent.v_tyt_3.FormatLinia_wydruku);
			parent.v_pojed_sr_.Linia_wydruku = Language.ValStr(TextRead(243, 7, 30, 1), parent.v_pojed_sr_.FormatLinia_wydruku);
			parent.v_cyferki_1.Linia_wydruku = Language.ValStr(TextRead(243, 8, 30, 1), parent.v_cyferki_1.FormatLinia_wydruku);
			parent.v_podw_dolna.Linia_wydruku = Language.ValStr(TextRead(243, 9, 30, 1), parent.v_podw_dolna.FormatLinia_wydruku);
		}
	}
}
