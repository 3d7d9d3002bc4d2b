namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  /// <summary>
  /// The totals of a group between two rules: the group number and name, shortages on the first line, surpluses on the second.
  /// </summary>
  public class Report_Ogolem_Grupa_szeroki_10 : TextOutputForm
  {
    private Ogolem parent;

    public Report_Ogolem_Grupa_szeroki_10() : base()
    {
    }

    public Report_Ogolem_Grupa_szeroki_10(Ogolem parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 4 };
    }

    protected override void Generate(OutputRecord record)
    {
      // Every item is cast to string, so the record must hold ten strings or nulls in this order;
      // any other type throws InvalidCastException.
      object[] d = record.Data;
      TextField(0, 0, 272, 1, (string)d[0]);
      TextField(0, 1, 12, 1, @"Razem grupa");
      TextField(13, 1, 1, 1, (string)d[1]);
      TextField(16, 1, 52, 1, (string)d[2]);
      TextField(77, 1, 4, 1, @"Nied");
      TextField(82, 1, 5, 1, (string)d[3], HorizontalAlign.Right);
      TextField(88, 1, 15, 1, (string)d[4], HorizontalAlign.Right);
      TextField(104, 1, 15, 1, (string)d[5], HorizontalAlign.Right);
      TextField(77, 2, 4, 1, @"Nadw");
      TextField(82, 2, 5, 1, (string)d[6], HorizontalAlign.Right);
      TextField(88, 2, 15, 1, (string)d[7], HorizontalAlign.Right);
      TextField(104, 2, 15, 1, (string)d[8], HorizontalAlign.Right);
      TextField(0, 3, 272, 1, (string)d[9]);
    }

    public override void Read()
    {
      // Uses the same columns, rows and widths as Generate, so moving a cell in one place but not
      // the other makes Read pick up the wrong text; the group number and name are not read back.
      parent.parent.v_S_Ilosc_Nie_Gr_String = TextRead(82, 1, 5, 1);
      parent.parent.v_S_WP_Nie_Gr.S_Kwota_String = TextRead(88, 1, 15, 1);
      parent.parent.v_S_Um_Nie_Gr.S_Kwota_String = TextRead(104, 1, 15, 1);
      parent.parent.v_S_Ilosc_Nad_Gr_String = TextRead(82, 2, 5, 1);
      parent.parent.v_S_WP_Nad_Gr.S_Kwota_String = TextRead(88, 2, 15, 1);
      parent.parent.v_S_Um_Nad_Gr.S_Kwota_String = TextRead(104, 2, 15, 1);
    }
  }
}
