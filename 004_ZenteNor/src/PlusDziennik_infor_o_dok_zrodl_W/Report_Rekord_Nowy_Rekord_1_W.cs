/*
 * Prints the first narrow line of an INFODOK record and reads edited values back.
 * Rekord_Nowy.RowInitialize appends it with eleven strings. Generate places data[0] to data[10]
 * and a fixed label, and Read parses the same positions into the parent's tableINFODOKLink0.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
public class Report_Rekord_Nowy_Rekord_1_W : TextOutputForm
{
	Rekord_Nowy parent;

	public Report_Rekord_Nowy_Rekord_1_W()
	{
	}

	public Report_Rekord_Nowy_Rekord_1_W(Rekord_Nowy parent)
	{
	this.parent = parent;
	}

	protected override int[] GetSize()
	{
	// The other three line classes return 1 as the second value; this one returns 2.
	return new int[] { 273, 2 };
	}

	protected override void Generate(OutputRecord record)
	{
	object[] data = record.Data;
	// The third argument matches the width of the format used for each value, e.g. 6 for "XXXXXX"
	// and 5 for StopaBil's "###.#".
	TextField(6, 0, 6, 1, (string)data[0]);
	TextField(13, 0, 12, 1, (string)data[1]);
	TextField(26, 0, 15, 1, "Dane poprawione");
	TextField(96, 0, 5, 1, (string)data[2], HorizontalAlign.Right);
	TextField(103, 0, 4, 1, (string)data[3], HorizontalAlign.Right);
	TextField(108, 0, 2, 1, (string)data[4]);
	TextField(111, 0, 2, 1, (string)data[5]);
	TextField(114, 0, 1, 1, (string)data[6]);
	TextField(117, 0, 2, 1, (string)data[7]);
	TextField(120, 0, 4, 1, (string)data[8], HorizontalAlign.Right);
	TextField(125, 0, 3, 1, (string)data[9]);
	TextField(128, 0, 15, 1, (string)data[10], HorizontalAlign.Right);
	}

	public override void Read()
	{
	// Read must use the same positions as Generate. Text fields are parsed with ValStr and the
	// table's format, and numbers go through the table's _String setters.
	parent.tableINFODOKLink0.NrInw = Language.ValStr(TextRead(13, 0, 12, 1), parent.tableINFODOKLink0.FormatNrInw);
	parent.tableINFODOKLink0.StopaBil_String = TextRead(96, 0, 5, 1);
	parent.tableINFODOKLink0.WspPodwBil_String = TextRead(103, 0, 4, 1);
	parent.tableINFODOKLink0.LiczUmAm = Language.ValStr(TextRead(108, 0, 2, 1), parent.tableINFODOKLink0.FormatLiczUmAm);
	parent.tableINFODOKLink0.MetodaBil = Language.ValStr(TextRead(111, 0, 2, 1), parent.tableINFODOKLink0.FormatMetodaBil);
	parent.tableINFODOKLink0.WspSkupNkup_String = TextRead(120, 0, 4, 1);
	parent.tableINFODOKLink0.AmBilKor_String = TextRead(128, 0, 15, 1);
	}
}
}
