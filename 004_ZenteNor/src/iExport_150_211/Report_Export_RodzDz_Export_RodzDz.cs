/*
 * Writes each record as one fixed-width text line and reads such a line back into the parent's
 * table row, using the same four column slices in both directions.
 */
using KMPRuntime.Report;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Output form generator (text output). <br />
	/// Report blank name: Export_RodzDz.
	/// </summary>
	public class Report_Export_RodzDz_Export_RodzDz : TextOutputForm
	{
		private ZenteNor.iExport_150_211.Export_RodzDz parent;
		
		
		
		/// <summary>
		/// No argument constructor.
		/// </summary>
		public Report_Export_RodzDz_Export_RodzDz()
		{
		}
		
		/// <summary>
		/// Main constructor.
		/// </summary>
		public Report_Export_RodzDz_Export_RodzDz(ZenteNor.iExport_150_211.Export_RodzDz parent)
		{
			this.parent=parent;
		}
		
		
		
		
		
		
		
		
		
		protected override int[] GetSize()
		{
			// Width 103 is the last field's start column 43 plus its width 60.
			int[] size={103,1};
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			// Fields sit at columns 0-3, 5-10, 12-41 and 43-102, one blank column apart.
			TextField(0,0,4,1,((string)record.Data[0]),HorizontalAlign.Right);
			TextField(5,0,6,1,((string)record.Data[1]));
			TextField(12,0,30,1,((string)record.Data[2]));
			TextField(43,0,60,1,((string)record.Data[3]));
		}
		
		public override void Read()
		{
			// Slices must match Generate; only this one is stored as raw text, the rest pass
			// through their field's format.
			parent.tableAMRodzDz.Rok_String=TextRead(0,0,4,1);
			parent.tableAMRodzDz.SyRoDz=Language.ValStr(TextRead(5,0,6,1),parent.tableAMRodzDz.FormatSyRoDz);
			parent.tableAMRodzDz.NaRoDz=Language.ValStr(TextRead(12,0,30,1),parent.tableAMRodzDz.FormatNaRoDz);
			parent.tableAMRodzDz.Opis=Language.ValStr(TextRead(43,0,60,1),parent.tableAMRodzDz.FormatOpis);
		}
	}
}
