/*
 * Prints the KRST total over two rows. The code and name share row 0 with the income captions and
 * amounts, and the outgoing pair goes on row 1. Read copies the code and the four amounts back
 * through parent.parent.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Report_Ogolem_KPGSZO_KRST_W : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_KRST_W() { }
	public Report_Ogolem_KPGSZO_KRST_W(Ogolem_KPGSZO parent) { this.parent = parent; }

	/// <summary>
	/// Height 2 covers row 1, where the outgoing pair is placed.
	/// </summary>
	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 2; return result; }

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(1, 0, 10, 1, "Razem KRST");
		
		TextField(16, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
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
	/// Amounts are read from columns 76 and 113 on both rows, which are the positions Generate
	/// fills after each 21-wide caption. Row 0 gives the income pair and row 1 gives the outgoing
	/// pair.
	/// </summary>
	public override void Read()
	{
		parent.parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(16, 0, 3, 1);
		
		parent.parent.v_S_KRST_Wart_Przych.S_Kwota_String = TextRead(76, 0, 15, 1);
		
		parent.parent.v_S_KRST_Umrz_Przych.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_S_KRST_Wart_R.S_Kwota_String = TextRead(76, 1, 15, 1);
		
		parent.parent.v_S_KRST_Umrz_R.S_Kwota_String = TextRead(113, 1, 15, 1);
	}
}
}
