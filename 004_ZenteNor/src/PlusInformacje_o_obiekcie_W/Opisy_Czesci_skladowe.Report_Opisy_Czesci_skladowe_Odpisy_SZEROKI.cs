/*
 * One-line wide band printing the part number, Opis1 and Opis2 side by side. Read parses the same
 * three positions back into tableAMCzSkl.
 */
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Opisy_Czesci_skladowe_Odpisy_SZEROKI : TextOutputForm
	{
		private Opisy_Czesci_skladowe parent;

		public Report_Opisy_Czesci_skladowe_Odpisy_SZEROKI()
		{
		}

		public Report_Opisy_Czesci_skladowe_Odpisy_SZEROKI(Opisy_Czesci_skladowe parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] {273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "Część nr");
			// record.Data holds the number formatted with "###" and both descriptions padded to
			// 60, which fit these field widths.
			TextField(9, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(14, 0, 60, 1, (string)record.Data[1]);
			// Opis2 runs from column 76 to 135, ending where the 136-character wide rule ends.
			TextField(76, 0, 60, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			parent.tableAMCzSkl.NrCzSkl_String = TextRead(9, 0, 3, 1);
			parent.tableAMCzSkl.Opis1 = Language.ValStr(TextRead(14, 0, 60, 1), parent.tableAMCzSkl.FormatOpis1);
			parent.tableAMCzSkl.Opis2 = Language.ValStr(TextRead(76, 0, 60, 1), parent.tableAMCzSkl.FormatOpis2);
		}
	}
}
