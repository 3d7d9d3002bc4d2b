/*
 * Prints one report line: Generate writes Data[0] across 272 of the 273 columns given by GetSize,
 * and Read does nothing, so no value is copied back.
 */
using ZenteNor.PlusWydruk_arkusza_spisowego_W;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public class Report_Wydruk_Plus_ : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Plus_()
		{
		}

		public Report_Wydruk_Plus_(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			array[1] = 1;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
		}
	}
}
