/*
 * Lays out one fixed-width text line of 244 columns and maps it both ways. Generate writes the 23
 * values of an output record at set column positions, and Read takes the same positions back into
 * the parent's tableRozKosz_KOP fields. Both methods share one column map, so a position or width
 * changed in one must be changed in the other. Read works only on an instance built with the
 * parent constructor.
 */
using KMPRuntime.Lang;

using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
  public class Report_Import_RozKosz_KOP_Import_RozKosz_KOP : TextOutputForm
  {
    Import_RozKosz_KOP parent;

    public Report_Import_RozKosz_KOP_Import_RozKosz_KOP() : base() {}
    
    public Report_Import_RozKosz_KOP_Import_RozKosz_KOP(Import_RozKosz_KOP parent) : base()
    {
      this.parent = parent;
    }

    /// <summary>
    /// The width of 244 ends exactly at the last field, which starts at column 229 and is 15 wide;
    /// the line is one row high.
    /// </summary>
    protected override int[] GetSize()
    {
        return new int[] {
          244, 
          1
         };
    }

    protected override void Generate(OutputRecord record) {
      // Each of the 23 entries is cast to string, so Data must hold at least 23 items, each a
      // string or null; any other type throws InvalidCastException.
      object[] data = record.Data;
      // The arguments are start column, row, width and height; each field starts one column past
      // the previous field's end, for example columns 0 to 3, then 5.
      TextField(0, 0, 4, 1, (string)data[0], HorizontalAlign.Center);
      TextField(5, 0, 2, 1, (string)data[1], HorizontalAlign.Center);
      TextField(8, 0, 3, 1, (string)data[2], HorizontalAlign.Center);
      TextField(12, 0, 10, 1, (string)data[3]);
      TextField(23, 0, 2, 1, (string)data[4], HorizontalAlign.Center);
      TextField(26, 0, 3, 1, (string)data[5], HorizontalAlign.Center);
      TextField(30, 0, 7, 1, (string)data[6], HorizontalAlign.Center);
      TextField(38, 0, 15, 1, (string)data[7], HorizontalAlign.Center);
      TextField(54, 0, 15, 1, (string)data[8], HorizontalAlign.Center);
      TextField(70, 0, 15, 1, (string)data[9], HorizontalAlign.Center);
      TextField(86, 0, 15, 1, (string)data[10], HorizontalAlign.Center);
      TextField(102, 0, 15, 1, (string)data[11], HorizontalAlign.Center);
      TextField(118, 0, 15, 1, (string)data[12], HorizontalAlign.Center);
      TextField(134, 0, 15, 1, (string)data[13], HorizontalAlign.Center);
      TextField(150, 0, 1, 1, (string)data[14]);
      TextField(152, 0, 3, 1, (string)data[15]);
      // Columns 155 to 168, and later 192 to 205, are neither written nor read.
      TextField(169, 0, 3, 1, (string)data[16]);
      TextField(173, 0, 15, 1, (string)data[17]);
      TextField(189, 0, 3, 1, (string)data[18]);
      TextField(206, 0, 3, 1, (string)data[19]);
      TextField(210, 0, 15, 1, (string)data[20]);
      TextField(226, 0, 2, 1, (string)data[21], HorizontalAlign.Center);
      TextField(229, 0, 15, 1, (string)data[22]);
      
    }

    public override void Read()
    {
      parent.tableRozKosz_KOP.Rok.Rok_String = TextRead(0, 0, 4, 1);
      parent.tableRozKosz_KOP.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
      parent.tableRozKosz_KOP.KRST.KRST_String = TextRead(8, 0, 3, 1);
      // This value and the MPKSKUP, group, event and document values pass through Language.ValStr
      // with the target's own format before being stored; the other fields use string setters.
      parent.tableRozKosz_KOP.NrInw.S_Indeks = Language.ValStr(TextRead(12, 0, 10, 1), parent.tableRozKosz_KOP.NrInw.FormatS_Indeks);
      parent.tableRozKosz_KOP.NrKol.Numer_String = TextRead(23, 0, 2, 1);
      parent.tableRozKosz_KOP.SyZak.SY_zakladu_Z_String = TextRead(26, 0, 3, 1);
      parent.tableRozKosz_KOP.SyStan.Konto_anal__String = TextRead(30, 0, 7, 1);
      parent.tableRozKosz_KOP.AmBil.S_Kwota_String = TextRead(38, 0, 15, 1);
      parent.tableRozKosz_KOP.AmPod.S_Kwota_String = TextRead(54, 0, 15, 1);
      parent.tableRozKosz_KOP.AmNKUP.S_Kwota_String = TextRead(70, 0, 15, 1);
      parent.tableRozKosz_KOP.FKAmPOd.S_Kwota_String = TextRead(86, 0, 15, 1);
      parent.tableRozKosz_KOP.FKAmNKUP.S_Kwota_String = TextRead(102, 0, 15, 1);
      parent.tableRozKosz_KOP.KOPFKAmPod.S_Kwota_String = TextRead(118, 0, 15, 1);
      parent.tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota_String = TextRead(134, 0, 15, 1);
      parent.tableRozKosz_KOP.WEdycji_String = TextRead(150, 0, 1, 1);
      parent.tableRozKosz_KOP.MPKSKUP = Language.ValStr(TextRead(152, 0, 3, 1), parent.tableRozKosz_KOP.FormatMPKSKUP);
      parent.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ = Language.ValStr(TextRead(169, 0, 3, 1), parent.tableRozKosz_KOP.GrZdSKUP.FormatSymb_GRZ);
      parent.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(173, 0, 15, 1), parent.tableRozKosz_KOP.SyZdarzSKUP.FormatSYMB_Zdarzenia);
      parent.tableRozKosz_KOP.MPKNSKUP = Language.ValStr(TextRead(189, 0, 3, 1), parent.tableRozKosz_KOP.FormatMPKNSKUP);
      parent.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ = Language.ValStr(TextRead(206, 0, 3, 1), parent.tableRozKosz_KOP.GrZdNSKUP.FormatSymb_GRZ);
      parent.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(210, 0, 15, 1), parent.tableRozKosz_KOP.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
      parent.tableRozKosz_KOP.LiczFK_String = TextRead(226, 0, 2, 1);
      // The final field reads columns 229 to 243, the last ones within the 244-column width.
      parent.tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1 = Language.ValStr(TextRead(229, 0, 15, 1), parent.tableRozKosz_KOP.NrDowFK.FormatNr_dokumentu_1);
   }
  }
}
