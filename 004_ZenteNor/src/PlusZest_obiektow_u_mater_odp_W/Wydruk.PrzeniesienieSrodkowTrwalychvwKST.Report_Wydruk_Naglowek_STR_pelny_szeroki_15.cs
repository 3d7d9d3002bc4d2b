/*
 * Lays out a text page header 273 columns wide and 10 rows high, and reads its editable cells
 * back. Generate fills rows 0 to 2 from record.Data: a title, a 9-character symbol, then three
 * pairs of code and name. Rows 3 to 9 hold a fixed ruled table of column headings numbered 1 to
 * 23. Read takes the same rectangles back out of the text and stores them in the tables and symbol
 * held by the owning Wydruk and its ancestors, so the coordinates in the two methods must stay
 * paired.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_15 : TextOutputForm
	{
		/// <summary>
		/// This is the owning form whose tables and ancestor chain Read writes into. Only the
		/// one-argument constructor sets it, and Read needs it, so that constructor must be used
		/// for any instance that is read.
		/// </summary>
		private Wydruk parent;

		public Report_Wydruk_Naglowek_STR_pelny_szeroki_15()
		{
		}
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_15(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The order is columns, then rows: fields reach row 9, and the title spans columns 0 to
		/// 271, so 273 by 10 holds every cell.
		/// </summary>
		protected override int[] GetSize()
		{
			return new[] { 273, 10 };
		}

		protected override void Generate(OutputRecord record)
		{
			// Data is indexed from 0 to 7 and each slot is cast to string, so a record with fewer
			// items or a non-string item throws here.
			object[] data = record.Data;
			TextField(0, 0, 272, 1, (string)data[0]);     
			TextField(0, 1, 9, 1, (string)data[1]);     
			TextField(0, 2, 6, 1, "Zakład");     
			// Codes are right-aligned in narrow cells: a plant code of 5 in this 3-column cell at
			// column 7 lands in column 9, matching the 3-column Read at the same spot.
			TextField(7, 2, 3, 1, (string)data[2],HorizontalAlign.Right);     
			TextField(11, 2, 30, 1, (string)data[3]);     
			TextField(42, 2, 11, 1, "Stan.koszt.");     
			TextField(53, 2, 7, 1, (string)data[4],HorizontalAlign.Right);     
			TextField(61, 2, 30, 1, (string)data[5]);     
			TextField(92, 2, 10, 1, "Mater.odp.");     
			TextField(102, 2, 7, 1, (string)data[6],HorizontalAlign.Right);     
			TextField(110, 2, 30, 1, (string)data[7]); 
			// The pipes in this rule fix the column edges (0, 5, 10, 23, 64 and so on) that the
			// separator fields on rows 4 to 8 repeat, so moving one edge means moving all of them.
			TextField(0, 3, 226, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|-------------------|---------------------|--------------------|----------|");     
			TextField(0, 4, 1, 1, "|");     
			TextField(5, 4, 1, 1, "|");     
			TextField(10, 4, 1, 1, "|");     
			TextField(16, 4, 2, 1, "Nr");     
			TextField(23, 4, 1, 1, "|");     
			TextField(38, 4, 9, 1, "N a z w a");     
			TextField(64, 4, 1, 1, "|");     
			TextField(67, 4, 3, 1, "M-c");     
			TextField(72, 4, 1, 1, "|");     
			TextField(75, 4, 4, 1, "Data");     
			TextField(83, 4, 24, 1, "|Stopa|Um|Me|Wsp.|Se|Bl|");     
			TextField(110, 4, 7, 1, "Wartość");     
			TextField(121, 4, 1, 1, "|");     
			TextField(124, 4, 9, 1, "Umorzenie");     
			TextField(136, 4, 1, 1, "|");     
			TextField(139, 4, 9, 1, "Umorzenie");     
			TextField(151, 4, 1, 1, "|");     
			TextField(155, 4, 13, 1, "Skąd przerzut");     
			TextField(171, 4, 1, 1, "|");     
			TextField(174, 4, 20, 1, "Dokument przerzutu |");     
			TextField(214, 4, 1, 1, "|");     
			TextField(218, 4, 4, 1, "Data");     
			TextField(225, 4, 1, 1, "|");     
			TextField(0, 5, 24, 1, "|L.p.|KRST|inwentarzowy|");     
			TextField(35, 5, 15, 1, "środka trwałego");     
			TextField(64, 5, 26, 1, "| i rok |przyjęcia |odpis|");     
			TextField(92, 5, 27, 1, "|to|pod-|zo|ok| b r u t t o");     
			TextField(121, 5, 28, 1, "|narastające na| od początku");     
			TextField(151, 5, 43, 1, "|---|-------|-----------|------|----------|");     
			TextField(198, 5, 12, 1, "Nr fabryczny");     
			TextField(214, 5, 1, 1, "|");     
			TextField(215, 5, 10, 1, "ostatniego");     
			TextField(225, 5, 1, 1, "|");     
			TextField(0, 6, 1, 1, "|");     
			TextField(5, 6, 1, 1, "|");     
			TextField(10, 6, 1, 1, "|");     
			TextField(23, 6, 1, 1, "|");     
			TextField(39, 6, 7, 1, "lub WNP");     
			TextField(64, 6, 20, 1, "| prod. |do ekspl. |");     
			TextField(89, 6, 18, 1, "|Am|Bi|wyż.|n |Bi|");     
			TextField(121, 6, 16, 1, "| koniec okresu|");     
			TextField(142, 6, 4, 1, "roku");     
			TextField(151, 6, 43, 1, "|Zak|St.kosz|Mat.odp|Dok|Nr dok| Data dok.|");     
			TextField(214, 6, 1, 1, "|");     
			TextField(215, 6, 9, 1, " rozchodu");     
			TextField(225, 6, 1, 1, "|"); 
			TextField(0, 7, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");     
			TextField(0, 8, 1, 1, "|");     
			TextField(3, 8, 3, 1, "1 |");     
			TextField(8, 8, 3, 1, "2 |");     
			TextField(16, 8, 1, 1, "3");     
			TextField(23, 8, 1, 1, "|");     
			TextField(42, 8, 1, 1, "4");     
			TextField(64, 8, 1, 1, "|");     
			TextField(68, 8, 1, 1, "5");     
			TextField(72, 8, 1, 1, "|");     
			TextField(77, 8, 1, 1, "6");     
			TextField(83, 8, 1, 1, "|");     
			TextField(86, 8, 1, 1, "7");     
			TextField(89, 8, 18, 1, "| 8| 9| 10 |11|12|");     
			TextField(113, 8, 2, 1, "13");     
			TextField(121, 8, 1, 1, "|");     
			TextField(128, 8, 2, 1, "14");     
			TextField(136, 8, 1, 1, "|");     
			TextField(143, 8, 2, 1, "15");     
			TextField(151, 8, 5, 1, "| 16|");     
			TextField(159, 8, 2, 1, "17");     
			TextField(163, 8, 1, 1, "|");     
			TextField(167, 8, 2, 1, "18");     
			TextField(171, 8, 5, 1, "| 19|");     
			TextField(178, 8, 2, 1, "20");     
			TextField(182, 8, 1, 1, "|");     
			TextField(187, 8, 2, 1, "21");     
			TextField(193, 8, 1, 1, "|");     
			TextField(203, 8, 2, 1, "22");     
			TextField(214, 8, 1, 1, "|");     
			TextField(219, 8, 2, 1, "23");     
			TextField(225, 8, 1, 1, "|"); 
			// This bottom rule splits the span after column 151 into the sub-columns numbered 16
			// to 21 on row 8, unlike the top rule on row 3.
			TextField(0, 9, 226, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|---|-------|-------|---|------|----------|--------------------|----------|");
		}

		public override void Read()
		{
			// Each line reads back a rectangle that Generate filled: row 1, columns 0 to 8, held
			// data[1], while the title in data[0] is not read back.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Codes go in as raw text through the _String setters, while names pass through
			// Language.ValStr with the target field's format.
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink88.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink88.FormatNaZak);
			parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
			parent.tableAMStanKoszLink94.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink94.FormatNaStan);
			parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
			parent.tableAMSMOdLink102.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink102.FormatNaMOd);
		}
	}
}
