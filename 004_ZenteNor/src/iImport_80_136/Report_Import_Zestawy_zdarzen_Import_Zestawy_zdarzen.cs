/*
 * Maps one fixed-width text line to the parent form's tableZestawy_zdarzen fields. Generate writes
 * seven string values from a record into set column ranges. Read takes the same ranges back and
 * assigns them to the parent's table. Read goes through parent, so it needs the constructor that
 * sets it.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_80_136
{
  public class Report_Import_Zestawy_zdarzen_Import_Zestawy_zdarzen : TextOutputForm
  {
    private Import_Zestawy_zdarzen parent;
    public Report_Import_Zestawy_zdarzen_Import_Zestawy_zdarzen()
    {
    }
    public Report_Import_Zestawy_zdarzen_Import_Zestawy_zdarzen(Import_Zestawy_zdarzen parent)
    {
      this.parent = parent;
    }
    /// <summary>
    /// Width 74 is where the last field ends: it starts at column 56 and is 18 wide.
    /// </summary>
    protected override int[] GetSize()
    {
      int[] ret = new int[2];
      ret[0] = 74;
      ret[1] = 1;
      return ret;
    }
    /// <summary>
    /// Each of data[0] to data[6] is cast to string. Columns 11 to 24 are left blank.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      object[] data = record.Data;
      TextField(0, 0, 4, 1, (string)data[0], HorizontalAlign.Center);
      TextField(5, 0, 2, 1, (string)data[1], HorizontalAlign.Center);
      TextField(8, 0, 3, 1, (string)data[2]);
      TextField(25, 0, 10, 1, (string)data[3], HorizontalAlign.Center);
      TextField(36, 0, 3, 1, (string)data[4]);
      TextField(40, 0, 15, 1, (string)data[5]);
      TextField(56, 0, 18, 1, (string)data[6]);
    }
    public override void Read()
    {
      // Each field's column range must match the one in Generate.
      parent.tableZestawy_zdarzen.Rok.Rok_String = TextRead(0, 0, 4, 1);
      parent.tableZestawy_zdarzen.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
      // Four fields go through Language.ValStr with their own format properties.
      parent.tableZestawy_zdarzen.KontoMPK = Language.ValStr(TextRead(8, 0, 3, 1), parent.tableZestawy_zdarzen.FormatKontoMPK);
      parent.tableZestawy_zdarzen.Zestaw_String = TextRead(25, 0, 10, 1);
      parent.tableZestawy_zdarzen.GrZdarz.Symb_GRZ = Language.ValStr(TextRead(36, 0, 3, 1), parent.tableZestawy_zdarzen.GrZdarz.FormatSymb_GRZ);
      parent.tableZestawy_zdarzen.Zdarz.SYMB_Zdarzenia = Language.ValStr(TextRead(40, 0, 15, 1), parent.tableZestawy_zdarzen.Zdarz.FormatSYMB_Zdarzenia);
      parent.tableZestawy_zdarzen.Klucz = Language.ValStr(TextRead(56, 0, 18, 1), parent.tableZestawy_zdarzen.FormatKlucz);
    }
  }
}
