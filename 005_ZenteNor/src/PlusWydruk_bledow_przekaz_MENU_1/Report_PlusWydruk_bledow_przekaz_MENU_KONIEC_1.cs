/*
 * Text output form for the closing block of a printout, inside the 273-by-2 area that GetSize
 * reports. Row 0 holds a 111-character dashed rule. Row 1 holds a 270-column text field and a
 * single column at position 271.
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
public class Report_PlusWydruk_bledow_przekaz_MENU_KONIEC_1 : TextOutputForm
{
	private PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Report_PlusWydruk_bledow_przekaz_MENU_KONIEC_1()
	{	}
	
	public Report_PlusWydruk_bledow_przekaz_MENU_KONIEC_1(PlusWydruk_bledow_przekaz_MENU_1 parent)
	{
		this.parent = parent;
	}
	
	protected override int[] GetSize()
	{
		int[] ret = new int [] { 273, 2 };
		return ret;
	}
	
	protected override void Generate(OutputRecord record)
	{
		TextField(0, 0, 111, 1, "---------------------------------------------------------------------------------------------------------------");
		TextField(0, 1, 270, 1, (string)record.Data[0]);
		TextField(271, 1, 1, 1, (string)record.Data[1]);
	}
	
	public override void Read()
	{
		// Only the 270-column text on row 1 is parsed back, into v_Linia_nagl_strony through its
		// format. The dashed rule and the single character at 271 are not read.
		parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
	}
}
}
