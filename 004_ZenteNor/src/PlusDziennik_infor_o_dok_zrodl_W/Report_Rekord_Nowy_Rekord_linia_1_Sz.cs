/*
 * Prints the first wide line of an INFODOK record from the same eleven values as the narrow first
 * line and reads seven of them back into the parent's tableINFODOKLink0. The first three positions
 * match the narrow layout. The StopaBil to OdpisBmcBil values sit 32 positions further right (96
 * becomes 128), and AmBilKor moves from 128 to 193.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
public class Report_Rekord_Nowy_Rekord_linia_1_Sz : TextOutputForm
{
	Rekord_Nowy parent;

	public Report_Rekord_Nowy_Rekord_linia_1_Sz()
	{
	}

	public Report_Rekord_Nowy_Rekord_linia_1_Sz(Rekord_Nowy parent)
	{
	this.parent = parent;
	}

	protected override int[] GetSize()
	{
	return new int[] { 273, 1 };
	}

	protected override void Generate(OutputRecord record)
	{
	object[] data = record.Data;
	TextField(6, 0, 6, 1, (string)data[0]);
	TextField(13, 0, 12, 1, (string)data[1]);
	TextField(26, 0, 15, 1, "Dane poprawione");
	// The widths are unchanged from the narrow line; only the start positions differ.
	TextField(128, 0, 5, 1, (string)data[2], HorizontalAlign.Right);
	TextField(135, 0, 4, 1, (string)data[3], HorizontalAlign.Right);
	TextField(140, 0, 2, 1, (string)data[4]);
	TextField(143, 0, 2, 1, (string)data[5]);
	TextField(146, 0, 1, 1, (string)data[6]);
	TextField(149, 0, 2, 1, (string)data[7]);
	TextField(152, 0, 4, 1, (string)data[8], HorizontalAlign.Right);
	TextField(157, 0, 3, 1, (string)data[9]);
	TextField(193, 0, 15, 1, (string)data[10], HorizontalAlign.Right);
	}

	/// <summary>
	/// Read must use Generate's positions. The first column, the flag columns and v_miessez are
	/// printed but not read back.
	/// </summary>
	public override void Read()
	{
	parent.tableINFODOKLink0.NrInw = Language.ValStr(TextRead(13, 0, 12, 1), parent.tableINFODOKLink0.FormatNrInw);
	parent.tableINFODOKLink0.StopaBil_String = TextRead(128, 0, 5, 1);
	parent.tableINFODOKLink0.WspPodwBil_String = TextRead(135, 0, 4, 1);
	parent.tableINFODOKLink0.LiczUmAm = Language.ValStr(TextRead(140, 0, 2, 1), parent.tableINFODOKLink0.FormatLiczUmAm);
	parent.tableINFODOKLink0.MetodaBil = Language.ValStr(TextRead(143, 0, 2, 1), parent.tableINFODOKLink0.FormatMetodaBil);
	parent.tableINFODOKLink0.WspSkupNkup_String = TextRead(152, 0, 4, 1);
	parent.tableINFODOKLink0.AmBilKor_String = TextRead(193, 0, 15, 1);
	}
}
}
