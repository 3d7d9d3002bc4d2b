/*
 * Writes a record as one 14-by-1 text row and reads the edited row back into the parent table's
 * month and number fields, using the same column spans both ways.
 */
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Report;

using ZenteNor;

namespace ZenteNor.iImport_1_79_1
{
	public class Report_Import_ROB_Wybor_miesiecy_Import_ROB_Wybor_miesiecy : KMPRuntime.Report.TextOutputForm
	{
		private Import_ROB_Wybor_miesiecy parent;

		public Report_Import_ROB_Wybor_miesiecy_Import_ROB_Wybor_miesiecy() : base()
		{
		}

		public Report_Import_ROB_Wybor_miesiecy_Import_ROB_Wybor_miesiecy(Import_ROB_Wybor_miesiecy parent) : base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Columns 0–1 hold the month and columns 3–13 the number, leaving column 2 as a gap.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 14, 1 };
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(3, 0, 11, 1, (string)record.Data[1]);
		}
		
		public override void Read()
		{
			parent.tableROB_Numery_dowodow.Miesiac.Miesiac_String = TextRead(0, 0, 2, 1);
			
			// The number text goes through Language.ValStr with the field's FormatDowod before it
			// is stored.
			parent.tableROB_Numery_dowodow.NrDowodu.Dowod	= Language.ValStr(TextRead(3, 0, 11, 1), parent.tableROB_Numery_dowodow.NrDowodu.FormatDowod);
		}
	}
}
