/*
 * Text output form for the first-page header of the error printout, eight rows in a 273-column
 * area. Rows 1 and 2 carry record data: a 90-column title, a 9-column symbol at column 0 and a
 * 55-column line at column 57. Rows 3 to 7 are fixed text that draws the table head. Read parses
 * back only the symbol and the 55-column line, into the parent's v_Symbol_WYDRUKU and
 * v_Linia_OPER, and leaves the title unread.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using static KMPRuntime.Flow.ClassRepository;
using static KMPRuntime.Lang.Language;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1
{
public class Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU_1 : TextOutputForm
{
	private PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU_1()
	{	}
	
	public Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU_1(PlusWydruk_bledow_przekaz_MENU_1 parent)
	{
		this.parent = parent;
	}
	
	protected override int[] GetSize()
	{
		int[] ret = new int [] { 273, 8 };
		return ret;
	}
	
	protected override void Generate(OutputRecord record)
	{
		TextField(0, 1, 90, 1, (string)record.Data[0]);
		TextField(0, 2, 9, 1, (string)record.Data[1]);
		TextField(57, 2, 55, 1, (string)record.Data[2]);
		
			// Column dividers sit at positions 0, 7, 47 and 111 on every table row. The labels 1,
			// 2 and 3 at positions 3, 24 and 76 fall inside those three columns, so a layout
			// change must move all rows together.
			TextField(0, 3, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 5, 1, "| Lp.");
			TextField(7, 4, 41, 1, "|Rok,mc,pole spis,arkusz,LP,KRST,Nr inw.|");
			TextField(67, 4, 19, 1, "Błąd - numer i opis");
			TextField(111, 4, 1, 1, "|");
			TextField(0, 5, 112, 1, "|--------------------------------------------------------------------------------------------------------------|");
			TextField(0, 6, 1, 1, "|");
			TextField(3, 6, 1, 1, "1");
			TextField(7, 6, 1, 1, "|");
			TextField(24, 6, 1, 1, "2");
			TextField(47, 6, 1, 1, "|");
			TextField(76, 6, 1, 1, "3");
			TextField(111, 6, 1, 1, "|");
			TextField(0, 7, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
	}
	
	public override void Read()
	{
		parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 2, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(57, 2, 55, 1), parent.v_Linia_OPER.FormatLinia_wydruku);
	}
}
}
