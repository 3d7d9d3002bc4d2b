/*
 * Draws the fixed column header of a text table. It places rules, vertical bars and caption
 * fragments cell by cell through TextField across thirteen rows, and fills one caption slot from
 * the output record. The table has a 50-wide name column followed by eight 16-wide value columns,
 * numbered 0 to 8 in row 11. Read is empty, so nothing in this header is read back.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Naglowek_1_Naglowek_1 : KMPRuntime.Report.TextOutputForm
	{
		private ZenteNor.PlusF03_Nowy_AK_W.Naglowek_1 parent;
		
		public Report_Naglowek_1_Naglowek_1()
		{
		}
		
		public Report_Naglowek_1_Naglowek_1(ZenteNor.PlusF03_Nowy_AK_W.Naglowek_1 parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The second value, 13, equals the rows Generate draws (0 through 12). The first value,
		/// 273, is wider than any field here, since the widest field ends at column 178.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {273, 13};
		}
	
		/// <summary>
		/// TextField takes column, row, width, height and text; the widths match string lengths,
		/// for example width 13 for the 13-character caption in row 1. Bars at 0, 50, 66, 82, 98,
		/// 114, 130, 146, 162 and 178 must line up in every row. Moving a column edge means editing
		/// both the one-character bar fields and the long strings that contain that bar.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 179, 1, @"|-------------------------------------------------|-----------------------------------------------------------------------------------------------|-------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(50, 1, 1, 1, @"|");
			// The caption sits between the bars at 50 and 146, above value columns 1 to 6, while
			// the caption in row 1 at 158 heads columns 7 and 8.
			TextField(92, 1, 13, 1, @"Środki trwałe");
			TextField(146, 1, 1, 1, @"|");
			TextField(158, 1, 11, 1, @"Nakłady na:");
			TextField(178, 1, 1, 1, @"|");
			TextField(0, 2, 1, 1, @"|");
			// Row 2 begins at column 50 and ends on the bar at 178 (50 + 129 - 1). Its bars land
			// at 50, 66, 82, 130, 162 and 178.
			TextField(50, 2, 129, 1, @"|---------------|---------------|-----------------------------------------------|-------------------------------|---------------|");
			TextField(0, 3, 1, 1, @"|");
			TextField(50, 3, 1, 1, @"|");
			TextField(66, 3, 1, 1, @"|");
			TextField(82, 3, 1, 1, @"|");
			TextField(87, 3, 38, 1, @"zmniejszenie wartości brutto z tytułu:");
			TextField(130, 3, 1, 1, @"|");
			TextField(146, 3, 1, 1, @"|");
			TextField(162, 3, 1, 1, @"|");
			TextField(178, 3, 1, 1, @"|");
			TextField(0, 4, 1, 1, @"|");
			TextField(7, 4, 38, 1, @"Nazwa i symbol wg Klasyfikacji Środków");
			TextField(50, 4, 1, 1, @"|");
			TextField(55, 4, 7, 1, @"stan na");
			// A single string starting at 66 draws the bar at 82 and rules 82 to 130 into three
			// 16-wide cells, with bars at 98, 114 and 130, under the heading of row 3.
			TextField(66, 4, 65, 1, @"|wzrost wartości|---------------|---------------|---------------|");
			TextField(146, 4, 14, 1, @"| nowe obiekty");
			TextField(162, 4, 1, 1, @"|");
			TextField(167, 4, 5, 1, @"zakup");
			TextField(178, 4, 1, 1, @"|");
			TextField(0, 5, 1, 1, @"|");
			TextField(21, 5, 8, 1, @"Trwałych");
			TextField(50, 5, 1, 1, @"|");
			TextField(55, 5, 8, 1, @"początek");
			TextField(66, 5, 17, 1, @"|brutto z tytułu|");
			TextField(98, 5, 1, 1, @"|");
			TextField(114, 5, 1, 1, @"|");
			TextField(117, 5, 10, 1, @"innego niż");
			TextField(130, 5, 1, 1, @"|");
			TextField(146, 5, 1, 1, @"|");
			TextField(150, 5, 9, 1, @"majątkowe");
			TextField(162, 5, 1, 1, @"|");
			TextField(165, 5, 9, 1, @"używanych");
			TextField(178, 5, 1, 1, @"|");
			TextField(0, 6, 1, 1, @"|");
			TextField(50, 6, 1, 1, @"|");
			TextField(57, 6, 4, 1, @"roku");
			TextField(66, 6, 1, 1, @"|");
			TextField(70, 6, 10, 1, @"innego niż");
			TextField(82, 6, 1, 1, @"|");
			TextField(86, 6, 10, 1, @"likwidacji");
			TextField(98, 6, 1, 1, @"|");
			TextField(102, 6, 9, 1, @"sprzedaży");
			TextField(114, 6, 1, 1, @"|");
			TextField(117, 6, 10, 1, @"wymienione");
			TextField(130, 6, 33, 1, @"| stan na koniec|(budowę, zakup)|");
			TextField(166, 6, 7, 1, @"środków");
			TextField(178, 6, 1, 1, @"|");
			TextField(0, 7, 1, 1, @"|");
			TextField(50, 7, 1, 1, @"|");
			TextField(66, 7, 17, 1, @"|budowa, zakup, |");
			TextField(98, 7, 1, 1, @"|");
			TextField(114, 7, 1, 1, @"|");
			TextField(119, 7, 6, 1, @"(w tym");
			TextField(130, 7, 1, 1, @"|");
			// Data[0] fills the 12-wide slot in column 6, under the end-of-period caption. The
			// record needs at least one element, and the cast throws InvalidCastException if that
			// element is not a string.
			TextField(133, 7, 12, 1, (string) record.Data[0]);
			TextField(146, 7, 17, 1, @"|oraz ulepszenie|");
			TextField(166, 7, 8, 1, @"trwałych");
			TextField(178, 7, 1, 1, @"|");
			TextField(0, 8, 1, 1, @"|");
			TextField(50, 8, 1, 1, @"|");
			TextField(66, 8, 14, 1, @"|ulepszenia b)");
			TextField(82, 8, 1, 1, @"|");
			TextField(98, 8, 1, 1, @"|");
			TextField(114, 8, 17, 1, @"|przekazania c))|");
			TextField(146, 8, 17, 1, @"|b) istniejących|");
			TextField(178, 8, 1, 1, @"|");
			TextField(0, 9, 1, 1, @"|");
			TextField(50, 9, 1, 1, @"|");
			TextField(66, 9, 1, 1, @"|");
			TextField(82, 9, 1, 1, @"|");
			TextField(98, 9, 1, 1, @"|");
			TextField(114, 9, 17, 1, @"| w rubr. 3 i 4 |");
			TextField(146, 9, 1, 1, @"|");
			TextField(162, 9, 1, 1, @"|");
			TextField(178, 9, 1, 1, @"|");
			// This full-width rule separates the caption rows from the column-number row.
			TextField(0, 10, 179, 1, @"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 11, 1, 1, @"|");
			// Each column number is centred in its cell. Column 3's cell runs from the bar at 82
			// to the bar at 98, so it is placed at 82 + 8 = 90. Column 0 sits at 26, near the
			// middle of 0 to 50.
			TextField(26, 11, 1, 1, @"0");
			TextField(50, 11, 1, 1, @"|");
			TextField(58, 11, 1, 1, @"1");
			TextField(66, 11, 1, 1, @"|");
			TextField(74, 11, 1, 1, @"2");
			TextField(82, 11, 1, 1, @"|");
			TextField(90, 11, 1, 1, @"3");
			TextField(98, 11, 1, 1, @"|");
			TextField(106, 11, 1, 1, @"4");
			TextField(114, 11, 1, 1, @"|");
			TextField(122, 11, 1, 1, @"5");
			TextField(130, 11, 1, 1, @"|");
			TextField(138, 11, 1, 1, @"6");
			TextField(146, 11, 1, 1, @"|");
			TextField(154, 11, 1, 1, @"7");
			TextField(162, 11, 1, 1, @"|");
			TextField(170, 11, 1, 1, @"8");
			TextField(178, 11, 1, 1, @"|");
			// The '+' marks fall on the value-column bars 50, 66 and so on up to 162, where the
			// bars continue into the rows drawn below this header.
			TextField(0, 12, 179, 1, @"|----------------------------------------------|--+---------------+---------------+---------------+---------------+---------------+---------------+---------------+---------------|");
		}
		
		public override void Read()
		{
		}
	}
}
