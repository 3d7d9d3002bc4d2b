/*
 * Lays out each record as one 68-column text line with three fixed-width fields, and reads the
 * same column ranges back into the parent's tableSPodGr, so offsets and widths in Generate and
 * Read must stay matched.
 */
namespace ZenteNor.iImport_150_211 {
  using KMPRuntime.Report;
  public class Report_Import_SPodGr_Import_SPodGr_1 : TextOutputForm {
    private Import_SPodGr parent;
    public Report_Import_SPodGr_Import_SPodGr_1() {
    }
    public Report_Import_SPodGr_Import_SPodGr_1(Import_SPodGr parent) {
      this.parent = parent;
    }
    /// <summary>
    /// Width 68 and height 1 line; the last field starts at column 8 with width 60 and ends exactly
    /// at column 68.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] {
        68,
        1};
    }
    protected override void Generate(OutputRecord record) {
      // Columns 4 and 7 are left blank as separators between the three fields.
      this.TextField(0, 0, 4, 1, ((string)(record.Data[0])), TextOutputForm.HorizontalAlign.hRight);
      this.TextField(5, 0, 2, 1, ((string)(record.Data[1])), TextOutputForm.HorizontalAlign.hRight);
      this.TextField(8, 0, 60, 1, ((string)(record.Data[2])));
    }
    public override void Read() {
      this.parent.tableSPodGr.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
      this.parent.tableSPodGr.SyPodgr.SyPodgr_String = this.TextRead(5, 0, 2, 1);
      // Unlike the first two fields, this text goes through ValStr with the field's own format
      // before it is stored.
      this.parent.tableSPodGr.Nazwa.S_Opis = KMPRuntime.Lang.Language.ValStr(this.TextRead(8, 0, 60, 1), this.parent.tableSPodGr.Nazwa.FormatS_Opis);
    }
  }
}
