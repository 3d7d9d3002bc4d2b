/*
 * Renders a three-row boxed banner with the labels "Z A K Ł A D", "STANOWISKO", "KOSZTÓW" and
 * "MATERIALNIE ODPOWIEDZIALNY", each followed by a centered code and one or two names from
 * record.Data[0] to Data[6]. Read pulls the same cells back into the parent's tables. It addresses
 * each cell by the column, row and width Generate used, so the two methods must be edited
 * together.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_MatOdp_szeroki : TextOutputForm
{
	/// <summary>
	/// Read dereferences this field, and only the second constructor sets it, so a form built with
	/// the parameterless one leaves it null.
	/// </summary>
	Wydruk parent;

	public Report_Wydruk_MatOdp_szeroki()
	{
	}

	public Report_Wydruk_MatOdp_szeroki(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		// The second entry equals the three rows Generate fills (0 to 2), and 273 leaves room for
		// the 241-column frame.
		int[] size = {273, 3};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		// The frame is 241 characters wide from column 0, so the closing "|" on row 1 lands at
		// column 240 = 0 + 241 − 1.
		TextField( 0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		TextField( 0, 1, 1, 1, "|");
		TextField( 7, 1, 11, 1, "Z A K Ł A D");
		TextField( 19, 1, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 23, 1, 30, 1, (string)record.Data[1]);
		TextField( 57, 1, 10, 1, "STANOWISKO");
		TextField( 70, 1, 7, 1, "KOSZTÓW");
		TextField( 79, 1, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 87, 1, 30, 1, (string)record.Data[3]);
		TextField( 118, 1, 30, 1, (string)record.Data[4]);
		TextField( 151, 1, 26, 1, "MATERIALNIE ODPOWIEDZIALNY");
		TextField( 178, 1, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 186, 1, 30, 1, (string)record.Data[6]);
		TextField( 240, 1, 1, 1, "|");
		TextField( 0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

	public override void Read()
	{
		// Codes go into the _String properties as raw text, while the 30-column names pass through
		// Language.ValStr with the target's own format.
		parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead( 19, 1, 3, 1);
		parent.tableAMSZaklLink67.NaZak = Language.ValStr(TextRead( 23, 1, 30, 1), parent.tableAMSZaklLink67.FormatNaZak);
		parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead( 79, 1, 7, 1);
		parent.tableAMStanKoszLink73.NaStan = Language.ValStr(TextRead( 87, 1, 30, 1), parent.tableAMStanKoszLink73.FormatNaStan);
		// Data[4], the second 30-column name at column 118, comes back into AdStan.
		parent.tableAMStanKoszLink73.AdStan = Language.ValStr(TextRead( 118, 1, 30, 1), parent.tableAMStanKoszLink73.FormatAdStan);
		parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead( 178, 1, 7, 1);
		parent.tableAMSMOdLink81.NaMOd = Language.ValStr(TextRead( 186, 1, 30, 1), parent.tableAMSMOdLink81.FormatNaMOd);
	}

}

}
