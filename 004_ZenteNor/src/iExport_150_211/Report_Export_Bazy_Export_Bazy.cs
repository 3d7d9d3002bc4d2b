/*
 * Lays out one fixed-width text line of 55 columns and maps it both ways: Generate writes six
 * record values into set columns, and Read parses those same columns back into parent.tableBazy.
 * Offsets and widths in both methods must stay equal, or read values land in the wrong fields.
 */
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211 {
	public class Report_Export_Bazy_Export_Bazy : KMPRuntime.Report.TextOutputForm {
		Export_Bazy parent;
	
		/// <summary>
		/// Leaves parent null, so Read needs the other constructor.
		/// </summary>
		public Report_Export_Bazy_Export_Bazy() {
		}
	
		public Report_Export_Bazy_Export_Bazy(Export_Bazy parent) {
			this.parent = parent;
		}

		/// <summary>
		/// 55 is the last field's start 51 plus its width 4.
		/// </summary>
		protected override int[] GetSize() { return new int[] { 55, 1 }; }

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(00, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.RIGHT);
			TextField(05, 0, 30, 1, (string)(record.Data[1]));
			TextField(36, 0, 4, 1, (string)(record.Data[2]), HorizontalAlign.RIGHT);
			TextField(41, 0, 4, 1, (string)(record.Data[3]), HorizontalAlign.RIGHT);
			TextField(46, 0, 4, 1, (string)(record.Data[4]), HorizontalAlign.RIGHT);
			TextField(51, 0, 4, 1, (string)(record.Data[5]), HorizontalAlign.RIGHT);
		}

		public override void Read() {
			parent.tableBazy.Nr.Nr_kolejny_String = TextRead(00, 0, 4, 1);
			// Only the description text is converted with its format; the numeric fields take the
			// raw column text.
			parent.tableBazy.DESCa.Tresc = Language.ValStr(TextRead(05, 0, 30, 1), parent.tableBazy.DESCa.FormatTresc);
			parent.tableBazy.Keya.Nr_kolejny_String = TextRead(36, 0, 4, 1);
			parent.tableBazy.OknoWbrowse.Nr_kolejny_String = TextRead(41, 0, 4, 1);
			parent.tableBazy.OknoH.Nr_kolejny_String = TextRead(46, 0, 4, 1);
			parent.tableBazy.FormWexport.Nr_kolejny_String = TextRead(51, 0, 4, 1);
		}
	}
}
