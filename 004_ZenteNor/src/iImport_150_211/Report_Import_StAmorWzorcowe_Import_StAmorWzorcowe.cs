/*
 * Maps one fixed-width text line to the fields of the parent import's tableStAmorWzorcowe record,
 * in both directions. Generate writes seven record values into column slots, and Read parses the
 * same slots back into the table, so both methods must keep matching offsets and widths.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.iImport_150_211 {
public class Report_Import_StAmorWzorcowe_Import_StAmorWzorcowe:TextOutputForm {
	Import_StAmorWzorcowe parent;
	public Report_Import_StAmorWzorcowe_Import_StAmorWzorcowe() {
	}
	public Report_Import_StAmorWzorcowe_Import_StAmorWzorcowe(Import_StAmorWzorcowe parent) {
		this.parent=parent;
	}
	protected override int[] GetSize() {
		// The line is 39 columns wide and one row high; the last slot starts at column 34 and
		// spans 5 columns, ending at column 38.
		return new int[]{39,1};
	}
	protected override void Generate(OutputRecord record)
	{
		TextField(0,0,4,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.Right);
		TextField(5,0,3,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.Right);
		// This slot is left-aligned, unlike the other six.
		TextField(9,0,4,1,(string)record.Data[2]);
		TextField(14,0,6,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Right);
		TextField(21,0,6,1,(string)record.Data[4],TextOutputForm.HorizontalAlign.Right);
		TextField(28,0,5,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.Right);
		TextField(34,0,5,1,(string)record.Data[6],TextOutputForm.HorizontalAlign.Right);
	}
	/// <summary>
	/// Needs parent set by the second constructor; the parameterless one leaves it null.
	/// </summary>
	public override void Read() {
		parent.tableStAmorWzorcowe.Rok.Rok_String=TextRead(0,0,4,1);
		parent.tableStAmorWzorcowe.KRST.KRST_String=TextRead(5,0,3,1);
		// DSP is parsed through Language.ValStr with its own format instead of being set through a
		// string setter.
		parent.tableStAmorWzorcowe.DSP.DSP=Language.ValStr(TextRead(9,0,4,1),parent.tableStAmorWzorcowe.DSP.FormatDSP);
		parent.tableStAmorWzorcowe.StopaOdd._Odsetek_String=TextRead(14,0,6,1);
		parent.tableStAmorWzorcowe.StopaDoo._Odsetek_String=TextRead(21,0,6,1);
		parent.tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw__String=TextRead(28,0,5,1);
		parent.tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw__String=TextRead(34,0,5,1);
	}
}
}
