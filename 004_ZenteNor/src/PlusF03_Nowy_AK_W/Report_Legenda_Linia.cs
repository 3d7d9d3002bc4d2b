/*
 * Shows one line of text, 272 columns wide, in a single-row report section and writes the edited
 * text back into the parent's line value.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Legenda_Linia : TextOutputForm
	{
		private Legenda parent;

		public Report_Legenda_Linia()
		{
		}

		public Report_Legenda_Linia(Legenda parent)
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
			// The first data item is cast to string, so any other type throws
			// InvalidCastException.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// Reads the same area Generate filled and converts it with the parent's format for
			// this field before storing it.
			parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
		}

	}

}
