/*
 * Maps one record to a single fixed-width text line and back: Generate writes four fields into
 * column ranges, and Read parses the same ranges into the parent's tableAMSDotac, so both must
 * keep identical offsets.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.iExport_150_211
{
  public class Report_Export_SDotac_Export_SDotac:
                        TextOutputForm
  {
    private Export_SDotac parent;
    public Report_Export_SDotac_Export_SDotac() : base()
    {
    }
    public Report_Export_SDotac_Export_SDotac(
                       Export_SDotac parent) : this()
    {
      this.parent = parent;
    }
    /// <summary>
    /// Width 103 is where the last field ends (43 plus 60), and the line is one row high.
    /// </summary>
    protected override int[] GetSize()
    {
      int[] Result = new int[2];
      Result[0] = 103; Result[1] = 1;
      return Result;
    }
    protected override void Generate(OutputRecord record)
    {
      object[] data = record.Data;
      // Columns 4, 11 and 42 stay blank as separators between fields.
      TextField(0,0,4,1,(string)data[0],HorizontalAlign.Left);
      TextField(5,0,6,1,(string)data[1]);
      TextField(12,0,30,1,(string)data[2]);
      TextField(43,0,60,1,(string)data[3]);
    }
    public override void Read()
    {
      // Read needs an instance built with the parent constructor, since every value is stored into
      // parent.tableAMSDotac, each string field converted using that table's matching format.
      parent.tableAMSDotac.Rok_String = TextRead(0,0,4,1);
      parent.tableAMSDotac.SyDotac = Language.ValStr(TextRead(5,0,6,1),parent.tableAMSDotac.FormatSyDotac);
      parent.tableAMSDotac.NaDotac = Language.ValStr(TextRead(12,0,30,1),parent.tableAMSDotac.FormatNaDotac);
      parent.tableAMSDotac.Opis = Language.ValStr(TextRead(43,0,60,1),parent.tableAMSDotac.FormatOpis);
    }
  }
}
