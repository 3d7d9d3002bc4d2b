/*
 * Writes two labelled code-and-name pairs from record.Data[0..3] and parses them back through
 * Language.ValStr into SyGoWy, NaGoWy, SyTyp and NaTyp.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_Typ_waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_Typ_waski()
		{
		}

		public Report_Cz_2_Typ_waski(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 9, 1, "Gosp.wyk.");
			TextField(12, 0, 6, 1, (string)record.Data[0]);
			TextField(19, 0, 30, 1, (string)record.Data[1]);
			TextField(50, 0, 3, 1, "Typ");
			// Uses the 12/19/60/67 positions of the narrow forms. The four-pair form shows these
			// two pairs at 106/114 and 154/162.
			TextField(60, 0, 6, 1, (string)record.Data[2]);
			TextField(67, 0, 30, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			// Codes are stored on parent.parent.tableAMNKaSTra and names on link tables of parent,
			// each parsed with the target's own format member.
			parent.parent.tableAMNKaSTra.SyGoWy = Language.ValStr(TextRead(12, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyGoWy);
			parent.tableAMSSGWLink14.NaGoWy = Language.ValStr(TextRead(19, 0, 30, 1), parent.tableAMSSGWLink14.FormatNaGoWy);
			parent.parent.tableAMNKaSTra.SyTyp = Language.ValStr(TextRead(60, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyTyp);
			parent.tableAMSTypLink20.NaTyp = Language.ValStr(TextRead(67, 0, 30, 1), parent.tableAMSTypLink20.FormatNaTyp);
		}
	}
}
