/*
 * Text output form for a three-row block, each row a 272-column field filled from record.Data[0]
 * to [2]. Selekcja.TaskFinalize fills it with a row of exclamation marks, a centred message and
 * the same row again.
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
public class Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku_1 : TextOutputForm
{
	private PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku_1()
	{	}
	
	public Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku_1(PlusWydruk_bledow_przekaz_MENU_1 parent)
	{
		this.parent = parent;
	}
	
	protected override int[] GetSize()
	{
		int[] ret = new int [] { 273, 3 };
		return ret;
	}
	
	protected override void Generate(OutputRecord record)
	{
		TextField(0, 0, 272, 1, (string)record.Data[0]);
		TextField(0, 1, 272, 1, (string)record.Data[1]);
		TextField(0, 2, 272, 1, (string)record.Data[2]);
	}
	
	public override void Read()
	{
		// Rows 0 and 2 are parsed through parent.L1's format, and row 1, the centred message, is
		// never read back.
		parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
		parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
	}
}
}
