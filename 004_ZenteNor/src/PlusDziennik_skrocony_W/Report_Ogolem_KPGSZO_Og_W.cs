/*
 * Prints the overall total over two rows, with the income caption and amount pair on row 0 and the
 * outgoing pair on row 1. Read copies the four amounts back into the overall totals through
 * parent.parent.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Report_Ogolem_KPGSZO_Og_W : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_Og_W() { }
	public Report_Ogolem_KPGSZO_Og_W(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 2; return result; }

	/// <summary>
	/// Data holds only four amounts: Data[0] and Data[1] for row 0, and Data[2] and Data[3] for row
	/// 1. The label takes columns 1 to 13.
	/// </summary>
	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(1, 0, 13, 1, "Ogółem wydruk");
		
		TextField(55, 0, 21, 1, "Przychody:Wart.pocz.=");
		
		TextField(76, 0, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(92, 0, 21, 1, "Umorz.przych./rozch.=");
		
		TextField(113, 0, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(55, 1, 21, 1, "Rozchody: Wart.pocz.=");
		
		TextField(76, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		
		TextField(92, 1, 21, 1, "Umorz.przych./rozch.=");
		
		TextField(113, 1, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
	}
	
	/// <summary>
	/// Each TextRead repeats the column, row and width of the matching TextField, so row 1 yields
	/// the two v_S_Og_..._R totals.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_S_Og_Wart_Przych.S_Kwota_String = TextRead(76, 0, 15, 1);
		
		parent.parent.v_S_Og_Umrz_Przych.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_S_Og_Wart_R.S_Kwota_String = TextRead(76, 1, 15, 1);
		
		parent.parent.v_S_Og_Umrz_R.S_Kwota_String = TextRead(113, 1, 15, 1);
	}
}
}
