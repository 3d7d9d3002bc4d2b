/*
 * Prints a single fixed 120-character rule; it takes nothing from the record, and Read restores
 * nothing because the row holds no data field.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Linia_21 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Linia_21()
  {
  }

  public Report_Wydruk_Linia_21(ZenteNor.Def_PK_odpisow.Wydruk parent)
  {
    this.parent = parent;
  }

  protected override int[] GetSize()
  {
    int[] result = new int[2];
    result[0] = 273;
    result[1] = 1;
    return result;
  }

  protected override void Generate(KMPRuntime.Report.OutputRecord record)
  {
    // The record argument is not used, so every record yields the same row.
    TextField(0, 0, 120, 1, "|----------------------------------------------------------------------------------------------------------------------|");
  }

  public override void Read()
  {
  }
}
}
