using System;
using KMPRuntime.Report;
namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB 
{
  public class Report_Tworz_pliki_Linia: TextOutputForm
  {
    Tworz_pliki parent;
    /// <summary>
    /// Constructor of the report object. 
    /// </summary>
    public Report_Tworz_pliki_Linia()
    {
    }
    /// <summary>
    /// Constructor of the report object with parent. 
    /// </summary>
    /// <param name="parent">The class Logic which stores objects such as DataRecord, Environment and Session. The Logic class is usually the caller of the report.</param>
    public Report_Tworz_pliki_Linia(Tworz_pliki parent)
    {
      this.parent = parent;
    }
    /// <summary>
    /// Provides custom page sizes for the report.
    /// </summary>
    /// <returns>Array of integers with two items, the width of the page and the height of a row</returns>
    protected override int[] GetSize()
    {
      
      
      // Width 128 sets the line length, and a height of 1 gives one text row per record.
      return new int[]{128, 1};
    }
    /// <summary>
    /// Generates the row contents of the report. Override this method to define the format for each row in the report.
    /// </summary>
    /// <param name="record">The OutputRecord object for the record item of this method.</param>
    protected override void Generate(OutputRecord record)
    {
      // record.Data must be an object[] with at least five entries. A non-string entry makes the
      // cast throw, and a short array throws an index error.
      TextField(0, 0, 40, 1, (string)record.Data[0]);
      TextField(41, 0, 40, 1, (string)record.Data[1]);
      TextField(82, 0, 3, 1, (string)record.Data[2]);
      TextField(86, 0, 7, 1, (string)record.Data[3]);
      // Each field is followed by a one-column gap: 0-39, 41-80, 82-84, 86-92, 94-113. Columns
      // 114-127 of the 128-wide line stay unused, so a new field must start at 114 or later, or
      // fit inside that space.
      TextField(94, 0, 20, 1, (string)record.Data[4]);
    }
    /// <summary>
    /// This method is called before the report generation is started. If you want to do pre processing operation before printing, this is good place to do it.
    /// </summary>
    public override void Read()
    {
      return;
    }
  }
}
