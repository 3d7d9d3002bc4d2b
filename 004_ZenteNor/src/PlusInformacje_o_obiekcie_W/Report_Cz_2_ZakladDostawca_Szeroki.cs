/*
 * Writes four labelled code-and-name pairs from record.Data[0..7] and reads them back into tables
 * two levels up the parent chain. Each code is centred and returns as raw text into a _String
 * member of tableAMNKaSTra. Each name passes through Language.ValStr with the format of its link
 * table. The last two pairs match the MatOdpDostawca form but sit at 109/117 and 157/165.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_ZakladDostawca_Szeroki : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_ZakladDostawca_Szeroki()
		{
		}

		public Report_Cz_2_ZakladDostawca_Szeroki(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 6, 1, "Zakład");
			// The first code field is narrower than the others, 3 against 7, and Read takes the
			// same 3 at 15.
			TextField(15, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(19, 0, 30, 1, (string)record.Data[1]);
			TextField(50, 0, 9, 1, "St.koszt.");
			TextField(59, 0, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(67, 0, 30, 1, (string)record.Data[3]);
			TextField(98, 0, 10, 1, "Mater.odp.");
			TextField(109, 0, 7, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			TextField(117, 0, 30, 1, (string)record.Data[5]);
			TextField(148, 0, 8, 1, "Dostawca");
			TextField(157, 0, 7, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Center);
			TextField(165, 0, 30, 1, (string)record.Data[7]);
		}

		public override void Read()
		{
			// Every target here hangs off parent.parent, so this form leaves the Cz_2 parent's own
			// tables untouched.
			parent.parent.tableAMNKaSTra.SyZak_String = TextRead(15, 0, 3, 1);
			parent.parent.tableAMSZaklLink116.NaZak = Language.ValStr(TextRead(19, 0, 30, 1), parent.parent.tableAMSZaklLink116.FormatNaZak);
			parent.parent.tableAMNKaSTra.SyStan_String = TextRead(59, 0, 7, 1);
			parent.parent.tableAMStanKoszLink122.NaStan = Language.ValStr(TextRead(67, 0, 30, 1), parent.parent.tableAMStanKoszLink122.FormatNaStan);
			parent.parent.tableAMNKaSTra.SyMod_String = TextRead(109, 0, 7, 1);
			parent.parent.tableAMSMOdLink130.NaMOd = Language.ValStr(TextRead(117, 0, 30, 1), parent.parent.tableAMSMOdLink130.FormatNaMOd);
			parent.parent.tableAMNKaSTra.SyDost_String = TextRead(157, 0, 7, 1);
			parent.parent.tableAMSlDostLink138.NaDostaw = Language.ValStr(TextRead(165, 0, 30, 1), parent.parent.tableAMSlDostLink138.FormatNaDostaw);
		}
	}
}
