/*
 * Lays out a 273 by 10 header block (see GetSize). It has three rows of record data, then a ruled
 * table heading built from literal strings, with columns numbered 1 to 26. Generate writes every
 * field from record.Data, which must hold at least five elements castable to string. Read reverses
 * the step: it takes four of those fields back at the same coordinates and stores them in objects
 * reached through parent. The coordinates in Generate and Read must stay paired, because moving a
 * data field in one without the other makes Read pick up the wrong text.
 */
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
using KMPRuntime.Lang;

using KMPRuntime.Report;

public class Report_Wydruk_Naglowek_STR_pelny_szeroki_11 : TextOutputForm
{
	private Wydruk parent;

	public Report_Wydruk_Naglowek_STR_pelny_szeroki_11()
	{
	}

	public Report_Wydruk_Naglowek_STR_pelny_szeroki_11(Wydruk parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[]{273, 10};
	}

	protected override void Generate(OutputRecord record)
	{
		// Data[0] fills the whole first row and is the only data field that Read does not take
		// back.
		this.TextField(0,0,272,1,(string)record.Data[0]);
		this.TextField(0,1,9,1,(string)record.Data[1]);
		// Data[2] starts at column 210 in this wide header but at 106 in the narrow one, so each
		// class's Read uses its own column.
		this.TextField(210,1,55,1,(string)record.Data[2]);
		this.TextField(0,2,6,1,"Zakład");
		// Data[3] is right-aligned in three cells, so shorter values sit at the right edge. Read
		// stores this cell text unparsed.
		this.TextField(7,2,3,1,(string)record.Data[3], HorizontalAlign.Right);
		this.TextField(11,2,30,1,(string)record.Data[4]);
		// The rules in rows 3 and 9 are the same 265-cell string, and their segments mark the
		// column boundaries of rows 4 to 8. Editing one string without the other misaligns the
		// box.
		this.TextField(0,3,265,1,"|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|--------------|--------------|--------------|--------------|----------------|-----|--------------|--------------|------|----|--|--|-|");
		this.TextField(0,4,14,1,"|L.p.|KR | DSP");
		this.TextField(16,4,1,1,"|");
		this.TextField(22,4,2,1,"Nr");
		this.TextField(29,4,1,1,"|");
		this.TextField(44,4,9,1,"N a z w a");
		this.TextField(70,4,30,1,"|Stopa |Wsp.|Um|Me|Bl|Se|Wsp.|");
		this.TextField(104,4,7,1,"Wartość");
		this.TextField(115,4,1,1,"|");
		this.TextField(119,4,9,1,"Umorzenie");
		this.TextField(131,4,1,1,"|");
		this.TextField(134,4,13,1,"Amortyzacja |");
		this.TextField(149,4,13,1,"Amortyzacja |");
		this.TextField(164,4,13,1,"Amortyzacja |");
		this.TextField(180,4,7,1,"U l g a");
		this.TextField(191,4,1,1,"|");
		this.TextField(195,4,9,1,"K o n t o");
		this.TextField(208,4,1,1,"|");
		this.TextField(211,4,1,1,"%");
		this.TextField(214,4,1,1,"|");
		this.TextField(217,4,13,1,"Amortyzacja |");
		this.TextField(232,4,33,1,"Amortyzacja | Stopa|Wsp.|Me|Bl|U|");
		this.TextField(0,5,1,1,"|");
		this.TextField(5,5,9,1,"|ŚT | WNP");
		this.TextField(16,5,14,1,"|inwentarzowy|");
		this.TextField(41,5,15,1,"środka trwałego");
		this.TextField(70,5,1,1,"|");
		this.TextField(73,5,1,1,"%");
		this.TextField(77,5,6,1,"|podw|");
		this.TextField(85,5,15,1,"|to|ok|zo|SKUP|");
		this.TextField(102,5,10,1,"początkowa");
		this.TextField(115,5,1,1,"|");
		this.TextField(118,5,11,1,"narastające");
		this.TextField(131,5,1,1,"|");
		this.TextField(135,5,9,1,"bilansowa");
		this.TextField(146,5,16,1,"|podatkowa SKUP|");
		this.TextField(167,5,4,1,"NKUP");
		this.TextField(176,5,22,1,"| inwestycyjna | M P K");
		this.TextField(201,5,44,1,"S K U P|udzia|SKUP przypada-|NKUP przypada-|");
		this.TextField(248,5,1,1,"%");
		this.TextField(251,5,14,1,"|podw|t.|ok|w|");
		this.TextField(0,6,1,1,"|");
		this.TextField(5,6,1,1,"|");
		this.TextField(9,6,1,1,"|");
		this.TextField(16,6,1,1,"|");
		this.TextField(29,6,1,1,"|");
		this.TextField(45,6,7,1,"lub WNP");
		this.TextField(70,6,30,1,"|Bilans|Bil.|Am|Bi|Bi|n |NKUP|");
		this.TextField(115,6,1,1,"|");
		this.TextField(131,6,1,1,"|");
		this.TextField(146,6,1,1,"|");
		this.TextField(161,6,1,1,"|");
		this.TextField(176,6,1,1,"|");
		this.TextField(191,6,1,1,"|");
		this.TextField(208,6,57,1,"| -łu |-jąca na konto|-jąca na konto|Podatk|Poda|Po|Po|a|");
		// The last column's heading is spelled one letter per row from row 4 to row 8. That is why
		// this full-width rule keeps a letter before its closing bar.
		this.TextField(0,7,265,1,"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|g|");
		this.TextField(0,8,1,1,"|");
		this.TextField(3,8,7,1,"1 | 2 |");
		this.TextField(12,8,1,1,"3");
		this.TextField(16,8,1,1,"|");
		this.TextField(22,8,1,1,"4");
		this.TextField(29,8,1,1,"|");
		this.TextField(48,8,1,1,"5");
		this.TextField(70,8,1,1,"|");
		this.TextField(73,8,1,1,"6");
		this.TextField(77,8,1,1,"|");
		// Row 8 numbers the columns. Narrow adjacent columns share one literal, such as 7 to 12
		// here, so their separators come from the string rather than from separate fields.
		this.TextField(80,8,20,1,"7 |8 |9 |10|11| 12 |");
		this.TextField(107,8,2,1,"13");
		this.TextField(115,8,1,1,"|");
		this.TextField(123,8,2,1,"14");
		this.TextField(131,8,1,1,"|");
		this.TextField(139,8,2,1,"15");
		this.TextField(146,8,1,1,"|");
		this.TextField(154,8,2,1,"16");
		this.TextField(161,8,1,1,"|");
		this.TextField(169,8,2,1,"17");
		this.TextField(176,8,1,1,"|");
		this.TextField(183,8,2,1,"18");
		this.TextField(191,8,1,1,"|");
		this.TextField(199,8,2,1,"19");
		this.TextField(208,8,4,1,"| 20");
		this.TextField(214,8,1,1,"|");
		this.TextField(221,8,2,1,"21");
		this.TextField(229,8,1,1,"|");
		this.TextField(236,8,2,1,"22");
		this.TextField(244,8,1,1,"|");
		this.TextField(247,8,2,1,"23");
		this.TextField(251,8,14,1,"| 24 |25|26|i|");
		this.TextField(0,9,265,1,"|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|--------------|--------------|--------------|--------------|----------------|-----|--------------|--------------|------|----|--|--|-|");
	}

	/// <summary>
	/// Needs parent set by the second constructor. Each TextRead repeats the exact TextField
	/// coordinates of Data[1] to Data[4].
	/// </summary>
	public override void Read()
	{
		// Text values pass through Language.ValStr with the format property stored beside each
		// target. SyZak_String below takes the raw cell text instead.
		this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(this.TextRead(0,1,9,1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(this.TextRead(210,1,55,1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		this.parent.tableAMNKaSTra.SyZak_String = this.TextRead(7,2,3,1);
		this.parent.tableAMSZaklLink58.NaZak = Language.ValStr(this.TextRead(11,2,30,1), parent.tableAMSZaklLink58.FormatNaZak);
	}
}

} // namespace AMor.PlusAnal_zest_amort_z_ulga_inw_W
