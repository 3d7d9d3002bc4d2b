/*
 * Prints a text report of the AMSGrpWNP rows whose Rok equals a year read three parent levels up,
 * written to the output file named by the parent Drukuj. Run drives the whole job: TaskInitialize
 * prints the top header and title block, InitDatabase opens the filtered and sorted source, and
 * the row loop calls RowLoadData, RowInitialize and RowFinalize for each record. The loop stops
 * when rows run out or the user answers yes after pressing Esc. The page and line counters live in
 * the parent's v_nr_strony and v_nr_linii, which TaskInitialize and RowInitialize share. Helper
 * programs come from ClassRepository where needed, and after each Run their outputs are copied
 * back into the parent's variables. TaskFinalize writes either a normal footer or an interruption
 * banner before the buffered output is generated.
 */
#pragma warning disable 162
#pragma warning disable 183
#pragma warning disable 429
#pragma warning disable 1633

using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using ParentProgram = KMPRuntime.Attribute.ParentProgramAttribute;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusSGrupWNP
{

/// <summary>
/// Report task run by a Drukuj parent. The parent's variables hold the page state, the header lines
/// and the user's stop answer, and this class reads and writes them throughout a run.
/// </summary>
public class Wydruk
{
  /// <summary>
  /// Created fresh in Run and pushed onto FormStack for the duration of the run. Its mode flags
  /// choose between reading rows and blanking them in DataInitialize, and which table write follows
  /// each row.
  /// </summary>
  public ExecutionControl executionControl;
  public FieldStack reflect;
  /// <summary>
  /// Buffers every appended report section and writes them only when Generate is called at the end
  /// of Run. It is null outside Run.
  /// </summary>
  public TextOutputEngine IOWydruk;
  [ParentProgram(false, true)]
  public Drukuj parent;
  /// <summary>
  /// Stays null if GetSource returns nothing. DataInitialize then reports no rows, so the loop body
  /// never runs.
  /// </summary>
  public DataEngine DataSourcetableAMSGrpWNP;
  #pragma warning restore 1591

  /// <summary>
  /// Holds the current record's column values. DataInitialize overwrites them for each row, and the
  /// Linia_12 section prints them.
  /// </summary>
  public TableAMSGrpWNP tableAMSGrpWNP = new TableAMSGrpWNP();
  private Report_Wydruk_Naglowek_11 textDataWydruk_Naglowek_11;
  private Report_Wydruk_Naglowek_5_11 textDataWydruk_Naglowek_5_11;
  private Report_Wydruk_Naglowek_6_11 textDataWydruk_Naglowek_6_11;
  private Report_Wydruk_Pocz_str_1_11 textDataWydruk_Pocz_str_1_11;
  private Report_Wydruk_Pocz_str_2__11 textDataWydruk_Pocz_str_2__11;
  private Report_Wydruk_Linia_12 textDataWydruk_Linia_12;
  private Report_Wydruk_Koniec_wydruku_11 textDataWydruk_Koniec_wydruku_11;
  private Report_Wydruk_Przerawanie_wydruku_11 textDataWydruk_Przerawanie_wydruku_11;
  #pragma warning restore 1591

  /// <summary>
  /// Helper programs are fetched only on the path that needs them, so some stay null after a run.
  /// For example, the page-header helper stays null when no page break happened. Terminate,
  /// CloseForm and ProcessKeys therefore check each one for null.
  /// </summary>
  public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
  public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
  public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
  public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
  public IiTN_decyzja ProgiTN_decyzja;
  #pragma warning restore 1591

  /// <summary>
  /// Both constructors must call RegisterFields, because reflect is created only there.
  /// </summary>
  public Wydruk ()
  {
    RegisterFields();
  }

  public Wydruk (Drukuj parentControl)
  {
    parent = parentControl;
    RegisterFields();
  }

  /// <summary>
  /// Builds a new FieldStack and registers the five table columns that SetFields later selects, so
  /// they are tracked for this task.
  /// </summary>
  private void RegisterFields ()
  {
    reflect = new FieldStack(this, false);
    tableAMSGrpWNP.RegisterRok(reflect);
    tableAMSGrpWNP.RegisterSyGrWNP(reflect);
    tableAMSGrpWNP.RegisterNaGrWNP(reflect);
    tableAMSGrpWNP.RegisterOpis(reflect);
    tableAMSGrpWNP.RegisterMinIloMies(reflect);
  } // RegisterFields

  /// <summary>
  /// Clears change tracking on the current record. RowLoadData calls it after every load, whether
  /// the load succeeded or not.
  /// </summary>
  private void ResetDirty ()
  {
    tableAMSGrpWNP.ResetDirty();
  } // ResetDirty

  public static Wydruk Provide (Drukuj  parentControl)
  {
    #pragma warning disable 618
    return new Wydruk(parentControl);
    #pragma warning restore 618
  } // Provide

  /// <summary>
  /// Runs once before any data is read. It resolves the operator name and the header lines through
  /// helper programs, prints header sections, and sets the starting line and page counters.
  /// </summary>
  private void TaskInitialize ()
  {
    // The operator helper receives the current v_operator and 50. Its Linia_wydruku result
    // replaces v_operator, which is printed later in the title block.
    ProgPlusiNazwa_operatora_w_nagl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
    //Assignment operators
    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
    parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
    // The header helper gets the width, printer codes, header length, timestamp and six header
    // lines. Every one of them is then overwritten from its outputs, so later code sees only the
    // helper's values.
    ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
    //Assignment operators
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
    // Starts the line counter below the header. For example, with v_dl_nagl 6 the counter becomes
    // 14, and RowInitialize compares it against the page length.
    parent.v_nr_linii = parent.v_dl_nagl + 8;
    parent.v_nr_strony = 1;
    IOWydruk.Append(typeof(Report_Wydruk_Naglowek_11),
                                                                                             new object[]{Language.Str(parent.v_N1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                                 Language.Str(parent.V_N2.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                                 Language.Str(parent.v_N3.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                                 Language.Str(parent.v_N4.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                             new object[0], new object[0]);
    // N5 is printed only when the header length exceeds 4 and N6 only when it exceeds 2. With a
    // length of 3 or 4, N6 appears without N5.
    if (parent.v_dl_nagl>4)
    {
      IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_11),
                                                                                               new object[]{Language.Str(parent.v_N5.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                               new object[0], new object[0]);
    }
    if (parent.v_dl_nagl>2)
    {
      IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_11),
                                                                                               new object[]{Language.Str(parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                               new object[0], new object[0]);
    }
    // Centres both titles by prefixing (v_szer_wydr − trimmed title length) div 2 spaces. For
    // example, width 80 and a 10-character title give 35 spaces. The first title is also wrapped
    // in the control character pairs 27,71 and 27,72.
    IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_11),
                                                                                           new object[]{Language.Str(Strings.Repeat(" ", (int)Numbers.div((parent.v_szer_wydr-Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku))), 2))+Language.ToOldChar(27)+Language.ToOldChar(71)+Strings.STrim(parent.v_tytul.Linia_wydruku)+Language.ToOldChar(27)+Language.ToOldChar(72),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                               Language.Str(Strings.Repeat(" ", (int)Numbers.div((parent.v_szer_wydr-Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku))), 2))+Strings.STrim(parent.v_tytul_2.Linia_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                               Language.Str(parent.v_symbol.Symbol_wydawnictwa,"UUUUUUUUU"),
                                                                                               Language.Str(parent.v_operator,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                           new object[0], new object[0]);
  } // TaskInitialize

  /// <summary>
  /// Runs after the row loop ends. The footer helper rebuilds v_N6 and the width, then exactly one
  /// of two sections is printed, chosen by the parent's stop flag.
  /// </summary>
  private void TaskFinalize ()
  {
    ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
    //Assignment operators
    ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
    parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
    parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
    // Normal end: a dash rule as wide as the report, followed by the footer line.
    if (!parent.v_ESC.Tak_Nie_P)
    {
      IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_11),
                                                                                                   new object[]{Language.Str(Strings.Repeat("-", parent.v_szer_wydr),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                                 Language.Str(parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                                   new object[0], new object[0]);
    }
    // Interrupted end: a banner of '!' rows around a centred word. With width 80, each side gets
    // 40−8 = 32 spaces, so 3+32+10+32+3 = 80 characters, the same as the rule.
    if (parent.v_ESC.Tak_Nie_P)
    {
      IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_11),
                                                                                                           new object[]{Language.Str(Strings.Repeat("!", parent.v_szer_wydr),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                                           Language.Str("!!!"+(Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr,2)-8))+"PRZERWANO "+(Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr,2)-8))+"!!!","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                                           Language.Str(Strings.Repeat("!", parent.v_szer_wydr),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                                           new object[0], new object[0]);
    }
  } // TaskFinalize

  /// <summary>
  /// Runs for every row before it is printed. It starts a new page when fewer than 3 lines remain,
  /// then prints the row and advances the line counter.
  /// </summary>
  private void RowInitialize ()
  {
    // Page-break test. With page length 60 and v_nr_linii 58, 58+3 = 61 > 60 triggers a break. At
    // 57, 57+3 = 60 does not.
    if (parent.v_nr_linii+3>parent.v_dl_str.DL_strony_wydruku)
    {
      // The page number is incremented before the helper runs and then replaced with the helper's
      // P_strona output, so the printed number is whatever the helper returns.
      parent.v_nr_strony = parent.v_nr_strony+1;
      ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
      //Assignment operators
      ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_strony, parent.v_N6.Linia_wydruku);
      parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
      parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
      parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
      parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
      // The page-start section carries the page number, character 12, the print timestamp and the
      // helper-built line v_N6.
      IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__11),
                                                                                               new object[]{Language.Str(parent.v_nr_strony,"###"),
                                                                                                 Language.Str(Language.ToOldChar(12),"X"),
                                                                                                 Language.Str(parent.v_czasdata.CzasData_wydruk,"XXXXXXXXXXXXXXXXX"),
                                                                                                 Language.Str(parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                               new object[0], new object[0]);
      // Restarts the count for the new page at 5, in place of the full-header offset used on page
      // one.
      parent.v_nr_linii = 5;
    }
    // The first column is the loop's iteration count from Runtime.IterCount, followed by the group
    // symbol, name and description of the current record.
    IOWydruk.Append(typeof(Report_Wydruk_Linia_12),
                                                                                           new object[]{Language.Str(Runtime.IterCount(this, 0),"####"),
                                                                                             Language.Str(tableAMSGrpWNP.SyGrWNP,"UUUUUU"),
                                                                                             Language.Str(tableAMSGrpWNP.NaGrWNP,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                                                                             Language.Str(tableAMSGrpWNP.Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                                                                                           new object[0], new object[0]);
    // Each printed row advances the counter by 2, so the page-break test assumes two lines per
    // record.
    parent.v_nr_linii = parent.v_nr_linii+2;
  } // RowInitialize

  /// <summary>
  /// Runs after each row is printed. If the last key was Esc, the user is asked whether to stop,
  /// and the answer is stored in the parent's v_ESC flag. RowLoadData reads that flag before the
  /// next row.
  /// </summary>
  private void RowFinalize ()
  {
    if (Strings.StrEquals(Keyboard.GetLastKey(),"<Esc>"))
    {
      // The decision helper is fetched only when Esc was pressed. It receives the current flag as
      // its starting answer, and its Odpowiedz replaces the flag.
      ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<IiTN_decyzja>(this);
      //Assignment operators
      ProgiTN_decyzja.Run("Czy przerwać drukowanie?", parent.v_ESC.Tak_Nie_P, false, true);
      parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
    }
  } // RowFinalize

  /// <summary>
  /// Must run after TaskInitialize and before the loop. It selects the five columns, restricts rows
  /// to one year and sets the order, then binds the year parameters.
  /// </summary>
  private void InitDatabase ()
  {
    executionControl.RestoreCurrentMode();
    tableAMSGrpWNP.SetFields("Rok,SyGrWNP,NaGrWNP,Opis,MinIloMies");
    tableAMSGrpWNP.CreateTable();
    tableAMSGrpWNP.SetWhereFilter("(Rok = @RokMin)");
    // A custom sort from the execution control takes precedence. Otherwise the order comes from
    // the key chosen by v0_klucz, three parent levels up.
    tableAMSGrpWNP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSGrpWNP.GetKey(parent.parent.parent.v0_klucz, true));
    DataSourcetableAMSGrpWNP = tableAMSGrpWNP.GetSource();
    // Parameters are bound and the source initialised only when GetSource returned a source.
    if (!(DataSourcetableAMSGrpWNP==null))
    {
      DataSourcetableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNP.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
      DataSourcetableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNP.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
      DataSourcetableAMSGrpWNP.InitSource();
    }
  } // InitDatabase

  /// <summary>
  /// Order matters: the output engine and report sections are created first, the header is printed
  /// before the data is opened, and Terminate and FormStack removal come before Generate. Generate
  /// writes the file only after every section has been appended.
  /// </summary>
  public virtual void Run ()
  {
    executionControl = new ExecutionControl('M', true, true, true, true);
    IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);
    textDataWydruk_Naglowek_11 = new Report_Wydruk_Naglowek_11(this);
    textDataWydruk_Naglowek_5_11 = new Report_Wydruk_Naglowek_5_11(this);
    textDataWydruk_Naglowek_6_11 = new Report_Wydruk_Naglowek_6_11(this);
    textDataWydruk_Pocz_str_1_11 = new Report_Wydruk_Pocz_str_1_11(this);
    textDataWydruk_Pocz_str_2__11 = new Report_Wydruk_Pocz_str_2__11(this);
    textDataWydruk_Linia_12 = new Report_Wydruk_Linia_12(this);
    textDataWydruk_Koniec_wydruku_11 = new Report_Wydruk_Koniec_wydruku_11(this);
    textDataWydruk_Przerawanie_wydruku_11 = new Report_Wydruk_Przerawanie_wydruku_11(this);
    FormStack.Stack.Add(executionControl);
    TaskInitialize();
    InitDatabase();
    // The counter is both the loop index and the source row number. RowLoadData returning false
    // ends the loop.
    for (int RowLoadDataCounter = 0; RowLoadData(RowLoadDataCounter); RowLoadDataCounter++)
    {
      RowInitialize();
      RowFinalize();
      // After each row, the execution control's mode flags decide whether the current record is
      // inserted, updated or deleted.
      if (executionControl.IsCreateMode)
        tableAMSGrpWNP.Insert();
      if (executionControl.IsUpdateMode)
        tableAMSGrpWNP.Update();
      if (executionControl.IsDeleteMode)
        tableAMSGrpWNP.Delete();
      // Gives the runtime a turn between rows, which lets the key read in RowFinalize see fresh
      // input.
      executionControl.ApplicationEvents();
    }
    TaskFinalize();
    Terminate();
    FormStack.Stack.Remove(executionControl);
    if (IOWydruk!=null) IOWydruk.Generate();
    IOWydruk = null;
    // All section handlers are dropped together with the engine, so they exist only for the
    // duration of a run.
    textDataWydruk_Naglowek_11 = null;
    textDataWydruk_Naglowek_5_11 = null;
    textDataWydruk_Naglowek_6_11 = null;
    textDataWydruk_Pocz_str_1_11 = null;
    textDataWydruk_Pocz_str_2__11 = null;
    textDataWydruk_Linia_12 = null;
    textDataWydruk_Koniec_wydruku_11 = null;
    textDataWydruk_Przerawanie_wydruku_11 = null;
  } // Run

  #pragma warning disable 1591

  /// <summary>
  /// Shuts down each helper program that was created, closes their forms, releases the data source
  /// and clears the record identity.
  /// </summary>
  public virtual void Terminate ()
  {
    if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
    if (ProgPlusiNaglowek_wydruku_WYDRUK!=null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
    if (ProgPlusStopka_wydruku_ZENREREX!=null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
    if (ProgPlusiNagl_strony_linia_2_PROC!=null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
    if (ProgiTN_decyzja!=null) ProgiTN_decyzja.Terminate();
    CloseForm();
    DataSourcetableAMSGrpWNP = null;
    tableAMSGrpWNP.ResetIdentity();
  } // Terminate

  #pragma warning restore 1591

  #pragma warning disable 1591

  public virtual void CloseForm ()
  {
    if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
    if (ProgPlusiNaglowek_wydruku_WYDRUK!=null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
    if (ProgPlusStopka_wydruku_ZENREREX!=null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
    if (ProgPlusiNagl_strony_linia_2_PROC!=null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
    if (ProgiTN_decyzja!=null) ProgiTN_decyzja.CloseForm();
  } // CloseForm

  #pragma warning restore 1591

  #pragma warning disable 1591

  /// <summary>
  /// Loads one row with keys disabled, records it as the current data row, and re-enables keys on
  /// both outcomes. It returns true only when a row loaded and the stop flag is not set.
  /// </summary>
  public virtual bool RowLoadData (int RowNumber)
  {
    executionControl.DisableKeys = true;
    bool LoadRowReturn = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    // The stop flag set by RowFinalize on the previous row is checked here, so a confirmed stop
    // ends the loop before the next row is printed.
    bool condESC = parent.v_ESC.Tak_Nie_P;
    if (LoadRowReturn&&!(condESC))
    {
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    }
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
  } // RowLoadData

  #pragma warning restore 1591

  /// <summary>
  /// Outside create mode, it returns false when there is no source or no row at RowNumber, which
  /// ends the loop. Otherwise it copies the identity and all five columns from the row.
  /// </summary>
  private bool DataInitialize (int RowNumber)
  {
    if (!executionControl.IsCreateMode)
    {
      tableAMSGrpWNP.ResetIdentity();
      if (DataSourcetableAMSGrpWNP==null) return false;
      if (!DataSourcetableAMSGrpWNP.HasRow(RowNumber)) return false;
      System.Data.DataRowView sourceRow = DataSourcetableAMSGrpWNP.ReadRow(RowNumber);
      tableAMSGrpWNP.ReadIdentity(sourceRow);
      tableAMSGrpWNP.ReadRok(sourceRow);
      tableAMSGrpWNP.ReadSyGrWNP(sourceRow);
      tableAMSGrpWNP.ReadNaGrWNP(sourceRow);
      tableAMSGrpWNP.ReadOpis(sourceRow);
      tableAMSGrpWNP.ReadMinIloMies(sourceRow);
    }
    else
    {
      tableAMSGrpWNP.ResetIdentity();
      tableAMSGrpWNP.Rok = 0;
      tableAMSGrpWNP.SyGrWNP = "";
      tableAMSGrpWNP.NaGrWNP = "";
      tableAMSGrpWNP.Opis = "";
      tableAMSGrpWNP.MinIloMies = 0;
    }
    return true;
  } // DataInitialize

  #pragma warning restore 1591

  #pragma warning disable 1591

  /// <summary>
  /// Forwards key handling to each helper program that exists and always returns false itself.
  /// </summary>
  public virtual bool ProcessKeys (bool sendKeyBack)
  {
    if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null) ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
    if (ProgPlusiNaglowek_wydruku_WYDRUK!=null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
    if (ProgPlusStopka_wydruku_ZENREREX!=null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
    if (ProgPlusiNagl_strony_linia_2_PROC!=null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
    if (ProgiTN_decyzja!=null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
    return false;
  } // ProcessKeys

  #pragma warning restore 1591

  }

/// <summary>
/// Report section for the first four header lines. Each line is one row of 272 columns.
/// </summary>
public class Report_Wydruk_Naglowek_11 : TextOutputForm
{
  private Wydruk parent;

  public Report_Wydruk_Naglowek_11()
  {
  }

  public Report_Wydruk_Naglowek_11(Wydruk parent)
  {
    this.parent = parent;
  }

  /// <summary>
  /// The section is 272 columns wide and 4 rows high, matching the four fields written in Generate.
  /// </summary>
  protected override int[] GetSize()
  {
    return new int[] {272, 4};
  }

  /// <summary>
  /// Expects record.Data to hold four strings, placed on rows 0 to 3 in the order TaskInitialize
  /// appended N1 to N4.
  /// </summary>
  protected override void Generate(OutputRecord record)
  {
    TextField(0, 0, 272, 1, (string)record.Data[0]);
    TextField(0, 1, 272, 1, (string)record.Data[1]);
    TextField(0, 2, 272, 1, (string)record.Data[2]);
    TextField(0, 3, 272, 1, (string)record.Data[3]);
  } // Generate

  /// <summary>
  /// Reverses Generate: it reads the four rows back into the Drukuj's N1 to N4, parsing each with
  /// that line's own format.
  /// </summary>
  public override void Read()
  {
    parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1),parent.parent.v_N1.FormatLinia_wydruku);
    parent.parent.V_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1),parent.parent.V_N2.FormatLinia_wydruku);
    parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1),parent.parent.v_N3.FormatLinia_wydruku);
    parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1),parent.parent.v_N4.FormatLinia_wydruku);
  } // Read
}
}
