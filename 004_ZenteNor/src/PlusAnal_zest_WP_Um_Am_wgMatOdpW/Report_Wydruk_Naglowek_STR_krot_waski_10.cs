/*
 * Fills a six-row header on a 273-column form from record.Data[0..8] and fixed labels. Below row 0
 * it uses only the first 158 columns, for a frame and the column numbers 1–21 plus a U cell. Row 1
 * holds a 9-column symbol and a 55-column text from column 103. Row 2 pairs three right-aligned
 * codes with 30-column names. Read copies the symbol, codes and names back into the Wydruk
 * parent's state; rows 0, 3, 4 and 5 and row 1's right text are not read.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Short narrow page header: the column numbers of the full narrow header between two frame
	/// rows, 158 columns.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_waski_10 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_krot_waski_10()
		{
		}

		public Report_Wydruk_Naglowek_STR_krot_waski_10(Wydruk parent)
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
			// This field ends at column 157 (103 + 55 − 1), the last column of the frame below.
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
			// The rule literal is 158 characters, equal to the field width. Rows 3 and 5 repeat
			// it, so changing a column means editing both literals and the numbers in row 4.
			TextField(0, 3, 158, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|-------|-------|-------|-------|-------|-------|-------|-------|-------|-------|-|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 3, 1, "1 |");
			TextField(8, 4, 1, 1, "2");
			TextField(12, 4, 1, 1, "|");
			TextField(18, 4, 1, 1, "3");
			TextField(25, 4, 1, 1, "|");
			TextField(34, 4, 1, 1, "4");
			TextField(46, 4, 1, 1, "|");
			TextField(49, 4, 1, 1, "5");
			TextField(53, 4, 1, 1, "|");
			TextField(56, 4, 20, 1, "6 |7 |8 |9 |10| 11 |");
			TextField(79, 4, 2, 1, "12");
			TextField(83, 4, 1, 1, "|");
			TextField(86, 4, 2, 1, "13");
			TextField(91, 4, 1, 1, "|");
			TextField(95, 4, 2, 1, "14");
			TextField(99, 4, 1, 1, "|");
			TextField(102, 4, 2, 1, "15");
			TextField(107, 4, 1, 1, "|");
			TextField(111, 4, 2, 1, "16");
			TextField(115, 4, 1, 1, "|");
			TextField(118, 4, 2, 1, "17");
			TextField(123, 4, 1, 1, "|");
			TextField(127, 4, 2, 1, "18");
			TextField(131, 4, 1, 1, "|");
			TextField(134, 4, 2, 1, "19");
			TextField(139, 4, 1, 1, "|");
			TextField(143, 4, 2, 1, "20");
			TextField(147, 4, 1, 1, "|");
			TextField(150, 4, 2, 1, "21");
			// This closes row 4 at columns 155 to 157, the frame's last cell.
			TextField(155, 4, 3, 1, "|U|");
			TextField(0, 5, 158, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|-------|-------|-------|-------|-------|-------|-------|-------|-------|-------|-|");
		}

		public override void Read()
		{
			// Read needs a three-level parent chain, which only the constructor taking a Wydruk
			// starts.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// The code cells go in as raw text; only the names pass through ValStr.
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink85.FormatNaZak);
			parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
			parent.tableAMStanKoszLink91.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink91.FormatNaStan);
			parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
			parent.tableAMSMOdLink99.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink99.FormatNaMOd);
		}
	}
}
