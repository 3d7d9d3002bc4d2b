/*
 * Lays out and parses one fixed-width text line of 266 columns holding 25 fields. Generate writes
 * the strings of an output record at set column positions, and Read takes text back from the same
 * positions into the parent's tableRozKoszDodZd. The two methods share one layout, so a field
 * moved or resized in one must be changed in the other as well. GetSize gives the line's size.
 */
using System.Drawing.Printing;

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
public class Report_Export_RozKoszDodZd_Export_RozKoszDodZd : TextOutputForm
{
  /// <summary>
  /// Supplies the table that Read fills; Generate never touches it.
  /// </summary>
  private Export_RozKoszDodZd parent;

  /// <summary>
  /// Leaves parent null, so Read, which dereferences parent, needs the other constructor.
  /// </summary>
  public Report_Export_RozKoszDodZd_Export_RozKoszDodZd()
  {
  }

  public Report_Export_RozKoszDodZd_Export_RozKoszDodZd( Export_RozKoszDodZd parent )
  {
    this.parent = parent;
  }

  /// <summary>
  /// 266 columns by 1 row: the last field starts at column 256 with width 10, covering columns 256
  /// to 265, so 266 is exactly enough.
  /// </summary>
  protected override int[] GetSize()
  {
    return new int[] {
      266, 1};
  }

  /// <summary>
  /// Record.Data must hold strings at indices 0 to 24; a non-string element makes the cast throw.
  /// The first four numbers of each call give column, row, width and height, matching the positions
  /// Read uses.
  /// </summary>
  protected override void Generate( OutputRecord record )
  {
    object[] data = record.Data;

    // Fields leave one blank column between them: this one covers columns 0 to 3, column 4 stays
    // empty and the next starts at 5.
    TextField( 0, 0, 4, 1, (string)data[0], TextOutputForm.HorizontalAlign.Right );
    TextField( 5, 0, 2, 1, (string)data[1], TextOutputForm.HorizontalAlign.Right );
    TextField( 8, 0, 3, 1, (string)data[2], TextOutputForm.HorizontalAlign.Right );
    TextField( 12, 0, 10, 1, (string)data[3] );
    TextField( 23, 0, 2, 1, (string)data[4], TextOutputForm.HorizontalAlign.Right );
    TextField( 26, 0, 3, 1, (string)data[5], TextOutputForm.HorizontalAlign.Right );
    TextField( 30, 0, 7, 1, (string)data[6], TextOutputForm.HorizontalAlign.Right );
    // Seven amounts of width 15 follow at steps of 16 columns: 38, 54, 70 and so on up to 134,
    // which ends at 148.
    TextField( 38, 0, 15, 1, (string)data[7], TextOutputForm.HorizontalAlign.Right );
    TextField( 54, 0, 15, 1, (string)data[8], TextOutputForm.HorizontalAlign.Right );
    TextField( 70, 0, 15, 1, (string)data[9], TextOutputForm.HorizontalAlign.Right );
    TextField( 86, 0, 15, 1, (string)data[10], TextOutputForm.HorizontalAlign.Right );
    TextField( 102, 0, 15, 1, (string)data[11], TextOutputForm.HorizontalAlign.Right );
    TextField( 118, 0, 15, 1, (string)data[12], TextOutputForm.HorizontalAlign.Right );
    TextField( 134, 0, 15, 1, (string)data[13], TextOutputForm.HorizontalAlign.Right );
    TextField( 150, 0, 1, 1, (string)data[14] );
    // This field covers 152 to 154, so columns 155 to 168 stay blank before 169; the same kind of
    // gap lies between 191 and 206.
    TextField( 152, 0, 3, 1, (string)data[15] );
    TextField( 169, 0, 3, 1, (string)data[16] );
    TextField( 173, 0, 15, 1, (string)data[17] );
    TextField( 189, 0, 3, 1, (string)data[18] );
    TextField( 206, 0, 3, 1, (string)data[19] );
    TextField( 210, 0, 15, 1, (string)data[20] );
    TextField( 226, 0, 2, 1, (string)data[21], TextOutputForm.HorizontalAlign.Right );
    TextField( 229, 0, 15, 1, (string)data[22] );
    TextField( 245, 0, 10, 1, (string)data[23], TextOutputForm.HorizontalAlign.Right );
    TextField( 256, 0, 10, 1, (string)data[24], TextOutputForm.HorizontalAlign.Right );
  }

  /// <summary>
  /// Reads each field from the same column and width that Generate writes it to. Some values are
  /// stored through their _String setters, and others go through Language.ValStr with the target's
  /// format property before they are assigned.
  /// </summary>
  public override void Read()
  {
    ( parent.tableRozKoszDodZd.Rok ).Rok_String = TextRead( (0), (0), (4), (1));
    ( parent.tableRozKoszDodZd.Miesiac ).Miesiac_String = TextRead( (5), (0), (2), (1));
    ( parent.tableRozKoszDodZd.KRST ).KRST_String = TextRead( (8), (0), (3), (1));
    ( parent.tableRozKoszDodZd.NrInw ).S_Indeks = Language.ValStr( TextRead( (12), (0), (10), (1)), ( parent.tableRozKoszDodZd.NrInw.FormatS_Indeks));
    ( parent.tableRozKoszDodZd.NrKol ).Numer_String = TextRead( (23), (0), (2), (1));
    ( parent.tableRozKoszDodZd.SyZak ).SY_zakladu_Z_String = TextRead( (26), (0), (3), (1));
    ( parent.tableRozKoszDodZd.SyStan ).Konto_anal__String = TextRead( (30), (0), (7), (1));
    ( parent.tableRozKoszDodZd.AmBil ).S_Kwota_String = TextRead( (38), (0), (15), (1));
    ( parent.tableRozKoszDodZd.AmPod ).S_Kwota_String = TextRead( (54), (0), (15), (1));
    ( parent.tableRozKoszDodZd.AmNKUP ).S_Kwota_String = TextRead( (70), (0), (15), (1));
    ( parent.tableRozKoszDodZd.FKAmPod ).S_Kwota_String = TextRead( (86), (0), (15), (1));
    ( parent.tableRozKoszDodZd.FKAmNKUP ).S_Kwota_String = TextRead( (102), (0), (15), (1));
    ( parent.tableRozKoszDodZd.KOPFKAmPod ).S_Kwota_String = TextRead( (118), (0), (15), (1));
    ( parent.tableRozKoszDodZd.KOPFKAmNKUP ).S_Kwota_String = TextRead( (134), (0), (15), (1));
    ( parent.tableRozKoszDodZd ).WEdycji_String = TextRead( (150), (0), (1), (1));
    ( parent.tableRozKoszDodZd ).KontoMPKSKUP = Language.ValStr( TextRead( (152), (0), (3), (1)), ( parent.tableRozKoszDodZd.FormatKontoMPKSKUP));
    ( parent.tableRozKoszDodZd.GrZdSKUP ).Symb_GRZ = Language.ValStr( TextRead( (169), (0), (3), (1)), ( parent.tableRozKoszDodZd.GrZdSKUP.FormatSymb_GRZ));
    ( parent.tableRozKoszDodZd.SyZdarzSKUP ).SYMB_Zdarzenia = Language.ValStr( TextRead( (173), (0), (15), (1)), ( parent.tableRozKoszDodZd.SyZdarzSKUP.FormatSYMB_Zdarzenia));
    ( parent.tableRozKoszDodZd ).KontoMPKNSKUP = Language.ValStr( TextRead( (189), (0), (3), (1)), ( parent.tableRozKoszDodZd.FormatKontoMPKNSKUP));
    ( parent.tableRozKoszDodZd.GrZdNSKUP ).Symb_GRZ = Language.ValStr( TextRead( (206), (0), (3), (1)), ( parent.tableRozKoszDodZd.GrZdNSKUP.FormatSymb_GRZ));
    ( parent.tableRozKoszDodZd.SyZdarzNSKUP ).SYMB_Zdarzenia = Language.ValStr( TextRead( (210), (0), (15), (1)), ( parent.tableRozKoszDodZd.SyZdarzNSKUP.FormatSYMB_Zdarzenia));
    ( parent.tableRozKoszDodZd ).LiczFK_String = TextRead( (226), (0), (2), (1));
    ( parent.tableRozKoszDodZd.NrDowFK ).Nr_dokumentu_1 = Language.ValStr( TextRead( (229), (0), (15), (1)), ( parent.tableRozKoszDodZd.NrDowFK.FormatNr_dokumentu_1));
    ( parent.tableRozKoszDodZd ).ZestawSKUP_String = TextRead( (245), (0), (10), (1));
    ( parent.tableRozKoszDodZd ).ZestawNKUP_String = TextRead( (256), (0), (10), (1));
  }
}
} // namespace AMor.iExport_150_211
