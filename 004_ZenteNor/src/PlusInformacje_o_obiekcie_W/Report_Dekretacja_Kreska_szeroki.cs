/*
 * Prints a single 151-column row of dashes as a separator line for the wide layout. It takes no
 * data from the record, and the stored parent is not used.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Dekretacja_Kreska_szeroki : TextOutputForm
	{
		Dekretacja parent;

		public Report_Dekretacja_Kreska_szeroki() {}

		public Report_Dekretacja_Kreska_szeroki(ZenteNor.PlusInformacje_o_obiekcie_W.Dekretacja parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The 1 matches the single row, index 0, that Generate writes.
			int[] size = {273, 1};
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 151, 1, "-------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		/// <summary>
		/// Empty because a separator line holds no values to read back.
		/// </summary>
		public override void Read() {}
	}
}
