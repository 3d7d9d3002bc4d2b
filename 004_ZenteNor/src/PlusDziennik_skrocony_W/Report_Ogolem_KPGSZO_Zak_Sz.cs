/*
 * Prints a one-row total with a 3-wide code, a 30-wide name and four 15-wide amounts. Read stores
 * all six values through parent.parent: the code in SY_zakladu_Z_String, the name in NaZak after
 * format conversion, and the amounts in totals.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
	using KMPRuntime.Lang;

public class Report_Ogolem_KPGSZO_Zak_Sz : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_Zak_Sz() { }
	public Report_Ogolem_KPGSZO_Zak_Sz(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 1; return result; }

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		// The 12-character label fills columns 1 to 12, and the code still starts at column 16
		// like the other one-row forms.
		TextField(1, 0, 12, 1, "Razem zakład");
		
		TextField(16, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(24, 0, 30, 1, (string)record.Data[1]);
		
		TextField(153, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(168, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(183, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(198, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
	}
	
	public override void Read()
	{
		parent.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(16, 0, 3, 1);
		
		// Language.ValStr receives the raw 30-wide text together with FormatNaZak. Its result, not
		// the raw text, is what gets stored in NaZak.
		parent.parent.tableAMSZaklLink40.NaZak = Language.ValStr(TextRead(24, 0, 30, 1), parent.parent.tableAMSZaklLink40.FormatNaZak);
		
		parent.parent.v_S_Zak_Wart_Przych.S_Kwota_String = TextRead(153, 0, 15, 1);
		
		parent.parent.v_S_Zak_Umrz_Przych.S_Kwota_String = TextRead(168, 0, 15, 1);
		
		parent.parent.v_S_Zak_Wart_R.S_Kwota_String = TextRead(183, 0, 15, 1);
		
		parent.parent.v_S_Zak_Umrz_R.S_Kwota_String = TextRead(198, 0, 15, 1);
	}
}
}
