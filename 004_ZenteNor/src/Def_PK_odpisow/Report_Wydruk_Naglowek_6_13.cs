/*
 * Prints one full-width row from record.Data[0], and Read stores it back into the shared v_N6
 * print line, which the closing and continuation forms also fill.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Naglowek_6_13 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Naglowek_6_13()
  {
  }

  public Report_Wydruk_Naglowek_6_13(ZenteNor.Def_PK_odpisow.Wydruk parent)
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
    TextField(0, 0, 272, 1, (string) record.Data[0]);
  }

  public override void Read()
  {
    // Whichever of these forms is read last leaves its text in v_N6.
    parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
  }
}
}
