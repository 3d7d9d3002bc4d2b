/*
 * Text output form for the header at the top of each continuation page, six rows in a 273-column
 * area. Row 0 shows the fixed marker "... c.d.", then a right-aligned 4-column value at column 12
 * and one character at column 17. Row 1 holds a 9-column symbol and a 17-column field at column
 * 95, and row 2 holds a full-width line. Rows 3 to 5 repeat the numbered column strip of the
 * first-page header with the same dividers.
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
public class Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1 : TextOutputForm
{
	private PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1()
	{	}
	
	public Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1(PlusWydruk_bledow_przekaz_MENU_1 parent)
	{
		this.parent = parent;
	}
	
	protected override int[] GetSize()
	{
		int[] ret = new int [] { 273, 6 };
		return ret;
	}
	
	protected override void Generate(OutputRecord record)
	{
		TextField(3, 0, 8, 1, "... c.d.");
		TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
		TextField(17, 0, 1, 1, (string)record.Data[1]);
		TextField(0, 1, 9, 1, (string)record.Data[2]);
		TextField(95, 1, 17, 1, (string)record.Data[3]);
		TextField(0, 2, 272, 1, (string)record.Data[4]);
		TextField(0, 3, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
		TextField(0, 4, 1, 1, "|");
		TextField(3, 4, 1, 1, "1");
		TextField(7, 4, 1, 1, "|");
		TextField(24, 4, 1, 1, "2");
		TextField(47, 4, 1, 1, "|");
		TextField(76, 4, 1, 1, "3");
		TextField(111, 4, 1, 1, "|");
		TextField(0, 5, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
	}
	
	public override void Read()
	{
		// The 4-column value is stored as raw text, not through ValStr, and the single character
		// at column 17 is not read back.
		parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
		parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.v_CzasData.CzasData_wydruk = Language.ValStr(TextRead(95, 1, 17, 1), parent.v_CzasData.FormatCzasData_wydruk);
		parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
	}
}
}
