/*
 * Writes two labelled code-and-name pairs from record.Data[0..3] and parses them back through
 * Language.ValStr into SyRoMaj, NaRoMaj, SyGrRoMaj and NaGrRoMaj. Field positions differ from the
 * four-pair form, so each TextRead here must keep the numbers of its own TextField.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_Majatek_Waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_Majatek_Waski()
		{
		}

		public Report_Cz_2_Majatek_Waski(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 9, 1, "Rodz.maj.");
			TextField(12, 0, 6, 1, (string)record.Data[0]);
			TextField(19, 0, 30, 1, (string)record.Data[1]);
			TextField(50, 0, 7, 1, "Gr.maj.");
			TextField(60, 0, 6, 1, (string)record.Data[2]);
			TextField(67, 0, 30, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			// Reads from 12, not the 9 used by the four-pair form; reusing that form's numbers
			// would read a different span than Generate wrote.
			parent.parent.tableAMNKaSTra.SyRoMaj = Language.ValStr(TextRead(12, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyRoMaj);
			parent.tableAMRoMajLink2.NaRoMaj = Language.ValStr(TextRead(19, 0, 30, 1), parent.tableAMRoMajLink2.FormatNaRoMaj);
			parent.parent.tableAMNKaSTra.SyGrRoMaj = Language.ValStr(TextRead(60, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyGrRoMaj);
			parent.tableAMGrupRoMaLink8.NaGrRoMaj = Language.ValStr(TextRead(67, 0, 30, 1), parent.tableAMGrupRoMaLink8.FormatNaGrRoMaj);
		}
	}
}
