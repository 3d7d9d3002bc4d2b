/*
 * Maps records to and from one 198-column text line: Generate writes seven record values at fixed
 * columns, and Read parses the same columns back into the parent's tableWykazUpr, so both layouts
 * must change together.
 */
using System.Windows.Forms;
using System.Data.OleDb;

using KMPRuntime.Lang;
using KMPRuntime.Report;

using RalsaDex;

namespace ZenteNor.iExport_80_136 {
	public class Report_Export_WykazUpr_Export_WykazUpr : TextOutputForm {

		private Export_WykazUpr parent;

		public Report_Export_WykazUpr_Export_WykazUpr(){}
		public Report_Export_WykazUpr_Export_WykazUpr(Export_WykazUpr parent){
			this.parent = parent;
		}

		protected override int[] GetSize(){
			// The width is 198 columns and the height one row, so the last field (178 plus 20)
			// ends exactly at the line's end.
			int[] size = { 198, 1 };
			return size;
		}

		protected override void Generate(OutputRecord record){
			// One blank column separates each field: 0–3, 5–24, 26–85, 87–166, 168–174, 176 and
			// 178–197.
			TextField(  0, 0, 4, 1,(string)record.Data[0], HorizontalAlign.Center);
			TextField(  5, 0, 20, 1,(string)record.Data[1]);
			TextField(  26, 0, 60, 1,(string)record.Data[2]);
			TextField(  87, 0, 80, 1,(string)record.Data[3]);
			TextField(  168, 0, 7, 1,(string)record.Data[4], HorizontalAlign.Center);
			TextField(  176, 0, 1, 1,(string)record.Data[5]);
			TextField(  178, 0, 20, 1,(string)record.Data[6]);
		}

		public override void Read(){
			// Rok, NrKol and CzyDane take the raw text through their _String setters, while the
			// text columns go through Language.ValStr with their Format values.
			parent.tableWykazUpr.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableWykazUpr.Klucz = Language.ValStr(TextRead(5, 0, 20, 1), parent.tableWykazUpr.FormatKlucz);
			parent.tableWykazUpr.Nazwa = Language.ValStr(TextRead(26, 0, 60, 1), parent.tableWykazUpr.FormatNazwa);
			parent.tableWykazUpr.Opis = Language.ValStr(TextRead(87, 0, 80, 1), parent.tableWykazUpr.FormatOpis);
			parent.tableWykazUpr.NrKol_String = TextRead(168, 0, 7, 1);
			parent.tableWykazUpr.CzyDane_String = TextRead(176, 0, 1, 1);
			parent.tableWykazUpr.Slownik = Language.ValStr(TextRead(178, 0, 20, 1), parent.tableWykazUpr.FormatSlownik);
		}


	}

}
