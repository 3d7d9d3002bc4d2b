/*
 * Lays out one 68-character text line: year in columns 0–3, SyPodgr in columns 5–6 and the
 * description in columns 8–67. Generate writes the record's three values there, and Read parses
 * the same positions back into the parent's tableSPodGr.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Import_SPodGr
{
	public class Report_Import_SPodGr_Import_SPodGr : TextOutputForm
	{
		private Import_SPodGr parent;
		public Report_Import_SPodGr_Import_SPodGr() { }
		
		public Report_Import_SPodGr_Import_SPodGr(Import_SPodGr parent)
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			return new int[] {68, 1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0,  4, 1, (string)record.Data[0], HorizontalAlign.Centered);
			TextField(5, 0,  2, 1, (string)record.Data[1], HorizontalAlign.Centered);
			TextField(8, 0, 60, 1, (string)record.Data[2]);
		}
		
		public override void Read()
		{
			parent.tableSPodGr.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableSPodGr.SyPodgr.SyPodgr_String = TextRead(5, 0, 2, 1);
			// Only the description goes through ValStr with its format; both numbers are stored
			// through their string setters.
			parent.tableSPodGr.Nazwa.S_Opis = Language.ValStr(TextRead(8, 0, 60, 1), parent.tableSPodGr.Nazwa.FormatS_Opis);
		}
	}
}
