/*
 * Writes one row of six labelled dates from an output record and reads the same spots back into
 * date strings on tables reached through the Cz_2 parent. Each value field in Generate has a
 * matching TextRead with the same four numbers in Read.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_Daty_szeroki : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_Daty_szeroki()
		{
		}

		public Report_Cz_2_Daty_szeroki(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 11, 1, "Data zakupu");
			// Each cast throws if the record element is not a string. Data[0] through Data[5] must
			// hold the six dates in the order Read assigns them, so Data[0] shown at 12 ends up in
			// DzZakup_String.
			TextField(12, 0, 10, 1, (string)record.Data[0]);
			TextField(29, 0, 14, 1, "Data przychodu");
			TextField(44, 0, 10, 1, (string)record.Data[1]);
			TextField(61, 0, 13, 1, "Data rozchodu");
			TextField(75, 0, 10, 1, (string)record.Data[2]);
			TextField(92, 0, 19, 1, "Data przyj.do ekpl.");
			TextField(112, 0, 10, 1, (string)record.Data[3]);
			TextField(129, 0, 14, 1, "Data inwentar.");
			TextField(144, 0, 10, 1, (string)record.Data[4]);
			TextField(161, 0, 13, 1, "Data przeceny");
			TextField(175, 0, 10, 1, (string)record.Data[5]);
		}

		public override void Read()
		{
			parent.parent.tableAMNKaSTra.DzZakup_String = TextRead(12, 0, 10, 1);
			parent.parent.tableAMNKaSTra.DzPrzych_String = TextRead(44, 0, 10, 1);
			parent.parent.tableAMNKaSTra.DzRozch_String = TextRead(75, 0, 10, 1);
			parent.parent.tableAMNKaSTra.DzEkspl_String = TextRead(112, 0, 10, 1);
			parent.parent.tableKaOpisLink92.DzInw_String = TextRead(144, 0, 10, 1);
			parent.parent.tableKaOpisLink92.DzPrzec_String = TextRead(175, 0, 10, 1);
		}
	}
}
