/*
 * Prints one supplied text across columns 0 to 271 of a 273-column row. Read converts that text
 * with its format and stores it in parent.v_Linia_kreska.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
	using KMPRuntime.Lang;

public class Report_Ogolem_KPGSZO_Linia : KMPRuntime.Report.TextOutputForm
{
	private Ogolem_KPGSZO parent;

	public Report_Ogolem_KPGSZO_Linia() { }
	public Report_Ogolem_KPGSZO_Linia(Ogolem_KPGSZO parent) { this.parent = parent; }

	protected override int[] GetSize()
	{ int[] result = new int[2]; result[0] = 273; result[1] = 1; return result; }

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(0, 0, 272, 1, (string)record.Data[0]);
	}
	
	/// <summary>
	/// This writes to parent itself, not to parent.parent as the total forms do.
	/// </summary>
	public override void Read()
	{
		parent.v_Linia_kreska.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_Linia_kreska.FormatLinia_wydruku);
	}
}
}
