/*
 * Formats one record as a single 19-column text line holding two fixed-width fields, and parses
 * such a line back into the parent's table fields. Generate and Read use the same column spans, so
 * changing one layout means changing the other.
 */
using ZenteNor;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
  public class Report_Export_ROB_Wybrane_urzadze__Export_ROB_Wybrane_urzadze_ : TextOutputForm
  {
    private Export_ROB_Wybrane_urzadze_ parent;
    public Report_Export_ROB_Wybrane_urzadze__Export_ROB_Wybrane_urzadze_()
    {
    }
    public Report_Export_ROB_Wybrane_urzadze__Export_ROB_Wybrane_urzadze_(Export_ROB_Wybrane_urzadze_ parent)
    {
      this.parent = parent;
    }
    /// <summary>
    /// Width 19 is the 15-column field, a one-column gap and the 3-column field.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] {
        19,
        1
      };
    }
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 15, 1, (string)record.Data[0]);
      TextField(16, 0, 3, 1, (string)record.Data[1]);
    }
    /// <summary>
    /// Read needs the constructor that sets parent.
    /// </summary>
    public override void Read()
    {
      parent.tableROB_Wybrane_urzadze.Zdarzenie.SYMB_Zdarzenia = Language.ValStr(TextRead(0, 0, 15, 1), parent.tableROB_Wybrane_urzadze.Zdarzenie.FormatSYMB_Zdarzenia);
      parent.tableROB_Wybrane_urzadze.GRZ_DOD.Symb_GRZ = Language.ValStr(TextRead(16, 0, 3, 1), parent.tableROB_Wybrane_urzadze.GRZ_DOD.FormatSymb_GRZ);
    }
  }
}
