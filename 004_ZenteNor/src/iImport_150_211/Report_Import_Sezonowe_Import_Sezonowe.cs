/*
 * Lays out one import record as a single 46-column text row and parses such a row back. Generate
 * writes the sixteen string values of a record at fixed column offsets, and Read takes text from
 * the same offsets into the parent's tableAMSezon, so any layout change must be made in both
 * methods.
 */
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.iImport_150_211
{
	public class Report_Import_Sezonowe_Import_Sezonowe: TextOutputForm
	{
		/// <summary>
		/// Read dereferences this, so only an instance built with the parent constructor can read
		/// rows.
		/// </summary>
		private Import_Sezonowe parent;
		public Report_Import_Sezonowe_Import_Sezonowe() {}
		public Report_Import_Sezonowe_Import_Sezonowe(Import_Sezonowe parent) { this.parent = parent; }
		/// <summary>
		/// The width of 46 ends exactly after the last one-column field, which starts at column 45.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 46;
			size[1] = 1;
			return size;
		}
		/// <summary>
		/// Each Data element is cast to string, so an element of another type throws here.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 4, 1,(string)record.Data[0], TextOutputForm.HorizontalAlign.CENTER);
			TextField(5, 0, 3, 1,(string)record.Data[1], TextOutputForm.HorizontalAlign.CENTER);
			TextField(9, 0, 10, 1,(string)record.Data[2]);
			TextField(20, 0, 2, 1,(string)record.Data[3], TextOutputForm.HorizontalAlign.CENTER);
			TextField(23, 0, 1, 1,(string)record.Data[4]);
			TextField(25, 0, 1, 1,(string)record.Data[5]);
			TextField(27, 0, 1, 1,(string)record.Data[6]);
			TextField(29, 0, 1, 1,(string)record.Data[7]);
			TextField(31, 0, 1, 1,(string)record.Data[8]);
			TextField(33, 0, 1, 1,(string)record.Data[9]);
			TextField(35, 0, 1, 1,(string)record.Data[10]);
			TextField(37, 0, 1, 1,(string)record.Data[11]);
			TextField(39, 0, 1, 1,(string)record.Data[12]);
			TextField(41, 0, 1, 1,(string)record.Data[13]);
			TextField(43, 0, 1, 1,(string)record.Data[14]);
			TextField(45, 0, 1, 1,(string)record.Data[15]);
		}
		public override void Read()
		{
			parent.tableAMSezon.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMSezon.KRST_String = TextRead(5, 0, 3, 1);
			// NrInw is converted with Language.ValStr using the table's FormatNrInw rather than
			// assigned through a _String property.
			parent.tableAMSezon.NrInw = Language.ValStr(TextRead(9, 0, 10, 1), parent.tableAMSezon.FormatNrInw);
			parent.tableAMSezon.IloMies_String = TextRead(20, 0, 2, 1);
			parent.tableAMSezon.M1_String = TextRead(23, 0, 1, 1);
			parent.tableAMSezon.M2_String = TextRead(25, 0, 1, 1);
			parent.tableAMSezon.M3_String = TextRead(27, 0, 1, 1);
			parent.tableAMSezon.M4_String = TextRead(29, 0, 1, 1);
			parent.tableAMSezon.M5_String = TextRead(31, 0, 1, 1);
			parent.tableAMSezon.M6_String = TextRead(33, 0, 1, 1);
			parent.tableAMSezon.M7_String = TextRead(35, 0, 1, 1);
			parent.tableAMSezon.M8_String = TextRead(37, 0, 1, 1);
			parent.tableAMSezon.M9_String = TextRead(39, 0, 1, 1);
			parent.tableAMSezon.M10_String = TextRead(41, 0, 1, 1);
			parent.tableAMSezon.M11_String = TextRead(43, 0, 1, 1);
			parent.tableAMSezon.M12_String = TextRead(45, 0, 1, 1);
		}
	}
}
