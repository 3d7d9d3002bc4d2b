/*
 * Writes two labelled code-and-name pairs from record.Data[0..3] and parses them back through
 * Language.ValStr into SyRodzWNP, NaRodzWNP, SyGrWNP and NaGrWNP.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_WNP_waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_WNP_waski()
		{
		}

		public Report_Cz_2_WNP_waski(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "Rodz.WNP");
			TextField(12, 0, 6, 1, (string)record.Data[0]);
			TextField(19, 0, 30, 1, (string)record.Data[1]);
			// This label has nine characters where the wide form's has eight, so its third
			// argument is 9. The value positions 60 and 67 follow the other narrow forms.
			TextField(50, 0, 9, 1, "Grupa WNP");
			TextField(60, 0, 6, 1, (string)record.Data[2]);
			TextField(67, 0, 30, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			// Codes go to parent.parent.tableAMNKaSTra, names to link tables on parent.
			parent.parent.tableAMNKaSTra.SyRodzWNP = Language.ValStr(TextRead(12, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyRodzWNP);
			parent.tableAMRodzWNPLink44.NaRodzWNP = Language.ValStr(TextRead(19, 0, 30, 1), parent.tableAMRodzWNPLink44.FormatNaRodzWNP);
			parent.parent.tableAMNKaSTra.SyGrWNP = Language.ValStr(TextRead(60, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyGrWNP);
			parent.tableAMSGrpWNPLink50.NaGrWNP = Language.ValStr(TextRead(67, 0, 30, 1), parent.tableAMSGrpWNPLink50.FormatNaGrWNP);
		}
	}
}
