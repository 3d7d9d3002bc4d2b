/*
 * Lays out a single-line, 146-column text row for an import report and parses it back. Generate
 * writes four record values into fixed columns, and Read copies the same column ranges into the
 * parent's tableRaport, so both methods must keep identical positions and widths.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
public class Report_Import_Raport_Import_Raport : TextOutputForm
{
	private Import_Raport parent;

	public Report_Import_Raport_Import_Raport() : base() {}
	public Report_Import_Raport_Import_Raport(Import_Raport parent) : base()
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		// The last field starts at column 143 and is 3 wide, so it ends exactly at 146.
		return new int[] { 146,1 };
	}

	protected override void Generate(OutputRecord record)
	{
		TextField(0, 0, 10, 1, (string)record.Data[0]);
		TextField(11, 0, 70, 1, (string)record.Data[1]);
		TextField(82, 0, 60, 1, (string)record.Data[2]);
		TextField(143, 0, 3, 1, (string)record.Data[3], HorizontalAlign.Right);
	}

	public override void Read()
	{
		parent.tableRaport.Operator.Operator = Language.ValStr(TextRead(0, 0, 10, 1), parent.tableRaport.Operator.FormatOperator);
		parent.tableRaport.Klucz.Komentarz = Language.ValStr(TextRead(11, 0, 70, 1), parent.tableRaport.Klucz.FormatKomentarz);
		parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(82, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
		// The error number is kept as raw text, with no ValStr formatting.
		parent.tableRaport.NrBledu_String = TextRead(143, 0, 3, 1);
	}
}
}
