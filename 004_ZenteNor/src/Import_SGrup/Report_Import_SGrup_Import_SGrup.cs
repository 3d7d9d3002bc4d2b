using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Import_SGrup
{
	/// <summary>
	/// One line of the group dictionary file (vPath + "_SGRUP.TXT") that Import_SGrup reads into
	/// tableSGrup, in the layout of the subgroup file Import_SPodGr reads: year, group, name.
	/// </summary>
	public class Report_Import_SGrup_Import_SGrup : TextOutputForm
	{
		private Import_SGrup parent;
		public Report_Import_SGrup_Import_SGrup() { }
		
		public Report_Import_SGrup_Import_SGrup(Import_SGrup parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// One line of 67 columns: year 0-3, gap, group 5, gap, name 7-66 (4+1+1+1+60).
			return new int[] {67, 1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			// The record data is an object array of three strings: year, group, name.
			TextField(0, 0,  4, 1, (string)record.Data[0], HorizontalAlign.Centered);
			TextField(5, 0,  1, 1, (string)record.Data[1], HorizontalAlign.Centered);
			TextField(7, 0, 60, 1, (string)record.Data[2]);
		}
		
		public override void Read()
		{
			parent.tableSGrup.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableSGrup.SyGrupy.SyGrupy_String = TextRead(5, 0, 1, 1);
			parent.tableSGrup.Nazwa.S_Opis = Language.ValStr(TextRead(7, 0, 60, 1), parent.tableSGrup.Nazwa.FormatS_Opis);
		}
	}
}
