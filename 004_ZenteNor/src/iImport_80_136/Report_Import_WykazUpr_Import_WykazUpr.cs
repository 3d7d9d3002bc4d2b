/*
 * Converts one WykazUpr record to a single fixed-width text line and back. Generate writes seven
 * fields at set columns, and Read takes the same column ranges into the parent's table, so offsets
 * in both methods must stay matched.
 */
using KMPRuntime.Report;
using KMPRuntime;
using RalsaDex;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_80_136
{
	public class Report_Import_WykazUpr_Import_WykazUpr:TextOutputForm
	{
		private Import_WykazUpr parent;
		public Report_Import_WykazUpr_Import_WykazUpr(){}
		public Report_Import_WykazUpr_Import_WykazUpr(Import_WykazUpr parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// The row is 198 columns wide: the last field starts at 178 and is 20 wide.
			return new int[]{198, 1	};
		}

		protected override void Generate(OutputRecord record)
		{
			// Fields are separated by one blank column: this one covers columns 0 to 3 and the
			// next starts at 5.
			TextField(0, 0, 4, 1, (string) record.Data[0], HorizontalAlign.Right);
			TextField(5, 0, 20, 1, (string) record.Data[1]);
			TextField(26, 0, 60, 1, (string) record.Data[2]);
			TextField(87, 0, 80, 1, (string) record.Data[3]);
			TextField(168, 0, 7, 1, (string) record.Data[4], HorizontalAlign.Right);
			TextField(176, 0, 1, 1, (string) record.Data[5]);
			TextField(178, 0, 20, 1, (string) record.Data[6]);
		}

		public override void Read()
		{
			// Rok, NrKol and CzyDane go through their string setters, while the text fields pass
			// through ValStr with the table's own format.
			parent.tableWykazUpr.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableWykazUpr.Klucz = 			Language.ValStr(TextRead(5, 0, 20, 1), parent.tableWykazUpr.FormatKlucz);
			parent.tableWykazUpr.Nazwa = 			Language.ValStr(TextRead(26, 0, 60, 1), parent.tableWykazUpr.FormatNazwa);
			parent.tableWykazUpr.Opis = 			Language.ValStr(TextRead(87, 0, 80, 1), parent.tableWykazUpr.FormatOpis);
			parent.tableWykazUpr.NrKol_String = 	TextRead(168, 0, 7, 1);
			parent.tableWykazUpr.CzyDane_String = 	TextRead(176, 0, 1, 1);
			parent.tableWykazUpr.Slownik = 			Language.ValStr(TextRead(178, 0, 20, 1), parent.tableWykazUpr.FormatSlownik);
		}
	}
}
