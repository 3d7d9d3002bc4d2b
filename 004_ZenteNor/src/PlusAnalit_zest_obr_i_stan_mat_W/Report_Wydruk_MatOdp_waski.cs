/*
 * Prints the same banner as the wide variant inside a 157-column frame, with shorter labels, the
 * plant label merged with the left border, and only six values (Data[0] to Data[5]), so there is
 * no AdStan cell. Read restores the three code and name pairs at this file's own offsets.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_MatOdp_waski : TextOutputForm
{
	/// <summary>
	/// Only the second constructor sets this field, and Read needs it to be non-null.
	/// </summary>
	Wydruk parent;

	public Report_Wydruk_MatOdp_waski()
	{
	}

	public Report_Wydruk_MatOdp_waski(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		int[] size = {273, 3};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		// The frame is 157 columns wide, so the right-hand "|" written on row 1 sits at column
		// 156.
		TextField( 0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
		TextField( 0, 1, 12, 1, "|Z A K Ł A D");
		TextField( 13, 1, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 17, 1, 30, 1, (string)record.Data[1]);
		TextField( 48, 1, 18, 1, "STANOWISKO KOSZTÓW");
		TextField( 68, 1, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 76, 1, 30, 1, (string)record.Data[3]);
		TextField( 107, 1, 10, 1, "MAT.ODPOW.");
		TextField( 117, 1, 7, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 125, 1, 30, 1, (string)record.Data[5]);
		TextField( 156, 1, 1, 1, "|");
		TextField( 0, 2, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

	public override void Read()
	{
		// These offsets differ from the wide form (for example, 13 instead of 19 for the plant
		// code), so each TextRead must match this file's Generate.
		parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 13, 1, 3, 1);
		parent.tableAMSZaklLink67.NaZak = Language.ValStr(TextRead( 17, 1, 30, 1), parent.tableAMSZaklLink67.FormatNaZak);
		parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead( 68, 1, 7, 1);
		parent.tableAMStanKoszLink73.NaStan = Language.ValStr(TextRead( 76, 1, 30, 1), parent.tableAMStanKoszLink73.FormatNaStan);
		parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead( 117, 1, 7, 1);
		parent.tableAMSMOdLink81.NaMOd = Language.ValStr(TextRead( 125, 1, 30, 1), parent.tableAMSMOdLink81.FormatNaMOd);
	}

}

}
