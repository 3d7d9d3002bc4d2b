/*
 * Maps one fixed-width 118-column text line to and from the parent's tableAMRodzWNP record.
 * Generate writes seven fields at set column offsets, and Read parses the same offsets back into
 * that table. Read dereferences parent, so it needs the constructor that takes one.
 */
using KMP = KMPRuntime;
using Lang = KMPRuntime.Lang;
using Collections = System.Collections;
using DataSet = System.Data.DataSet;


using RalsaDex;


namespace ZenteNor.iExport_150_211
{
		public class Report_Export_RodzWNP_Export_RodzWNP : KMP.Report.TextOutputForm
		{
		
		private Export_RodzWNP parent;
		
		public Report_Export_RodzWNP_Export_RodzWNP()
		{
		}
		
		public Report_Export_RodzWNP_Export_RodzWNP(Export_RodzWNP parent)
		{
			this.parent=parent;
		}
		
		protected override int[] GetSize()
		{
			// The width of 118 is the last field's start (58) plus its 60 columns, and the height
			// is one line.
			return new int[]{118, 1}; 
		}
		
		protected override void Generate(KMP.Report.OutputRecord record)
		{
			// A one-column gap separates the fields; for example, this field fills columns 0–3 and
			// the next starts at 5.
			TextField(0, 0, 4, 1, (string)record.Data[0], KMP.Report.TextOutputForm.HorizontalAlign.LEFT);
			TextField(5, 0, 6, 1, (string)record.Data[1]);
			TextField(12, 0, 30, 1, (string)record.Data[2]);
			TextField(43, 0, 6, 1, (string)record.Data[3]);
			TextField(50, 0, 3, 1, (string)record.Data[4], KMP.Report.TextOutputForm.HorizontalAlign.LEFT);
			TextField(54, 0, 3, 1, (string)record.Data[5], KMP.Report.TextOutputForm.HorizontalAlign.LEFT);
			TextField(58, 0, 60, 1, (string)record.Data[6]);
		}

		
		public override void Read()
		{
			// Offsets and widths here must match Generate exactly. Three fields keep the raw text
			// through their _String setters, and the others pass through ValStr with that column's
			// format.
			parent.tableAMRodzWNP.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMRodzWNP.SyRodzWNP = Lang.Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMRodzWNP.FormatSyRodzWNP);
			parent.tableAMRodzWNP.NaRodzWNP = Lang.Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMRodzWNP.FormatNaRodzWNP);
			parent.tableAMRodzWNP.SyGrWNP = Lang.Language.ValStr(TextRead(43, 0, 6, 1), parent.tableAMRodzWNP.FormatSyGrWNP);
			parent.tableAMRodzWNP.IloMies_String = TextRead(50, 0, 3, 1);
			parent.tableAMRodzWNP.MinIloMies_String = TextRead(54, 0, 3, 1);
			parent.tableAMRodzWNP.Opis = Lang.Language.ValStr(TextRead(58, 0, 60, 1), parent.tableAMRodzWNP.FormatOpis);
		
		}
		
		
	}
}
