/*
 * Prints a one-row subgroup total with a 2-wide code, a name and four 15-wide amounts. Read copies
 * the amounts back into the subgroup totals through parent.parent, using the same column
 * positions.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Report_Ogolem_KPGSZO_PGrp_Sz : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_PGrp_Sz() { }
	public Report_Ogolem_KPGSZO_PGrp_Sz(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 1; return result; }

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		// The 14-character label fills columns 1 to 14, which leaves column 15 blank before the
		// code at 16.
		TextField(1, 0, 14, 1, "Razem podgrupa");
		
		TextField(16, 0, 2, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(24, 0, 30, 1, (string)record.Data[1]);
		
		TextField(153, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(168, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(183, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(198, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
	}
	
	/// <summary>
	/// Only the four amount columns are read. The code and name printed by Generate are not stored.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_S_PGrp_Wart_Przych.S_Kwota_String = TextRead(153, 0, 15, 1);
		
		parent.parent.v_S_PGrp_Umrz_Przych.S_Kwota_String = TextRead(168, 0, 15, 1);
		
		parent.parent.v_S_PGrp_Wart_R.S_Kwota_String = TextRead(183, 0, 15, 1);
		
		parent.parent.v_S_PGrp_Umrz_R.S_Kwota_String = TextRead(198, 0, 15, 1);
	}
}
}
