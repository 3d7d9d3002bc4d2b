/*
 * Reserves a one-row, 600-wide text layout for PlusKaOpis_WYDR whose Generate and Read are empty,
 * so it writes no record data and changes nothing in the parent.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{

public class Report_PlusKaOpis_WYDR_Linia : KMPRuntime.Report.TextOutputForm
{
	PlusKaOpis_WYDR parent;

	public Report_PlusKaOpis_WYDR_Linia() {}
	public Report_PlusKaOpis_WYDR_Linia(PlusKaOpis_WYDR parent)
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
	}

	public override void Read()
	{
	}
}
}
