/*
 * Prints one 273-column row for the KRST total, with a 3-wide right-aligned code, a name and four
 * 15-wide amounts. Read then copies the code and the four amounts back into fields reached through
 * parent.parent.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Report_Ogolem_KPGSZO_KRST_Sz : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_KRST_Sz() { }
	public Report_Ogolem_KPGSZO_KRST_Sz(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 1; return result; }

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(1, 0, 10, 1, "Razem KRST");
		
		// This width of 3 must match the TextRead at column 16, which stores the code in
		// KRST_String.
		TextField(16, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(24, 0, 30, 1, (string)record.Data[1]);
		
		TextField(153, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(168, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(183, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(198, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
	}
	
	/// <summary>
	/// The name printed at column 24 is not read back here. Only the code and the amounts are read.
	/// </summary>
	public override void Read()
	{
		parent.parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(16, 0, 3, 1);
		
		parent.parent.v_S_KRST_Wart_Przych.S_Kwota_String = TextRead(153, 0, 15, 1);
		
		parent.parent.v_S_KRST_Umrz_Przych.S_Kwota_String = TextRead(168, 0, 15, 1);
		
		parent.parent.v_S_KRST_Wart_R.S_Kwota_String = TextRead(183, 0, 15, 1);
		
		parent.parent.v_S_KRST_Umrz_R.S_Kwota_String = TextRead(198, 0, 15, 1);
	}
}
}
