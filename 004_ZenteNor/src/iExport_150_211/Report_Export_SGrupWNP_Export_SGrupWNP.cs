/*
 * Lays out one fixed-width text line of 107 columns, writing five record values into column slots
 * and reading those same slots back into the parent's tableAMSGrpWNP. Generate and Read use
 * matching offsets and widths, so a change to one must be mirrored in the other.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
  public class Report_Export_SGrupWNP_Export_SGrupWNP : TextOutputForm
  {
    /// <summary>
    /// Stays null with the parameterless constructor, so Read needs an instance built with a
    /// parent.
    /// </summary>
    private Export_SGrupWNP parent = null;

    public Report_Export_SGrupWNP_Export_SGrupWNP ()
    {
    }

    public Report_Export_SGrupWNP_Export_SGrupWNP (Export_SGrupWNP parent)
    {
      this.parent = parent;
    }

    override protected int[] GetSize ()
    {
      int[] size = new int[2];
      // Width 107 equals the last field's start 47 plus its width 60.
      size[0] = 107;
      size[1] = 1;
      return size;
    }

    override protected void Generate (OutputRecord record)
    {
      // Each field starts one column after the previous field ends, for example 0+4+1=5 and
      // 5+6+1=12.
      base.TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Center);
      base.TextField(5, 0, 6, 1, (string)record.Data[1]);
      base.TextField(12, 0, 30, 1, (string)record.Data[2]);
      base.TextField(43, 0, 3, 1, (string)record.Data[3], HorizontalAlign.Center);
      base.TextField(47, 0, 60, 1, (string)record.Data[4]);
    }

    override public void Read ()
    {
      // Rok and MinIloMies take the raw text through their string setters, while the other fields
      // pass through ValStr with their own format.
      this.parent.tableAMSGrpWNP.Rok_String = base.TextRead(0, 0, 4, 1);
      this.parent.tableAMSGrpWNP.SyGrWNP = Language.ValStr(base.TextRead(5, 0, 6, 1), this.parent.tableAMSGrpWNP.FormatSyGrWNP);
      this.parent.tableAMSGrpWNP.NaGrWNP = Language.ValStr(base.TextRead(12, 0, 30, 1), this.parent.tableAMSGrpWNP.FormatNaGrWNP);
      this.parent.tableAMSGrpWNP.MinIloMies_String = base.TextRead(43, 0, 3, 1);
      this.parent.tableAMSGrpWNP.Opis = Language.ValStr(base.TextRead(47, 0, 60, 1), this.parent.tableAMSGrpWNP.FormatOpis);
    }
  }
}
