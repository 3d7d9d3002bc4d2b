/*
 * One-line dashed rule for the wide layout, appended by TaskFinalize after the last part when
 * P_Szeroki is on. It reads nothing back.
 */
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Opisy_Czesci_skladowe_Kreska_szeroki : TextOutputForm
	{
		private Opisy_Czesci_skladowe parent;

		public Report_Opisy_Czesci_skladowe_Kreska_szeroki()
		{
		}

		public Report_Opisy_Czesci_skladowe_Kreska_szeroki(Opisy_Czesci_skladowe parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] {273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			// 64 + 72 dashes give 136 characters, exactly the field width, covering the wide row
			// whose last field ends at column 135.
			TextField(0, 0, 136, 1, "".PadRight(64, '-') + "".PadRight(72, '-'));
		}

		public override void Read()
		{
		}

	}
}
