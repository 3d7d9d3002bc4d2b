/*
 * Narrow variant of the wide header. It uses the same 273 by 10 area and the same three data rows,
 * but the ruled table is only 161 cells wide and its columns are regrouped into fewer, stacked
 * headings. Generate writes five record values and the literal heading. Read takes back Data[1] to
 * Data[4] at matching coordinates into objects reached through parent, so it needs the constructor
 * that sets parent.
 */
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
using KMPRuntime.Lang;

using KMPRuntime.Report;

public class Report_Wydruk_Naglowek_STR_pelny_waski_9 : TextOutputForm
{
	private Wydruk parent;

	public Report_Wydruk_Naglowek_STR_pelny_waski_9()
	{
	}

	public Report_Wydruk_Naglowek_STR_pelny_waski_9(Wydruk parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[]{273, 10};
	}

	protected override void Generate(OutputRecord record)
	{
		// Data[0] spans the first row and is not read back.
		this.TextField(0,0,272,1,(string)record.Data[0]);
		this.TextField(0,1,9,1,(string)record.Data[1]);
		// Data[2] sits at column 106 here, and Read mirrors that column.
		this.TextField(106,1,55,1,(string)record.Data[2]);
		this.TextField(0,2,6,1,"Zakład");
		// Right-aligned in three cells, so Read gets the padded text as printed.
		this.TextField(7,2,3,1,(string)record.Data[3], HorizontalAlign.Right);
		this.TextField(11,2,30,1,(string)record.Data[4]);
		// Top rule of the table. Its segments differ from the bottom rule in row 9, which adds
		// dividers under the numbered cells of row 8.
		this.TextField(0,3,161,1,"|----|------|------------|--------------------|------|----|--|--|--|--|----|--------------|--------------|--------------|----------------|-----|--------------|-|");
		this.TextField(0,4,1,1,"|");
		this.TextField(5,4,8,1,"| KRŚT |");
		this.TextField(25,4,1,1,"|");
		this.TextField(30,4,9,1,"N a z w a");
		this.TextField(46,4,45,1,"|Stopa%|Wsp.|Um|Me|Bl|Se|Wsp.|Wartość począt|");
		this.TextField(93,4,13,1,"Amortyzacja |");
		this.TextField(108,4,13,1,"Amortyzacja |");
		this.TextField(125,4,9,1,"K o n t o");
		this.TextField(137,4,1,1,"|");
		this.TextField(140,4,1,1,"%");
		// The trailing "|U|" starts the last column's heading, which continues one letter per row
		// down to row 8.
		this.TextField(143,4,18,1,"| Am.SKUP/konto|U|");
		this.TextField(0,5,10,1,"|L.p.| DSP");
		this.TextField(12,5,1,1,"|");
		this.TextField(18,5,2,1,"Nr");
		this.TextField(25,5,17,1,"| środka trwałego");
		this.TextField(46,5,13,1,"|Bilans|Bil.|");
		this.TextField(61,5,30,1,"|to|ok|zo|SKUP|--------------|");
		this.TextField(94,5,9,1,"Bilansowa");
		this.TextField(105,5,16,1,"|Podatkowa NKUP|");
		this.TextField(125,5,3,1,"MPK");
		this.TextField(130,5,4,1,"SKUP");
		this.TextField(137,5,7,1,"|udzia|");
		this.TextField(158,5,3,1,"|w|");
		this.TextField(0,6,1,1,"|");
		this.TextField(5,6,5,1,"| WNP");
		this.TextField(12,6,14,1,"|inwentarzowy|");
		this.TextField(31,6,7,1,"lub WNP");
		this.TextField(46,6,75,1,"|Podatk|Pod.|Am|Bi|Bi|n |NKUP|Umorz.narastaj|Podatkowa SKUP|Ulga inwestyc.|");
		this.TextField(125,6,3,1,"MPK");
		this.TextField(130,6,4,1,"NKUP");
		this.TextField(137,6,24,1,"| -łu | Am.NKUP/konto|a|");
		// This middle rule merges several column groups into long dashes but keeps the last
		// column's letter before its closing bar.
		this.TextField(0,7,161,1,"|--------|-------------------------------------------------------------------------|--------------|--------------|--------------------------------------------|g|");
		this.TextField(0,8,1,1,"|");
		this.TextField(3,8,10,1,"1 | 2 |3 |");
		this.TextField(18,8,1,1,"4");
		this.TextField(25,8,1,1,"|");
		this.TextField(34,8,1,1,"5");
		this.TextField(46,8,1,1,"|");
		this.TextField(49,8,1,1,"6");
		this.TextField(53,8,1,1,"|");
		// Row 8 numbers the columns. Columns 7 to 12 share this single literal.
		this.TextField(56,8,20,1,"7 |8 |9 |10|11| 12 |");
		this.TextField(79,8,2,1,"13");
		this.TextField(83,8,1,1,"|");
		this.TextField(86,8,2,1,"14");
		this.TextField(90,8,1,1,"|");
		this.TextField(94,8,2,1,"15");
		this.TextField(98,8,1,1,"|");
		this.TextField(101,8,2,1,"16");
		this.TextField(105,8,1,1,"|");
		this.TextField(109,8,2,1,"17");
		this.TextField(113,8,1,1,"|");
		this.TextField(116,8,2,1,"18");
		this.TextField(120,8,1,1,"|");
		this.TextField(127,8,2,1,"19");
		this.TextField(137,8,1,1,"|");
		this.TextField(140,8,4,1,"20 |");
		this.TextField(150,8,2,1,"21");
		this.TextField(158,8,3,1,"|i|");
		// Must stay aligned with the column numbers in row 8 above.
		this.TextField(0,9,161,1,"|----|---|--|------------|--------------------|------|----|--|--|--|--|----|-------|------|-------|------|-------|------|----------------|-----|--------------|-|");
	}

	/// <summary>
	/// Pairs each TextRead with the TextField coordinates used for Data[1] to Data[4] in Generate.
	/// </summary>
	public override void Read()
	{
		// Parsed through Language.ValStr with the target's own format. SyZak_String below gets the
		// raw cell text instead.
		this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(this.TextRead(0,1,9,1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(this.TextRead(106,1,55,1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		this.parent.tableAMNKaSTra.SyZak_String = this.TextRead(7,2,3,1);
		this.parent.tableAMSZaklLink58.NaZak = Language.ValStr(this.TextRead(11,2,30,1), parent.tableAMSZaklLink58.FormatNaZak);
	}
}

} // namespace AMor.PlusAnal_zest_amort_z_ulga_inw_W
