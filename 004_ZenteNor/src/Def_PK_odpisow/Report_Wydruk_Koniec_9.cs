/*
 * Prints two rows, a fixed 120-character rule and a full-width line from record.Data[0]; Read
 * copies the second row back into the shared v_N6 print line.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Koniec_9 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Koniec_9()
  {
  }

  public Report_Wydruk_Koniec_9(ZenteNor.Def_PK_odpisow.Wydruk parent)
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
    TextField(0, 0, 120, 1, "|----------------------------------------------------------------------------------------------------------------------|");
    TextField(0, 1, 272, 1, (string) record.Data[0]);
  }

  public override void Read()
  {
    // Reads row 1, not row 0, because row 0 holds only the constant rule.
    parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
  }
}
}
