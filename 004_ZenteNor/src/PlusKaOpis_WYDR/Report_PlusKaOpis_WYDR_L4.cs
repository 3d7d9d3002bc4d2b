/*
 * One-row, 600-wide text layout for PlusKaOpis_WYDR: Generate writes record.Data[0] into row 0,
 * and Read parses that row back into the parent's L4 line using L4's own format.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{

public class Report_PlusKaOpis_WYDR_L4 : KMPRuntime.Report.TextOutputForm
{
	PlusKaOpis_WYDR parent;

	public Report_PlusKaOpis_WYDR_L4() {}
	public Report_PlusKaOpis_WYDR_L4(PlusKaOpis_WYDR parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[] {
			600,
			1
		};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(0, 0, 599, 1, ((string)record.Data[0]));
	}

	public override void Read()
	{
		parent.L4.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.L4.FormatLinia_wydruku);
	}
}
}
