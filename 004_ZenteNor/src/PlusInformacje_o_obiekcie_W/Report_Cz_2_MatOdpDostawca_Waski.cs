/*
 * Writes a labelled code and name for two dictionaries from record.Data and reads them back into
 * tables two levels up the parent chain. The two codes are centred and go back as raw text into
 * _String members. The names pass through Language.ValStr with their format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_MatOdpDostawca_Waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_MatOdpDostawca_Waski()
		{
		}

		public Report_Cz_2_MatOdpDostawca_Waski(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 10, 1, "Mater.odp.");
			TextField(11, 0, 7, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(19, 0, 30, 1, (string)record.Data[1]);
			TextField(50, 0, 8, 1, "Dostawca");
			TextField(59, 0, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(67, 0, 30, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			// All four targets here hang off parent.parent; none is on the Cz_2 parent itself.
			parent.parent.tableAMNKaSTra.SyMod_String = TextRead(11, 0, 7, 1);
			parent.parent.tableAMSMOdLink130.NaMOd = Language.ValStr(TextRead(19, 0, 30, 1), parent.parent.tableAMSMOdLink130.FormatNaMOd);
			parent.parent.tableAMNKaSTra.SyDost_String = TextRead(59, 0, 7, 1);
			parent.parent.tableAMSlDostLink138.NaDostaw = Language.ValStr(TextRead(67, 0, 30, 1), parent.parent.tableAMSlDostLink138.FormatNaDostaw);
		}
	}
}
