/*
 * Lays out each record as one 73-column text line and parses such a line back into the parent's
 * table fields, using matching positions for writing and reading. Read writes into the parent's
 * table, so it needs the constructor that takes a parent.
 */
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_1_79_1
{
	public class Report_Import_ROB_Scheduler_BROWS_Import_ROB_Scheduler_BROWS : TextOutputForm
	{
	    private ZenteNor.iImport_1_79_1.Import_ROB_Scheduler_BROWS  parent = null;

        public Report_Import_ROB_Scheduler_BROWS_Import_ROB_Scheduler_BROWS()
	    { }

        public Report_Import_ROB_Scheduler_BROWS_Import_ROB_Scheduler_BROWS(ZenteNor.iImport_1_79_1.Import_ROB_Scheduler_BROWS parent)
        {
	        this.parent = parent;
        }

		protected override int[] GetSize()
		{
			// Width 73 covers the last field, one character at column 72; each record takes one
			// line.
			return new int[] {73, 1};
		}

		protected override void Generate( OutputRecord record )
		{
			// Columns 20 and 71 are left blank between the fields.
			TextField(0, 0, 20, 1, (string)record.Data[0]);
			TextField(21, 0, 50, 1, (string)record.Data[1]);
			TextField(72, 0, 1, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			parent.tableROB_Scheduler_BROWS.Symbol = Language.ValStr(TextRead(0, 0, 20, 1), parent.tableROB_Scheduler_BROWS.FormatSymbol);
			parent.tableROB_Scheduler_BROWS.Opis = Language.ValStr(TextRead(21, 0, 50, 1), parent.tableROB_Scheduler_BROWS.FormatOpis);
			// The one-character flag is stored as raw text, without format conversion.
			parent.tableROB_Scheduler_BROWS.Czy_wymaga_par__String = TextRead(72, 0, 1, 1);
		}
	}
}
