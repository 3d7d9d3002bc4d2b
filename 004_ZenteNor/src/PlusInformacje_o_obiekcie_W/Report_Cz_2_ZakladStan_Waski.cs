/*
 * Writes the Zakład and St.koszt. pairs from record.Data[0..3] at the same positions the four-pair
 * form uses, and reads them back into the same members.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_ZakladStan_Waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_ZakladStan_Waski()
		{
		}

		public Report_Cz_2_ZakladStan_Waski(Cz_2 parent)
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
			// Data[0] is centred in a field of 3 at 15, matching TextRead(15, 0, 3, 1).
			TextField(15, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(19, 0, 30, 1, (string)record.Data[1]);
			TextField(50, 0, 9, 1, "St.koszt.");
			TextField(59, 0, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(67, 0, 30, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			// Codes go back as raw text into SyZak_String and SyStan_String. Names go through
			// Language.ValStr into NaZak and NaStan on link tables of parent.parent.
			parent.parent.tableAMNKaSTra.SyZak_String = TextRead(15, 0, 3, 1);
			parent.parent.tableAMSZaklLink116.NaZak = Language.ValStr(TextRead(19, 0, 30, 1), parent.parent.tableAMSZaklLink116.FormatNaZak);
			parent.parent.tableAMNKaSTra.SyStan_String = TextRead(59, 0, 7, 1);
			parent.parent.tableAMStanKoszLink122.NaStan = Language.ValStr(TextRead(67, 0, 30, 1), parent.parent.tableAMStanKoszLink122.FormatNaStan);
		}
	}
}
