/*
 * Writes one note as a 107-column fixed-width line and parses it back into the parent's
 * tableNotes; Generate and Read must keep the same column ranges.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
  public class Report_Export_Notes_Export_Notes : TextOutputForm {
    private Export_Notes parent = null;

    public Report_Export_Notes_Export_Notes() {
    }

    public Report_Export_Notes_Export_Notes(Export_Notes parent) {
      this.parent = parent;
    }

    /// <summary>
    /// Width 107 is the last field's start, 27, plus its 80 columns.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] { 107, 1 };
    }

    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 20, 1, (String)record.Data[0]);
      TextField(21, 0, 5, 1, (String)record.Data[1],
          TextOutputForm.HorizontalAlign.RIGHT);
      TextField(27, 0, 80, 1, (String)record.Data[2]);
    }
    /// <summary>
    /// Needs the constructor that takes a parent; the index is kept as raw text.
    /// </summary>
    public override void Read() {
      parent.tableNotes.Klucz20 = Language.ValStr(
          TextRead(0, 0, 20, 1), parent.tableNotes.FormatKlucz20);

      parent.tableNotes.Indeks_String = TextRead(21, 0, 5, 1);

      parent.tableNotes.LiniaOpisu = Language.ValStr(
          TextRead(27, 0, 80, 1), parent.tableNotes.FormatLiniaOpisu);
    }
  }
}
