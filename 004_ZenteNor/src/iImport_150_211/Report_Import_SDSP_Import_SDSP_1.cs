/*
 * Lays out one 74-column text row holding four fixed-width fields. Generate writes a record's
 * values into those fields, and Read copies the same fields back into the parent's tableAMSDSP, so
 * both must use matching positions.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_SDSP_Import_SDSP_1 : TextOutputForm
	{
		/// <summary>
		/// Read dereferences this, so it requires the constructor that takes a parent.
		/// </summary>
		Import_SDSP parent;
		
		public Report_Import_SDSP_Import_SDSP_1() : base() {
      
		}

		public Report_Import_SDSP_Import_SDSP_1(Import_SDSP parent) : base() {
			this.parent = parent;
		}

		protected override int[] GetSize() { 
			// The width of 74 is where the last field ends: it starts at column 14 and is 60 wide.
			return new int[] { 74, 1 };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(9, 0, 4, 1, (string)record.Data[2]);
			TextField(14, 0, 60, 1, (string)record.Data[3]);
		}
      
		public override void Read() {
			parent.tableAMSDSP.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMSDSP.KRST_String = TextRead(5, 0, 3, 1);
			// The first two fields are stored as raw strings, while these two are parsed with the
			// table's own formats.
			parent.tableAMSDSP.DSP = Language.ValStr(TextRead(9, 0, 4, 1), parent.tableAMSDSP.FormatDSP);
			parent.tableAMSDSP.NaDSP = Language.ValStr(TextRead(14, 0, 60, 1), parent.tableAMSDSP.FormatNaDSP);
		}
	}
}
