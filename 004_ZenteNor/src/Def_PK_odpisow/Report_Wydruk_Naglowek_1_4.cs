/*
 * Prints four header rows, each a full-width line taken in order from record.Data[0] to Data[3];
 * Read maps them back one-to-one into the shared print lines v_N1 to v_N4.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Naglowek_1_4 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Naglowek_1_4()
  {
  }

  public Report_Wydruk_Naglowek_1_4(ZenteNor.Def_PK_odpisow.Wydruk parent)
  {
    this.parent = parent;
  }

  protected override int[] GetSize()
  {
    int[] result = new int[2];
    result[0] = 273;
    // Rows 0 to 3, one per header line.
    result[1] = 4;
    return result;
  }

  protected override void Generate(KMPRuntime.Report.OutputRecord record)
  {
    TextField(0, 0, 272, 1, (string) record.Data[0]);
    TextField(0, 1, 272, 1, (string) record.Data[1]);
    TextField(0, 2, 272, 1, (string) record.Data[2]);
    TextField(0, 3, 272, 1, (string) record.Data[3]);
  }

  public override void Read()
  {
    // Row order fixes the mapping: row 0 goes to v_N1 and row 3 to v_N4, so reordering fields here
    // or in Generate would swap header lines.
    parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
    parent.parent.v_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N2.FormatLinia_wydruku);
    parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
    parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
  }
}
}
