/*
 * Three-row, 600-wide text layout for PlusKaOpis_WYDR: Generate writes record.Data[0], Data[1] and
 * Data[2] into rows 0 to 2, so each record needs at least three string entries. Read copies text
 * from the layout back into the parent's L1 line using L1's own format.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{

public class Report_PlusKaOpis_WYDR_Przerwanie_wydruku : KMPRuntime.Report.TextOutputForm
{
	PlusKaOpis_WYDR parent;

	public Report_PlusKaOpis_WYDR_Przerwanie_wydruku() {}
	public Report_PlusKaOpis_WYDR_Przerwanie_wydruku(PlusKaOpis_WYDR parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[] {
			600,
			3
		};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(0, 0, 599, 1, ((string)record.Data[0]));
		TextField(0, 1, 599, 1, ((string)record.Data[1]));
		TextField(0, 2, 599, 1, ((string)record.Data[2]));
	}

	public override void Read()
	{
		parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.L1.FormatLinia_wydruku);
		parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 599, 1), parent.L1.FormatLinia_wydruku);
	}
}
}
