/*
 * Lays out one record as a single line of fixed-width text with 22 columns and reads such a line
 * back. Generate writes the strings in record.Data[0] to record.Data[21] at fixed column
 * positions. Read takes text from the same positions and stores it in the parent's
 * tableBaza_wydrukow. Both methods must use identical positions and widths, so a change to one
 * field must be made in both. Read goes through parent, so only an instance built with the parent
 * constructor can read.
 */
namespace ZenteNor.iExport_1_79
{
  
  
  // STDOUT Report
  public class Report_Export_Baza_wydrukow_Export_Baza_wydrukow : KMPRuntime.Report.TextOutputForm
  {
    
    /// <summary>
    /// Read writes into this object's tableBaza_wydrukow. The parameterless constructor leaves this
    /// null.
    /// </summary>
    private Export_Baza_wydrukow parent;
    
    public Report_Export_Baza_wydrukow_Export_Baza_wydrukow()
    {
    }
    
    public Report_Export_Baza_wydrukow_Export_Baza_wydrukow(Export_Baza_wydrukow parent)
    {
        this.parent = parent;
    }
    
    /// <summary>
    /// The first value, 374, is where the last field ends: it starts at 354 and is 20 wide. The
    /// second value, 1, matches the single row that every field occupies.
    /// </summary>
    protected override int[] GetSize()
    {
		int[] output = new int[2];
		output[0] = 374;
		output[1] = 1;
		return output;
    }
    
    /// <summary>
    /// Each Data entry is cast to string, so every one of indexes 0 to 21 must hold a string or
    /// null. Each field starts one column after the previous one ends. For example, the first field
    /// covers columns 0 to 9 and the next starts at 11, leaving a one-character gap.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
		this.TextField(0, 0, 10, 1, ((string)record.Data[0]));
		this.TextField(11, 0, 12, 1, ((string)record.Data[1]));
		this.TextField(24, 0, 70, 1, ((string)record.Data[2]));
		this.TextField(95, 0, 50, 1, ((string)record.Data[3]));
		this.TextField(146, 0, 10, 1, ((string)record.Data[4]));
		this.TextField(157, 0, 8, 1, ((string)record.Data[5]));
		// This field and the three 25-wide fields at 183, 209 and 235 are right-aligned. All the
		// other fields use the default alignment.
		this.TextField(166, 0, 10, 1, ((string)record.Data[6]), HorizontalAlign.RIGHT);
		this.TextField(177, 0, 1, 1, ((string)record.Data[7]));
		this.TextField(179, 0, 1, 1, ((string)record.Data[8]));
		this.TextField(181, 0, 1, 1, ((string)record.Data[9]));
		this.TextField(183, 0, 25, 1, ((string)record.Data[10]), HorizontalAlign.RIGHT);
		this.TextField(209, 0, 25, 1, ((string)record.Data[11]), HorizontalAlign.RIGHT);
		this.TextField(235, 0, 25, 1, ((string)record.Data[12]), HorizontalAlign.RIGHT);
		this.TextField(261, 0, 10, 1, ((string)record.Data[13]));
		this.TextField(272, 0, 10, 1, ((string)record.Data[14]));
		this.TextField(283, 0, 10, 1, ((string)record.Data[15]));
		this.TextField(294, 0, 5, 1, ((string)record.Data[16]));
		this.TextField(300, 0, 5, 1, ((string)record.Data[17]));
		this.TextField(306, 0, 5, 1, ((string)record.Data[18]));
		this.TextField(312, 0, 20, 1, ((string)record.Data[19]));
		this.TextField(333, 0, 20, 1, ((string)record.Data[20]));
		this.TextField(354, 0, 20, 1, ((string)record.Data[21]));
    }

    /// <summary>
    /// Some values pass through ValStr with the matching Format property. Others are assigned as
    /// raw text to the String properties of member objects, which leaves any conversion to those
    /// setters.
    /// </summary>
    public override void Read()
    {
      parent.tableBaza_wydrukow.Operator = KMPRuntime.Lang.Language.ValStr(this.TextRead(0, 0, 10, 1), parent.tableBaza_wydrukow.FormatOperator);
      parent.tableBaza_wydrukow.Nazwa_pliku.Krotki_plik = KMPRuntime.Lang.Language.ValStr(this.TextRead(11, 0, 12, 1), parent.tableBaza_wydrukow.Nazwa_pliku.FormatKrotki_plik);
      parent.tableBaza_wydrukow.Pelna_sciezka_pliku = KMPRuntime.Lang.Language.ValStr(this.TextRead(24, 0, 70, 1), parent.tableBaza_wydrukow.FormatPelna_sciezka_pliku);
      parent.tableBaza_wydrukow.Komentarz = KMPRuntime.Lang.Language.ValStr(this.TextRead(95, 0, 50, 1), parent.tableBaza_wydrukow.FormatKomentarz);
      // Columns 146 to 283 have no ValStr call. The raw text in each column goes straight to a
      // String property.
      parent.tableBaza_wydrukow.Data_utworzenia.Data_String = this.TextRead(146, 0, 10, 1);
      parent.tableBaza_wydrukow.Godzina_String = this.TextRead(157, 0, 8, 1);
      parent.tableBaza_wydrukow.Wielkosc_pliku_String = this.TextRead(166, 0, 10, 1);
      parent.tableBaza_wydrukow.Czy_do_edycji.Tak_Nie_P_String = this.TextRead(177, 0, 1, 1);
      parent.tableBaza_wydrukow.Tak_Nie_P.Tak_Nie_P_String = this.TextRead(179, 0, 1, 1);
      parent.tableBaza_wydrukow.Tak_Nie_P_1.Tak_Nie_P_String = this.TextRead(181, 0, 1, 1);
      parent.tableBaza_wydrukow.Empty_Name.Obroty_String = this.TextRead(183, 0, 25, 1);
      parent.tableBaza_wydrukow.Empty_Name_1.Obroty_String = this.TextRead(209, 0, 25, 1);
      parent.tableBaza_wydrukow.Empty_Name_2.Obroty_String = this.TextRead(235, 0, 25, 1);
      parent.tableBaza_wydrukow.Empty_Name_3.Data_String = this.TextRead(261, 0, 10, 1);
      parent.tableBaza_wydrukow.Empty_Name_4.Data_String = this.TextRead(272, 0, 10, 1);
      parent.tableBaza_wydrukow.Empty_Name_5.Data_String = this.TextRead(283, 0, 10, 1);
      // The last six fields go back to the ValStr pattern, each paired with its own Format
      // property.
      parent.tableBaza_wydrukow.Program = KMPRuntime.Lang.Language.ValStr(this.TextRead(294, 0, 5, 1), parent.tableBaza_wydrukow.FormatProgram);
      parent.tableBaza_wydrukow.Tryb = KMPRuntime.Lang.Language.ValStr(this.TextRead(300, 0, 5, 1), parent.tableBaza_wydrukow.FormatTryb);
      parent.tableBaza_wydrukow.Empty_Name_6 = KMPRuntime.Lang.Language.ValStr(this.TextRead(306, 0, 5, 1), parent.tableBaza_wydrukow.FormatEmpty_Name_6);
      parent.tableBaza_wydrukow.Empty_Name_7 = KMPRuntime.Lang.Language.ValStr(this.TextRead(312, 0, 20, 1), parent.tableBaza_wydrukow.FormatEmpty_Name_7);
      parent.tableBaza_wydrukow.Empty_Name_8 = KMPRuntime.Lang.Language.ValStr(this.TextRead(333, 0, 20, 1), parent.tableBaza_wydrukow.FormatEmpty_Name_8);
      parent.tableBaza_wydrukow.Empty_Name_9 = KMPRuntime.Lang.Language.ValStr(this.TextRead(354, 0, 20, 1), parent.tableBaza_wydrukow.FormatEmpty_Name_9);
    }
  }
}
