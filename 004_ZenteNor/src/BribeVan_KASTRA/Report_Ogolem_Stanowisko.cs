using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace BribeVan_KASTRA
{
	public class Report_Ogolem_Stanowisko : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_Stanowisko()
		{
		}

		public Report_Ogolem_Stanowisko(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 600;
			// Three lines, one for each value that Generate and Read handle.
			array[1] = 3;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 599, 1, (string)record.Data[0]);
			TextField(0, 1, 599, 1, (string)record.Data[1]);
			TextField(0, 2, 599, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			// Each line is parsed with its own field's format, so the order of lines must match
			// the order used in Generate.
			parent.parent.v_linia_TOP_Ramka = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_linia_TOP_Ramka);
			parent.parent.v_podsumowanie = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 599, 1), parent.parent.Formatv_podsumowanie);
			parent.parent.v_linia_BOTTOM_Ramka = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 599, 1), parent.parent.Formatv_linia_BOTTOM_Ramka);
		}
	}
}
