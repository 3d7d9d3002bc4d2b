/*
 * Text output form holding one printed line in a 273-by-1 area. Generate writes record.Data[0]
 * into a 272-column field at row 0, and Read parses that same field back into
 * parent.L1.Linia_wydruku using the format L1 supplies.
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
public class Report_PlusWydruk_bledow_przekaz_MENU_L1_1 : TextOutputForm
{
	private PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Report_PlusWydruk_bledow_przekaz_MENU_L1_1()
	{	}
	
	public Report_PlusWydruk_bledow_przekaz_MENU_L1_1(PlusWydruk_bledow_przekaz_MENU_1 parent)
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
		parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
	}
}
}
