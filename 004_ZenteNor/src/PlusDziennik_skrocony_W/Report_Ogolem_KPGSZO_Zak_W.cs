/*
 * Prints the total over two rows, with the code and name on row 0 beside the income pair and the
 * outgoing pair on row 1. Read stores the code, the format-converted name and the four amounts
 * through parent.parent.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
	using KMPRuntime.Lang;

public class Report_Ogolem_KPGSZO_Zak_W : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_Zak_W() { }
	public Report_Ogolem_KPGSZO_Zak_W(Ogolem_KPGSZO parent) { this.parent = parent; }

	/// <summary>
	/// Height 2 covers row 1, where both outgoing captions and their amounts are placed.
	/// </summary>
	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 2; return result; }

	/// <summary>
	/// Data entries 0 and 1 are the code and name, 2 and 3 are the row-0 amounts, and 4 and 5 are
	/// the row-1 amounts. Each entry must be a string or null for the cast to succeed.
	/// </summary>
	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(1, 0, 12, 1, "Razem zakład");
		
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
	/// Read expects the text that Generate wrote at these same positions. It also needs parent to
	/// have been set by the one-argument constructor.
	/// </summary>
	public override void Read()
	{
		parent.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(16, 0, 3, 1);
		
		parent.parent.tableAMSZaklLink40.NaZak = Language.ValStr(TextRead(24, 0, 30, 1), parent.parent.tableAMSZaklLink40.FormatNaZak);
		
		parent.parent.v_S_Zak_Wart_Przych.S_Kwota_String = TextRead(76, 0, 15, 1);
		
		parent.parent.v_S_Zak_Umrz_Przych.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_S_Zak_Wart_R.S_Kwota_String = TextRead(76, 1, 15, 1);
		
		parent.parent.v_S_Zak_Umrz_R.S_Kwota_String = TextRead(113, 1, 15, 1);
	}
}
}
