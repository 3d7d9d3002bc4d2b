/*
 * Prints two rows, a full-width line from record.Data[0] and the fixed notice "!!! Wydruk
 * przerwany !!!"; Read is empty, so nothing returns to the parent.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Przrwanie : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Przrwanie()
  {
  }

  public Report_Wydruk_Przrwanie(ZenteNor.Def_PK_odpisow.Wydruk parent)
  {
    this.parent = parent;
  }

  protected override int[] GetSize()
  {
    int[] result = new int[2];
    result[0] = 273;
    result[1] = 2;
    return result;
  }

  protected override void Generate(KMPRuntime.Report.OutputRecord record)
  {
    TextField(0, 0, 272, 1, (string) record.Data[0]);
    // Width 24 equals the notice's length, so the text fills the field exactly.
    TextField(0, 1, 24, 1, "!!! Wydruk przerwany !!!");
  }

  public override void Read()
  {
  }
}
}
