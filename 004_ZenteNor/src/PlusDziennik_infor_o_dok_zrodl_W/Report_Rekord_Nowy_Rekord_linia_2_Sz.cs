/*
 * Prints the second wide line, which Rekord_Nowy appends only when P_Cechy_OdpPod is set. Its
 * positions are the narrow second line's moved 32 to the right, except AmPodKor at 193. Read
 * parses only AmPodKor back.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
public class Report_Rekord_Nowy_Rekord_linia_2_Sz : TextOutputForm
{
	Rekord_Nowy parent;

	public Report_Rekord_Nowy_Rekord_linia_2_Sz()
	{
	}

	public Report_Rekord_Nowy_Rekord_linia_2_Sz(Rekord_Nowy parent)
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
	// The label column, 123, comes from 91 in the narrow layout plus 32.
	TextField(123, 0, 4, 1, (string)data[0]);
	TextField(128, 0, 5, 1, (string)data[1]);
	TextField(135, 0, 4, 1, (string)data[2]);
	TextField(143, 0, 2, 1, (string)data[3]);
	TextField(146, 0, 1, 1, (string)data[4]);
	TextField(157, 0, 3, 1, (string)data[5]);
	TextField(193, 0, 15, 1, (string)data[6], HorizontalAlign.Right);
	}

	public override void Read()
	{
	parent.tableINFODOKLink0.AmPodKor_String = TextRead(193, 0, 15, 1);
	}
}
}
