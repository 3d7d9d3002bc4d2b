/*
 * Two-row, 600-wide text layout for PlusKaOpis_WYDR: Generate writes record.Data[0] and Data[1]
 * into rows 0 and 1, so each record needs at least two string entries.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{

public class Report_PlusKaOpis_WYDR_KONIEC : KMPRuntime.Report.TextOutputForm
{
	PlusKaOpis_WYDR parent;

	public Report_PlusKaOpis_WYDR_KONIEC() {}
	public Report_PlusKaOpis_WYDR_KONIEC(PlusKaOpis_WYDR parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[] {
			600,
			2
		};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
		TextField(0, 0, 599, 1, ((string)record.Data[0]));
		TextField(0, 1, 599, 1, ((string)record.Data[1]));
	}

	public override void Read()
	{
		// Only row 1 is read back, parsed with the target field's own format.
		parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 599, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
	}
}
}
