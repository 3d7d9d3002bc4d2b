/*
 * Renders one record as a framed four-line block of fixed-width text, and reads the same block
 * back. Generate places labels and eight string values from the record at fixed column and line
 * positions. Read takes text from those positions and assigns it to fields reached through
 * parent.parent. Generate and Read must therefore keep matching coordinates.
 */
using System.Data.SqlClient;
using KMPRuntime.Lang;


namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  public class Report_Ogolem_zaklad_szeroki_9 : KMPRuntime.Report.TextOutputForm
  {
    public Report_Ogolem_zaklad_szeroki_9()
    {
    }

    /// <summary>
    /// Only the second constructor sets this, and Read goes through parent.parent, so Read needs an
    /// instance built with that constructor.
    /// </summary>
    private Ogolem parent;
    public Report_Ogolem_zaklad_szeroki_9(Ogolem parent)
    {
      this.parent = parent;
    }
    
    /// <summary>
    /// The array holds the width in characters, then the number of lines. The frame drawn by
    /// Generate spans only the first 219 of the 273 columns.
    /// </summary>
    override protected int[] GetSize()
    {
     int[] sizes = new int[2];
     sizes[0] = 273; sizes[1] = 4; // Znakow/Wierszy
     return sizes;
    }

    /// Produces textual representation of records in output form.
    /// <param name="record">Input record.</param>
    override protected void Generate(KMPRuntime.Report.OutputRecord record)
    {
      TextField(0, 0, 219, 1, @"|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
      TextField(16, 1, 11, 1, @"Z A K Ł A D");
      // The arguments appear to be column, line, width and height. Data[0] is right-aligned within
      // the three columns starting at column 29.
      TextField(29, 1, 3, 1, ((string)record.Data[0]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      TextField(34, 1, 30, 1, ((string)record.Data[1]));
      TextField(77, 1, 4, 1, @"Nied");
      TextField(82, 1, 5, 1, ((string)record.Data[2]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      TextField(88, 1, 15, 1, ((string)record.Data[3]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      TextField(104, 1, 15, 1, ((string)record.Data[4]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      // Column 218 is the last column of the 219-wide frame, so this closes the row.
      TextField(218, 1, 1, 1, @"|");
      TextField(0, 2, 1, 1, @"|");
      TextField(77, 2, 4, 1, @"Nadw");
      TextField(82, 2, 5, 1, ((string)record.Data[5]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      TextField(88, 2, 15, 1, ((string)record.Data[6]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      TextField(104, 2, 15, 1, ((string)record.Data[7]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      TextField(218, 2, 1, 1, @"|");
      TextField(0, 3, 219, 1, @"|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
}

    /// <summary> Reads report from screen</summary>
    public override void Read()
    {
      // Each TextRead reuses the rectangle of the matching TextField in Generate. Moving a field
      // in one method requires the same change in the other.
      parent.parent.tableROB_WydrukInw.WarKs.S_Kwota_String = TextRead(29, 1, 3, 1);
      // Only this value is parsed with ValStr and the table's format. The other fields take the
      // raw text.
      parent.parent.tableAMSZaklLink23.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink23.FormatNaZak);
      parent.parent.v_S_IloscNie_Zak_String = TextRead(82, 1, 5, 1);
      parent.parent.v_S_WP_Nie_Zak.S_Kwota_String = TextRead(88, 1, 15, 1);
      parent.parent.v_S_Um_Nie_Zak.S_Kwota_String = TextRead(104, 1, 15, 1);
      parent.parent.v_S_Ilosc_Nad_Zak_String = TextRead(82, 2, 5, 1);
      parent.parent.v_S_WP_Nad_Zak.S_Kwota_String = TextRead(88, 2, 15, 1);
      parent.parent.v_S_Um_Nad_Zak.S_Kwota_String = TextRead(104, 2, 15, 1);
    }
  }
} // namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
