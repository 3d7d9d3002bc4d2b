/*
 * Eleven-row full page header for the 157-column table. It prints a title, a symbol and operator
 * line, the Zakład / Stan.kosztów / Materialnie odpow. row, and a multi-row caption block on rows
 * 4 to 7 assembled from literal fragments. It then adds a separator on row 8, the column numbers 1
 * to 20 on row 9 and a closing border on row 10. Generate takes record.Data[0] to Data[9]. Read
 * restores the same eight values as the short narrow header and differs only in reading the
 * operator line at column 102.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_Naglowek_STR_pelny_waski_11 : TextOutputForm
{
	Wydruk parent;

	public Report_Wydruk_Naglowek_STR_pelny_waski_11()
	{
	}

	public Report_Wydruk_Naglowek_STR_pelny_waski_11(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		// Eleven rows, 0 to 10, as Generate writes them.
		int[] size = {273, 11};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		TextField( 0, 0, 272, 1, (string)record.Data[0]);
		TextField( 0, 1, 9, 1, (string)record.Data[1]);
		// At column 102 with width 55, this field ends at column 156, flush with the 157-column
		// frame, whereas the short narrow header puts the same line at 186.
		TextField( 102, 1, 55, 1, (string)record.Data[2]);
		TextField( 0, 2, 6, 1, "Zakład");
		TextField( 7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 11, 2, 30, 1, (string)record.Data[4]);
		TextField( 42, 2, 12, 1, "Stan.kosztów");
		TextField( 55, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 63, 2, 30, 1, (string)record.Data[6]);
		TextField( 94, 2, 18, 1, "Materialnie odpow.");
		TextField( 113, 2, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 121, 2, 30, 1, (string)record.Data[8]);
		// Unlike the border on row 10, this top border has 15-wide cells from column 75 on, each
		// spanning two 7-wide cells below. For example, 75–89 covers 75–81 and 83–89, with the "|"
		// at 90 shared.
		TextField( 0, 3, 157, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|-|");
		TextField( 0, 4, 1, 1, "|");
		TextField( 5, 4, 1, 1, "|");
		TextField( 9, 4, 1, 1, "|");
		TextField( 16, 4, 1, 1, "|");
		TextField( 29, 4, 1, 1, "|");
		TextField( 34, 4, 9, 1, "N a z w a");
		// Caption fragments on rows 4–7 are positioned so their "|" characters fall on frame
		// edges. This 41-wide string starting at 50 puts "|" at 50, 57, 62, 65, 68, 71, 74 and 90,
		// and "BILANS OTWARCIA" fills the 15-wide cell at 75–89.
		TextField( 50, 4, 41, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|BILANS OTWARCIA|");
		TextField( 94, 4, 9, 1, "PRZYCHODY");
		TextField( 106, 4, 1, 1, "|");
		TextField( 110, 4, 8, 1, "ROZCHODY");
		// This 30-wide fragment spans 122–151, with "|" at 122 and at 138, the same edges as the
		// top border.
		TextField( 122, 4, 30, 1, "|Umorzenie bie- | STAN KOŃCOWY");
		TextField( 154, 4, 3, 1, "|U|");
		TextField( 0, 5, 14, 1, "|L.p.|KR | DSP");
		TextField( 16, 5, 1, 1, "|");
		TextField( 22, 5, 2, 1, "Nr");
		TextField( 29, 5, 17, 1, "| środka trwałego");
		TextField( 50, 5, 13, 1, "|podsta|pod-|");
		TextField( 65, 5, 92, 1, "|to|ok|zo|-----------------------------------------------|-żące za wybra-|---------------|w|");
		TextField( 0, 6, 1, 1, "|");
		TextField( 5, 6, 9, 1, "|ŚT | WNP");
		TextField( 16, 6, 14, 1, "|inwentarzowy|");
		TextField( 35, 6, 7, 1, "lub WNP");
		TextField( 50, 6, 73, 1, "|-wowa |wyż-|Am|da|ad|n |Wartość początk|Wartość początk|Wartość początk|");
		TextField( 126, 6, 9, 1, "-ny okres");
		TextField( 138, 6, 8, 1, "|Wartość");
		// Data[9], the only record value in the caption block, fills a 6-wide slot at 147–152. It
		// sits beside "|Wartość" (138–145) and before the "|" at 154.
		TextField( 147, 6, 6, 1, (string)record.Data[9]);
		TextField( 154, 6, 3, 1, "|a|");
		TextField( 0, 7, 1, 1, "|");
		TextField( 5, 7, 1, 1, "|");
		TextField( 9, 7, 1, 1, "|");
		TextField( 16, 7, 1, 1, "|");
		TextField( 29, 7, 1, 1, "|");
		TextField( 50, 7, 1, 1, "|");
		TextField( 57, 7, 6, 1, "|szen|");
		TextField( 65, 7, 1, 1, "|");
		TextField( 68, 7, 4, 1, "|a |");
		TextField( 74, 7, 49, 1, "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
		TextField( 138, 7, 19, 1, "|Umorz.narastaj.|g|");
		// Row 8 closes the caption block with a single separator string.
		TextField( 0, 8, 157, 1, "|---------------------------------------------------------------------------------|---------------|---------------|-------------------------------|-------|i|");
		TextField( 0, 9, 1, 1, "|");
		TextField( 3, 9, 7, 1, "1 | 2 |");
		TextField( 12, 9, 1, 1, "3");
		TextField( 16, 9, 1, 1, "|");
		TextField( 22, 9, 1, 1, "4");
		TextField( 29, 9, 1, 1, "|");
		TextField( 38, 9, 1, 1, "5");
		TextField( 50, 9, 1, 1, "|");
		TextField( 53, 9, 1, 1, "6");
		TextField( 57, 9, 1, 1, "|");
		TextField( 60, 9, 15, 1, "7 |8 |9 |10|11|");
		TextField( 78, 9, 2, 1, "12");
		TextField( 82, 9, 1, 1, "|");
		TextField( 85, 9, 2, 1, "13");
		TextField( 90, 9, 1, 1, "|");
		TextField( 94, 9, 2, 1, "14");
		TextField( 98, 9, 1, 1, "|");
		TextField( 101, 9, 2, 1, "15");
		TextField( 106, 9, 1, 1, "|");
		TextField( 110, 9, 2, 1, "16");
		TextField( 114, 9, 1, 1, "|");
		TextField( 117, 9, 2, 1, "17");
		TextField( 122, 9, 1, 1, "|");
		TextField( 129, 9, 2, 1, "18");
		TextField( 138, 9, 1, 1, "|");
		TextField( 142, 9, 2, 1, "19");
		TextField( 146, 9, 1, 1, "|");
		TextField( 149, 9, 2, 1, "20");
		// Column 155 holds one letter per row from 4 to 8 (U, w, a, g, i), so the numbers row
		// leaves it blank there, unlike the short headers' "|U|".
		TextField( 154, 9, 3, 1, "| |");
		TextField( 0, 10, 157, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-|");
	}

	public override void Read()
	{
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		// The read coordinates must match the Generate field at 102, not the 186 used by the short
		// header.
		parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 102, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 7, 2, 3, 1);
		parent.tableAMSZaklLink67.NaZak = Language.ValStr(TextRead( 11, 2, 30, 1), parent.tableAMSZaklLink67.FormatNaZak);
		parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead( 55, 2, 7, 1);
		parent.tableAMStanKoszLink73.NaStan = Language.ValStr(TextRead( 63, 2, 30, 1), parent.tableAMStanKoszLink73.FormatNaStan);
		parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead( 113, 2, 7, 1);
		parent.tableAMSMOdLink81.NaMOd = Language.ValStr(TextRead( 121, 2, 30, 1), parent.tableAMSMOdLink81.FormatNaMOd);
	}

}

}
