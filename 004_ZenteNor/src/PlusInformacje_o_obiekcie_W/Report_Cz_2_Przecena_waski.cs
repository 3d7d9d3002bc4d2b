/*
 * Writes three labelled dates from record.Data[0..2] and reads them back as raw text into
 * DzEkspl_String, DzInw_String and DzPrzec_String.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_Przecena_waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_Przecena_waski()
		{
		}

		public Report_Cz_2_Przecena_waski(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 14, 1, "Przyj.do ekpl.");
			TextField(15, 0, 10, 1, (string)record.Data[0]);
			TextField(32, 0, 14, 1, "Data inwentar.");
			TextField(47, 0, 10, 1, (string)record.Data[1]);
			TextField(64, 0, 13, 1, "Data przeceny");
			TextField(78, 0, 10, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			// These positions, 15, 47 and 78, must match Generate. The first date lands on
			// tableAMNKaSTra and the other two on tableKaOpisLink92.
			parent.parent.tableAMNKaSTra.DzEkspl_String = TextRead(15, 0, 10, 1);
			parent.parent.tableKaOpisLink92.DzInw_String = TextRead(47, 0, 10, 1);
			parent.parent.tableKaOpisLink92.DzPrzec_String = TextRead(78, 0, 10, 1);
		}
	}
}
