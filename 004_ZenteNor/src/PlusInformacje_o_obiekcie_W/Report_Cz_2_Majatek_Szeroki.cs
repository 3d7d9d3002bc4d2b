/*
 * Writes one row of four labelled code-and-name pairs from an output record and reads them back
 * into tables reached through the Cz_2 parent. Generate takes record.Data in pairs, code then
 * name. Read parses each text through Language.ValStr with the target member's format before
 * storing it.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_Majatek_Szeroki : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_Majatek_Szeroki()
		{
		}

		public Report_Cz_2_Majatek_Szeroki(Cz_2 parent)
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
			// Data[0] goes to the field at 9, which Read stores in SyRoMaj. Data[1] goes to the
			// field at 16, which Read stores in NaRoMaj.
			TextField(9, 0, 6, 1, (string)record.Data[0]);
			TextField(16, 0, 30, 1, (string)record.Data[1]);
			TextField(47, 0, 7, 1, "Gr.maj.");
			TextField(56, 0, 6, 1, (string)record.Data[2]);
			TextField(64, 0, 30, 1, (string)record.Data[3]);
			TextField(95, 0, 9, 1, "Gosp.wyk.");
			TextField(106, 0, 6, 1, (string)record.Data[4]);
			TextField(114, 0, 30, 1, (string)record.Data[5]);
			TextField(145, 0, 3, 1, "Typ");
			TextField(154, 0, 6, 1, (string)record.Data[6]);
			TextField(162, 0, 30, 1, (string)record.Data[7]);
		}

		public override void Read()
		{
			// Codes go to parent.parent.tableAMNKaSTra while names go to link tables held directly
			// on parent, so both levels of the chain must be set before Read runs.
			parent.parent.tableAMNKaSTra.SyRoMaj = Language.ValStr(TextRead(9, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyRoMaj);
			parent.tableAMRoMajLink2.NaRoMaj = Language.ValStr(TextRead(16, 0, 30, 1), parent.tableAMRoMajLink2.FormatNaRoMaj);
			parent.parent.tableAMNKaSTra.SyGrRoMaj = Language.ValStr(TextRead(56, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyGrRoMaj);
			parent.tableAMGrupRoMaLink8.NaGrRoMaj = Language.ValStr(TextRead(64, 0, 30, 1), parent.tableAMGrupRoMaLink8.FormatNaGrRoMaj);
			parent.parent.tableAMNKaSTra.SyGoWy = Language.ValStr(TextRead(106, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyGoWy);
			parent.tableAMSSGWLink14.NaGoWy = Language.ValStr(TextRead(114, 0, 30, 1), parent.tableAMSSGWLink14.FormatNaGoWy);
			parent.parent.tableAMNKaSTra.SyTyp = Language.ValStr(TextRead(154, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyTyp);
			parent.tableAMSTypLink20.NaTyp = Language.ValStr(TextRead(162, 0, 30, 1), parent.tableAMSTypLink20.FormatNaTyp);
		}
	}
}
