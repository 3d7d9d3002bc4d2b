/*
 * Prints the second narrow line, which Rekord_Nowy appends only when P_Cechy_OdpPod is set.
 * Generate places data[0] to data[6], and Read parses only AmPodKor back into the parent's
 * tableINFODOKLink0.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
public class Report_Rekord_Nowy_Rekord_2_W : TextOutputForm
{
	Rekord_Nowy parent;

	public Report_Rekord_Nowy_Rekord_2_W()
	{
	}

	public Report_Rekord_Nowy_Rekord_2_W(Rekord_Nowy parent)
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
	// Every position except 91 is also used by the first narrow line.
	TextField(91, 0, 4, 1, (string)data[0]);
	TextField(96, 0, 5, 1, (string)data[1]);
	TextField(103, 0, 4, 1, (string)data[2]);
	TextField(111, 0, 2, 1, (string)data[3]);
	TextField(114, 0, 1, 1, (string)data[4]);
	TextField(125, 0, 3, 1, (string)data[5]);
	TextField(128, 0, 15, 1, (string)data[6], HorizontalAlign.Right);
	}

	public override void Read()
	{
	// This is the same position where Generate printed data[6].
	parent.tableINFODOKLink0.AmPodKor_String = TextRead(128, 0, 15, 1);
	}
}
}
