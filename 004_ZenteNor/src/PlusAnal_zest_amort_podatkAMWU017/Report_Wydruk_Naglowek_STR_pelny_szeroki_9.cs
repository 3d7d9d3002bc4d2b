/*
 * Lays out a ten-row, 273-column text header: the same title, row-1 values and "Zakład" line as
 * the short header, then three rows of column titles, a full rule, the numbered key row and a
 * closing rule. Generate uses record.Data[0..5], and Read parses the same four cells as the short
 * header back into the same targets.
 */
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	using KMPRuntime.Report;
	using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_9 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_pelny_szeroki_9()
		{
		}
		
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_9(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int [] GetSize()
		{
			// Ten rows cover rows 0 through 9, which Generate writes.
			return new int[] {273, 10};
		}

		protected override void Generate(OutputRecord record)
		{
			// Rows 0–2 match the short header cell for cell, so Read uses the same coordinates in
			// both classes.
			TextField( 0, 0, 272, 1, (string)record.Data[0]);
			TextField( 0, 1, 9, 1, (string)record.Data[1]);
			TextField( 186, 1, 55, 1, (string)record.Data[2]);
			TextField( 0, 2, 6, 1, "Zakład");
			TextField( 7, 2, 3, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField( 11, 2, 30, 1, (string)record.Data[4]);
			// Unlike the key rules, this top rule merges columns 12–13, 15–16 and 18–19 into
			// 31-dash spans, with pipes at 94, 126, 142, 174, 190, 222 and 240. A group title such
			// as "STAN NA POCZĄTEK OKRESU OBLICZ." can then sit across each pair.
			TextField( 0, 3, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|-------------------------------|---------------|-------------------------------|---------------|-------------------------------|-----------------|");
			TextField( 0, 4, 14, 1, "|L.p.|KR | DSP");
			TextField( 16, 4, 1, 1, "|");
			TextField( 22, 4, 2, 1, "Nr");
			TextField( 29, 4, 1, 1, "|");
			TextField( 44, 4, 9, 1, "N a z w a");
			TextField( 70, 4, 57, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|STAN NA POCZĄTEK OKRESU OBLICZ.|");
			TextField( 129, 4, 11, 1, "Amortyzacja");
			TextField( 142, 4, 1, 1, "|");
			TextField( 147, 4, 24, 1, "Amortyzacja rozchodowana");
			TextField( 174, 4, 49, 1, "|Amortyz.bieżąca| STAN NA KONIEC OKRESU OBLICZ. |");
			TextField( 226, 4, 11, 1, "Amortyzacja");
			TextField( 240, 4, 1, 1, "|");
			TextField( 0, 5, 1, 1, "|");
			TextField( 5, 5, 9, 1, "|ŚT | WNP");
			TextField( 16, 5, 14, 1, "|inwentarzowy|");
			TextField( 41, 5, 15, 1, "środka trwałego");
			TextField( 70, 5, 13, 1, "|podsta|podw|");
			// Row 5 splits each merged span again: starting at column 85, pipes at 94, 110, 126,
			// 142, 158 and 174 restore the single 15-wide columns.
			TextField( 85, 5, 90, 1, "|to|ok|zo|---------------|---------------| przychodowana |---------------|---------------|");
			TextField( 178, 5, 10, 1, "za wybrany");
			TextField( 190, 5, 33, 1, "|---------------|---------------|");
			TextField( 227, 5, 9, 1, "bilansowa");
			TextField( 240, 5, 1, 1, "|");
			TextField( 0, 6, 1, 1, "|");
			TextField( 5, 6, 1, 1, "|");
			TextField( 9, 6, 1, 1, "|");
			TextField( 16, 6, 1, 1, "|");
			TextField( 29, 6, 1, 1, "|");
			TextField( 45, 6, 7, 1, "lub WNP");
			TextField( 70, 6, 73, 1, "|-wowa |yższ|Am|da|ad|n |Wartość brutto |Amortyz. podatk| za wybr.okres |");
			TextField( 147, 6, 6, 1, "Ogółem");
			TextField( 158, 6, 40, 1, "|w tym częściowo|okres obrotowy |Wartość");
			// Data[5] fills the six columns just after "Wartość", which ends at column 197. It is
			// the only record value in the titles, and Read does not parse it back.
			TextField( 199, 6, 6, 1, (string)record.Data[5]);
			TextField( 206, 6, 17, 1, "|Amortyz.narast.|");
			TextField( 226, 6, 11, 1, "narastająca");
			TextField( 240, 6, 1, 1, "|");
			// A rule with no inner pipes closes the title block before the numbered row.
			TextField( 0, 7, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField( 0, 8, 1, 1, "|");
			// Rows 8 and 9 repeat the short header's key row and rule, so numbers 1–20 line up
			// with the same column edges.
			TextField( 3, 8, 7, 1, "1 | 2 |");
			TextField( 12, 8, 1, 1, "3");
			TextField( 16, 8, 1, 1, "|");
			TextField( 22, 8, 1, 1, "4");
			TextField( 29, 8, 1, 1, "|");
			TextField( 48, 8, 1, 1, "5");
			TextField( 70, 8, 1, 1, "|");
			TextField( 73, 8, 1, 1, "6");
			TextField( 77, 8, 1, 1, "|");
			TextField( 80, 8, 15, 1, "7 |8 |9 |10|11|");
			TextField( 102, 8, 2, 1, "12");
			TextField( 110, 8, 1, 1, "|");
			TextField( 118, 8, 2, 1, "13");
			TextField( 126, 8, 1, 1, "|");
			TextField( 134, 8, 2, 1, "14");
			TextField( 142, 8, 1, 1, "|");
			TextField( 150, 8, 2, 1, "15");
			TextField( 158, 8, 1, 1, "|");
			TextField( 166, 8, 2, 1, "16");
			TextField( 174, 8, 1, 1, "|");
			TextField( 181, 8, 2, 1, "17");
			TextField( 190, 8, 1, 1, "|");
			TextField( 197, 8, 2, 1, "18");
			TextField( 206, 8, 1, 1, "|");
			TextField( 214, 8, 2, 1, "19");
			TextField( 222, 8, 1, 1, "|");
			TextField( 231, 8, 2, 1, "20");
			TextField( 240, 8, 1, 1, "|");
			TextField( 0, 9, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-----------------|");
		}

		public override void Read()
		{
			// Data[0] and Data[5] are not read back, and the column-7 number stays raw text.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead( 186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 7, 2, 3, 1);
			parent.tableAMSZaklLink79.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead( 11, 2, 30, 1), parent.tableAMSZaklLink79.FormatNaZak);
		}
	}
}
