/*
 * Formats one SGrup record as a single 67-column text line and parses such a line back into the
 * parent's tableSGrup. Generate places Data[0..2] at columns 0, 5 and 7, and Read takes the same
 * column spans, so both must change together.
 */
using System;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;

using ZenteNor.iExport_150_211;

namespace ZenteNor.iExport_150_211 
{
public class Report_Export_SGrup_Export_SGrup : KMPRuntime.Report.TextOutputForm{

	private Export_SGrup parent;
	public Report_Export_SGrup_Export_SGrup() : base() {}
	public Report_Export_SGrup_Export_SGrup(Export_SGrup parent) {
		this.parent = parent;
	}
	protected override Int32[] GetSize() {
		// The width of 67 is column 7 plus the 60-character name field.
		int[] dim = {67, 1};
		return dim;
	}
	protected override void Generate(OutputRecord record) {
		this.TextField(0, 0, 4, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
		this.TextField(5, 0, 1, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Right);
		this.TextField(7, 0, 60, 1, (string) record.Data[2]);
	}
	public override void Read() {
		parent.tableSGrup.Rok.Rok_String    = this.TextRead(0, 0, 4, 1);
		parent.tableSGrup.SyGrupy.SyGrupy_String = this.TextRead(5, 0, 1, 1);
		// Unlike the other two fields, the name text passes through Language.ValStr with the
		// field's own format.
		parent.tableSGrup.Nazwa.S_Opis       = Language.ValStr(this.TextRead(7, 0, 60, 1), parent.tableSGrup.Nazwa.FormatS_Opis);
	}
}
} // end AMor.iExport_150_211
