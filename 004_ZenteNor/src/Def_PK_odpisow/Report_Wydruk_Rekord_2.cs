/*
 * Prints one table row per record: nine values from Data[0] to Data[8] at fixed columns between
 * bars at columns 0 and 119. Read writes two of them back into fields of the parent's
 * tablePK_Odpis, not into the parent's parent as the header forms do.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Rekord_2 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Rekord_2()
  {
  }

  public Report_Wydruk_Rekord_2(ZenteNor.Def_PK_odpisow.Wydruk parent)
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
    TextField(0, 0, 1, 1, "|");
    // Only the first two values are left-aligned; field widths run 5, 2, 2, 2, 3, 7, 6, 37 and 36.
    TextField(1, 0, 5, 1, (string) record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.LEFT);
    TextField(7, 0, 2, 1, (string) record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.LEFT);
    TextField(13, 0, 2, 1, (string) record.Data[2]);
    TextField(19, 0, 2, 1, (string) record.Data[3]);
    TextField(23, 0, 3, 1, (string) record.Data[4]);
    TextField(27, 0, 7, 1, (string) record.Data[5]);
    TextField(36, 0, 6, 1, (string) record.Data[6]);
    TextField(44, 0, 37, 1, (string) record.Data[7]);
    TextField(82, 0, 36, 1, (string) record.Data[8]);
    TextField(119, 0, 1, 1, "|");
  }

  public override void Read()
  {
    // The month text is stored raw, while the value at column 19 goes through ValStr with its own
    // format.
    parent.tablePK_Odpis.Mies.Miesiac_String = TextRead(7, 0, 2, 1);
    parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa = Language.ValStr(TextRead(19, 0, 2, 1), parent.tablePK_Odpis.StrKonta.FormatStrona_Ksiegowa);
  }
}
}
