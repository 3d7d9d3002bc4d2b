/*
 * Lays out one fixed-width text line of 103 columns holding four fields. Generate writes the four
 * record values into column ranges, and Read parses the same ranges back into the parent's
 * tableAMSSGW, so the ranges in both methods must stay in step.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Database;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_SSGW_Import_SSGW : TextOutputForm
	{
		private Import_SSGW parent;
		
		public Report_Import_SSGW_Import_SSGW()
			: base()
		{
		}

		public Report_Import_SSGW_Import_SSGW(Import_SSGW parent)
			: base()
		{
			this.parent = parent;
		}

		#region Size

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			// 43 + 60 = 103, so the last field ends exactly at the line's width.
			size[0] = 103; // Columns
			size[1] = 1;   // Lines

			return size;
		}

		#endregion Size

		protected override void Generate(OutputRecord record)
		{
			// Fields are separated by single blank columns: 0–3, 5–10, 12–41 and 43–102.
			TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(5, 0, 6, 1, (string)record.Data[1]);
			TextField(12, 0, 30, 1, (string)record.Data[2]);
			TextField(43, 0, 60, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			// Read uses parent, which only the second constructor sets.
			parent.tableAMSSGW.Rok_String =
				TextRead(0, 0, 4, 1);
			// Unlike the first value, the remaining three go through Language.ValStr with the
			// table's format for that field.
			parent.tableAMSSGW.SyGoWy =
				Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMSSGW.FormatSyGoWy);
			parent.tableAMSSGW.NaGoWy =
				Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMSSGW.FormatNaGoWy);
			parent.tableAMSSGW.Opis =
				Language.ValStr(TextRead(43, 0, 60, 1), parent.tableAMSSGW.FormatOpis);
		}
	}
}
