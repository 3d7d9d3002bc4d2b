/*
 * Two-line narrow band showing a part's serial number, production month and year, and four dates.
 * Generate places fixed labels and the seven strings in record.Data at set column and row
 * positions. Read parses text from the same positions back into the parent's tableAMCzSkl columns,
 * so both methods must keep the same coordinates.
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
	public class Report_Opisy_Czesci_skladowe_Daty_waski : TextOutputForm
	{
		private Opisy_Czesci_skladowe parent;

		public Report_Opisy_Czesci_skladowe_Daty_waski()
		{
		}

		public Report_Opisy_Czesci_skladowe_Daty_waski(Opisy_Czesci_skladowe parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// 273 columns wide and 2 lines tall, matching the 2 lines RowInitialize adds to
			// v_NR_Lini for this band.
			return new[] {273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(14, 0, 8, 1, "Nr fabr.");
			// The record.Data order is set by RowInitialize: 0 serial number, 1 month, 2 year, and
			// 3 to 6 the purchase, income, outgoing and in-service dates.
			TextField(22, 0, 20, 1, (string)record.Data[0]);
			TextField(44, 0, 12, 1, "Mc/Rok prod.");
			// The month fills columns 58–59 and the year columns 61–64, both right-aligned, around
			// the "/" at column 60.
			TextField(58, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(60, 0, 1, 1, "/");
			TextField(61, 0, 4, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(70, 0, 11, 1, "Data zakupu");
			TextField(91, 0, 10, 1, (string)record.Data[3]);
			TextField(14, 1, 14, 1, "Data przychodu");
			TextField(29, 1, 10, 1, (string)record.Data[4]);
			TextField(44, 1, 13, 1, "Data rozchodu");
			TextField(58, 1, 10, 1, (string)record.Data[5]);
			TextField(70, 1, 20, 1, "Data przyj.do ekspl.");
			TextField(91, 1, 10, 1, (string)record.Data[6]);
		}

		public override void Read()
		{
			parent.tableAMCzSkl.NrFabr = Language.ValStr(TextRead(22, 0, 20, 1), parent.tableAMCzSkl.FormatNrFabr);
			parent.tableAMCzSkl.McProd_String = TextRead(58, 0, 2, 1);
			parent.tableAMCzSkl.RokProd_String = TextRead(61, 0, 4, 1);
			parent.tableAMCzSkl.DzZakup_String = TextRead(91, 0, 10, 1);
			parent.tableAMCzSkl.DzPrzych_String = TextRead(29, 1, 10, 1);
			parent.tableAMCzSkl.DzRozch_String = TextRead(58, 1, 10, 1);
			parent.tableAMCzSkl.DzEkspl_String = TextRead(91, 1, 10, 1);
		}
	}
}
