/*
 * Prints a one-row page-sum line. Generate right-aligns Data[0] in columns 14 to 17 and Data[1] in
 * columns 89 to 103, and places Data[2] from column 114. Read stores the raw text of the first two
 * cells, unconverted, into string fields reached through the Wydruk parent; Data[2] is not read
 * back.
 */
using ZenteNor.PlusWydruk_arkusza_spisowego_W;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public class Report_Wydruk_Suma_str : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Suma_str()
		{
		}

		public Report_Wydruk_Suma_str(Wydruk parent)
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
			base.TextField(0, 0, 13, 1, "| Suma strony");
			base.TextField(14, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			base.TextField(89, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			base.TextField(114, 0, 16, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			this.parent.parent.parent.v_NR_Strony_wydruku_String = base.TextRead(14, 0, 4, 1);
			this.parent.v_SUMA_STRONY.S_Kwota_String = base.TextRead(89, 0, 15, 1);
		}
	}
}
