/*
 * Prints the framed grand total of the whole print and reads its six figures back. Generate uses
 * the same 219-wide frame and column grid as the cost-centre block but has no code or name, so the
 * record carries only six strings: d[0] to d[2] hold the shortages on row 1 and d[3] to d[5] the
 * surpluses on row 2. Read takes each count (5 wide) and amount (15 wide) from the same position
 * into the whole-print totals of parent.parent.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  /// <summary>
  /// The totals of the whole print in a frame: shortages (count, value, accumulated depreciation) on the first line, surpluses on the second.
  /// </summary>
  public class Report_Ogolem_wydruk_szeroki_11 : TextOutputForm
  {
    private Ogolem parent;

    public Report_Ogolem_wydruk_szeroki_11() : base()
    {
    }

    public Report_Ogolem_wydruk_szeroki_11(Ogolem parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 4 };
    }

    protected override void Generate(OutputRecord record)
    {
      object[] d = record.Data;
      TextField(0, 0, 219, 1, @"|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
      TextField(16, 1, 11, 1, @"W Y D R U K");
      // The count, value and depreciation columns start at 82, 88 and 104, with one space between
      // fields, so widening one field means moving the next one too.
      TextField(77, 1, 4, 1, @"Nied");
      TextField(82, 1, 5, 1, (string)d[0], HorizontalAlign.Right);
      TextField(88, 1, 15, 1, (string)d[1], HorizontalAlign.Right);
      TextField(104, 1, 15, 1, (string)d[2], HorizontalAlign.Right);
      TextField(77, 2, 4, 1, @"Nadw");
      TextField(82, 2, 5, 1, (string)d[3], HorizontalAlign.Right);
      TextField(88, 2, 15, 1, (string)d[4], HorizontalAlign.Right);
      TextField(104, 2, 15, 1, (string)d[5], HorizontalAlign.Right);
      TextField(218, 1, 1, 1, @"|");
      TextField(0, 2, 1, 1, @"|");
      TextField(218, 2, 1, 1, @"|");
      TextField(0, 3, 219, 1, @"|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }

    public override void Read()
    {
      parent.parent.v_S_Ilosc_Nie_Ogol_String = TextRead(82, 1, 5, 1);
      parent.parent.v_S_WP_Nie_Ogol.S_Kwota_String = TextRead(88, 1, 15, 1);
      parent.parent.v_S_Um_Nie_Ogol.S_Kwota_String = TextRead(104, 1, 15, 1);
      parent.parent.v_S_Ilosc_Nad_Ogol_String = TextRead(82, 2, 5, 1);
      parent.parent.v_S_WP_Nad_Ogol.S_Kwota_String = TextRead(88, 2, 15, 1);
      parent.parent.v_S_Um_Nad_Ogol.S_Kwota_String = TextRead(104, 2, 15, 1);
    }
  }
}
