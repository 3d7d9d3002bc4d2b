/*
 * Lays out one fixed-width text line of seven fields and reads it back. Generate writes a record's
 * seven Data values at set column positions, and Read parses the same positions into the parent's
 * tableAMSlDok fields. Read needs the parent passed to the second constructor.
 */
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211 {
	public class Report_Export_SDok_Export_SDok : KMPRuntime.Report.TextOutputForm {
		private Export_SDok	parent = null;
	
		public Report_Export_SDok_Export_SDok() : base() {
		}
	
		public Report_Export_SDok_Export_SDok(Export_SDok parent) : base() {
			this.parent = parent;
		}
	
		/// <summary>
		/// The line is 46 columns wide and one row high, because the last field starts at column 43
		/// and is three columns wide, ending at column 45.
		/// </summary>
		protected override int[] GetSize() {
			int[] page = new int [2];
			page[0] = 46;
			page[1] = 1;
			return page;
		}
	
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Fields are separated by one blank column: 0–3, then 5–7, then 9–28, and so on. Only
			// this first field is right-aligned.
			base.TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			base.TextField(5, 0, 3, 1, (string)record.Data[1]);
			base.TextField(9, 0, 20, 1, (string)record.Data[2]);
			base.TextField(30, 0, 3, 1, (string)record.Data[3]);
			base.TextField(34, 0, 1, 1, (string)record.Data[4]);
			base.TextField(36, 0, 6, 1, (string)record.Data[5]);
			base.TextField(43, 0, 3, 1, (string)record.Data[6]);
		}
	
		public override void Read() {
			// These positions must match Generate exactly. Rok_String keeps the raw text, while
			// the other fields are converted by ValStr with their own format.
			parent.tableAMSlDok.Rok_String = base.TextRead(0, 0, 4, 1);
			parent.tableAMSlDok.SyDok	= Language.ValStr(base.TextRead(5, 0, 3, 1),
				parent.tableAMSlDok.FormatSyDok);
			parent.tableAMSlDok.NaDok	= Language.ValStr(base.TextRead(9, 0, 20, 1),
				parent.tableAMSlDok.FormatNaDok);
			parent.tableAMSlDok.GrDok	= Language.ValStr(base.TextRead(30, 0, 3, 1),
				parent.tableAMSlDok.FormatGrDok);
			parent.tableAMSlDok.RoOper	= Language.ValStr(base.TextRead(34, 0, 1, 1),
				parent.tableAMSlDok.FormatRoOper);
			parent.tableAMSlDok.SyOper	= Language.ValStr(base.TextRead(36, 0, 6, 1),
				parent.tableAMSlDok.FormatSyOper);
			parent.tableAMSlDok.GrNr	= Language.ValStr(base.TextRead(43, 0, 3, 1),
				parent.tableAMSlDok.FormatGrNr);
		}
	
	}
}
