using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace BribeVan_KASTRA
{
	public class Report_Ogolem_Podgrupa : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_Podgrupa()
		{
		}

		public Report_Ogolem_Podgrupa(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 600;
			array[1] = 2;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			// Fields run from column 0 to 599, matching the width of 600.
			TextField(0, 0, 599, 1, (string)record.Data[0]);
			TextField(0, 1, 599, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
		}
	}
}
