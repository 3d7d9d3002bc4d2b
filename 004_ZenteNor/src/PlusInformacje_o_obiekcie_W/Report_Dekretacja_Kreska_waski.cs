/*
 * The narrow counterpart of the separator form prints one row of 89 dashes, the same width as the
 * narrow header's rules. No record data is written or read.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Dekretacja_Kreska_waski : TextOutputForm
	{
		Dekretacja parent;

		public Report_Dekretacja_Kreska_waski() {}

		public Report_Dekretacja_Kreska_waski(ZenteNor.PlusInformacje_o_obiekcie_W.Dekretacja parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = {273, 1};
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 89, 1, "-----------------------------------------------------------------------------------------");
		}

		public override void Read() {}
	}
}
