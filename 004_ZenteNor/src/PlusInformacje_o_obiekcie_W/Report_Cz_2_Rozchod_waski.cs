/*
 * Writes three labelled dates from record.Data[0..2] and reads them back as raw text into
 * DzZakup_String, DzPrzych_String and DzRozch_String on tableAMNKaSTra.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_Rozchod_waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_Rozchod_waski()
		{
		}

		public Report_Cz_2_Rozchod_waski(Cz_2 parent)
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
			// The value fields sit at 15, 47 and 78, the same spots the other three-date form
			// uses. The six-date wide form puts these dates at 12, 44 and 75.
			TextField(15, 0, 10, 1, (string)record.Data[0]);
			TextField(32, 0, 14, 1, "Data przychodu");
			TextField(47, 0, 10, 1, (string)record.Data[1]);
			TextField(64, 0, 13, 1, "Data rozchodu");
			TextField(78, 0, 10, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			parent.parent.tableAMNKaSTra.DzZakup_String = TextRead(15, 0, 10, 1);
			parent.parent.tableAMNKaSTra.DzPrzych_String = TextRead(47, 0, 10, 1);
			parent.parent.tableAMNKaSTra.DzRozch_String = TextRead(78, 0, 10, 1);
		}
	}
}
