/*
 * Narrow counterpart of the short page header. It has the same six-row shape and the same Data[0]
 * to Data[8] inputs, but uses the abbreviated labels "Stan.kosztów" and "Materialnie odpow." and a
 * 157-column frame whose numbered cells are mostly 7 wide. Read brings back the symbol, the
 * operator line and the three code and name pairs at this file's offsets, which sit further left
 * than in the wide header from the cost-position code onward.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_Naglowek_STR_krot_waski_11 : TextOutputForm
{
	Wydruk parent;

	public Report_Wydruk_Naglowek_STR_krot_waski_11()
	{
	}

	public Report_Wydruk_Naglowek_STR_krot_waski_11(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		// The second entry matches rows 0–5 written by Generate.
		int[] size = {273, 6};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		TextField( 0, 0, 272, 1, (string)record.Data[0]);
		TextField( 0, 1, 9, 1, (string)record.Data[1]);
		// The operator line stays at column 186, to the right of the 157-column frame drawn on
		// rows 3 and 5 but still inside the 273 columns GetSize reports.
		TextField( 186, 1, 55, 1, (string)record.Data[2]);
		TextField( 0, 2, 6, 1, "Zakład");
		TextField( 7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 11, 2, 30, 1, (string)record.Data[4]);
		TextField( 42, 2, 12, 1, "Stan.kosztów");
		TextField( 55, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 63, 2, 30, 1, (string)record.Data[6]);
		TextField( 94, 2, 18, 1, "Materialnie odpow.");
		TextField( 113, 2, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 121, 2, 30, 1, (string)record.Data[8]);
		// Between the "|" marks, cells from column 75 on are 7 wide, except for one 15-wide cell
		// at 123–137. The row-4 captions follow these marks: "12" at 78 sits between the "|" at 74
		// and the one at 82, and "18" at 129 sits inside the wide cell.
		TextField( 0, 3, 157, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-|");
		TextField( 0, 4, 1, 1, "|");
		TextField( 3, 4, 7, 1, "1 | 2 |");
		TextField( 12, 4, 1, 1, "3");
		TextField( 16, 4, 1, 1, "|");
		TextField( 22, 4, 1, 1, "4");
		TextField( 29, 4, 1, 1, "|");
		TextField( 38, 4, 1, 1, "5");
		TextField( 50, 4, 1, 1, "|");
		TextField( 53, 4, 1, 1, "6");
		TextField( 57, 4, 1, 1, "|");
		// The "|" characters inside this 15-wide string land at 62, 65, 68, 71 and 74, the same
		// edges as the border.
		TextField( 60, 4, 15, 1, "7 |8 |9 |10|11|");
		TextField( 78, 4, 2, 1, "12");
		TextField( 82, 4, 1, 1, "|");
		TextField( 85, 4, 2, 1, "13");
		TextField( 90, 4, 1, 1, "|");
		TextField( 94, 4, 2, 1, "14");
		TextField( 98, 4, 1, 1, "|");
		TextField( 101, 4, 2, 1, "15");
		TextField( 106, 4, 1, 1, "|");
		TextField( 110, 4, 2, 1, "16");
		TextField( 114, 4, 1, 1, "|");
		TextField( 117, 4, 2, 1, "17");
		TextField( 122, 4, 1, 1, "|");
		TextField( 129, 4, 2, 1, "18");
		TextField( 138, 4, 1, 1, "|");
		TextField( 142, 4, 2, 1, "19");
		TextField( 146, 4, 1, 1, "|");
		TextField( 149, 4, 2, 1, "20");
		TextField( 154, 4, 3, 1, "|U|");
		TextField( 0, 5, 157, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-|");
	}

	public override void Read()
	{
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		// The operator line is read from column 186, where Generate put it, not from inside the
		// frame.
		parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 7, 2, 3, 1);
		parent.tableAMSZaklLink67.NaZak = Language.ValStr(TextRead( 11, 2, 30, 1), parent.tableAMSZaklLink67.FormatNaZak);
		parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead( 55, 2, 7, 1);
		parent.tableAMStanKoszLink73.NaStan = Language.ValStr(TextRead( 63, 2, 30, 1), parent.tableAMStanKoszLink73.FormatNaStan);
		parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead( 113, 2, 7, 1);
		parent.tableAMSMOdLink81.NaMOd = Language.ValStr(TextRead( 121, 2, 30, 1), parent.tableAMSMOdLink81.FormatNaMOd);
	}

}

}
