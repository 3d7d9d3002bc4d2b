/*
 * Produces a text printout of the Rok, SyTyp, NaTyp and Opis columns of tableAMSTyp for one year,
 * writing it through a TextOutputEngine to the file named by the parent Drukuj program. Run drives
 * the job: TaskInitialize prints the header, InitDatabase opens the filtered and sorted query, and
 * then each row is loaded by RowLoadData, printed by RowInitialize and checked for Esc by
 * RowFinalize. TaskFinalize closes the printout with either a footer or an interruption banner.
 * Print width, header length, line and page counters and the escape flag all live in the parent's
 * variables, which the helper programs read and overwrite. Report_Wydruk_Naglowek_15 and
 * Report_Wydruk_Naglowek_5_17 lay out header records on a 272-column grid and can read those lines
 * back.
 */
using System.Data;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusPola_Spisowe_F5_SL
{
  /// <summary>
  /// Drukuje
  /// </summary>
  public class Wydruk
  {
    /// <summary>
    /// Track the current execution mode
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field stack
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Report output engine
    /// </summary>
    public TextOutputEngine IOWydruk;

    /// <summary>
    /// The parent program
    /// </summary>
    [ParentProgram(false, true)]
    public Drukuj parent;

    /// <summary>
    /// Row buffer for the AMSTyp table. InitDatabase configures its query, DataInitialize fills its
    /// Rok, SyTyp, NaTyp and Opis fields for the current row, and RowInitialize prints three of
    /// them.
    /// </summary>
    public RalsaDex.TableAMSTyp tableAMSTyp = new RalsaDex.TableAMSTyp();

    /// <summary>
    /// The data connection
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableAMSTyp;

    /// <summary>
    /// Text Output 1
    /// </summary>
    private Report_Wydruk_Naglowek_15 textDataWydruk_Naglowek_15 = null;

    /// <summary>
    /// Text Output 2
    /// </summary>
    private Report_Wydruk_Naglowek_5_17 textDataWydruk_Naglowek_5_17 = null;

    /// <summary>
    /// Text Output 3
    /// </summary>
    private Report_Wydruk_Naglowek_6_17 textDataWydruk_Naglowek_6_17 = null;

    /// <summary>
    /// Text Output 4
    /// </summary>
    private Report_Wydruk_Pocz_str_1_17 textDataWydruk_Pocz_str_1_17 = null;

    /// <summary>
    /// Text Output 5
    /// </summary>
    private Report_Wydruk_Pocz_str_2__15 textDataWydruk_Pocz_str_2__15 = null;

    /// <summary>
    /// Text Output 6
    /// </summary>
    private Report_Wydruk_Linia_28 textDataWydruk_Linia_28 = null;

    /// <summary>
    /// Text Output 7
    /// </summary>
    private Report_Wydruk_Koniec_wydruku_15 textDataWydruk_Koniec_wydruku_15 = null;

    /// <summary>
    /// Text Output 8
    /// </summary>
    private Report_Wydruk_Przerawanie_wydruku_15 textDataWydruk_Przerawanie_wydruku_15 = null;

    /// <summary>
    /// Prog
    /// </summary>
    public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC = null;

    /// <summary>
    /// Prog
    /// </summary>
    public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK = null;

    /// <summary>
    /// Prog
    /// </summary>
    public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX = null;

    /// <summary>
    /// Prog
    /// </summary>
    public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC = null;

    /// <summary>
    /// Prog
    /// </summary>
    public IiTN_decyzja ProgiTN_decyzja = null;

    /// <summary>
    /// Builds the program without a parent. Every task method dereferences parent, so it must be
    /// assigned before Run is called.
    /// </summary>
    public Wydruk()
    {
      RegisterFields();
    }

    /// <summary>
    /// Stores the calling Drukuj program, whose variables hold the shared header, page-counter and
    /// escape state, then registers the table fields.
    /// </summary>
    public Wydruk(Drukuj parentControl)
    {
      parent = parentControl;

      RegisterFields();
    }

    /// <summary>
    /// Register all fields for use in the tree modifier
    /// </summary>
    private void RegisterFields()
    {
      // The field stack is created before the Register calls, which add their columns to it. These
      // four columns match those selected in InitDatabase and read in DataInitialize.
      reflect = new FieldStack(this, false);

      tableAMSTyp.RegisterRok(reflect);
      tableAMSTyp.RegisterSyTyp(reflect);
      tableAMSTyp.RegisterNaTyp(reflect);
      tableAMSTyp.RegisterOpis(reflect);
    }

    /// <summary>
    /// Reset dirty fields for all fields
    /// </summary>
    private void ResetDirty()
    {
      // Clears the changed-field markers of the table buffer. RowLoadData calls this after every
      // load attempt, whether or not a row was read.
      tableAMSTyp.ResetDirty();
    }

    /// <summary>
    /// Factory that wraps the constructor taking a parent.
    /// </summary>
    public static Wydruk Provide(Drukuj parentControl)
    {
      return new Wydruk(parentControl);
    }

    /// <summary>
    /// Run task Initialize
    /// </summary>
    private void TaskInitialize()
    {
      // Each helper program is obtained from the class repository, run with the parent's current
      // values, and its outputs are copied back, so the parent's variables act as in/out
      // parameters. Here the operator value is replaced by the line the helper returns.
      ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
      ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
      parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
      // The header helper receives the print width, printer codes, header length, timestamp and
      // six header lines. It returns values for all of them, and the following assignments store
      // those values back in the parent.
      ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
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
      // The line counter starts past the header. For example, v_dl_nagl = 6 gives v_nr_linii = 14,
      // and RowInitialize compares this counter with the page length to decide on page breaks.
      parent.v_nr_linii = parent.v_dl_nagl + 8;
      parent.v_nr_strony = 1;
      // The first four header lines are always printed. Their order in the data array must match
      // the row order used by Report_Wydruk_Naglowek_15 in Generate and Read.
      IOWydruk.Append
          (
            typeof (Report_Wydruk_Naglowek_15),
            new object[]
            {
              Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[0],
            new object[0]
          );
      if (parent.v_dl_nagl > 4)
      {
        IOWydruk.Append
          (
            typeof (Report_Wydruk_Naglowek_5_17),
            new object[]
            {
              Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[0],
            new object[0]
          );
      }
      // Header line 6 is printed only when the header has more than 5 rows, so the printed rows
      // match v_dl_nagl.
      if (parent.v_dl_nagl > 5)
      {
        IOWydruk.Append
          (
            typeof (Report_Wydruk_Naglowek_6_17),
            new object[]
            {
              Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[0],
            new object[0]
          );
      }
      // Title lines are centred by prefixing spaces equal to half the free width. With v_szer_wydr
      // = 80 and a trimmed title of 20 characters, 30 spaces are added. The record also carries
      // the v_symbol value and the operator line set above.
      IOWydruk.Append
          (
            typeof (Report_Wydruk_Pocz_str_1_17),
            new object[]
            {
              Language.Str(Strings.Repeat(" ", (int) Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku))), 2)) + Strings.STrim(parent.v_tytul.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(Strings.Repeat(" ", (int) Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku))), 2)) + Strings.STrim(parent.v_tytul_2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"),
              Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[0],
            new object[0]
          );
    }

    /// <summary>
    /// Run task Terminate
    /// </summary>
    private void TaskFinalize()
    {
      ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
      ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
      parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
      parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
      // On a normal finish, a dash rule as wide as the print is followed by the footer line. The
      // next block tests the opposite condition, so exactly one closing record is printed.
      if (!parent.v_ESC.Tak_Nie_P)
      {
        IOWydruk.Append
            (
              typeof (Report_Wydruk_Koniec_wydruku_15),
              new object[]
              {
                Language.Str(Strings.Repeat("-", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
              },
              new object[0],
              new object[0]
            );
      }
      if (parent.v_ESC.Tak_Nie_P)
      {
        // After an interruption, a three-line banner of print width is written. With v_szer_wydr =
        // 80 each space run is 80 / 2 - 8 = 32, so the middle line is 3 + 32 + 10 + 32 + 3 = 80
        // characters.
        IOWydruk.Append
            (
              typeof (Report_Wydruk_Przerawanie_wydruku_15),
              new object[]
              {
                Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(string.Concat(new string[]
                  {
                    "!!!",
                    Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr, 2) - 8),
                    "PRZERWANO ",
                    Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr, 2) - 8),
                    "!!!"
                  }), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
              },
              new object[0],
              new object[0]
            );
      }
    }

    /// <summary>
    /// Run task Prepare
    /// </summary>
    private void RowInitialize()
    {
      // A new page starts when the current line plus 3 would exceed the page length. With
      // DL_strony_wydruku = 60 and v_nr_linii = 58, the sum 61 > 60 triggers the break.
      if (parent.v_nr_linii + 3 > parent.v_dl_str.DL_strony_wydruku)
      {
        parent.v_nr_strony = parent.v_nr_strony + 1;
        // The page header helper gets the width, the title, the already incremented page number
        // and v_N6. It returns the second page-header line in v_N6, overwriting whatever that
        // variable held.
        ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
        ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_strony, parent.v_N6.Linia_wydruku);
        parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
        parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
        parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
        parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
        // The page-start record carries the page number, the print timestamp and the line just
        // returned in v_N6.
        IOWydruk.Append
            (
              typeof (Report_Wydruk_Pocz_str_2__15),
              new object[]
              {
                Language.Str(parent.v_nr_strony, "###"),
                Language.Str(Language.ToOldChar(12), "X"),
                Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
              },
              new object[0],
              new object[0]
            );
        // After a page break the counter restarts at 5, so the detail line printed next brings it
        // to 7.
        parent.v_nr_linii = 5;
      }
      // Each detail line shows the runtime's iteration counter for this program, followed by
      // SyTyp, NaTyp and Opis from the row just loaded.
      IOWydruk.Append
          (
            typeof (Report_Wydruk_Linia_28),
            new object[]
            {
              Language.Str(Runtime.IterCount(this, 0), "####"),
              Language.Str(tableAMSTyp.SyTyp, "UUUUUU"),
              Language.Str(tableAMSTyp.NaTyp, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(tableAMSTyp.Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[0],
            new object[0]
          );
      // Every detail record advances the line counter by 2, and the page-break test above relies
      // on that step.
      parent.v_nr_linii = parent.v_nr_linii + 2;
    }

    /// <summary>
    /// Run task Send
    /// </summary>
    private void RowFinalize()
    {
      // The question is asked only when Esc was the last key pressed. The answer is stored in
      // v_ESC.Tak_Nie_P, which RowLoadData checks before the next row and TaskFinalize uses to
      // pick the closing record.
      if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
      {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        ProgiTN_decyzja.Run("Czy przerwać drukowanie ?", parent.v_ESC.Tak_Nie_P, false, true);
        parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
      }
    }

    private void InitDatabase()
    {
      // The mode is restored first because DataInitialize and the Run loop branch on it for every
      // row.
      executionControl.RestoreCurrentMode();
      // Selects the same four columns that RegisterFields registered, limited to rows whose Rok
      // equals the @RokMin parameter.
      tableAMSTyp.SetFields("Rok,SyTyp,NaTyp,Opis");
      tableAMSTyp.CreateTable();
      tableAMSTyp.SetWhereFilter("(Rok = @RokMin)");
      // A custom sort set on the execution control takes precedence. Otherwise the order comes
      // from the key in v0_klucz, three parent levels up.
      tableAMSTyp.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : (tableAMSTyp.GetKey(parent.parent.parent.v0_klucz, true)));
      DataSourcetableAMSTyp = tableAMSTyp.GetSource();
      // If no data source is returned, the parameters are skipped and DataInitialize returns false
      // at once, so no rows are printed.
      if (DataSourcetableAMSTyp != null)
      {
        // RokMin and RokMax both receive the same year from v0_Rok, converted through the table's
        // PrepareRok.
        DataSourcetableAMSTyp.AddQuery("RokMin", tableAMSTyp.PrepareRok(parent.parent.parent.v0_Rok.Rok));
        DataSourcetableAMSTyp.AddQuery("RokMax", tableAMSTyp.PrepareRok(parent.parent.parent.v0_Rok.Rok));
        DataSourcetableAMSTyp.InitSource();
      }
    }
    
    /// <summary>
    /// Execute the program
    /// </summary>
    public virtual void Run()
    {
      // A fresh execution control is created for each run. It is added to FormStack before the
      // tasks start and removed after Terminate.
      executionControl = new ExecutionControl('M', true, true, true, true);
      // The output engine writes to the file named in the parent's v_plik_wydr_. The engine and
      // the record forms must exist before TaskInitialize, which already appends header records.
      IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);
      textDataWydruk_Naglowek_15 = new Report_Wydruk_Naglowek_15(this);
      textDataWydruk_Naglowek_5_17 = new Report_Wydruk_Naglowek_5_17(this);
      textDataWydruk_Naglowek_6_17 = new Report_Wydruk_Naglowek_6_17(this);
      textDataWydruk_Pocz_str_1_17 = new Report_Wydruk_Pocz_str_1_17(this);
      textDataWydruk_Pocz_str_2__15 = new Report_Wydruk_Pocz_str_2__15(this);
      textDataWydruk_Linia_28 = new Report_Wydruk_Linia_28(this);
      textDataWydruk_Koniec_wydruku_15 = new Report_Wydruk_Koniec_wydruku_15(this);
      textDataWydruk_Przerawanie_wydruku_15 = new Report_Wydruk_Przerawanie_wydruku_15(this);
      FormStack.Stack.Add(executionControl);

      // TaskInitialize runs before InitDatabase, so the header, the counters and the operator line
      // are set before any row is read.
      TaskInitialize();
      InitDatabase();

      // The loop ends when RowLoadData returns false, which happens at the end of the data or once
      // the escape flag is set.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        RowFinalize();
        // After printing, the buffer is inserted, updated or deleted only if the execution control
        // reports the matching mode.
        if (executionControl.IsCreateMode)
        {
          tableAMSTyp.Insert();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMSTyp.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMSTyp.Delete();
        }
        executionControl.ApplicationEvents();
      }

      // The closing record is written after the loop, whether the loop ended at the end of the
      // data or through an escape.
      TaskFinalize();

      // Helpers and forms are shut down before the output is produced. Generate is called once,
      // after all records have been appended, and then the engine and forms are released.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      if (IOWydruk != null)
      {
        IOWydruk.Generate();
      }
      IOWydruk = null;
      textDataWydruk_Naglowek_15 = null;
      textDataWydruk_Naglowek_5_17 = null;
      textDataWydruk_Naglowek_6_17 = null;
      textDataWydruk_Pocz_str_1_17 = null;
      textDataWydruk_Pocz_str_2__15 = null;
      textDataWydruk_Linia_28 = null;
      textDataWydruk_Koniec_wydruku_15 = null;
      textDataWydruk_Przerawanie_wydruku_15 = null;
    }

    /// <summary>
    /// Terminate
    /// </summary>
    public virtual void Terminate()
    {
      // Only helpers that were obtained are terminated. The page header helper is created only on
      // a page break, and the decision helper only after Esc, so either may still be null here.
      if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
      {
        ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
      }
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
      {
        ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
      }
      if (ProgPlusStopka_wydruku_ZENREREX != null)
      {
        ProgPlusStopka_wydruku_ZENREREX.Terminate();
      }
      if (ProgPlusiNagl_strony_linia_2_PROC != null)
      {
        ProgPlusiNagl_strony_linia_2_PROC.Terminate();
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.Terminate();
      }
      // Forms are closed after the helpers terminate, and then the data source is dropped and the
      // buffer identity cleared.
      CloseForm();
      DataSourcetableAMSTyp = null;
      tableAMSTyp.ResetIdentity();
    }

    /// <summary>
    /// Close forms used by this program
    /// </summary>
    public virtual void CloseForm()
    {
      if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
      {
        ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
      }
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
      {
        ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
      }
      if (ProgPlusStopka_wydruku_ZENREREX != null)
      {
        ProgPlusStopka_wydruku_ZENREREX.CloseForm();
      }
      if (ProgPlusiNagl_strony_linia_2_PROC != null)
      {
        ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.CloseForm();
      }
    }

    /// <summary>
    /// Request a row load when printing or sorting
    /// </summary>
    /// <param name="RowNumber">Requested table row</param>
    /// <returns>False if RowNumber is past end-of-file</returns>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while a row loads and are re-enabled on both return paths.
      executionControl.DisableKeys = true;
      bool isLoadComplete = DataInitialize(RowNumber);

      // CurrentDataRow is updated even when the load fails.
      executionControl.CurrentDataRow = RowNumber;
      // Exit the load cycle on Escape
      bool escapeCycle = (parent.v_ESC.Tak_Nie_P);
      // A row counts as loaded only if DataInitialize succeeded and no stop was requested. A true
      // answer in the previous row's RowFinalize therefore ends the loop before another row
      // prints.
      if (isLoadComplete && !escapeCycle)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    private bool DataInitialize(int RowNumber)
    {
      // For edit and delete, load the requested row of data
      if (!executionControl.IsCreateMode)
      {
        // Outside create mode, the buffer identity is cleared and the row at RowNumber is read. A
        // missing source or a RowNumber past the last row returns false, which ends the Run loop.
        tableAMSTyp.ResetIdentity();
        if (DataSourcetableAMSTyp == null)
        {
          return false;
        }
        if (!DataSourcetableAMSTyp.HasRow(RowNumber))
        {
          return false;
        }
        // The identity is read before the column values, and the columns are read in the order
        // used by RegisterFields.
        DataRowView Writer = DataSourcetableAMSTyp.ReadRow(RowNumber);
        tableAMSTyp.ReadIdentity(Writer);
        tableAMSTyp.ReadRok(Writer);
        tableAMSTyp.ReadSyTyp(Writer);
        tableAMSTyp.ReadNaTyp(Writer);
        tableAMSTyp.ReadOpis(Writer);
      }
      else
      {
        // In create mode no row is read and true is always returned, so in that mode only the
        // escape flag in RowLoadData ends the loop.
        tableAMSTyp.ResetIdentity();
        // Blank out row buffer for add
        tableAMSTyp.Rok = 0;
        tableAMSTyp.SyTyp = "";
        tableAMSTyp.NaTyp = "";
        tableAMSTyp.Opis = "";
      }
      return true;
    }

    /// <summary>
    /// Passes key handling to every helper obtained so far, in the same order used by Terminate and
    /// CloseForm.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
      {
        ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
      }
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
      {
        ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
      }
      if (ProgPlusStopka_wydruku_ZENREREX != null)
      {
        ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
      }
      if (ProgPlusiNagl_strony_linia_2_PROC != null)
      {
        ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      }
      // Signal that we did not want to regain control, i.e. exit program
      return false;
    }
  }


  /// <summary>
  /// Draws the Text Output
  /// </summary>
  public class Report_Wydruk_Naglowek_15 : TextOutputForm
  {
    /// <summary>
    /// Back reference used by Read. The parameterless constructor leaves it null.
    /// </summary>
    private Wydruk parent;

    public Report_Wydruk_Naglowek_15() { }

    public Report_Wydruk_Naglowek_15(Wydruk parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// The record spans 272 columns by 4 rows, one row for each of the first four header lines.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[2]
          {
            272, 4
          };
    }

    /// <summary>
    /// Data[0] to Data[3] come from the Append call in TaskInitialize and are written at full width
    /// to rows 0 to 3.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      TextField(0, 1, 272, 1, (string)record.Data[1]);
      TextField(0, 2, 272, 1, (string)record.Data[2]);
      TextField(0, 3, 272, 1, (string)record.Data[3]);
    }

    /// <summary>
    /// Reads the four rows back, converts each through the matching field's format, and stores the
    /// results in the Drukuj variables reached through parent.parent.
    /// </summary>
    public override void Read()
    {
      parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
      parent.parent.V_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
      parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
      parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Draws the Text Output
  /// </summary>
  public class Report_Wydruk_Naglowek_5_17 : TextOutputForm
  {
    private Wydruk parent;

    public Report_Wydruk_Naglowek_5_17() { }

    public Report_Wydruk_Naglowek_5_17(Wydruk parent)
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[2]
          {
            272, 1
          };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    /// <summary>
    /// Reads row 0 back into v_N5, using that field's format.
    /// </summary>
    public override void Read()
    {
      parent.parent.v_N5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku);
    }
  }
}
