/*
 * Prints a seven-row opening with these parts: a rule, the label "c.d. str" followed by two values
 * from Data[0] and Data[1], a right-hand value from Data[2] and a full-width line from Data[3].
 * The numbered column strip 1 to 13 comes last, between two separators. Read restores three of
 * those values into the parent's parent.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Pocz_2 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Pocz_2()
  {
  }

  public Report_Wydruk_Pocz_2(ZenteNor.Def_PK_odpisow.Wydruk parent)
  {
    this.parent = parent;
  }

  protected override int[] GetSize()
  {
    int[] result = new int[2];
    result[0] = 273;
    result[1] = 7;
    return result;
  }

  protected override void Generate(KMPRuntime.Report.OutputRecord record)
  {
    TextField(0, 0, 120, 1, "|----------------------------------------------------------------------------------------------------------------------|");
    TextField(0, 1, 8, 1, "c.d. str");
    // Data[0] sits left-aligned in columns 9 to 11, one blank column after the eight-character
    // label.
    TextField(9, 1, 3, 1, (string) record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.LEFT);
    TextField(13, 1, 1, 1, (string) record.Data[1]);
    // Column 103 plus width 17 ends at 120, so this value lines up with the right edge of the
    // rules.
    TextField(103, 2, 17, 1, (string) record.Data[2]);
    TextField(0, 3, 272, 1, (string) record.Data[3]);
    TextField(0, 4, 120, 1, "|----|----|------|----|---|-------|--------|----------------|----|---------------|----------------|----|---------------|");
    TextField(0, 5, 3, 1, "| 1");
    TextField(5, 5, 3, 1, "| 2");
    TextField(10, 5, 1, 1, "|");
    TextField(13, 5, 1, 1, "3");
    TextField(17, 5, 3, 1, "| 4");
    TextField(22, 5, 5, 1, "| 5 |");
    TextField(30, 5, 1, 1, "6");
    TextField(34, 5, 1, 1, "|");
    TextField(38, 5, 1, 1, "7");
    TextField(43, 5, 1, 1, "|");
    TextField(51, 5, 1, 1, "8");
    TextField(60, 5, 3, 1, "| 9");
    TextField(65, 5, 1, 1, "|");
    TextField(72, 5, 2, 1, "10");
    TextField(81, 5, 1, 1, "|");
    TextField(89, 5, 2, 1, "11");
    TextField(98, 5, 6, 1, "| 12 |");
    TextField(110, 5, 2, 1, "13");
    TextField(119, 5, 1, 1, "|");
    TextField(0, 6, 120, 1, "|----|----|------|----|---|-------|--------|----------------|----|---------------|----------------|----|---------------|");
  }

  public override void Read()
  {
    // Kept as raw text without ValStr, unlike the other two reads; the one-character field from
    // Data[1] at column 13 is not read back.
    parent.parent.v_nr_str_String = TextRead(9, 1, 3, 1);
    parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(103, 2, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
    // Row 3 is the full-width line and goes to the same v_N6 target as the closing form.
    parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
  }
}
}
