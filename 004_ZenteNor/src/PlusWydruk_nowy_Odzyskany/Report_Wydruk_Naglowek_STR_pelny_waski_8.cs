/*
 * Draws the twelve-row header for the narrow layout with full captions. Caller text from
 * record.Data[0..5] fills rows 0 to 2, a boxed caption block follows on rows 3 to 8, a border
 * closes it on row 9, column numbers 1 to 15 come on row 10 and a rule on row 11. The grid is the
 * same 156-column one as the short narrow header. Read copies two values back: row 1's left field
 * and the extra field at column 102.
 */
using System.ComponentModel.Design;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_Naglowek_STR_pelny_waski_8 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_waski_8() : base()
		{
		}

		public Report_Wydruk_Naglowek_STR_pelny_waski_8(Wydruk parent) : this()
		{
			this.parent = parent;
		}

		/// <summary>
		/// The 12 rows cover indexes 0 to 11 used below, twice the short header's six because of
		/// the caption block.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[2]
			{
				273,
				12
			};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			// This field appears only in the full header, so the Data indexes after it shift by
			// one against the short headers and Data[3] to Data[5] fill row 2.
			TextField(102, 1, 55, 1, (string)record.Data[2]);
			TextField(0, 2, 41, 1, (string)record.Data[3]);
			TextField(42, 2, 49, 1, (string)record.Data[4]);
			TextField(92, 2, 48, 1, (string)record.Data[5]);
			TextField(0, 3, 156, 1, "|----|----|------------|----------------------------------------|-----|-----|--|---|---|--|----|--------------|--------------|--------------|--------------|");
			TextField(0, 4, 1, 1, "|");
			TextField(5, 4, 1, 1, "|");
			TextField(10, 4, 1, 1, "|");
			TextField(23, 4, 1, 1, "|");
			// The captions' '|' marks land on the rule's separator columns, here at 64, 70, 76,
			// 79, 83, 87, 90, 95 and 110, so each caption sits over one cell.
			TextField(64, 4, 47, 1, "|Stopa|Współ|Um|Met|Blo|Se|Wsp.|Stan na koniec|");
			TextField(113, 4, 9, 1, "O d p i s");
			TextField(125, 4, 1, 1, "|");
			TextField(129, 4, 9, 1, "O d p i s");
			TextField(140, 4, 16, 1, "|O d p i s NKUP|");
			TextField(0, 5, 1, 1, "|");
			TextField(5, 5, 1, 1, "|");
			TextField(10, 5, 1, 1, "|");
			TextField(16, 5, 2, 1, "Nr");
			TextField(23, 5, 1, 1, "|");
			TextField(38, 5, 9, 1, "N a z w a");
			TextField(64, 5, 1, 1, "|");
			TextField(70, 5, 26, 1, "|Podw.|Am|oda|kad|zo|SKUP|");
			TextField(98, 5, 13, 1, "wybr.okresu |");
			TextField(113, 5, 9, 1, "bilansowy");
			TextField(125, 5, 1, 1, "|");
			TextField(129, 5, 9, 1, "podatkowy");
			TextField(140, 5, 16, 1, "|--------------|");
			// A single field draws the first three cells' borders and captions at once, where the
			// other caption rows use separate '|' fields.
			TextField(0, 6, 24, 1, "|L.p.|KRST|inwentarzowy|");
			TextField(35, 6, 15, 1, "środka trwałego");
			TextField(64, 6, 1, 1, "|");
			TextField(70, 6, 1, 1, "|");
			TextField(76, 6, 1, 1, "|");
			TextField(79, 6, 1, 1, "|");
			TextField(83, 6, 1, 1, "|");
			TextField(87, 6, 24, 1, "|n |NKUP| Wart.początk.|");
			TextField(113, 6, 8, 1, "za okres");
			TextField(125, 6, 1, 1, "|");
			TextField(128, 6, 13, 1, "narastająco |");
			TextField(143, 6, 13, 1, "narastająco |");
			TextField(0, 7, 1, 1, "|");
			TextField(5, 7, 1, 1, "|");
			TextField(10, 7, 1, 1, "|");
			TextField(23, 7, 1, 1, "|");
			TextField(39, 7, 7, 1, "lub WNP");
			TextField(64, 7, 13, 1, "| Bil.| Bil.|");
			TextField(79, 7, 9, 1, "|Bil|Bil|");
			TextField(90, 7, 1, 1, "|");
			TextField(95, 7, 16, 1, "|--------------|");
			TextField(125, 7, 31, 1, "|-----------------------------|");
			TextField(0, 8, 1, 1, "|");
			TextField(5, 8, 1, 1, "|");
			TextField(10, 8, 1, 1, "|");
			TextField(23, 8, 1, 1, "|");
			TextField(64, 8, 13, 1, "| Pod.| Pod.|");
			TextField(79, 8, 9, 1, "|Pod|Pod|");
			TextField(90, 8, 1, 1, "|");
			TextField(95, 8, 16, 1, "| Umorz.narast.|");
			TextField(125, 8, 1, 1, "|");
			TextField(129, 8, 8, 1, "za okres");
			TextField(140, 8, 1, 1, "|");
			TextField(144, 8, 8, 1, "za okres");
			TextField(155, 8, 1, 1, "|");
			// Unlike the segmented rules on rows 3 and 11, this border has '|' only at columns 0
			// and 155, closing the caption block before the number row.
			TextField(0, 9, 156, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 10, 1, 1, "|");
			TextField(3, 10, 3, 1, "1 |");
			TextField(8, 10, 3, 1, "2 |");
			TextField(16, 10, 1, 1, "3");
			TextField(23, 10, 1, 1, "|");
			TextField(42, 10, 1, 1, "4");
			TextField(64, 10, 1, 1, "|");
			TextField(67, 10, 1, 1, "5");
			TextField(70, 10, 1, 1, "|");
			TextField(73, 10, 1, 1, "6");
			// Row 10 repeats the number row of the short narrow header, so columns 1 to 15 read
			// the same in both.
			TextField(76, 10, 20, 1, "| 7| 8 | 9 |10| 11 |");
			TextField(102, 10, 2, 1, "12");
			TextField(110, 10, 1, 1, "|");
			TextField(117, 10, 2, 1, "13");
			TextField(125, 10, 1, 1, "|");
			TextField(132, 10, 2, 1, "14");
			TextField(140, 10, 1, 1, "|");
			TextField(147, 10, 2, 1, "15");
			TextField(155, 10, 1, 1, "|");
			TextField(0, 11, 156, 1, "|----|----|------------|----------------------------------------|-----|-----|--|---|---|--|----|--------------|--------------|--------------|--------------|");
		}

		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// The second value comes from the 55 cells at column 102 on row 1, where Generate put
			// Data[2], and is stored through v_Linia_OPER rather than v_Symbol_WYDRUKU.
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(102, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
