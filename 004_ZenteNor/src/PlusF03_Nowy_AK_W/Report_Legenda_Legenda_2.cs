/*
 * Builds a one-row report section, 273 columns wide, that prints a fixed label at its left edge
 * and reads nothing back.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Legenda_Legenda_2 : TextOutputForm
	{
		private Legenda parent;

		public Report_Legenda_Legenda_2()
		{
		}

		public Report_Legenda_Legenda_2(Legenda parent)
			: base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{ 273, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			// The width of 19 equals the label's length, so the text fills its field exactly.
			TextField(0, 0, 19, 1, "Wydruk zawężony do:");
		}

		public override void Read()
		{
		}
	}

}
