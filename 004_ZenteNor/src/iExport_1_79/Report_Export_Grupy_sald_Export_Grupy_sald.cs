/*
 * Lays out a single 39-by-1 text row of three fixed-width fields. Generate writes them from an
 * output record, and Read parses the same positions back into the parent's Grupy_sald table.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor.iExport_1_79;

namespace ZenteNor.iExport_1_79
{
  public class Report_Export_Grupy_sald_Export_Grupy_sald : KMPRuntime.Report.TextOutputForm
  {
    private Export_Grupy_sald parent;

    public Report_Export_Grupy_sald_Export_Grupy_sald()
    {
    }
    public Report_Export_Grupy_sald_Export_Grupy_sald(Export_Grupy_sald parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// The last field starts at column 35 and is 4 wide, so the row is 39 columns.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] { 39, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
        TextField(0, 0, 3, 1, (string)record.Data[0]);
        TextField(4, 0, 30, 1, (string)record.Data[1]);
        TextField(35, 0, 4, 1, (string)record.Data[2], HorizontalAlign.Right);
    }

    public override void Read()
    {
        // Positions and widths match Generate. The first two values are parsed with the table's
        // formats, and the third is stored as raw text.
        parent.tableGrupy_sald.Symbol.Symb_GRZ = Language.ValStr(TextRead(0, 0, 3, 1), parent.tableGrupy_sald.Symbol.FormatSymb_GRZ);
        parent.tableGrupy_sald.Nazwa.NZ_konta = Language.ValStr(TextRead(4, 0, 30, 1), parent.tableGrupy_sald.Nazwa.FormatNZ_konta);
        parent.tableGrupy_sald.Nr_pomocniczy_String = TextRead(35, 0, 4, 1);
    }
  }
}
