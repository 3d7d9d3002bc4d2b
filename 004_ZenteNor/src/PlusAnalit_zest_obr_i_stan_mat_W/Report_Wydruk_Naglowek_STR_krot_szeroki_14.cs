/*
 * Builds the six-row page header for the 241-column table. It prints a full-width title, a symbol
 * and an operator line, the Zakład / Stanowisko kosztów / Materialnie odpowiedzialny row with a
 * code and a name each, and then a bordered row of column numbers 1 to 20 plus "U". Generate
 * consumes record.Data[0] to Data[8]. Read restores the symbol and the operator line into the
 * object reached through parent.parent.parent, and the three code and name pairs into the parent's
 * tables. The title in row 0 is written but not read back.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_Naglowek_STR_krot_szeroki_14 : TextOutputForm
{
	Wydruk parent;

	public Report_Wydruk_Naglowek_STR_krot_szeroki_14()
	{
	}

	public Report_Wydruk_Naglowek_STR_krot_szeroki_14(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		// There are six rows, matching rows 0–5 below, and the 272-wide title on row 0 is the
		// widest field yet still fits within 273.
		int[] size = {273, 6};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		TextField( 0, 0, 272, 1, (string)record.Data[0]);
		TextField( 0, 1, 9, 1, (string)record.Data[1]);
		TextField( 186, 1, 55, 1, (string)record.Data[2]);
		TextField( 0, 2, 6, 1, "Zakład");
		TextField( 7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 11, 2, 30, 1, (string)record.Data[4]);
		TextField( 42, 2, 18, 1, "Stanowisko kosztów");
		TextField( 61, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 69, 2, 30, 1, (string)record.Data[6]);
		TextField( 100, 2, 26, 1, "Materialnie odpowiedzialny");
		TextField( 127, 2, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 135, 2, 30, 1, (string)record.Data[8]);
		// This border and the one on row 5 use the same string, and its "|" positions are the cell
		// edges that the numbered captions on row 4 sit between.
		TextField( 0, 3, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-|");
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
		// Numbers 12 to 20 label the nine 15-wide amount cells of the wide record row. For
		// example, "12" at 102 falls inside the cell spanning 95–109, and the "|" at 110 is the
		// gap column before the next cell at 111.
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
		TextField( 229, 4, 2, 1, "20");
		// This occupies columns 238–240, the last three columns of the 241-wide frame.
		TextField( 238, 4, 3, 1, "|U|");
		TextField( 0, 5, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-|");
	}

	public override void Read()
	{
		// Every TextRead uses the coordinates of a Generate field. If a field moves in Generate
		// and the matching read is not changed, Read picks up the wrong text.
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 7, 2, 3, 1);
		parent.tableAMSZaklLink67.NaZak = Language.ValStr(TextRead( 11, 2, 30, 1), parent.tableAMSZaklLink67.FormatNaZak);
		parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead( 61, 2, 7, 1);
		parent.tableAMStanKoszLink73.NaStan = Language.ValStr(TextRead( 69, 2, 30, 1), parent.tableAMStanKoszLink73.FormatNaStan);
		parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead( 127, 2, 7, 1);
		parent.tableAMSMOdLink81.NaMOd = Language.ValStr(TextRead( 135, 2, 30, 1), parent.tableAMSMOdLink81.FormatNaMOd);
	}

}

}
