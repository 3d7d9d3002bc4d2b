/*
 * Text output form holding one printed line in a 273-by-1 area. Generate places record.Data[0] in
 * a 272-column field at row 0, and Read parses the same field back into parent.L3.Linia_wydruku
 * with L3's format.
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
public class Report_PlusWydruk_bledow_przekaz_MENU_L3_1 : TextOutputForm
{
	private PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Report_PlusWydruk_bledow_przekaz_MENU_L3_1()
	{	}
	
	public Report_PlusWydruk_bledow_przekaz_MENU_L3_1(PlusWydruk_bledow_przekaz_MENU_1 parent)
	{
		this.parent = parent;
	}
	
	protected override int[] GetSize()
	{
		int[] ret = new int [] { 273, 1 };
		return ret;
	}
	
	protected override void Generate(OutputRecord record)
	{
		TextField(0, 0, 272, 1, (string)record.Data[0]);
	}
	
	public override void Read()
	{
		// Read uses the same position and width as Generate, so the two calls must change
		// together.
		parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
	}
}
}
