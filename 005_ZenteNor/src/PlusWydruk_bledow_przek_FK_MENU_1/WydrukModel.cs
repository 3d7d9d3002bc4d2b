/*
 * Prints one report line for each row of tableRaport whose Operator matches the current user,
 * unless the filter option lets every row through. Run builds executionControl and the data
 * source, then loops with RowLoadData and RowFinalize until rows run out or printing is cancelled
 * with Esc. RowFinalize prints the header once per run, moves the page to a new one when it fills,
 * and appends one of two line layouts. The choice of layout depends on whether Klucz.Komentarz
 * holds "TEST" from position 7. Line counters, header lines and the cancel flag live in
 * parent.parent and are shared with the header and page-start subprograms. The three
 * TextOutputForm classes at the end define the 273-column, one-row layouts.
 */
using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU_1
{
  public class Wydruk
  {

    /// <summary>
    /// Format passed to Language.Str and Language.ValBool whenever vtestblokada is converted to or
    /// from text.
    /// </summary>
    private const string format_vtestblokada = "X";
    /// <summary>
    /// Internal flow control object of this program
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field access methods of this program
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Field of the program which must be declared with HelpSpecification
    /// </summary>
    public bool field_vtestblokada;
    /// <summary>
    /// If true, the field vtestblokada was changed and the visualization is in progress.
    /// </summary>
    public bool isDirty_vtestblokada;
    /// <summary>
    /// Access to parent programs
    /// </summary>
    [ParentProgram(false, true)]
    public Selekcja parent;
    /// <summary>
    /// Holds the current row. Its Klucz.Komentarz drives vtestblokada and supplies most of the
    /// printed columns.
    /// </summary>
    public TableRaport tableRaport = new TableRaport();
    /// <summary>
    /// Datasource for main browser
    /// </summary>
    public DataEngine DataSourcetableRaport;

    /// <summary>
    /// The layout instances are built in Run and cleared after the loop, but the Append calls in
    /// RowFinalize pass the layout type, not these instances.
    /// </summary>
    private Report_Wydruk_Rekordy_TEST textDataWydruk_Rekordy_TEST; 

    private Report_Wydruk_Rekordy_Blokada textDataWydruk_Rekordy_Blokada; 

    private Report_Wydruk_Linia_pusta_3 textDataWydruk_Linia_pusta_3; 

    /// Nested invokation
    public Pocz_STRONY_1 TaskPocz_STRONY_1;
    /// Nested invokation
    public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
    /// Nested invokation
    public IiTN_decyzja ProgiTN_decyzja;
    /// <summary>
    /// Backing delegate for eventUpdate_vtestblokada. The setter of vtestblokada invokes it only
    /// when the value really changes.
    /// </summary>
    private EventHandler handlerUpdate_vtestblokada;

    /// <summary>
    /// Initializing variables declared here allocates memory during the startup time.
    /// </summary>
    public Wydruk()
    {
      RegisterFields();
    }

    /// <summary>
    /// Used by Provide. parent must be set before Run, because RowFinalize, RowLoadData and the
    /// layouts all go through parent.parent.
    /// </summary>
    public Wydruk(Selekcja parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual string Formatvtestblokada
    {
      get
      {
        return format_vtestblokada;
      }
    }

    public virtual bool vtestblokada
    {
      get
      {
        return field_vtestblokada;
      }
      set
      {
        // Assigning the value already held is a no-op: the dirty flag stays as it is and no event
        // fires.
        if (field_vtestblokada != value)
        {
          field_vtestblokada = value;
          isDirty_vtestblokada = true;
          if (handlerUpdate_vtestblokada != null)
          {
            // Subscribers receive this instance as sender and null as the event arguments.
            handlerUpdate_vtestblokada(this, null);
          }
        }
      }
    }

    public virtual string vtestblokada_String
    {
      get
      {
        return Language.Str(vtestblokada, Formatvtestblokada);
      }
      set
      {
        // Goes through the vtestblokada setter, so a parsed change still marks the field dirty and
        // raises the update event.
        vtestblokada = Language.ValBool(value, Formatvtestblokada, null, false);
      }
    }

    public event System.EventHandler eventUpdate_vtestblokada
    {
      add
      {
        // Subscription changes are serialized on this instance, so concurrent add and remove calls
        // do not lose handlers.
        lock (this)
        {
          handlerUpdate_vtestblokada += value;
        }
      }
      remove
      {
        lock (this)
        {
          handlerUpdate_vtestblokada -= value;
        }
      }
    }

    private void Update_KluczTableRaport(object sender, System.EventArgs e)
    {
      // Re-derives the flag whenever Komentarz changes. Example: for "123456TESTSW" the four
      // characters from position 7 are "TEST", so the flag becomes true.
      vtestblokada = Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 4), "TEST");
    }

    /// <summary>
    /// Aspect Oriented Programming: Register update handlers.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Active between row loads only. DataInitialize removes it while columns are read and adds
      // it back afterwards.
      tableRaport.Klucz.eventUpdate_Komentarz += Update_KluczTableRaport;
    }

    /// <summary>
    /// Aspect Oriented Programming: Unregister update handlers.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableRaport.Klucz.eventUpdate_Komentarz -= Update_KluczTableRaport;
    }

    /// <summary>
    /// Register the fields of the program under current names.
    /// </summary>
    private void RegisterFields()
    {
      // The FieldStack exposes the table's four columns plus "vtest/blokada". The entry takes a
      // getter, a setter through the property, a raw setter that bypasses the dirty flag and
      // event, and a dirty query.
      reflect = new FieldStack(this, false);
      tableRaport.RegisterOperator(reflect);
      tableRaport.RegisterKlucz(reflect);
      tableRaport.RegisterSOpis(reflect);
      tableRaport.RegisterNrBledu(reflect);
      reflect.Register("vtest/blokada", null, typeof(bool), delegate { return vtestblokada; }, val => { vtestblokada = (bool)val; }, val => { field_vtestblokada = (bool)val; }, delegate { return isDirty_vtestblokada; });
    }

    private void ResetDirty()
    {
      // Called after every RowLoadData attempt, so the dirty flags reflect only changes made while
      // the row is processed.
      isDirty_vtestblokada = false;
      tableRaport.ResetDirty();
    }

    /// <summary>
    /// Provide method of this program
    /// </summary>
    public static Wydruk Provide(Selekcja parentControl)
    {
      return new Wydruk(parentControl);
    }

    /// RowFinalize procedure
    private void RowFinalize()
    {
      // Prints the header only once per run. The grandparent flag is set before the header
      // subprogram runs, so a nested call cannot print it twice.
      if (!parent.parent.Czy_byl_NAGL_wydruku)
      {
        parent.parent.Czy_byl_NAGL_wydruku = true;
        // The header subprogram takes the width, printer codes, line number, time stamp and six
        // header lines. Each of its results is then copied back into the grandparent, replacing
        // the values sent in.
        ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
        ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
        parent.parent.v_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
        parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
        parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
        parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
        parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
        parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
        parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
        parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
        parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
        parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
        // L1 to L4 are always appended. L5 and L6 follow only when the line count returned by the
        // header subprogram is above 4 and above 5 respectively.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L1_1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L2_1), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L3_1), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L4_1), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        if (parent.parent.v_NR_Lini > 4)
        {
          parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L5_1), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
        if (parent.parent.v_NR_Lini > 5)
        {
          parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L6_1), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
        // Centres the trimmed title by prefixing width/4 minus length/2 spaces. For example, width
        // 136 and a 20-character title give 34 - 10 = 24 spaces. Two control sequences from
        // ToOldChar codes, ending in 1 and in 0, wrap the title.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU_1), new object[] { Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.v_szerokosc_wydruku, 4) - (int)Numbers.div(Strings.SLength(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        // Accounts for the header block's own height in the page line counter.
        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_WYDRUKU;
      }
      // The running number is shared through the grandparent and is printed as the first column of
      // every row.
      parent.parent.v_LP = parent.parent.v_LP + 1;
      if (parent.parent.v_NR_Lini + 1 >= parent.parent.v_DL_strony.DL_strony_wydruku)
      {
        TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
        TaskPocz_STRONY_1.Run();
      }
      if (vtestblokada)
      {
        // TEST layout. It prints the number, the first four and the next two key characters as
        // numbers, and position 11 mapped S→"ST" or W→"WNP". Position 12 maps W→"Winien" or
        // M→"Ma"; any other character maps to empty text. NrBledu and S_Opis follow.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_TEST), new object[] { Language.Str(parent.parent.v_LP, "#####"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4), "####"), "####"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 2), "##"), "##"), Language.Str(Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 11, 1), "S") ? "ST" : Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 11, 1), "W") ? "WNP" : "", "XXX"), Language.Str(Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 12, 1), "W") ? "Winien" : Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 12, 1), "M") ? "Ma" : "", "XXXXXX"), Language.Str(tableRaport.NrBledu, "###"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (!vtestblokada)
      {
        // The other layout parses positions 7–9 with its own numeric mask. It formats the ten
        // characters from position 10 using the grandparent's trimmed WzorNrInw as the picture.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_Blokada), new object[] { Language.Str(parent.parent.v_LP, "#####"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4), "####"), "####"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 2), "##"), "##"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 3), "#3Z0"), "###"), Language.Str(Strings.SSubstring(tableRaport.Klucz.Komentarz, 10, 10), Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)), Language.Str(tableRaport.NrBledu, "###"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Each record takes exactly one output line.
      parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
      // After each row an Esc key starts a yes/no prompt. The answer goes to v_Czy_nacis_ESC,
      // which RowLoadData checks before loading the next row.
      if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
      {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
        parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
      }
    }

    /// Initialize the database connection and the datasource.
    private void InitDatabase()
    {
      // Restores the execution mode before the table and its source are built from it.
      executionControl.RestoreCurrentMode();

      tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
      tableRaport.CreateTable();

      // When @OperatorMinOption is 1 every row passes; otherwise only rows with Operator equal to
      // @OperatorMin are kept.
      tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");

      // A custom sort set on executionControl takes precedence over the table's first key.
      tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));

      DataSourcetableRaport = tableRaport.GetSource();
      // With no source, no options are added and DataInitialize returns false for row 0, so the
      // loop body never runs.
      if (DataSourcetableRaport != null)
      {
        // Both bounds are the current user's name in upper case, prepared through the table's own
        // Operator formatting.
        DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
        DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
        DataSourcetableRaport.InitSource();
      }
    }

    /// <summary>
    /// Execute the program.
    /// </summary>
    public virtual void Run()
    {
      // Must exist before InitDatabase and RowLoadData, which both read its mode and sort
      // settings.
      executionControl = new ExecutionControl('Q', true, true, true, true);
      RegisterUpdateHandlers();

      textDataWydruk_Rekordy_TEST = new Report_Wydruk_Rekordy_TEST(this);

      textDataWydruk_Rekordy_Blokada = new Report_Wydruk_Rekordy_Blokada(this);

      textDataWydruk_Linia_pusta_3 = new Report_Wydruk_Linia_pusta_3(this);

      /// Program initialization

      FormStack.Stack.Add(executionControl);

      InitDatabase();

      int RowNumber = 0;
      // Row numbers start at 0 and rise by one per pass. The loop ends when a row is missing or
      // printing was cancelled.
      while (RowLoadData(RowNumber))
      {
        RowFinalize();

        /// Saving the data row

        if (executionControl.IsCreateMode)
        {
          // The mode tests are independent, so each mode that is active applies its save step in
          // the order insert, update, delete.
          tableRaport.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableRaport.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableRaport.Delete();
        }

        // Lets pending UI events run between rows, so an Esc press can be seen by the next check.
        executionControl.ApplicationEvents();
        ++RowNumber;
      }

      /// Program termination

      Terminate();
      // Removed only after Terminate, which has already closed the nested subprograms.
      FormStack.Stack.Remove(executionControl);

      textDataWydruk_Rekordy_TEST = null;

      textDataWydruk_Rekordy_Blokada = null;

      textDataWydruk_Linia_pusta_3 = null;

    }

    /// <summary>
    /// Work-around for nested forms
    /// </summary>
    public virtual void Terminate()
    {
      // Each subprogram started during the run is terminated. Handlers are then removed, forms
      // closed, the source dropped and the identity reset, so the table holds no row state
      // afterwards.
      if (TaskPocz_STRONY_1 != null)
      {
        TaskPocz_STRONY_1.Terminate();
      }
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
      {
        ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.Terminate();
      }
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableRaport = null;
      tableRaport.ResetIdentity();
    }

    /// <summary>
    /// Work-around for nested forms
    /// </summary>
    public virtual void CloseForm()
    {
      // Checks each subprogram for null, because a run may end before the header, page-start or
      // prompt subprogram was ever created.
      if (TaskPocz_STRONY_1 != null)
      {
        TaskPocz_STRONY_1.CloseForm();
      }
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
      {
        ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.CloseForm();
      }
    }

    /// <summary>
    /// Load a data row into the program. Returns false if the row could not be loaded.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while the row loads and re-enabled on both return paths.
      executionControl.DisableKeys = true;
      bool resultDataInit = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      // Stops if the prompt answer already asked to cancel, or if PoolEscKey reports a fresh Esc.
      bool HelpEsc = parent.parent.v_Czy_nacis_ESC;
      HelpEsc = HelpEsc || Keyboard.PoolEscKey();
      if (resultDataInit && !HelpEsc)
      {
        // Dirty flags are cleared on success as well as on failure, so a row starts clean.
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
      // Removing the handler stops Komentarz writes from recomputing the flag mid-load. The flag
      // is instead computed once after all columns are read.
      UnregisterUpdateHandlers();
      /// If not in the Create Mode, read fields from the data row.
      if (!executionControl.IsCreateMode)
      {
        tableRaport.ResetIdentity();
        if (DataSourcetableRaport == null)
        {
          // Re-registers before the early returns, so registrations stay balanced with the
          // unregister above.
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableRaport.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView readDataRow = DataSourcetableRaport.ReadRow(RowNumber);
        // Identity and all four columns are read from the same DataRowView before the flag is
        // derived.
        tableRaport.ReadIdentity(readDataRow);
        tableRaport.ReadOperator(readDataRow);
        tableRaport.ReadKlucz(readDataRow);
        tableRaport.ReadSOpis(readDataRow);
        tableRaport.ReadNrBledu(readDataRow);
        vtestblokada = Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 4), "TEST");
      }
      else
      {
        // In create mode no row is read; the columns are cleared instead.
        tableRaport.ResetIdentity();
        tableRaport.Operator.Operator = "";
        tableRaport.Klucz.Komentarz = "";
        tableRaport.SOpis.S_Opis = "";
        tableRaport.NrBledu = 0;
        vtestblokada = Strings.StrEquals(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 4), "TEST");
      }
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Forwards keys to every subprogram that exists and never reports a key as handled.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskPocz_STRONY_1 != null)
      {
        TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
      }
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
      {
        ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
} namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU_1
{
  /// <summary>
  /// One-row, 273-column layout for TEST records. Generate places the seven values of the Append
  /// array at fixed columns. Read parses the number, NrBledu and S_Opis back into the grandparent
  /// and the table.
  /// </summary>
  public class Report_Wydruk_Rekordy_TEST : TextOutputForm
  {

    private Wydruk parent;

    public Report_Wydruk_Rekordy_TEST()
    {
    }

    /// Constructor
    public Report_Wydruk_Rekordy_TEST(Wydruk parent)
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // Width and height of the layout: 273 columns by one row.
      return new int[]{273, 1};
    }

    /// Generate the report from an output record.
    protected override void Generate(OutputRecord record)
    {
      // Record fields
      TextField(1, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      // Columns follow the Append array order: number at 1, year-like field at 8, two-digit field
      // at 13, text codes at 16 and 20, NrBledu at 33, description at 37.
      TextField(8, 0, 4, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      TextField(13, 0, 2, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(16, 0, 3, 1, (string)record.Data[3]);
      TextField(20, 0, 6, 1, (string)record.Data[4]);
      TextField(33, 0, 3, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(37, 0, 60, 1, (string)record.Data[6]);
    }

    /// Read the current report.
    public override void Read()
    {
      // Record fields
      parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
      // Parsed through NrBledu_String, so the table's own text conversion applies.
      parent.tableRaport.NrBledu_String = TextRead(33, 0, 3, 1);
      parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(37, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
    }
  }

  /// <summary>
  /// Same frame as the TEST layout, except the column at 16 is right-aligned and the column at 20
  /// is 12 wide for the formatted key part.
  /// </summary>
  public class Report_Wydruk_Rekordy_Blokada : TextOutputForm
  {

    private Wydruk parent;

    public Report_Wydruk_Rekordy_Blokada()
    {
    }

    /// Constructor
    public Report_Wydruk_Rekordy_Blokada(Wydruk parent)
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // Same 273-by-1 size as the other layouts, so both record layouts occupy one identical line.
      return new int[]{273, 1};
    }

    /// Generate the report from an output record.
    protected override void Generate(OutputRecord record)
    {
      // Record fields
      TextField(1, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(8, 0, 4, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      TextField(13, 0, 2, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(16, 0, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(20, 0, 12, 1, (string)record.Data[4]);
      TextField(33, 0, 3, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(37, 0, 60, 1, (string)record.Data[6]);
    }

    /// Read the current report.
    public override void Read()
    {
      // Record fields
      parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
      parent.tableRaport.NrBledu_String = TextRead(33, 0, 3, 1);
      // The description is parsed with the table's S_Opis format, matching how it was printed.
      parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(37, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
    }
  }

  /// <summary>
  /// Blank one-row layout: Generate writes nothing and Read reads nothing.
  /// </summary>
  public class Report_Wydruk_Linia_pusta_3 : TextOutputForm
  {

    private Wydruk parent;

    public Report_Wydruk_Linia_pusta_3()
    {
    }

    /// Constructor
    public Report_Wydruk_Linia_pusta_3(Wydruk parent)
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[]{273, 1};
    }

    /// Generate the report from an output record.
    protected override void Generate(OutputRecord record)
    {
    }

    /// Read the current report.
    public override void Read()
    {
    }
  }
}
