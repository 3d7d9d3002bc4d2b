/*
 * Prints the overall total as one 273-column row: a fixed label and four right-aligned 15-wide
 * amounts at columns 153, 168, 183 and 198. Read copies those amounts back into the overall totals
 * through parent.parent.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Report_Ogolem_KPGSZO_Og_Sz : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_Og_Sz() { }
	public Report_Ogolem_KPGSZO_Og_Sz(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 1; return result; }

	/// <summary>
	/// This form has no code or name column, so the amounts are Data[0] to Data[3] rather than
	/// Data[2] to Data[5] as in the group-level forms.
	/// </summary>
	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(1, 0, 13, 1, "Ogółem wydruk");
		
		TextField(153, 0, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(168, 0, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(183, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(198, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
	}
	
	public override void Read()
	{
		parent.parent.v_S_Og_Wart_Przych.S_Kwota_String = TextRead(153, 0, 15, 1);
		
		parent.parent.v_S_Og_Umrz_Przych.S_Kwota_String = TextRead(168, 0, 15, 1);
		
		parent.parent.v_S_Og_Wart_R.S_Kwota_String = TextRead(183, 0, 15, 1);
		
		parent.parent.v_S_Og_Umrz_R.S_Kwota_String = TextRead(198, 0, 15, 1);
	}
}
}
