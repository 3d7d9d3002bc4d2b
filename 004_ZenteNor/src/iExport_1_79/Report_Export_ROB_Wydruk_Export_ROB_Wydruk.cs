/*
 * Lays out each ROB_Wydruk record as one 612-column text line: Generate writes it and Read parses
 * it back into the parent's tableROB_Wydruk, using the same column positions.
 */
using KMPRuntime;
using Lang = KMPRuntime.Lang.Language;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenteNor.iExport_1_79
{
  public class Report_Export_ROB_Wydruk_Export_ROB_Wydruk : KMPRuntime.Report.TextOutputForm
  {
    private ZenteNor.iExport_1_79.Export_ROB_Wydruk parent;

    public Report_Export_ROB_Wydruk_Export_ROB_Wydruk()
    {
    }

    public Report_Export_ROB_Wydruk_Export_ROB_Wydruk(ZenteNor.iExport_1_79.Export_ROB_Wydruk parent)
      : this()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // The width fits the second field, which starts at column 12 and spans 600 columns (12 + 600
      // = 612); the height is one row.
      return new int[] { 612, 1 };
    }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
      // Columns 0 to 10 hold Data[0], right-aligned; column 11 stays blank between the fields.
      base.TextField(0, 0, 11, 1, ((string)record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(12, 0, 600, 1, ((string)record.Data[1]));
    }

    public override void Read()
    {
      // Needs the parent constructor, since the parameterless one leaves parent null.
      parent.tableROB_Wydruk.Recno_String = ((base.TextRead(0, 0, 11, 1)));
      parent.tableROB_Wydruk.Linia = KMPRuntime.Lang.Language.ValStr(((base.TextRead(12, 0, 600, 1))), parent.tableROB_Wydruk.FormatLinia);
    }
  }
}
