/*
 * Prints a list of operation records for one year as a text report, as a child step of Drukuj,
 * whose fields hold the print state. Run opens the output engine, prints the report header with
 * helper programs from ClassRepository, and queries tableSOperacji. It then loads rows one by one
 * and prints an entry for each, starting a new page when the line counter nears the page length.
 * After each row, an Esc key press brings up a yes/no prompt. Its answer in parent.v_ESC.Tak_Nie_P
 * ends the row loop and replaces the closing footer with an interruption banner.
 * Report_Wydruk_Naglowek_2 lays out the first four header lines and can read them back.
 */
using System.Data;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.RodzajeOperacji {
/// <summary>
/// Holds no print state of its own: page number, line counter, widths and header lines all live in
/// the Drukuj parent and are read and written back there by each step.
/// </summary>
public class Wydruk {

  /// <summary>
  /// Created at the start of Run and pushed on FormStack for the run's duration; its mode flags
  /// decide whether rows are read or blanked and whether Insert, Update or Delete runs per row.
  /// </summary>
  public ExecutionControl executionControl;
  public FieldStack reflect;

  /// <summary>
  /// Created in Run before TaskInitialize, because TaskInitialize already appends header records.
  /// Every Append in this class goes here, and Generate writes the result only after the row loop
  /// and Terminate.
  /// </summary>
  public TextOutputEngine IOWydruk;
  [ParentProgram(false, true)]
  public Drukuj parent;

  /// <summary>
  /// Stays null until InitDatabase; DataInitialize treats null as no more rows, so the loop ends at
  /// once.
  /// </summary>
  public DataEngine DataSourcetableSOperacji;



  private Report_Wydruk_Naglowek_2 textDataWydruk_Naglowek_2; 
  private Report_Wydruk_Naglowek_5_2 textDataWydruk_Naglowek_5_2; 
  private Report_Wydruk_Naglowek_6_2 textDataWydruk_Naglowek_6_2; 
  private Report_Wydruk_Pocz_str_1_2 textDataWydruk_Pocz_str_1_2; 
  private Report_Wydruk_Pocz_str_2__2 textDataWydruk_Pocz_str_2__2; 
  private Report_Wydruk_Linia_2 textDataWydruk_Linia_2; 
  private Report_Wydruk_Koniec_wydruku_2 textDataWydruk_Koniec_wydruku_2; 
  private Report_Wydruk_Przerawanie_wydruku_2 textDataWydruk_Przerawanie_wydruku_2; 

  /// <summary>
  /// Each helper program is fetched from ClassRepository only when its step first runs, so any of
  /// them may still be null. Terminate, CloseForm and ProcessKeys therefore check each one before
  /// forwarding.
  /// </summary>
  public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
  public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
  public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
  public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
  public IiTN_decyzja ProgiTN_decyzja;


  /// <summary>
  /// Holds the current row's column values; DataInitialize fills it before RowInitialize prints
  /// them.
  /// </summary>
  public TableSOperacji tableSOperacji = new TableSOperacji();


  /// <summary>
  /// Both constructors register the table's fields, so a Wydruk built without a parent still has
  /// its FieldStack ready; only Run needs parent.
  /// </summary>
  public Wydruk () {
    RegisterFields ();
  }
  public Wydruk (Drukuj parentControl) {
    this.parent = parentControl;
    RegisterFields ();
  }
  /// <summary>
  /// Registers the same six columns that InitDatabase later selects with SetFields, so reading a
  /// row and the registered fields line up.
  /// </summary>
  private void RegisterFields () {
    reflect = new FieldStack (this, false);
    tableSOperacji.RegisterRok (reflect);
    tableSOperacji.RegisterSyOper (reflect);
    tableSOperacji.RegisterNaOper (reflect);
    tableSOperacji.RegisterRodzOper (reflect);
    tableSOperacji.RegisterOpis1 (reflect);
    tableSOperacji.RegisterOpis2 (reflect);
  }
  private void ResetDirty () {
    tableSOperacji.ResetDirty ();
  }
  /// <summary>
  /// Factory used in place of the constructor; it always builds a new instance bound to the given
  /// Drukuj.
  /// </summary>
  public static Wydruk Provide (Drukuj parentControl) {
    Wydruk program = new Wydruk (parentControl);
    return program;
  }
  /// <summary>
  /// Prints the report header. The operator name is formatted first so that the reformatted
  /// v_operator can appear on the first page line at the end of this method.
  /// </summary>
  private void TaskInitialize () {
    ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
    // The operator name goes in with a limit of 50, and the helper's formatted line replaces
    // parent.v_operator.
    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
    parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
    ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
    // The header helper takes the width, printer codes, header length, time stamp and six header
    // lines. Its outputs overwrite all ten parent fields, including v_dl_nagl, which later decides
    // how many header lines print.
    ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr, parent.v_kody.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.V_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
    parent.v_szer_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
    parent.v_kody.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
    parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
    parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
    parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
    parent.V_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
    parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
    parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
    parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
    parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
    // Line counter after the first page: header lines plus a fixed 8; for example a 6-line header
    // puts the counter at 14.
    parent.v_nr_linii = parent.v_dl_nagl + 8;
    parent.v_nr_strony = 1;
    IOWydruk.Append(typeof(Report_Wydruk_Naglowek_2), new object[] {
      Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
      Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
      Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
      Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
      }, new object[] {
      }
    );
    // Header line 5 is printed only when the header has more than 4 lines, and line 6 only when it
    // has more than 5, so the printed lines match v_dl_nagl.
    if (parent.v_dl_nagl > 4) {
      IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_2), new object[] {
        Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
        }, new object[] {
        }
      );
    }
    if (parent.v_dl_nagl > 5) {
      IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_2), new object[] {
        Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
        }, new object[] {
        }
      );
    }
    // Both titles are centred by padding with half the spare width: width 80 and a trimmed title
    // of 20 characters give (80 - 20) / 2 = 30 leading spaces.
    IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_2), new object[] {
      Language.Str(Strings.Repeat(" ", (int)Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku))), 2)) + Strings.STrim(parent.v_tytul.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
      Language.Str(Strings.Repeat(" ", (int)Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku))), 2)) + Strings.STrim(parent.v_tytul_2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
      Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"), 
      Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
      }, new object[] {
      }
    );
  }
  /// <summary>
  /// Prints the footer after the row loop; which footer depends on whether the user chose to stop.
  /// </summary>
  private void TaskFinalize () {
    ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
    // The footer helper may change the width and returns the footer text into v_N6, which is
    // printed below a dash rule of full width.
    ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
    parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
    parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
    // The two conditions are exact opposites, so exactly one of the two closing records is
    // appended.
    if (!parent.v_ESC.Tak_Nie_P) {
      IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_2), new object[] {
        Language.Str(Strings.Repeat("-", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
        }, new object[] {
        }
      );
    }
    if (parent.v_ESC.Tak_Nie_P) {
      // Interruption banner between two rows of "!" of full width. The middle line pads half the
      // width minus 8 on each side: width 80 gives 3 + 32 + 10 + 32 + 3 = 80 characters.
      IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_2), new object[] {
        Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str("!!!" + Strings.Repeat(" ", ((int)Numbers.div(parent.v_szer_wydr, 2) - 8)) + "PRZERWANO " + Strings.Repeat(" ", ((int)Numbers.div(parent.v_szer_wydr, 2) - 8)) + "!!!", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
        }, new object[] {
        }
      );
    }
  }
  /// <summary>
  /// Prints one record; runs once per loaded row, before RowFinalize.
  /// </summary>
  private void RowInitialize () {
    // A new page starts when four more lines would pass the page length: with a page length of 60
    // and the counter at 57, 57 + 4 = 61 > 60.
    if (parent.v_nr_linii + 4 > parent.v_dl_str.DL_strony_wydruku) {
      parent.v_nr_strony = parent.v_nr_strony + 1;
      ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
      ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_strony, parent.v_N6.Linia_wydruku);
      parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
      parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
      parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
      parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
      // The page-start record carries the new page number, character code 12, the print time stamp
      // and the line returned by the page header helper.
      IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__2), new object[] {
        Language.Str(parent.v_nr_strony, "###"),
        Language.Str(Language.ToOldChar(12), "X"),
        Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
        Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
        }, new object[] {
        }
      );
      // After a page header the counter restarts at 5, and the row below adds 3, giving 8.
      parent.v_nr_linii = 5;
    }
    // The type column turns RodzOper "P", "R" or "S" into one of three fixed labels; any other
    // value prints empty.
    IOWydruk.Append(typeof(Report_Wydruk_Linia_2), new object[] {
      Language.Str(Runtime.IterCount(this, 0), "####"),
      Language.Str(tableSOperacji.SyOper.SySlownik, "UUUUUU"),
      Language.Str((Strings.StrEquals(tableSOperacji.RodzOper, "P") ? "Przychód" : Strings.StrEquals(tableSOperacji.RodzOper, "R") ? "Rozchód" : Strings.StrEquals(tableSOperacji.RodzOper, "S") ? "Specjalny" : ""), "XXXXXXXX"),
      Language.Str(tableSOperacji.NaOper.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(tableSOperacji.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(tableSOperacji.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
      }, new object[] {
      }
    );
    // Each row advances the line counter by 3, which the page-break test above relies on.
    parent.v_nr_linii = parent.v_nr_linii + 3;
  }
  /// <summary>
  /// Only an Esc as the last key triggers the prompt; the current answer is passed in as the
  /// default, and the reply is stored for RowLoadData to check on the next row.
  /// </summary>
  private void RowFinalize () {
    if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
      ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
      ProgiTN_decyzja.Run("Czy przerwać drukowanie ?", parent.v_ESC.Tak_Nie_P, false, true);
      parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
    }
  }
  /// <summary>
  /// Must run after TaskInitialize and before the row loop: it selects six columns and builds the
  /// data source that DataInitialize reads by row number.
  /// </summary>
  private void InitDatabase () {
    this.executionControl.RestoreCurrentMode();
    tableSOperacji.SetFields("Rok,SyOper,NaOper,RodzOper,Opis1,Opis2");
    tableSOperacji.CreateTable();
    // Limits rows to the year in parent.parent.parent.v0_Rok, bound below as @RokMin.
    tableSOperacji.SetWhereFilter("(Rok = @RokMin)");
    // A custom sort from executionControl takes precedence; otherwise rows follow the table key
    // chosen by v0_Klucz three levels up.
    tableSOperacji.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableSOperacji.GetKey(parent.parent.parent.v0_Klucz, true));
    DataSourcetableSOperacji = tableSOperacji.GetSource();
    // With no source the filter values are not bound and the row loop ends on its first load.
    if (DataSourcetableSOperacji != null) {
      DataSourcetableSOperacji.AddQuery("RokMin", tableSOperacji.PrepareRok(parent.parent.parent.v0_Rok));
      DataSourcetableSOperacji.AddQuery("RokMax", tableSOperacji.PrepareRok(parent.parent.parent.v0_Rok));
      DataSourcetableSOperacji.InitSource();
    }
  }
  /// <summary>
  /// Order matters: engine and executionControl first, then header, query, the row loop, footer,
  /// Terminate, and finally Generate, so the footer is part of the output before it is written.
  /// </summary>
  public virtual void Run () {
    this.executionControl = new ExecutionControl('M', true, true, true, true);
    IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);
    this.textDataWydruk_Naglowek_2 = new Report_Wydruk_Naglowek_2(this);
    this.textDataWydruk_Naglowek_5_2 = new Report_Wydruk_Naglowek_5_2(this);
    this.textDataWydruk_Naglowek_6_2 = new Report_Wydruk_Naglowek_6_2(this);
    this.textDataWydruk_Pocz_str_1_2 = new Report_Wydruk_Pocz_str_1_2(this);
    this.textDataWydruk_Pocz_str_2__2 = new Report_Wydruk_Pocz_str_2__2(this);
    this.textDataWydruk_Linia_2 = new Report_Wydruk_Linia_2(this);
    this.textDataWydruk_Koniec_wydruku_2 = new Report_Wydruk_Koniec_wydruku_2(this);
    this.textDataWydruk_Przerawanie_wydruku_2 = new Report_Wydruk_Przerawanie_wydruku_2(this);
    FormStack.Stack.Add(executionControl);
    TaskInitialize ();
    InitDatabase ();
    // RowLoadData is the loop condition; it fails at the end of the data or once the Esc decision
    // is set, so the current row is fully printed before stopping.
    for (int row = 0; RowLoadData(row); row++) {
    RowInitialize ();
    RowFinalize ();
    // These mode checks come after printing, so a row is written to the report before any insert,
    // update or delete on it.
    if (this.executionControl.IsCreateMode) tableSOperacji.Insert();
    if (this.executionControl.IsUpdateMode) tableSOperacji.Update();
    if (this.executionControl.IsDeleteMode) tableSOperacji.Delete();
    this.executionControl.ApplicationEvents();
    }
    TaskFinalize ();
    Terminate ();
    // Removed before Generate, so writing the output happens after this task has left the form
    // stack.
    FormStack.Stack.Remove(executionControl);
    if (IOWydruk != null) IOWydruk.Generate ();
    IOWydruk = null;
    this.textDataWydruk_Naglowek_2 = null;
    this.textDataWydruk_Naglowek_5_2 = null;
    this.textDataWydruk_Naglowek_6_2 = null;
    this.textDataWydruk_Pocz_str_1_2 = null;
    this.textDataWydruk_Pocz_str_2__2 = null;
    this.textDataWydruk_Linia_2 = null;
    this.textDataWydruk_Koniec_wydruku_2 = null;
    this.textDataWydruk_Przerawanie_wydruku_2 = null;
  }
  /// <summary>
  /// Shuts down only the helper programs that were fetched, then closes their forms again through
  /// CloseForm, drops the data source and clears the row identity.
  /// </summary>
  public virtual void Terminate () {
    if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
    if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
    if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
    if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
    CloseForm();
    DataSourcetableSOperacji = null;
    tableSOperacji.ResetIdentity ();
  }
  /// <summary>
  /// Forwards the close to every helper that exists; this class has no form of its own to close.
  /// </summary>
  public virtual void CloseForm () {
    if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
    if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
    if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
    if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
  }
  /// <summary>
  /// Keys are disabled while a row loads and enabled again on both outcomes, and dirty flags are
  /// always reset, so the loaded values start clean.
  /// </summary>
  public virtual bool RowLoadData (int RowNumber) {
    this.executionControl.DisableKeys = true;
    bool loaded = DataInitialize (RowNumber);
    this.executionControl.CurrentDataRow = RowNumber;
    // The Esc decision is read after loading, so a row already read is dropped when the user chose
    // to stop.
    bool ESC = parent.v_ESC.Tak_Nie_P;
    if (loaded && !ESC) {
      ResetDirty ();
      this.executionControl.DisableKeys = false;
      return true;
    }
    else {
      ResetDirty ();
      this.executionControl.DisableKeys = false;
      return false;
    }
  }
  /// <summary>
  /// Returns false only outside create mode, when there is no source or no row at this index;
  /// otherwise the table's fields hold the row's values.
  /// </summary>
  private bool DataInitialize (int RowNumber) {
    if (!this.executionControl.IsCreateMode) {
      tableSOperacji.ResetIdentity();
      if (DataSourcetableSOperacji == null) return false;
      if (!DataSourcetableSOperacji.HasRow(RowNumber)) return false;
      DataRowView currentRow = DataSourcetableSOperacji.ReadRow (RowNumber);
      tableSOperacji.ReadIdentity(currentRow);
     tableSOperacji.ReadRok(currentRow);
      tableSOperacji.ReadSyOper(currentRow);
      tableSOperacji.ReadNaOper(currentRow);
      tableSOperacji.ReadRodzOper(currentRow);
      tableSOperacji.ReadOpis1(currentRow);
      tableSOperacji.ReadOpis2(currentRow);
    } else {
      // In create mode no row is read: the identity is cleared and every field set to zero or
      // empty, and the method reports success.
      tableSOperacji.ResetIdentity();
      tableSOperacji.Rok.Rok = 0;
      tableSOperacji.SyOper.SySlownik = "";
      tableSOperacji.NaOper.nazwa_1 = "";
      tableSOperacji.RodzOper = "";
      tableSOperacji.Opis1.S_Opis = "";
      tableSOperacji.Opis2.S_Opis = "";
    }
    return true;
  }
  /// <summary>
  /// Passes keys to every existing helper and always returns false, whatever the helpers do with
  /// them.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack) {
    if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
    if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
    if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
    if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
    return false;
  }
}
/// <summary>
/// Layout for the first four header lines, 272 columns by 4 rows, one value per row.
/// </summary>
public class Report_Wydruk_Naglowek_2 : TextOutputForm {

  private Wydruk parent;

  public Report_Wydruk_Naglowek_2() {}
  public Report_Wydruk_Naglowek_2(Wydruk parent) {
    this.parent = parent ;
  }
  protected override int[] GetSize() {
    return new int[] {  272, 4 };
  }
  /// <summary>
  /// Record data index i goes to row i, each cast to string.
  /// </summary>
  protected override void Generate(OutputRecord record) {
    TextField(0, 0, 272, 1, (string)record.Data[0]);
    TextField(0, 1, 272, 1, (string)record.Data[1]);
    TextField(0, 2, 272, 1, (string)record.Data[2]);
    TextField(0, 3, 272, 1, (string)record.Data[3]);
  }
  /// <summary>
  /// Reverse of Generate: reads each row back into the matching header line of the Drukuj parent,
  /// parsed with that field's own format.
  /// </summary>
  public override void Read() {
    parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
    parent.parent.V_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
    parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
    parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
  }
}
}
