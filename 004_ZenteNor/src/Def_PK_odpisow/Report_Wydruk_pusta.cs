/*
 * Prints one row of counting digit runs instead of record data; Read is empty.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_pusta : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_pusta()
  {
  }

  public Report_Wydruk_pusta(ZenteNor.Def_PK_odpisow.Wydruk parent)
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
    // Thirteen runs of 5, 4, 6, 4, 3, 7, 8, 16, 4, 15, 16, 4 and 15 digits plus twelve single
    // spaces total 119 characters, matching the field width.
    TextField(0, 0, 119, 1, "12345 1234 123456 1234 123 1234567 12345678 1234567890123456 1234 123456789012345 1234567890123456 1234 123456789012345");
  }

  public override void Read()
  {
  }
}
}
