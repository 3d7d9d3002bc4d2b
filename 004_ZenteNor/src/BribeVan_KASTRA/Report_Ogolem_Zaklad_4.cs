/*
 * Three-line, 600-column text block. Generate writes the record's first three values, with the
 * last line limited to columns 0 to 272. Read recovers only v_podsumowanie, from the middle line.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace BribeVan_KASTRA
{
	public class Report_Ogolem_Zaklad_4 : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_Zaklad_4()
		{
		}

		public Report_Ogolem_Zaklad_4(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 600;
			array[1] = 3;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 599, 1, (string)record.Data[0]);
			TextField(0, 1, 599, 1, (string)record.Data[1]);
			// This field is 273 columns wide (0 to 272), unlike the full-width lines above.
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 599, 1), parent.parent.Formatv_podsumowanie);
		}
	}
}
