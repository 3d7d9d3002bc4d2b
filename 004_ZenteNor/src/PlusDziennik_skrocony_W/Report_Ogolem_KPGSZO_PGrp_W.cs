/*
 * Prints a two-row subgroup total: the label, the 2-wide code and the name on row 0 beside the
 * income pair, and the outgoing pair on row 1. Read copies the four amounts back through
 * parent.parent.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Report_Ogolem_KPGSZO_PGrp_W : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_PGrp_W() { }
	public Report_Ogolem_KPGSZO_PGrp_W(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 2; return result; }

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(1, 0, 14, 1, "Razem podgrupa");
		
		// The code field spans columns 16 and 17, so it stays clear of the name at column 24.
		TextField(16, 0, 2, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(24, 0, 30, 1, (string)record.Data[1]);
		
		TextField(55, 0, 21, 1, "Przychody:Wart.pocz.=");
		
		TextField(76, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(92, 0, 21, 1, "Umorz.przych./rozch.=");
		
		TextField(113, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(55, 1, 21, 1, "Rozchody: Wart.pocz.=");
		
		TextField(76, 1, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(92, 1, 21, 1, "Umorz.przych./rozch.=");
		
		TextField(113, 1, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
	}
	
	/// <summary>
	/// These positions mirror Generate exactly: columns 76 and 113 on rows 0 and 1, each 15 wide.
	/// If a width changes in Generate but not here, Read picks up a different span of text.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_S_PGrp_Wart_Przych.S_Kwota_String = TextRead(76, 0, 15, 1);
		
		parent.parent.v_S_PGrp_Umrz_Przych.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_S_PGrp_Wart_R.S_Kwota_String = TextRead(76, 1, 15, 1);
		
		parent.parent.v_S_PGrp_Umrz_R.S_Kwota_String = TextRead(113, 1, 15, 1);
	}
}
}
