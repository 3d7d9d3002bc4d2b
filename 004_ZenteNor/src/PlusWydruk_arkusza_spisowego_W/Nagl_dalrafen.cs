/*
 * Prints the header block of a stock-take sheet into the report output owned by the parent program
 * and keeps that program's running line counter in step with what it prints. Run registers the
 * form, calls a shared header program whose results are written back to the program three levels
 * up the parent chain, then prepares a lookup of the inventory-kind name. It loads one row and
 * builds the header lines from the parent's tables and print options. The
 * Report_Nagl_dalrafen_Linia form turns each one-line record into a 273-column text line.
 */
#define KmpEnableWarning
#define FormSupport
#define BatchSupport
#define TextOutputSupport
#define DataSource2tableRodzInw
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W {
/// <summary>
/// Holds no rows of its own: the single pass of the Run loop exists only to fetch the
/// inventory-kind record and print the header once.
/// </summary>
public class Nagl_dalrafen {

  /// <summary>
  /// Created fresh in Run, so RowLoadData and ProcessKeys must not be called before Run has
  /// started.
  /// </summary>
  public ExecutionControl executionControl;
  /// <summary>
  /// Rebuilt by RegisterFields in both constructors; the output cursor and table fields register
  /// into it by name.
  /// </summary>
  public FieldStack reflect;

  // Definicja powiazan z obiektami nadrzednymi
  [KMPRuntime.Attribute.ParentProgram(false, true)]
  public ZenteNor.PlusWydruk_arkusza_spisowego_W.Wydruk parent;

  // Definicja powiazan z outputCursorem
  private RalsaDex.DataLinia_wydruku data_v_linia = new RalsaDex.DataLinia_wydruku();

  /// <summary>
  /// Set only by InitDatabase; while it is null, DataInitialize skips the query and the table
  /// fields keep their last values.
  /// </summary>
  private DataEngine DataSource2tableRodzInw;

  // Definicja powiazan z formularzami wydruków:
  private Report_Nagl_dalrafen_Linia textDataNagl_dalrafen_Linia;
  /// <summary>
  /// These forms exist only between the start and end of Run and are nulled afterwards; output
  /// itself goes through the parent's IODrukarkaEkranPlik by form type.
  /// </summary>
  private Report_Nagl_dalrafen_Sklad_W textDataNagl_dalrafen_Sklad_W;
  private Report_Nagl_dalrafen_Sklad_PlusW textDataNagl_dalrafen_Sklad_PlusW;
  private Report_Nagl_dalrafen_Daty_Plus_W textDataNagl_dalrafen_Daty_Plus_W;

  // Definicja powiazan z programami:
  public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

  // Deklaracje obiektów tablic
  public TableRodzInw tableRodzInwLink2 = new TableRodzInw();

  /// <summary>
  /// Leaves parent null, so Run and the row methods, which all read through parent, need the
  /// constructor taking the parent program.
  /// </summary>
  public Nagl_dalrafen() {
    RegisterFields();
  }
  /// <summary>
  /// Both constructors end in RegisterFields, so every instance starts with a populated FieldStack.
  /// </summary>
  public Nagl_dalrafen(Wydruk parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Definicje obiektów kursorów wyjściowych z funkcjami

  // Definicje interfejsu dostepu dla cursora KURSOR WYJSCIOWY - WYBRANE DANE
  public virtual DataLinia_wydruku v_linia {
    // Always returns the same instance created with the object, so values written through it
    // persist between header lines.
    get { return data_v_linia; }
  }

  /// <summary>
  /// Registers the print-line cursor under "v-linia" and the three inventory-kind columns that
  /// InitDatabase selects, so they can be reached by name.
  /// </summary>
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
    
    // Rejestracja pól BD asocjacji:
    v_linia.Register(reflect, "v-linia");
    tableRodzInwLink2.RegisterRok(reflect);
    tableRodzInwLink2.RegisterSyRoInw(reflect);
    tableRodzInwLink2.RegisterNaRoInw(reflect);
  }

  // Anuluje w edytowanych obiektach cechę "dirty"
  private void ResetDirty() {
    // Called after every load in RowLoadData, so the values just read start unmarked and only
    // later edits set the dirty flags.
    v_linia.isDirty_Linia_wydruku = false;
    tableRodzInwLink2.ResetDirty();
  }

  // Konstruktor wywoływany przez kompilator kodu w lang
  public static Nagl_dalrafen Provide(Wydruk parentControl) {
    // Factory that passes the parent through, equivalent to the second constructor.
    return new Nagl_dalrafen(parentControl);
  }

  // Inicjalizacja formularza
  private void TaskInitialize() {
    // Inicjalizacje zwi¹zane z programami lokalnymi

    // Wywolanie programu PlusiNaglowek_wydruku_WYDRUK
    ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
    // Hands the top-level program's width, printer codes, line count, print timestamp and six
    // print lines to the header program; its outputs are copied back in the next lines, so it acts
    // as an in-out call.
    ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.parent.v_NR_Lini, parent.parent.parent.v_CzasData.CzasData_wydruk, parent.parent.parent.L1.Linia_wydruku, parent.parent.parent.L2.Linia_wydruku, parent.parent.parent.L3.Linia_wydruku, parent.parent.parent.L4.Linia_wydruku, parent.parent.parent.L5.Linia_wydruku, parent.parent.parent.L6.Linia_wydruku);

    // The line counter below takes the header program's row count, so later increments in
    // RowInitialize continue from the lines it accounted for.
    parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
    parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
    parent.parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
    parent.parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
    parent.parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
    parent.parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
    parent.parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
    parent.parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
    parent.parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
    parent.parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;

    // Only the first three returned lines are printed here; L4 to L6 are copied back to the
    // top-level program but not output by this form.
    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_L1), new object[] { Language.Str(parent.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_L2), new object[] { Language.Str(parent.parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_L3), new object[] { Language.Str(parent.parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
  }

  // Inicjalizacja wiersza
  private void RowInitialize() {
    // The right-hand text starts after ten spaces, or twenty when values are printed
    // (P_DrukWartosc). The sheet number appears only in per-sheet mode (vs_wg_arkuszy), and it is
    // shown as dots unless P_DrukNrDalrafen is set.
    v_linia.Linia_wydruku = "Pole spisowe " + parent.tableDalrafenInw.SyPoSpis.SySlownik
        + " " + parent.tableNagInwLink54.NaPoSpis.Nazwa
        + Strings.Repeat(" ", 10) + (parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 10) : "")
        + (parent.vs_wg_arkuszy ? "Arkusz spisu z natury Nr " + (parent.parent.parent.P_DrukNrDalrafen.Tak_Nie_P ? Language.Str(parent.tableDalrafenInw.NrDalrafen, "#3") : ".......") : "");

    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

    // Each appended line bumps the shared counter by one. With key "1" and both the composition
    // and dates options on, this method adds 1 + 3 + 5 + 1 = 10.
    parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + 1);

    // The next three lines appear only for key "1" or per-sheet printing. Each has a 50-character
    // left part, blank unless the key selects that level, and a right part filled only in
    // per-sheet mode.
    if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1") || parent.vs_wg_arkuszy)
    {
      // The plant is named for keys "4", "5" and "6"; with key "1" the left part stays 50 spaces.
      v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_Klucz, "4") || Strings.StrEquals(parent.parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.parent.P_Klucz, "6") ? "Zakład          " + Language.Str(parent.tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink32.NaZak : Strings.Repeat(" ", 50)) + Strings.Repeat(" ", 10) + (parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 10) : "") + (parent.vs_wg_arkuszy ? "Spis z natury na dzień   " + Dates.DateToString(parent.tableNagInwLink54.DzSpisu, "DD.MM.YYYY") : "");
      parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

      parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + 1);

    }

    if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1") || parent.vs_wg_arkuszy)
    {
      // The inventory-kind name comes from tableRodzInwLink2, filled by DataInitialize, so this
      // line must run after RowLoadData. An empty name is printed when no record matched.
      v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.parent.P_Klucz, "6") ? "Stanowisko  " + Language.Str(parent.tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink38.NaStan : Strings.Repeat(" ", 50)) + Strings.Repeat(" ", 10) + (parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 10) : "") + (parent.vs_wg_arkuszy ? "Rodzaj inwentaryzacji    " + parent.tableNagInwLink54.SyRoInw.SySlownik + " " + tableRodzInwLink2.NaRoInw.Nazwa : "");
      parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

      parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + 1);

    }

    if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1") || parent.vs_wg_arkuszy)
    {
      // The material-responsibility account is shown only for key "6".
      v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_Klucz, "6") ? "Mater.odpow." + Language.Str(parent.tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + parent.tableAMSMOdLink46.NaMOd : Strings.Repeat(" ", 50)) + Strings.Repeat(" ", 10) + (parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 10) : "") + (parent.vs_wg_arkuszy ? "Sposób przeprowadzenia   " + parent.tableNagInwLink54.SposPrzepr.Tresc : "");
      parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

      parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + 1);

    }

    // Exactly one of the two composition forms is chosen by P_DrukWartosc, and only for key "1".
    // The seven names are passed in the fixed order Przewod, Czl4, Czl1, Czl5, Czl2, Czl6, Czl3.
    // Records are read by index, so changing the order moves names on the page.
    if (parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)
    {
      if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1")
          && !parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
        // A name that is empty after trimming is replaced by 30 dots, leaving a blank to fill by
        // hand.
        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Sklad_W), new object[] { Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Przewod.nazwa_1), "") ? parent.tableNagInwLink54.Przewod.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl4.nazwa_1), "") ? parent.tableNagInwLink54.Czl4.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl1.nazwa_1), "") ? parent.tableNagInwLink54.Czl1.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl5.nazwa_1), "") ? parent.tableNagInwLink54.Czl5.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl2.nazwa_1), "") ? parent.tableNagInwLink54.Czl2.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl6.nazwa_1), "") ? parent.tableNagInwLink54.Czl6.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl3.nazwa_1), "") ? parent.tableNagInwLink54.Czl3.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1")
          && parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Sklad_PlusW), new object[] { Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Przewod.nazwa_1), "") ? parent.tableNagInwLink54.Przewod.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl4.nazwa_1), "") ? parent.tableNagInwLink54.Czl4.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl1.nazwa_1), "") ? parent.tableNagInwLink54.Czl1.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl5.nazwa_1), "") ? parent.tableNagInwLink54.Czl5.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl2.nazwa_1), "") ? parent.tableNagInwLink54.Czl2.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl6.nazwa_1), "") ? parent.tableNagInwLink54.Czl6.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(!Strings.StrEquals(Strings.STrim(parent.tableNagInwLink54.Czl3.nazwa_1), "") ? parent.tableNagInwLink54.Czl3.nazwa_1 : Strings.Repeat(".", 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1"))
      {
        // Five lines are counted whichever composition form was printed, so both forms must stay
        // five lines tall for the counter to match.
        parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + 5);

      }

    }
    // The start and end dates and times print only for key "1" with P_DrukDatyRozpZak set. The end
    // date is read through DzZak.Data, unlike the start date.
    if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1")
        && parent.parent.parent.P_DrukDatyRozpZak.Tak_Nie_P) {
      parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Daty_Plus_W), new object[] { Language.Str((object)parent.tableNagInwLink54.DzRozp, "DD/MM/YYYYZ"), Language.Str((object)parent.tableNagInwLink54.GodzRozp, "HH:MMZ"), Language.Str((object)parent.tableNagInwLink54.DzZak.Data, "DD/MM/YYYYZ"), Language.Str((object)parent.tableNagInwLink54.GodzZak, "HH:MMZ") }, new object[0], new object[0]);
    }

    // Same condition as the block above, so the single date line is counted exactly when it is
    // printed.
    if (Strings.StrEquals(parent.parent.parent.P_Klucz, "1")
        && parent.parent.parent.P_DrukDatyRozpZak.Tak_Nie_P) {
      parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + 1);

    }
  }

  // Inicjalizacja czytania tablic
  private void InitDatabase() {
    // Inicjalizacja tablicy stanu inwentaryzacji: Rodzaj inwentaryzacji
    tableRodzInwLink2.SetFields("Rok,SyRoInw,NaRoInw");
    // The field list has to be set before CreateTable, and the source is taken only after the
    // filter and order are set.
    tableRodzInwLink2.CreateTable();
    // Only the Min parameters appear in the filter, so the RokMax and SyRoInwMax values added in
    // DataInitialize do not narrow the query.
    tableRodzInwLink2.SetWhereFilter("(Rok = @RokMin) AND (SyRoInw = @SyRoInwMin)");
    tableRodzInwLink2.SetOrder(tableRodzInwLink2.GetKey(1, true));
    // Storing the source here is what enables the query in DataInitialize; InitDatabase must run
    // before the row loop.
    DataSource2tableRodzInw = tableRodzInwLink2.GetSource();
  }

  // Sekcja wyjsciowa zwi¹zana z obs³ug¹ wyjscia
  public virtual void Run() {
    // Deklaracje obiektów formularzy lokalnych
    executionControl = new ExecutionControl('M', true, true, true, true);
    // Each form gets this object as parent; only the Linia form's code appears here, and its Read
    // writes back into v_linia.
    textDataNagl_dalrafen_Linia = new Report_Nagl_dalrafen_Linia(this);
    textDataNagl_dalrafen_Sklad_W = new Report_Nagl_dalrafen_Sklad_W(this);
    textDataNagl_dalrafen_Sklad_PlusW = new Report_Nagl_dalrafen_Sklad_PlusW(this);
    textDataNagl_dalrafen_Daty_Plus_W = new Report_Nagl_dalrafen_Daty_Plus_W(this);

    // Równoleg³a obs³uga stosów obiektów wyjscia
    FormStack.Stack.Add(executionControl);

    // Faza inicjalizacji formularza
    TaskInitialize();

    // Inicjalizacja czytania tablic
    InitDatabase();

    // RowLoadData stops once CurrentDataRow is no longer -1. After the first load sets it to 0,
    // the second call ends the loop, so the body runs at most once per Run.
    for (int v_N = 0; RowLoadData(v_N); v_N++) {
      RowInitialize();

      // Create, update and delete modes all do the same Update of the inventory-kind table.
      if (executionControl.IsCreateMode) {
        // Operacje usuwajace znaczniki modyfikacji zbuforowanych pol BD wchodzacych w zakres formularza
        tableRodzInwLink2.Update();
      }
      if (executionControl.IsUpdateMode) {
        // Operacje usuwajace znaczniki modyfikacji zbuforowanych pol BD wchodzacych w zakres formularza
        tableRodzInwLink2.Update();
      }
      if (executionControl.IsDeleteMode) {
        // Operacje usuwajace znaczniki modyfikacji zbuforowanych pol BD wchodzacych w zakres formularza
        tableRodzInwLink2.Update();
      }
      // Lets pending application events run between rows while the form is on FormStack.
      executionControl.ApplicationEvents();
    }

    // Wywolanie procedury Terminate zwiazane z programami lokalnymi
    Terminate();

    // Usuniecie obiektow formularzy lokalnych z rownoleglego stosu.
    FormStack.Stack.Remove(executionControl);

    // Usuniecie wszystkich obiektow pól
    textDataNagl_dalrafen_Linia = null;
    // Run ends by dropping the form objects; executionControl is left in place.
    textDataNagl_dalrafen_Sklad_W = null;
    textDataNagl_dalrafen_Sklad_PlusW = null;
    textDataNagl_dalrafen_Daty_Plus_W = null;
  }

  // Faza finalizacji formularza
  public virtual void Terminate() {
    // Uruchomienia procedury TERMINATE programów lokalnych
    if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
      // Forwards termination only when TaskInitialize has already obtained the header program.
      ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
    }
  }

  // Zamyka w³asny formularz i wszystkie formularze podrzêdne powi¹zane z tym formularzem
  public virtual void CloseForm() {
    // Uruchomienie zamkniêcia formularzy PRG
    if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
      // Closing cascades to the header program, if it was created.
      ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
    }

  }

  /**
    * Pobranie danych do obiektów, stworzenie komponentów oraz ich inicjacja
    * Wywolywany przed przetwarzaniem pojedyncza krotki kursora wyjsciowego
    */
  public virtual bool RowLoadData(int RowNumber) {
    // Keys stay disabled while data loads, and every return path below re-enables them.
    executionControl.DisableKeys = true;
    // A row has already been processed in this run, so no further rows are offered.
    if (executionControl.CurrentDataRow != -1 && true) {
      executionControl.DisableKeys = false;
      return false;
    }

    // DataInitialize always returns true here, so the false branch below is reached only if that
    // changes.
    bool Check = DataInitialize(RowNumber);
    // Setting the row number is what stops the loop on the next call, whatever Check returned.
    executionControl.CurrentDataRow = RowNumber;
    if (Check) {
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    }

    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
  }

  /**
    * Realizacja wypelnienia kursora zwiazanego z wyjsciami programu
    */
  private bool DataInitialize(int RowNumber) {
    // Clears the record identity before querying, so a failed lookup cannot keep the previous
    // record's identity.
    tableRodzInwLink2.ResetIdentity();

    // Przygotowanie parametrów zapytania do tablicy
    if (DataSource2tableRodzInw != null) {
      // Year comes from the top-level program and the kind code from the parent's header table;
      // both are passed through the table's Prepare methods to match the column formats.
      DataSource2tableRodzInw.AddQuery("RokMin", tableRodzInwLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
      DataSource2tableRodzInw.AddQuery("RokMax", tableRodzInwLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
      DataSource2tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink2.PrepareSyRoInw(parent.tableNagInwLink54.SyRoInw.SySlownik));
      DataSource2tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink2.PrepareSyRoInw(parent.tableNagInwLink54.SyRoInw.SySlownik));
      DataSource2tableRodzInw.ReinitSource();
    }

    if (DataSource2tableRodzInw != null) {
      // Only the first row is used; the filter on year and code is expected to match at most one
      // record.
      if (DataSource2tableRodzInw.HasRow(0)) {
        DataRowView DataSource2tableRodzInwRow = DataSource2tableRodzInw.ReadRow(0);
        tableRodzInwLink2.ReadIdentity(DataSource2tableRodzInwRow);
        tableRodzInwLink2.ReadRok(DataSource2tableRodzInwRow);
        tableRodzInwLink2.ReadSyRoInw(DataSource2tableRodzInwRow);
        tableRodzInwLink2.ReadNaRoInw(DataSource2tableRodzInwRow);
      }
      else {
        // With no match, the fields are set to zero and empty strings, so the header line prints
        // the code with a blank name.
        tableRodzInwLink2.ResetIdentity();
        tableRodzInwLink2.Rok.Rok = 0;
        tableRodzInwLink2.SyRoInw.SySlownik = "";
        tableRodzInwLink2.NaRoInw.Nazwa = "";
      }
    }

    // Always reports success, even when no inventory-kind record was found.
    return true;
  }

  /**
    * Przekazanie obslugi klawiszy do programow lokalnych
    */
  public virtual bool ProcessKeys(bool sendKeyBack) {
    // The header program gets the keys first; its result is ignored.
    if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
      ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
    }

    // Always returns false, whatever the local program did with the key.
    return false;
  }

}

/// <summary>
/// Single-line text form for the header rows: Generate writes the first record value into one
/// field, and Read parses the same area back into the parent's print line.
/// </summary>
public class Report_Nagl_dalrafen_Linia : TextOutputForm {

  /// <summary>
  /// Set only by the constructor taking a parent; Read writes through it, so the parameterless
  /// constructor cannot be used for reading.
  /// </summary>
  private Nagl_dalrafen parent;

  public Report_Nagl_dalrafen_Linia() : base() {
  }
  public Report_Nagl_dalrafen_Linia(Nagl_dalrafen parent) : this() {
    this.parent = parent;
  }

  /// <summary>
  /// The form is 273 columns wide and one row high, while the field below covers 272 columns
  /// starting at column 0.
  /// </summary>
  protected override int[] GetSize() {
    return new int[] {273, 1};
  }

  protected override void Generate(OutputRecord record) {
    // Takes record.Data[0], which the Append calls fill with the line already formatted by
    // Language.Str.
    TextField(0, 0, 272, 1, (string)record.Data[0]);
  }

  public override void Read() {
    // Converts the screen text with the line's own format before storing it in v_linia, the
    // reverse of the Generate step.
    parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku); ;
  }

}

}
