using System.Linq;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_ROB_Zmiana_Klucza_Export_ROB_Zmiana_Klucza : KMPRuntime.Report.TextOutputForm
	{
		private Export_ROB_Zmiana_Klucza parent;
		public Report_Export_ROB_Zmiana_Klucza_Export_ROB_Zmiana_Klucza() { }
		public Report_Export_ROB_Zmiana_Klucza_Export_ROB_Zmiana_Klucza(Export_ROB_Zmiana_Klucza parent) { this.parent = parent;}
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 26;
			size[1] = 1;
			return size;
		}
		
		/// <summary>
		/// One blank column separates the fields: the first starts at 0 with width 4, so it ends at
		/// 3, column 4 stays blank, and the next starts at 5. The last starts at 23 with width 3,
		/// so it ends at column 25, inside the 26 columns from GetSize.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(8, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(12, 0, 10, 1, (string)record.Data[3]);
			TextField(23, 0, 3, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.RIGHT);

		}
		
		/// <summary>
		/// Process the values from the text input.
		/// </summary>
		public override void Read()
		{
			parent.tableROB_Zmiana_Klucza.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableROB_Zmiana_Klucza.Mc.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableROB_Zmiana_Klucza.KRST.KRST_String = TextRead(8, 0, 3, 1);
			parent.tableROB_Zmiana_Klucza.NrInw.S_Indeks = Language.ValStr(TextRead(12, 0, 10, 1), parent.tableROB_Zmiana_Klucza.NrInw.FormatS_Indeks);
			parent.tableROB_Zmiana_Klucza.NrKol.NrCzSkl_String = TextRead(23, 0, 3, 1);
		}
	}
}
