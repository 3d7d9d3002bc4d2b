/*
 * Draws the six-row page header for the wide layout. Rows 0 to 2 carry caller text from
 * record.Data[0..4], then come a 222-character rule, a row of column numbers 1 to 22 and the same
 * rule again. Read copies the row-1 value back into Symbol_wydawnictwa through
 * parent.parent.parent.
 */
using System.ComponentModel.Design;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_Naglowek_STR_krot_szeroki_8 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_szeroki_8() : base()
		{
		}

		public Report_Wydruk_Naglowek_STR_krot_szeroki_8(Wydruk parent) : this()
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
			// Separators in this rule sit at columns 0, 5, 10, 23, 64, 70, 76, 82, 88 and onward
			// up to 221, and the '|' marks on row 4 are placed on those same columns, so each
			// number sits inside one cell.
			TextField(0, 3, 222, 1, "|----|----|------------|----------------------------------------|-----|-----|-----|-----|--|---|---|---|---|--|----|--------------|--------------|--------------|--------------|--------------|--------------|---------------|");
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
			TextField(76, 4, 1, 1, "|");
			TextField(79, 4, 1, 1, "7");
			TextField(82, 4, 1, 1, "|");
			TextField(85, 4, 1, 1, "8");
			// One field carries columns 9 to 15, putting its '|' marks at 88, 91, 95, 99, 103,
			// 107, 110 and 115, which match the narrow cells of the rule above.
			TextField(88, 4, 28, 1, "| 9| 10| 11| 12| 13|14| 15 |");
			TextField(122, 4, 2, 1, "16");
			TextField(130, 4, 1, 1, "|");
			TextField(137, 4, 2, 1, "17");
			TextField(145, 4, 1, 1, "|");
			TextField(152, 4, 2, 1, "18");
			TextField(160, 4, 1, 1, "|");
			TextField(167, 4, 2, 1, "19");
			TextField(175, 4, 1, 1, "|");
			TextField(182, 4, 2, 1, "20");
			TextField(190, 4, 1, 1, "|");
			TextField(198, 4, 2, 1, "21");
			TextField(205, 4, 1, 1, "|");
			TextField(213, 4, 2, 1, "22");
			TextField(221, 4, 1, 1, "|");
			TextField(0, 5, 222, 1, "|----|----|------------|----------------------------------------|-----|-----|-----|-----|--|---|---|---|---|--|----|--------------|--------------|--------------|--------------|--------------|--------------|---------------|");
		}

		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		}
	}
}
