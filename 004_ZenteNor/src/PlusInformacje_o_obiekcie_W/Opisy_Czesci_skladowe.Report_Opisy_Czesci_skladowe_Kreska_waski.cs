/*
 * One-line dashed rule for the narrow layout, appended by TaskFinalize after the last part. It
 * reads nothing back.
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
	public class Report_Opisy_Czesci_skladowe_Kreska_waski : TextOutputForm
	{
		private Opisy_Czesci_skladowe parent;

		public Report_Opisy_Czesci_skladowe_Kreska_waski()
		{
		}

		public Report_Opisy_Czesci_skladowe_Kreska_waski(Opisy_Czesci_skladowe parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] {273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			// 102 dashes span columns 0–101, past the end of the narrow bands' last field at
			// column 100.
			TextField(0, 0, 102, 1, "".PadRight(102, '-'));
		}

		public override void Read()
		{
		}
	}
}
