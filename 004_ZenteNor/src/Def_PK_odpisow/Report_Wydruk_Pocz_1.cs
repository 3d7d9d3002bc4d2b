/*
 * Prints the ten-row page opening. Rows 0 and 1 are full-width lines from record.Data[0] and
 * Data[1]. Row 2 holds a short symbol field and an operator field from Data[2] and Data[3]. A
 * fixed column header for a two-sided table follows, with columns numbered 1 to 13. Read takes
 * back only the two short fields, into the parent's parent symbol and operator values.
 */
#define System_Drawing

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Def_PK_odpisow
{
public class Report_Wydruk_Pocz_1 : KMPRuntime.Report.TextOutputForm
{
  private ZenteNor.Def_PK_odpisow.Wydruk parent;
  public Report_Wydruk_Pocz_1()
  {
  }

  public Report_Wydruk_Pocz_1(ZenteNor.Def_PK_odpisow.Wydruk parent)
  {
    this.parent = parent;
  }

  protected override int[] GetSize()
  {
    int[] result = new int[2];
    result[0] = 273;
    // Ten rows, numbered 0 to 9 in Generate: rows 0 to 2 carry record data and rows 3 to 9 are
    // constant header text.
    result[1] = 10;
    return result;
  }

  protected override void Generate(KMPRuntime.Report.OutputRecord record)
  {
    TextField(0, 0, 272, 1, (string) record.Data[0]);
    TextField(0, 1, 272, 1, (string) record.Data[1]);
    TextField(0, 2, 9, 1, (string) record.Data[2]);
    // Starts at column 70 with width 50, so the field ends at column 120, flush with the
    // 120-character rules below.
    TextField(70, 2, 50, 1, (string) record.Data[3]);
    TextField(0, 3, 120, 1, "|----|----|------|----|---|-------|--------|-------------------------------------|-------------------------------------|");
    TextField(0, 4, 1, 1, "|");
    TextField(5, 4, 39, 1, "|Mie-|Przed-|Str.|Zak|Stanow.| Symbol |");
    TextField(50, 4, 9, 1, "O d p i s");
    TextField(64, 4, 7, 1, "S K U P");
    TextField(81, 4, 1, 1, "|");
    TextField(88, 4, 9, 1, "O d p i s");
    TextField(102, 4, 7, 1, "N K U P");
    TextField(119, 4, 1, 1, "|");
    // Header words are split across rows 4 to 6 at fixed columns, and their bars at columns 0, 5,
    // 10, 17, 22, 26 and 34 line up with the separator in row 3, so moving one cell breaks the
    // vertical alignment.
    TextField(0, 5, 15, 1, "|L.p.|siąc|miot");
    TextField(17, 5, 18, 1, "|kon-|ład| kosz- |");
    TextField(38, 5, 2, 1, "ze");
    TextField(43, 5, 77, 1, "|----------------|----|--------------------------------|----|---------------|");
    TextField(0, 6, 1, 1, "|");
    TextField(5, 6, 1, 1, "|");
    TextField(10, 6, 1, 1, "|");
    TextField(17, 6, 3, 1, "|ta");
    TextField(22, 6, 1, 1, "|");
    TextField(26, 6, 6, 1, "| -tów");
    TextField(34, 6, 10, 1, "|słownika|");
    TextField(46, 6, 11, 1, "Konto z TPK");
    TextField(60, 6, 22, 1, "|GrZd| S-l zdarzenia |");
    TextField(84, 6, 11, 1, "Konto z TPK");
    TextField(98, 6, 22, 1, "|GrZd| S-l zdarzenia |");
    TextField(0, 7, 120, 1, "|----------------------------------------------------------------------------------------------------------------------|");
    TextField(0, 8, 3, 1, "| 1");
    TextField(5, 8, 3, 1, "| 2");
    TextField(10, 8, 1, 1, "|");
    TextField(13, 8, 1, 1, "3");
    TextField(17, 8, 3, 1, "| 4");
    TextField(22, 8, 5, 1, "| 5 |");
    TextField(30, 8, 1, 1, "6");
    TextField(34, 8, 1, 1, "|");
    TextField(38, 8, 1, 1, "7");
    TextField(43, 8, 1, 1, "|");
    TextField(51, 8, 1, 1, "8");
    TextField(60, 8, 3, 1, "| 9");
    TextField(65, 8, 1, 1, "|");
    TextField(72, 8, 2, 1, "10");
    TextField(81, 8, 1, 1, "|");
    TextField(89, 8, 2, 1, "11");
    TextField(98, 8, 6, 1, "| 12 |");
    TextField(110, 8, 2, 1, "13");
    TextField(119, 8, 1, 1, "|");
    TextField(0, 9, 120, 1, "|----|----|------|----|---|-------|--------|----------------|----|---------------|----------------|----|---------------|");
  }

  public override void Read()
  {
    // Only the row-2 fields are read back; Data[0] and Data[1] in rows 0 and 1 have no Read
    // counterpart.
    parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
    parent.parent.v_operator = Language.ValStr(TextRead(70, 2, 50, 1), parent.parent.Formatv_operator);
  }
}
}
