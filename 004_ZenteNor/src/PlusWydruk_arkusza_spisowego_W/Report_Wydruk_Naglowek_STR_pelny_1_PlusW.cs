/*
 * Lays out an eight-row header block for a text report. Generate places four record values on
 * fixed cells among static table rules, column titles and the column numbers 1 to 10. Read copies
 * the text of the first three value cells back into fields reached through the Wydruk passed to
 * the constructor. The rectangles Read uses must match those Generate uses for Data[0] to Data[2],
 * so moving a field means changing both methods.
 */
using ZenteNor.PlusWydruk_arkusza_spisowego_W;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public class Report_Wydruk_Naglowek_STR_pelny_1_PlusW : TextOutputForm
	{
		/// <summary>
		/// Set only by the second constructor. Read dereferences it, so a form built with the
		/// parameterless constructor has a null parent and Read throws NullReferenceException.
		/// </summary>
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_pelny_1_PlusW()
		{
		}

		public Report_Wydruk_Naglowek_STR_pelny_1_PlusW(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns 273 and 8, which bound every field in Generate: the widest field starts at
		/// column 0 and spans 272 columns, and rows run from 0 to 7.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			array[1] = 8;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			// Each cast needs the Data entry to be a string or null; any other type throws
			// InvalidCastException.
			base.TextField(0, 0, 9, 1, (string)record.Data[0]);
			base.TextField(76, 0, 55, 1, (string)record.Data[1]);
			base.TextField(0, 1, 272, 1, (string)record.Data[2]);
			base.TextField(0, 2, 131, 1, "|---|-----|---|----|------------|----------------------------------------|-------|-------|--------------|-------------------------|");
			base.TextField(0, 3, 33, 1, "|Lp |Poz. |KR |DSP | Nr inwent. |");
			base.TextField(42, 3, 9, 1, "N a z w a");
			base.TextField(54, 3, 13, 1, "o b i e k t u");
			base.TextField(73, 3, 1, 1, "|");
			base.TextField(76, 3, 3, 1, "Rok");
			base.TextField(81, 3, 9, 1, "| Ilość |");
			base.TextField(93, 3, 7, 1, "Wartość");
			base.TextField(104, 3, 1, 1, "|");
			base.TextField(114, 3, 5, 1, "Uwagi");
			base.TextField(130, 3, 1, 1, "|");
			base.TextField(0, 4, 13, 1, "|   |dalrafen. |ŚT");
			base.TextField(14, 4, 1, 1, "|");
			base.TextField(19, 4, 1, 1, "|");
			base.TextField(32, 4, 1, 1, "|");
			base.TextField(73, 4, 9, 1, "| prod. |");
			// Data[3] fills columns 82 to 88, between the prod. label ending at column 81 and the
			// bar at column 89.
			base.TextField(82, 4, 7, 1, (string)record.Data[3]);
			base.TextField(89, 4, 1, 1, "|");
			base.TextField(104, 4, 1, 1, "|");
			base.TextField(130, 4, 1, 1, "|");
			base.TextField(0, 5, 131, 1, "|---|-----|---|----|------------|----------------------------------------|-------|-------|--------------|-------------------------|");
			base.TextField(0, 6, 1, 1, "|");
			base.TextField(2, 6, 1, 1, "1");
			base.TextField(4, 6, 1, 1, "|");
			base.TextField(7, 6, 1, 1, "2");
			base.TextField(10, 6, 1, 1, "|");
			base.TextField(12, 6, 1, 1, "3");
			base.TextField(14, 6, 1, 1, "|");
			base.TextField(16, 6, 1, 1, "4");
			base.TextField(19, 6, 1, 1, "|");
			base.TextField(25, 6, 1, 1, "5");
			base.TextField(32, 6, 1, 1, "|");
			base.TextField(52, 6, 1, 1, "6");
			base.TextField(73, 6, 1, 1, "|");
			base.TextField(77, 6, 1, 1, "7");
			base.TextField(81, 6, 1, 1, "|");
			base.TextField(85, 6, 1, 1, "8");
			base.TextField(89, 6, 1, 1, "|");
			base.TextField(96, 6, 1, 1, "9");
			base.TextField(104, 6, 1, 1, "|");
			base.TextField(116, 6, 2, 1, "10");
			base.TextField(130, 6, 1, 1, "|");
			base.TextField(0, 7, 131, 1, "|---|-----|---|----|------------|----------------------------------------|-------|-------|--------------|-------------------------|");
		}

		public override void Read()
		{
			this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 9, 1), this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(76, 0, 55, 1), this.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			this.parent.v_linia_ZSM.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 1, 272, 1), this.parent.v_linia_ZSM.FormatLinia_wydruku);
		}
	}
}
