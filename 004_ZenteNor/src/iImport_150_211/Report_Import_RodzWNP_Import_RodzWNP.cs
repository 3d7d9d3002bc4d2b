/*
 * Maps one 118-column, single-row fixed-width text line to seven record fields: Generate writes
 * them from record data, and Read parses them into the parent's tableAMRodzWNP row at the same
 * column positions.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_RodzWNP_Import_RodzWNP : TextOutputForm
	{
		/// <summary>
		/// Read needs this set, because the parameterless constructor leaves it null.
		/// </summary>
		private Import_RodzWNP parent;
		public Report_Import_RodzWNP_Import_RodzWNP()
		{

		}
		public Report_Import_RodzWNP_Import_RodzWNP(Import_RodzWNP parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// The width comes from the last field, which starts at 58 and is 60 columns wide: 58 +
			// 60 = 118.
			return new int[] { 118, 1 };
		}
		protected override void Generate(OutputRecord record)
		{
			// Fields are separated by one blank column; for example, 0 + 4 puts the next field at
			// 5.
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(5, 0, 6, 1, (string)record.Data[1]);
			TextField(12, 0, 30, 1, (string)record.Data[2]);
			TextField(43, 0, 6, 1, (string)record.Data[3]);
			TextField(50, 0, 3, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			TextField(54, 0, 3, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Center);
			TextField(58, 0, 60, 1, (string)record.Data[6]);
		}
		public override void Read()
		{
			// The year and both month counts go in as raw text to the _String properties, while
			// the other fields pass through Language.ValStr with their column's format.
			parent.tableAMRodzWNP.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMRodzWNP.SyRodzWNP = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMRodzWNP.FormatSyRodzWNP);
			parent.tableAMRodzWNP.NaRodzWNP = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMRodzWNP.FormatNaRodzWNP);
			parent.tableAMRodzWNP.SyGrWNP = Language.ValStr(TextRead(43, 0, 6, 1), parent.tableAMRodzWNP.FormatSyGrWNP);
			parent.tableAMRodzWNP.IloMies_String = TextRead(50, 0, 3, 1);
			parent.tableAMRodzWNP.MinIloMies_String = TextRead(54, 0, 3, 1);
			parent.tableAMRodzWNP.Opis = Language.ValStr(TextRead(58, 0, 60, 1), parent.tableAMRodzWNP.FormatOpis);
		}
	}
}
