/*
 * Draws the six-row page header for the narrow layout: caller text from record.Data[0..4] on rows
 * 0 to 2, then a 156-character rule, column numbers 1 to 15 and the rule again. It follows the
 * wide header row for row except for the grid, and Read likewise copies row 1 back into
 * Symbol_wydawnictwa.
 */
using System.ComponentModel.Design;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_Naglowek_STR_krot_waski_8 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_waski_8() : base()
		{
		}

		public Report_Wydruk_Naglowek_STR_krot_waski_8(Wydruk parent) : this()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[2]
			{
				273,
				6
			};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			TextField(0, 2, 41, 1, (string)record.Data[2]);
			TextField(42, 2, 49, 1, (string)record.Data[3]);
			TextField(92, 2, 48, 1, (string)record.Data[4]);
			TextField(0, 3, 156, 1, "|----|----|------------|----------------------------------------|-----|-----|--|---|---|--|----|--------------|--------------|--------------|--------------|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 3, 1, "1 |");
			TextField(8, 4, 3, 1, "2 |");
			TextField(16, 4, 1, 1, "3");
			TextField(23, 4, 1, 1, "|");
			TextField(42, 4, 1, 1, "4");
			TextField(64, 4, 1, 1, "|");
			TextField(67, 4, 1, 1, "5");
			TextField(70, 4, 1, 1, "|");
			TextField(73, 4, 1, 1, "6");
			// This 20-character field covers columns 7 to 11, putting '|' at 76, 79, 83, 87, 90
			// and 95, which are the narrow cells of the rule above.
			TextField(76, 4, 20, 1, "| 7| 8 | 9 |10| 11 |");
			TextField(102, 4, 2, 1, "12");
			TextField(110, 4, 1, 1, "|");
			TextField(117, 4, 2, 1, "13");
			TextField(125, 4, 1, 1, "|");
			TextField(132, 4, 2, 1, "14");
			TextField(140, 4, 1, 1, "|");
			TextField(147, 4, 2, 1, "15");
			TextField(155, 4, 1, 1, "|");
			TextField(0, 5, 156, 1, "|----|----|------------|----------------------------------------|-----|-----|--|---|---|--|----|--------------|--------------|--------------|--------------|");
		}

		public override void Read()
		{
			// Reads the nine cells Generate filled with Data[1] and passes them through
			// Language.ValStr with the target's own format member before storing.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		}
	}
}
