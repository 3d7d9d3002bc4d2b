using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Import_SDSP
{
	/// <summary>
	/// One line of the plant dictionary file (vPath + "_SDSP.TXT") that Import_SDSP reads into
	/// tableAMSDSP: year, asset class, plant code, name, laid out like the class file Import_SKRST reads.
	/// </summary>
	public class Report_Import_SDSP_Import_SDSP : TextOutputForm
	{
		private Import_SDSP parent;
		public Report_Import_SDSP_Import_SDSP() { }
		
		public Report_Import_SDSP_Import_SDSP(Import_SDSP parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// One line of 74 columns: year 0-3, class 5-7, plant 9-12, name 14-73.
			return new int[] {74, 1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			// The record data is an object array of four strings: year, class, plant, name.
			TextField( 0, 0,  4, 1, (string)record.Data[0], HorizontalAlign.Centered);
			TextField( 5, 0,  3, 1, (string)record.Data[1], HorizontalAlign.Centered);
			TextField( 9, 0,  4, 1, (string)record.Data[2]);
			TextField(14, 0, 60, 1, (string)record.Data[3]);
		}
		
		public override void Read()
		{
			parent.tableAMSDSP.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMSDSP.KRST_String = TextRead(5, 0, 3, 1);
			parent.tableAMSDSP.DSP = Language.ValStr(TextRead(9, 0, 4, 1), parent.tableAMSDSP.FormatDSP);
			parent.tableAMSDSP.NaDSP = Language.ValStr(TextRead(14, 0, 60, 1), parent.tableAMSDSP.FormatNaDSP);
		}
	}
}
