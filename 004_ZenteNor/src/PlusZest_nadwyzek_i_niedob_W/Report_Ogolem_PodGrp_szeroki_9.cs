/*
 * Lays out and reads back the three-line subgroup total of the wide print: Generate places the
 * record's nine strings (d[0] to d[8]) at fixed columns, and Read takes the six count and amount
 * columns from the same positions into the totals held by parent.parent. Both methods must use
 * identical coordinates, or Read picks up the wrong text.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  /// <summary>
  /// The totals of a subgroup: its number and name, shortages on the first line, surpluses on the second, then a broken rule.
  /// </summary>
  public class Report_Ogolem_PodGrp_szeroki_9 : TextOutputForm
  {
    private Ogolem parent;

    public Report_Ogolem_PodGrp_szeroki_9() : base()
    {
    }

    public Report_Ogolem_PodGrp_szeroki_9(Ogolem parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record)
    {
      object[] d = record.Data;
      // Shortage figures sit on row 0 and surplus figures on row 1 at the same columns (82, 88,
      // 104), so each total stands right-aligned under the one above it.
      TextField(0, 0, 15, 1, @"Razem podgrupa");
      TextField(15, 0, 2, 1, (string)d[0]);
      TextField(19, 0, 52, 1, (string)d[1]);
      TextField(77, 0, 4, 1, @"Nied");
      TextField(82, 0, 5, 1, (string)d[2], HorizontalAlign.Right);
      TextField(88, 0, 15, 1, (string)d[3], HorizontalAlign.Right);
      TextField(104, 0, 15, 1, (string)d[4], HorizontalAlign.Right);
      TextField(77, 1, 4, 1, @"Nadw");
      TextField(82, 1, 5, 1, (string)d[5], HorizontalAlign.Right);
      TextField(88, 1, 15, 1, (string)d[6], HorizontalAlign.Right);
      TextField(104, 1, 15, 1, (string)d[7], HorizontalAlign.Right);
      // The last line, d[8], spans 272 of the 273 columns, and Read never reads it back.
      TextField(0, 2, 272, 1, (string)d[8]);
    }

    public override void Read()
    {
      parent.parent.v_S_Ilosc_Nie_PodGr_String = TextRead(82, 0, 5, 1);
      parent.parent.v_S_WP_Nie_PodGr.S_Kwota_String = TextRead(88, 0, 15, 1);
      parent.parent.v_S_Um_Nie_PodGr.S_Kwota_String = TextRead(104, 0, 15, 1);
      parent.parent.v_S_Ilosc_Nad_PodGr_String = TextRead(82, 1, 5, 1);
      parent.parent.v_S_WB_Nad_PodGr.S_Kwota_String = TextRead(88, 1, 15, 1);
      parent.parent.v_S_Um_Nad_PodGr.S_Kwota_String = TextRead(104, 1, 15, 1);
    }
  }
}
