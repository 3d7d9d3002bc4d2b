/*
 * Maps a 436-column, one-line text record to and from parent.tablePola. Generate writes the
 * seventeen values of record.Data, in index order, into fixed columns. Read takes text back from
 * the same columns into the table's fields. Text fields are converted with Language.ValStr and
 * each field's format, and numeric ones go as strings to Nr_kolejny_String. Each field is followed
 * by one blank column, so each start is the previous start plus its width plus one.
 */
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211 {
	public class Report_Export_Pola_Export_Pola : KMPRuntime.Report.TextOutputForm {
		Export_Pola parent;
	
		/// <summary>
		/// Without a parent, Read has no table to fill.
		/// </summary>
		public Report_Export_Pola_Export_Pola() {
		}
	
		public Report_Export_Pola_Export_Pola(Export_Pola parent) {
			this.parent = parent;
		}

		/// <summary>
		/// The width comes from the last field: start 432 plus width 4 gives 436.
		/// </summary>
		protected override int[] GetSize() { return new int[] { 436, 1 }; }

		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Numeric columns are four wide and right-aligned; text columns keep the default
			// alignment.
			TextField(00, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.RIGHT);
			TextField(05, 0, 4, 1, (string)(record.Data[1]), HorizontalAlign.RIGHT);
			TextField(10, 0, 30, 1, (string)(record.Data[2]));
			TextField(41, 0, 30, 1, (string)(record.Data[3]));
			TextField(72, 0, 1, 1, (string)(record.Data[4]));
			TextField(74, 0, 4, 1, (string)(record.Data[5]), HorizontalAlign.RIGHT);
			TextField(79, 0, 4, 1, (string)(record.Data[6]), HorizontalAlign.RIGHT);
			TextField(84, 0, 4, 1, (string)(record.Data[7]), HorizontalAlign.RIGHT);
			// Widest field: 255 columns from 89 to 343, so the next starts at 89 + 255 + 1 = 345.
			TextField(89, 0, 255, 1, (string)(record.Data[8]));
			TextField(345, 0, 4, 1, (string)(record.Data[9]), HorizontalAlign.RIGHT);
			TextField(350, 0, 4, 1, (string)(record.Data[10]), HorizontalAlign.RIGHT);
			TextField(355, 0, 30, 1, (string)(record.Data[11]));
			TextField(386, 0, 30, 1, (string)(record.Data[12]));
			TextField(417, 0, 4, 1, (string)(record.Data[13]), HorizontalAlign.RIGHT);
			TextField(422, 0, 4, 1, (string)(record.Data[14]), HorizontalAlign.RIGHT);
			TextField(427, 0, 4, 1, (string)(record.Data[15]), HorizontalAlign.RIGHT);
			TextField(432, 0, 4, 1, (string)(record.Data[16]), HorizontalAlign.RIGHT);
		}

		public override void Read() {
			parent.tablePola.NrBazy.Nr_kolejny_String = TextRead(00, 0, 4, 1);
			parent.tablePola.NrPola.Nr_kolejny_String = TextRead(05, 0, 4, 1);
			parent.tablePola.DESCa.Tresc = Language.ValStr(TextRead(10, 0, 30, 1), parent.tablePola.DESCa.FormatTresc);
			parent.tablePola.PICa.Tresc = Language.ValStr(TextRead(41, 0, 30, 1), parent.tablePola.PICa.FormatTresc);
			// ATTRa and RNGa are set directly rather than through a nested Tresc, each with its
			// own format.
			parent.tablePola.ATTRa = Language.ValStr(TextRead(72, 0, 1, 1), parent.tablePola.FormatATTRa);
			parent.tablePola.SIZa.Nr_kolejny_String = TextRead(74, 0, 4, 1);
			parent.tablePola.WHLEa.Nr_kolejny_String = TextRead(79, 0, 4, 1);
			parent.tablePola.DECIa.Nr_kolejny_String = TextRead(84, 0, 4, 1);
			parent.tablePola.RNGa = Language.ValStr(TextRead(89, 0, 255, 1), parent.tablePola.FormatRNGa);
			parent.tablePola.ROZMIAR.Nr_kolejny_String = TextRead(345, 0, 4, 1);
			parent.tablePola.MAXRozmiar.Nr_kolejny_String = TextRead(350, 0, 4, 1);
			parent.tablePola.LiteraWtaskubrows.Tresc = Language.ValStr(TextRead(355, 0, 30, 1), parent.tablePola.LiteraWtaskubrows.FormatTresc);
			parent.tablePola.Literawtaskuexpor.Tresc = Language.ValStr(TextRead(386, 0, 30, 1), parent.tablePola.Literawtaskuexpor.FormatTresc);
			parent.tablePola.X.Nr_kolejny_String = TextRead(417, 0, 4, 1);
			parent.tablePola.Y.Nr_kolejny_String = TextRead(422, 0, 4, 1);
			parent.tablePola.DX.Nr_kolejny_String = TextRead(427, 0, 4, 1);
			parent.tablePola.DY.Nr_kolejny_String = TextRead(432, 0, 4, 1);
		}
	}
}
