/*
 * Lays out a fixed eight-row text panel of monthly amounts for the parent Odpisy_faktyczne and
 * reads it back. Generate draws a header and six rows, each pairing a month from the first half of
 * the year with one from the second, then a dashed rule. Read pulls the same cells back into the
 * parent's B_ and P_ fields. Both methods depend on identical coordinates, so moving a cell in one
 * needs the same change in the other.
 */
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
  public class Report_Odpisy_faktyczne_Odpisy_waski : TextOutputForm
  {
    /// <summary>
    /// Set only by the second constructor; Read dereferences it, so a form built with the
    /// parameterless constructor has no target for Read.
    /// </summary>
    private Odpisy_faktyczne parent;
    
    public Report_Odpisy_faktyczne_Odpisy_waski()
    {
    }
    
    public Report_Odpisy_faktyczne_Odpisy_waski(Odpisy_faktyczne parent) : base()
    {
      this.parent = parent;
    }
    
    protected override int[] GetSize()
    {
      // The second value, 8, matches rows 0 through 7 drawn by Generate.
      int[] result = new int[2];
      result[0] = 273;
      result[1] = 8;
      return result;
    }
    
    protected override void Generate(OutputRecord record)
    {
      // TextField takes column, row, width and height before the content; the header's width of 49
      // equals its text length.
      base.TextField(0, 0, 49, 1, "Odpisy faktyczne: Amort.Bilansowa Amort.Podatkowa");
      base.TextField(62, 0, 31, 1, "Amort.Bilansowa Amort.Podatkowa");
      base.TextField(9, 1, 7, 1, "Styczeń");
      // record.Data is ordered by row, not by month. Row r uses Data[4(r-1)] and Data[4(r-1)+1]
      // for the left month and +2, +3 for the right one, so January takes 0 and 1 while July takes
      // 2 and 3.
      base.TextField(18, 1, 15, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(34, 1, 15, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(50, 1, 6, 1, "Lipiec");
      base.TextField(62, 1, 15, 1, (string) record.Data[2], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(78, 1, 15, 1, (string) record.Data[3], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(9, 2, 4, 1, "Luty");
      base.TextField(18, 2, 15, 1, (string) record.Data[4], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(34, 2, 15, 1, (string) record.Data[5], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(50, 2, 8, 1, "Sierpień");
      base.TextField(62, 2, 15, 1, (string) record.Data[6], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(78, 2, 15, 1, (string) record.Data[7], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(9, 3, 6, 1, "Marzec");
      // For row 3, March gets Data[8] and Data[9], and September gets Data[10] and Data[11].
      base.TextField(18, 3, 15, 1, (string) record.Data[8], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(34, 3, 15, 1, (string) record.Data[9], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(50, 3, 8, 1, "Wrzesień");
      base.TextField(62, 3, 15, 1, (string) record.Data[10], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(78, 3, 15, 1, (string) record.Data[11], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(9, 4, 8, 1, "Kwiecień");
      base.TextField(18, 4, 15, 1, (string) record.Data[12], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(34, 4, 15, 1, (string) record.Data[13], TextOutputForm.HorizontalAlign.RIGHT);
      // The month labels sit at column 50 and are at most 11 wide, ending at column 60, just
      // before the amounts at 62.
      base.TextField(50, 4, 11, 1, "Październik");
      base.TextField(62, 4, 15, 1, (string) record.Data[14], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(78, 4, 15, 1, (string) record.Data[15], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(9, 5, 3, 1, "Maj");
      base.TextField(18, 5, 15, 1, (string) record.Data[16], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(34, 5, 15, 1, (string) record.Data[17], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(50, 5, 8, 1, "Listopad");
      base.TextField(62, 5, 15, 1, (string) record.Data[18], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(78, 5, 15, 1, (string) record.Data[19], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(9, 6, 8, 1, "Czerwiec");
      base.TextField(18, 6, 15, 1, (string) record.Data[20], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(34, 6, 15, 1, (string) record.Data[21], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(50, 6, 8, 1, "Grudzień");
      base.TextField(62, 6, 15, 1, (string) record.Data[22], TextOutputForm.HorizontalAlign.RIGHT);
      base.TextField(78, 6, 15, 1, (string) record.Data[23], TextOutputForm.HorizontalAlign.RIGHT);
      // The 93-character rule reaches column 92, the right edge of the last amount column (78 +
      // 15).
      base.TextField(0, 7, 93, 1, "---------------------------------------------------------------------------------------------");
    }
    
    public override void Read()
    {
      // Each amount is read from the rectangle Generate drew it in. B_ takes the first column of a
      // pair and P_ the second, and the Roman numeral is the month number, e.g. row 4 column 62
      // (Październik) goes to B_X.
      parent.B_I.S_Kwota_String = base.TextRead(18, 1, 15, 1);
      parent.P_I.S_Kwota_String = base.TextRead(34, 1, 15, 1);
      parent.B_VII.S_Kwota_String = base.TextRead(62, 1, 15, 1);
      parent.P_VII.S_Kwota_String = base.TextRead(78, 1, 15, 1);
      parent.B_II.S_Kwota_String = base.TextRead(18, 2, 15, 1);
      parent.P_II.S_Kwota_String = base.TextRead(34, 2, 15, 1);
      parent.B_VIII.S_Kwota_String = base.TextRead(62, 2, 15, 1);
      parent.P_VIII.S_Kwota_String = base.TextRead(78, 2, 15, 1);
      parent.B_III.S_Kwota_String = base.TextRead(18, 3, 15, 1);
      parent.P_III.S_Kwota_String = base.TextRead(34, 3, 15, 1);
      parent.B_IX.S_Kwota_String = base.TextRead(62, 3, 15, 1);
      parent.P_IX.S_Kwota_String = base.TextRead(78, 3, 15, 1);
      parent.B_IV.S_Kwota_String = base.TextRead(18, 4, 15, 1);
      parent.P_IV.S_Kwota_String = base.TextRead(34, 4, 15, 1);
      parent.B_X.S_Kwota_String = base.TextRead(62, 4, 15, 1);
      parent.P_X.S_Kwota_String = base.TextRead(78, 4, 15, 1);
      parent.B_V.S_Kwota_String = base.TextRead(18, 5, 15, 1);
      parent.P_V.S_Kwota_String = base.TextRead(34, 5, 15, 1);
      parent.B_XI.S_Kwota_String = base.TextRead(62, 5, 15, 1);
      parent.P_XI.S_Kwota_String = base.TextRead(78, 5, 15, 1);
      // Row 6 is the last data row; the dashed rule on row 7 is not read back.
      parent.B_VI.S_Kwota_String = base.TextRead(18, 6, 15, 1);
      parent.P_VI.S_Kwota_String = base.TextRead(34, 6, 15, 1);
      parent.B_XII.S_Kwota_String = base.TextRead(62, 6, 15, 1);
      parent.P_XII.S_Kwota_String = base.TextRead(78, 6, 15, 1);
    }
  }
}
