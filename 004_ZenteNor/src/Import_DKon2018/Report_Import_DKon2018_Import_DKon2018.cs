using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Import_DKon2018
{
	/// <summary>
	/// One line of the class conversion file (vPath + "_DKON2018.TXT") that Import_DKon2018 reads
	/// into tableDKon2018: old class, number of new classes, new classes 1-4, each field followed by
	/// one blank column as in the sibling import files.
	/// </summary>
	public class Report_Import_DKon2018_Import_DKon2018 : TextOutputForm
	{
		private Import_DKon2018 parent;
		public Report_Import_DKon2018_Import_DKon2018() { }
		
		public Report_Import_DKon2018_Import_DKon2018(Import_DKon2018 parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// One line of 21 columns: old class 0-2, count 4, new classes 6-8, 10-12, 14-16, 18-20.
			return new int[] {21, 1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			// The record data is an object array of six strings in the order of the columns.
			TextField( 0, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Centered);
			TextField( 4, 0, 1, 1, (string)record.Data[1], HorizontalAlign.Centered);
			TextField( 6, 0, 3, 1, (string)record.Data[2], HorizontalAlign.Centered);
			TextField(10, 0, 3, 1, (string)record.Data[3], HorizontalAlign.Centered);
			TextField(14, 0, 3, 1, (string)record.Data[4], HorizontalAlign.Centered);
			TextField(18, 0, 3, 1, (string)record.Data[5], HorizontalAlign.Centered);
		}
		
		public override void Read()
		{
			parent.tableDKon2018.KRSTOld_String = TextRead(0, 0, 3, 1);
			parent.tableDKon2018.IloscNowych_String = TextRead(4, 0, 1, 1);
			parent.tableDKon2018.KRSTNew1_String = TextRead(6, 0, 3, 1);
			parent.tableDKon2018.KRSTNew2_String = TextRead(10, 0, 3, 1);
			parent.tableDKon2018.KRSTNew3_String = TextRead(14, 0, 3, 1);
			parent.tableDKon2018.KRSTNew4_String = TextRead(18, 0, 3, 1);
		}
	}
}
