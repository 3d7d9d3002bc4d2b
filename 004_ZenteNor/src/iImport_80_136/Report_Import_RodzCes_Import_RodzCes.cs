/*
 * Lays out one record of the RodzCes import as a single fixed-width text row of 189 columns.
 * Generate writes a record's nine Data strings into column ranges, and Read copies the same ranges
 * back into the parent's tableRodzCes fields, so the two methods' offsets and widths must change
 * together.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_80_136 {

public class Report_Import_RodzCes_Import_RodzCes : KMPRuntime.Report.TextOutputForm {

  private Import_RodzCes parent;

  /// <summary>
  /// Leaves parent null, so Read would throw a NullReferenceException.
  /// </summary>
  public Report_Import_RodzCes_Import_RodzCes() {
  }

  public Report_Import_RodzCes_Import_RodzCes( Import_RodzCes parent ) {
    this.parent = parent;
  }

  /// <summary>
  /// The last field starts at 184 with width 5, ending exactly at column 189.
  /// </summary>
  protected override int[] GetSize() {
    return new int[] { 189, 1 };  }

  protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
    // Each Data entry is cast to String. Fields are separated by one blank column, e.g. 0–3, then
    // 5–10.
    TextField( 0, 0, 4, 1, (String)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.CENTER );
    TextField( 5, 0, 6, 1, (String)record.Data[1] );
    TextField( 12, 0, 30, 1, (String)record.Data[2] );
    TextField( 43, 0, 6, 1, (String)record.Data[3] );
    TextField( 50, 0, 60, 1, (String)record.Data[4] );
    TextField( 111, 0, 60, 1, (String)record.Data[5] );
    TextField( 172, 0, 5, 1, (String)record.Data[6] );
    TextField( 178, 0, 5, 1, (String)record.Data[7] );
    TextField( 184, 0, 5, 1, (String)record.Data[8] );  }

  public override void Read() {
    parent.tableRodzCes.RokS.Rok_String	= TextRead( 0, 0, 4, 1 );
    // SyCes, NaCes, SyGrCes and both Opis fields go through Language.ValStr with their own format.
    // The year and the three Log fields are stored as raw strings.
    parent.tableRodzCes.SyCes.SySlownik= Language.ValStr( TextRead( 5, 0, 6, 1 ), parent.tableRodzCes.SyCes.FormatSySlownik );
    parent.tableRodzCes.NaCes.nazwa_1 = Language.ValStr( TextRead( 12, 0, 30, 1 ), parent.tableRodzCes.NaCes.Formatnazwa_1 );
    parent.tableRodzCes.SyGrCes.SySlownik= Language.ValStr( TextRead( 43, 0, 6, 1 ), parent.tableRodzCes.SyGrCes.FormatSySlownik );
    parent.tableRodzCes.Opis1.S_Opis = Language.ValStr( TextRead( 50, 0, 60, 1 ), parent.tableRodzCes.Opis1.FormatS_Opis );
    parent.tableRodzCes.Opis2.S_Opis = Language.ValStr( TextRead( 111, 0, 60, 1 ), parent.tableRodzCes.Opis2.FormatS_Opis );
    parent.tableRodzCes.Log1_String	= TextRead( 172, 0, 5, 1 );
    parent.tableRodzCes.Log2_String	= TextRead( 178, 0, 5, 1 );
    parent.tableRodzCes.Log3_String	= TextRead( 184, 0, 5, 1 );  }
}
}
