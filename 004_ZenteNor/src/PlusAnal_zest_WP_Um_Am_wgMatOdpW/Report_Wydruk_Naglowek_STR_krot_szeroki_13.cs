/*
 * Fills a six-row, 273-column page header from record.Data[0..11] and fixed labels, and Read
 * copies the variable cells back into the Wydruk parent's tables and line fields. Row 1 has a
 * 9-column symbol and an 84-column text from column 180. Row 2 pairs three right-aligned codes
 * with 30-column names. Rows 3 to 5 hold a 243-column frame and the column numbers 1–20, each row
 * followed by a 30-column Data field at column 243. Row 0 and row 1's right text are only written,
 * never read.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Short wide page header: the column numbers of the full wide header between two frame rows,
	/// with v_podw_gorna, v_cyferki_2 and v_podw_dolna from column 243.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_szeroki_13 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_krot_szeroki_13()
		{
		}

		public Report_Wydruk_Naglowek_STR_krot_szeroki_13(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] { 273, 6 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			TextField(180, 1, 84, 1, (string)record.Data[2]);
			TextField(0, 2, 6, 1, "Zakład");
			// Read stores this code cell and the other two (columns 53 and 102) as plain text in
			// the _String members. Each name, by contrast, goes through ValStr with its own
			// format.
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 2, 30, 1, (string)record.Data[4]);
			TextField(42, 2, 11, 1, "Stan.koszt.");
			TextField(53, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(61, 2, 30, 1, (string)record.Data[6]);
			TextField(92, 2, 10, 1, "Mater.odp.");
			TextField(102, 2, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(110, 2, 30, 1, (string)record.Data[8]);
			// The frame field ends at column 242, so the 30-column field at 243 fills the row to
			// exactly 273 columns (243 + 30), the width GetSize gives.
			TextField(0, 3, 243, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
			// Data[9], [10] and [11], in rows 3 to 5, are read back into v_podw_gorna, v_cyferki_2
			// and v_podw_dolna in that order.
			TextField(243, 3, 30, 1, (string)record.Data[9]);
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 7, 1, "1 | 2 |");
			TextField(12, 4, 1, 1, "3");
			TextField(16, 4, 1, 1, "|");
			TextField(22, 4, 1, 1, "4");
			TextField(29, 4, 1, 1, "|");
			TextField(48, 4, 1, 1, "5");
			TextField(70, 4, 1, 1, "|");
			TextField(73, 4, 1, 1, "6");
			TextField(77, 4, 1, 1, "|");
			TextField(80, 4, 20, 1, "7 |8 |9 |10|11| 12 |");
			TextField(106, 4, 2, 1, "13");
			TextField(115, 4, 1, 1, "|");
			TextField(123, 4, 2, 1, "14");
			TextField(131, 4, 1, 1, "|");
			TextField(147, 4, 1, 1, "|");
			TextField(155, 4, 2, 1, "15");
			TextField(163, 4, 1, 1, "|");
			TextField(171, 4, 2, 1, "16");
			TextField(179, 4, 1, 1, "|");
			TextField(186, 4, 2, 1, "17");
			TextField(195, 4, 1, 1, "|");
			TextField(203, 4, 2, 1, "18");
			TextField(211, 4, 1, 1, "|");
			TextField(219, 4, 2, 1, "19");
			TextField(227, 4, 1, 1, "|");
			TextField(235, 4, 2, 1, "20");
			TextField(243, 4, 30, 1, (string)record.Data[10]);
			TextField(0, 5, 243, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
			TextField(243, 5, 30, 1, (string)record.Data[11]);
		}

		public override void Read()
		{
			// The symbol sits three parents up, so Read needs parent, parent.parent and
			// parent.parent.parent all set. Only the constructor taking a Wydruk sets parent.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink85.FormatNaZak);
			parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
			parent.tableAMStanKoszLink91.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink91.FormatNaStan);
			parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
			parent.tableAMSMOdLink99.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink99.FormatNaMOd);
			parent.v_podw_gorna.Linia_wydruku = Language.ValStr(TextRead(243, 3, 30, 1), parent.v_podw_gorna.FormatLinia_wydruku);
			parent.v_cyferki_2.Linia_wydruku = Language.ValStr(TextRead(243, 4, 30, 1), parent.v_cyferki_2.FormatLinia_wydruku);
			parent.v_podw_dolna.Linia_wydruku = Language.ValStr(TextRead(243, 5, 30, 1), parent.v_podw_dolna.FormatLinia_wydruku);
		}
	}
}
