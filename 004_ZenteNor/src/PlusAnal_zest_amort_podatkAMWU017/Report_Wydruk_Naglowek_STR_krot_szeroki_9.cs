/*
 * Lays out a six-row, 273-column text header: a title line, two values on row 1, a "Zakład" line,
 * then a numbered column-key row between two rule lines. Read parses four of Generate's cells
 * back, at the same coordinates, into fields on the owning Wydruk and on the object three parent
 * links up.
 */
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	using KMPRuntime.Report;
	using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

	public class Report_Wydruk_Naglowek_STR_krot_szeroki_9 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_krot_szeroki_9()
		{
		}
		
		public Report_Wydruk_Naglowek_STR_krot_szeroki_9(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int [] GetSize()
		{
			// Generate uses rows 0 through 5, and the 272-wide title fits in 273 columns.
			return new int[] {273, 6};
		}

		protected override void Generate(OutputRecord record)
		{
			// The (string) casts require Data[0..4] to hold strings or null.
			TextField( 0, 0, 272, 1, (string)record.Data[0]);
			TextField( 0, 1, 9, 1, (string)record.Data[1]);
			TextField( 186, 1, 55, 1, (string)record.Data[2]);
			TextField( 0, 2, 6, 1, "Zakład");
			TextField( 7, 2, 3, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField( 11, 2, 30, 1, (string)record.Data[4]);
			// The pipes in this rule fall at columns 0, 5, 9, 16, 29, 70, 77 and on to 240, and
			// row 4 puts its pipes on those same columns: "1 | 2 |" at column 3 puts pipes at 5
			// and 9.
			TextField( 0, 3, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-----------------|");
			TextField( 0, 4, 1, 1, "|");
			TextField( 3, 4, 7, 1, "1 | 2 |");
			TextField( 12, 4, 1, 1, "3");
			TextField( 16, 4, 1, 1, "|");
			TextField( 22, 4, 1, 1, "4");
			TextField( 29, 4, 1, 1, "|");
			TextField( 48, 4, 1, 1, "5");
			TextField( 70, 4, 1, 1, "|");
			TextField( 73, 4, 1, 1, "6");
			TextField( 77, 4, 1, 1, "|");
			TextField( 80, 4, 15, 1, "7 |8 |9 |10|11|");
			TextField( 102, 4, 2, 1, "12");
			TextField( 110, 4, 1, 1, "|");
			TextField( 118, 4, 2, 1, "13");
			TextField( 126, 4, 1, 1, "|");
			TextField( 134, 4, 2, 1, "14");
			TextField( 142, 4, 1, 1, "|");
			TextField( 150, 4, 2, 1, "15");
			TextField( 158, 4, 1, 1, "|");
			TextField( 166, 4, 2, 1, "16");
			TextField( 174, 4, 1, 1, "|");
			TextField( 181, 4, 2, 1, "17");
			TextField( 190, 4, 1, 1, "|");
			TextField( 197, 4, 2, 1, "18");
			TextField( 206, 4, 1, 1, "|");
			TextField( 214, 4, 2, 1, "19");
			TextField( 222, 4, 1, 1, "|");
			TextField( 231, 4, 2, 1, "20");
			TextField( 240, 4, 1, 1, "|");
			TextField( 0, 5, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-----------------|");
		}

		public override void Read()
		{
			// Data[0] is not read back; the column-7 number is stored as raw text, and the other
			// three go through ValStr with each field's format.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead( 186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 7, 2, 3, 1);
			parent.tableAMSZaklLink79.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead( 11, 2, 30, 1), parent.tableAMSZaklLink79.FormatNaZak);
		}
	}
}
