/*
 * Narrow band printing the part number and Opis1 on the first line and Opis2 below it. Read parses
 * the same positions back into tableAMCzSkl.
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
	public class Report_Opisy_Czesci_skladowe_Opis_waski : TextOutputForm
	{
		private Opisy_Czesci_skladowe parent;

		public Report_Opisy_Czesci_skladowe_Opis_waski()
		{
		}

		public Report_Opisy_Czesci_skladowe_Opis_waski(Opisy_Czesci_skladowe parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Two lines tall, so RowInitialize adds 2 to v_NR_Lini when descriptions are enabled.
			return new[] {273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "Część nr");
			TextField(9, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(14, 0, 60, 1, (string)record.Data[1]);
			// Opis2 shares column 14 with Opis1 but sits on row 1, stacking the two descriptions.
			TextField(14, 1, 60, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			parent.tableAMCzSkl.NrCzSkl_String = TextRead(9, 0, 3, 1);
			parent.tableAMCzSkl.Opis1 = Language.ValStr(TextRead(14, 0, 60, 1), parent.tableAMCzSkl.FormatOpis1);
			parent.tableAMCzSkl.Opis2 = Language.ValStr(TextRead(14, 1, 60, 1), parent.tableAMCzSkl.FormatOpis2);
		}
	}
}
