namespace ZenteNor.iExport_80_136
{
  using System.Data.SqlClient;

  /// <summary>
  /// Definicja drukowania: 'Export_ROB_Sumy_wydruku'
  /// Tabela: 'ROB_Sumy_wydruku'
  /// </summary>
  public class Report_Export_ROB_Sumy_wydruku_Export_ROB_Sumy_wydruku : KMPRuntime.Report.TextOutputForm
  {
    private ZenteNor.iExport_80_136.Export_ROB_Sumy_wydruku parent;

    /// <summary>
    /// Utworzenie obiektu
    /// </summary>
    public Report_Export_ROB_Sumy_wydruku_Export_ROB_Sumy_wydruku() : 
        base()
    {
        
    }

        
    /// <summary>
    /// Utworzenie obiektu
    /// </summary>
    /// <param name="parent">Obiekt przekazany w wykonaniu</param>
    public Report_Export_ROB_Sumy_wydruku_Export_ROB_Sumy_wydruku(ZenteNor.iExport_80_136.Export_ROB_Sumy_wydruku parent) : 
        base()
    {
      this.parent = parent;
    }

    /// <summary>
    /// Pobranie rozmiaru strony
    /// </summary>
    /// <returns>Tablica o długości 2 [szerokość, długość]</returns>
    protected override int[] GetSize()
    {
      int[] ret = new int[2];
      // The width of 22 covers the sequence in columns 0-3, the sign in column 5 and the amount in
      // columns 7-21; columns 4 and 6 stay as separators.
      ret[0] = 22;
      ret[1] = 1;
      return ret;
    }

    /// <summary>
    /// Wypełnienie wydruku
    /// </summary>
    /// <param name="record">Rekord do wydruku</param>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
          
      // record.Data must be an object array whose first three items are strings, in the order
      // sequence, sign, amount.
      this.TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
      this.TextField(5, 0, 1, 1, (string)record.Data[1]);
      // Column 7 plus 15 characters ends at column 22, the full page width, so a longer amount
      // cannot fit on the line.
      this.TextField(7, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
    }

    /// <summary>
    /// Odczyt logiki drukowania
    /// </summary>
    public override void Read()
    {
      // Read uses the same columns and widths as Generate. It needs parent, so only the
      // constructor that takes parent supports it.
      this.parent.tableROB_Sumy_wydruku.NrSumy.Nr_kolejny_String = this.TextRead(0, 0, 4, 1);
      this.parent.tableROB_Sumy_wydruku.ZnakOnChange = KMPRuntime.Lang.Language.ValStr(this.TextRead(5, 0, 1, 1), this.parent.tableROB_Sumy_wydruku.FormatZnakOnChange);
      this.parent.tableROB_Sumy_wydruku.Wartosc.S_Kwota_String = this.TextRead(7, 0, 15, 1);
    }
  }
}
