/*
 * Reads each DefPrzegl row that passes a filter built from values on parent.parent (PAR_Baza and
 * PAR_Ident_), with NrKolumny at least 1 and Podsumowywac true. For every such row it looks up six
 * ROB_Sumy_wydruku records, each keyed by the row's NrKolumny.Nr_kolejny plus one fixed letter: K,
 * P, G, S, Z or O. Run creates the ExecutionControl, attaches the NrKolumny update handler, pushes
 * the control onto FormStack.Stack, builds every query in InitDatabase and then loops RowLoadData
 * over row indexes 0, 1, 2 and so on. DataInitialize fills the seven buffers for each index, and
 * each pass of the loop writes the six linked buffers and, depending on the mode flags, inserts,
 * updates or deletes the DefPrzegl row. A linked lookup that finds nothing leaves its buffer with
 * a reset identity and the searched key values, and the update handler repeats all six lookups
 * whenever Nr_kolejny changes.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using DColour=System.Drawing.Color;
using APoint=System.Drawing.Point;

namespace ZenteNor.PlusKaOpis_WYDR
{
  /// <summary>
  /// Holds one DefPrzegl buffer and six buffers over the same ROB_Sumy_wydruku table, each paired
  /// with its own DataEngine, so the six lookups with different letters keep separate current
  /// records and separate query parameters at the same time.
  /// </summary>
  public class Tworz_sumy
  {
    #pragma warning disable 0108
    /// <summary>
    /// Created fresh in Run before anything else uses it; InitDatabase, RowLoadData and
    /// DataInitialize all dereference it, so calling them on an instance whose Run has not started
    /// throws a NullReferenceException.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields with this instance as owner; every buffer registers its fields into
    /// it, four from DefPrzegl and two from each linked buffer.
    /// </summary>
    public  FieldStack reflect;
    #pragma warning restore 0108

    // Tasks
    [ParentProgram(false, true)]
    public Selekcja parent;
    // Datasources
    public DataEngine DataSourcetableDefPrzegl;
    /// <summary>
    /// The numbers 5 to 30 pair each data source with the buffer of the same number
    /// (tableROB_Sumy_wydrukuLink5 and so on); these stay null until InitDatabase assigns them from
    /// GetSource, and every use below checks for null first.
    /// </summary>
    private DataEngine DataSource5tableROB_Sumy_wydruku;
    private DataEngine DataSource10tableROB_Sumy_wydruku;
    private DataEngine DataSource15tableROB_Sumy_wydruku;
    private DataEngine DataSource20tableROB_Sumy_wydruku;
    private DataEngine DataSource25tableROB_Sumy_wydruku;
    private DataEngine DataSource30tableROB_Sumy_wydruku;

    /// <summary>
    /// Buffer for the current DefPrzegl row; its NrKolumny.Nr_kolejny is the value copied into the
    /// NrSumy filter of all six linked lookups.
    /// </summary>
    public TableDefPrzegl tableDefPrzegl=new TableDefPrzegl();
    /// <summary>
    /// The six linked buffers differ only in the ZnakOnChange letter they search for: K for Link5,
    /// P for Link10, G for Link15, S for Link20, Z for Link25 and O for Link30.
    /// </summary>
    public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink5=new TableROB_Sumy_wydruku();
    public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink10=new TableROB_Sumy_wydruku();
    public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink15=new TableROB_Sumy_wydruku();
    public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink20=new TableROB_Sumy_wydruku();
    public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink25=new TableROB_Sumy_wydruku();
    public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink30=new TableROB_Sumy_wydruku();
    /// <summary>
    /// Leaves parent null; InitDatabase reads parent.parent, so Run on an instance built this way
    /// throws unless parent is assigned before it.
    /// </summary>
    public Tworz_sumy()
    {
      RegisterFields();
    }

    /// <summary>
    /// The path Provide uses; parent supplies, through its own parent, the BAZA and Symbol values
    /// that filter DefPrzegl.
    /// </summary>
    public Tworz_sumy(Selekcja parentControl)
    {
      parent=parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Attached to the NrKolumny update event, so a change of Nr_kolejny re-queries all six linked
    /// records for the new value. Example: Nr_kolejny goes from 3 to 4, so each source is re-run
    /// with NrSumy = 4 and its own letter, and any buffer whose pair is missing gets NrSumy 4 and
    /// that letter.
    /// </summary>
    private void Update_NrKolumnyTableDefPrzegl(object sender, System.EventArgs e)
    {
      LoadTableRow5tableROB_Sumy_wydruku();
      LoadTableRow10tableROB_Sumy_wydruku();
      LoadTableRow15tableROB_Sumy_wydruku();
      LoadTableRow20tableROB_Sumy_wydruku();
      LoadTableRow25tableROB_Sumy_wydruku();
      LoadTableRow30tableROB_Sumy_wydruku();
    }

    #pragma warning disable 0162
    /// <summary>
    /// Looks up the record with NrSumy equal to the current Nr_kolejny and ZnakOnChange "K": it
    /// sets the four parameters, re-runs the source, then copies the found record into
    /// tableROB_Sumy_wydrukuLink5 or, when there is none, clears its identity and writes the
    /// searched key pair into it.
    /// </summary>
    private void LoadTableRow5tableROB_Sumy_wydruku()
    {
      // Aktualizacja filtrów
      if(DataSource5tableROB_Sumy_wydruku!=null)
      {
        // Min and Max receive the same value; the Prepare methods of the table object turn the
        // plain value into the parameter passed to AddQuery.
        DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink5.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink5.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
        DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
        // The re-query comes after all four parameters are set, so HasRow and ReadRow below see
        // the records for the new key rather than the previous one.
        DataSource5tableROB_Sumy_wydruku.ReinitSource();
      }
      if(DataSource5tableROB_Sumy_wydruku!=null)
      {
        // HasRow and ReadRow are called here without a row index, unlike the DefPrzegl reads in
        // DataInitialize, so each lookup loads at most one linked record.
        if(DataSource5tableROB_Sumy_wydruku.HasRow())
        {
          System.Data.DataRowView row=DataSource5tableROB_Sumy_wydruku.ReadRow();
          tableROB_Sumy_wydrukuLink5.ReadIdentity(row);
          tableROB_Sumy_wydrukuLink5.ReadNrSumy(row);
          tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(row);
        }
        else
        {
          // No match: the identity is cleared and the buffer takes the key pair that was searched
          // for, so its NrSumy and ZnakOnChange still agree with the current DefPrzegl row when
          // Run calls Write.
          tableROB_Sumy_wydrukuLink5.ResetIdentity();
          tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
          tableROB_Sumy_wydrukuLink5.ZnakOnChange="K";
        }
      }
    }
    #pragma warning restore 0162

    #pragma warning disable 0162
    /// <summary>
    /// Same steps as LoadTableRow5tableROB_Sumy_wydruku, for tableROB_Sumy_wydrukuLink10 with its
    /// own data source and the letter "P".
    /// </summary>
    private void LoadTableRow10tableROB_Sumy_wydruku()
    {
      // Aktualizacja filtrów
      if(DataSource10tableROB_Sumy_wydruku!=null)
      {
        DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
        DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
        DataSource10tableROB_Sumy_wydruku.ReinitSource();
      }
      if(DataSource10tableROB_Sumy_wydruku!=null)
      {
        if(DataSource10tableROB_Sumy_wydruku.HasRow())
        {
          System.Data.DataRowView row=DataSource10tableROB_Sumy_wydruku.ReadRow();
          tableROB_Sumy_wydrukuLink10.ReadIdentity(row);
          tableROB_Sumy_wydrukuLink10.ReadNrSumy(row);
          tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(row);
        }
        else
        {
          // Missing record: cleared identity, the current Nr_kolejny and "P" as the key pair.
          tableROB_Sumy_wydrukuLink10.ResetIdentity();
          tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
          tableROB_Sumy_wydrukuLink10.ZnakOnChange="P";
        }
      }
    }
    #pragma warning restore 0162

    #pragma warning disable 0162
    /// <summary>
    /// Same steps as LoadTableRow5tableROB_Sumy_wydruku, for tableROB_Sumy_wydrukuLink15 with its
    /// own data source and the letter "G".
    /// </summary>
    private void LoadTableRow15tableROB_Sumy_wydruku()
    {
      // Aktualizacja filtrów
      if(DataSource15tableROB_Sumy_wydruku!=null)
      {
        DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink15.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink15.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
        DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
        DataSource15tableROB_Sumy_wydruku.ReinitSource();
      }
      if(DataSource15tableROB_Sumy_wydruku!=null)
      {
        if(DataSource15tableROB_Sumy_wydruku.HasRow())
        {
          System.Data.DataRowView row=DataSource15tableROB_Sumy_wydruku.ReadRow();
          tableROB_Sumy_wydrukuLink15.ReadIdentity(row);
          tableROB_Sumy_wydrukuLink15.ReadNrSumy(row);
          tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(row);
        }
        else
        {
          // Missing record: cleared identity, the current Nr_kolejny and "G" as the key pair.
          tableROB_Sumy_wydrukuLink15.ResetIdentity();
          tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
          tableROB_Sumy_wydrukuLink15.ZnakOnChange="G";
        }
      }
    }
    #pragma warning restore 0162

    #pragma warning disable 0162
    /// <summary>
    /// Same steps as LoadTableRow5tableROB_Sumy_wydruku, for tableROB_Sumy_wydrukuLink20 with its
    /// own data source and the letter "S".
    /// </summary>
    private void LoadTableRow20tableROB_Sumy_wydruku()
    {
      // Aktualizacja filtrów
      if(DataSource20tableROB_Sumy_wydruku!=null)
      {
        DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink20.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink20.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
        DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
        DataSource20tableROB_Sumy_wydruku.ReinitSource();
      }
      if(DataSource20tableROB_Sumy_wydruku!=null)
      {
        if(DataSource20tableROB_Sumy_wydruku.HasRow())
        {
          System.Data.DataRowView row=DataSource20tableROB_Sumy_wydruku.ReadRow();
          tableROB_Sumy_wydrukuLink20.ReadIdentity(row);
          tableROB_Sumy_wydrukuLink20.ReadNrSumy(row);
          tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(row);
        }
        else
        {
          // Missing record: cleared identity, the current Nr_kolejny and "S" as the key pair.
          tableROB_Sumy_wydrukuLink20.ResetIdentity();
          tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
          tableROB_Sumy_wydrukuLink20.ZnakOnChange="S";
        }
      }
    }
    #pragma warning restore 0162

    #pragma warning disable 0162
    /// <summary>
    /// Same steps as LoadTableRow5tableROB_Sumy_wydruku, for tableROB_Sumy_wydrukuLink25 with its
    /// own data source and the letter "Z".
    /// </summary>
    private void LoadTableRow25tableROB_Sumy_wydruku()
    {
      // Aktualizacja filtrów
      if(DataSource25tableROB_Sumy_wydruku!=null)
      {
        DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink25.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink25.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
        DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
        DataSource25tableROB_Sumy_wydruku.ReinitSource();
      }
      if(DataSource25tableROB_Sumy_wydruku!=null)
      {
        if(DataSource25tableROB_Sumy_wydruku.HasRow())
        {
          System.Data.DataRowView row=DataSource25tableROB_Sumy_wydruku.ReadRow();
          tableROB_Sumy_wydrukuLink25.ReadIdentity(row);
          tableROB_Sumy_wydrukuLink25.ReadNrSumy(row);
          tableROB_Sumy_wydrukuLink25.ReadZnakOnChange(row);
        }
        else
        {
          // Missing record: cleared identity, the current Nr_kolejny and "Z" as the key pair.
          tableROB_Sumy_wydrukuLink25.ResetIdentity();
          tableROB_Sumy_wydrukuLink25.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
          tableROB_Sumy_wydrukuLink25.ZnakOnChange="Z";
        }
      }
    }
    #pragma warning restore 0162

    #pragma warning disable 0162
    /// <summary>
    /// Same steps as LoadTableRow5tableROB_Sumy_wydruku, for tableROB_Sumy_wydrukuLink30 with its
    /// own data source and the letter "O".
    /// </summary>
    private void LoadTableRow30tableROB_Sumy_wydruku()
    {
      // Aktualizacja filtrów
      if(DataSource30tableROB_Sumy_wydruku!=null)
      {
        DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink30.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink30.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
        DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
        DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
        DataSource30tableROB_Sumy_wydruku.ReinitSource();
      }
      if(DataSource30tableROB_Sumy_wydruku!=null)
      {
        if(DataSource30tableROB_Sumy_wydruku.HasRow())
        {
          System.Data.DataRowView row=DataSource30tableROB_Sumy_wydruku.ReadRow();
          tableROB_Sumy_wydrukuLink30.ReadIdentity(row);
          tableROB_Sumy_wydrukuLink30.ReadNrSumy(row);
          tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(row);
        }
        else
        {
          // Missing record: cleared identity, the current Nr_kolejny and "O" as the key pair.
          tableROB_Sumy_wydrukuLink30.ResetIdentity();
          tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
          tableROB_Sumy_wydrukuLink30.ZnakOnChange="O";
        }
      }
    }
    #pragma warning restore 0162

    /// <summary>
    /// Each call adds one more subscription, as += on a C# event does, so calls have to alternate
    /// with UnregisterUpdateHandlers; two registrations in a row would run all six lookups twice
    /// per change.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Obsługa update na tabeli
      tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny+=new System.EventHandler(Update_NrKolumnyTableDefPrzegl);
    }

    /// <summary>
    /// Removes one subscription of Update_NrKolumnyTableDefPrzegl; a new delegate for the same
    /// method and instance compares equal to the attached one, and removing when none is attached
    /// does nothing.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      // Obsługa update na tabeli
      tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny-=new System.EventHandler(Update_NrKolumnyTableDefPrzegl);
    }

    /// <summary>
    /// Creates the FieldStack and registers exactly the fields that InitDatabase later lists in
    /// SetFields: BAZA, Symbol, NrKolumny and Podsumowywac for DefPrzegl, and NrSumy and
    /// ZnakOnChange for every linked buffer.
    /// </summary>
    private void RegisterFields()
    {
      reflect=new FieldStack(this, false);
      tableDefPrzegl.RegisterBAZA(reflect);
      tableDefPrzegl.RegisterSymbol(reflect);
      tableDefPrzegl.RegisterNrKolumny(reflect);
      tableDefPrzegl.RegisterPodsumowywac(reflect);
      tableROB_Sumy_wydrukuLink5.RegisterNrSumy(reflect);
      tableROB_Sumy_wydrukuLink5.RegisterZnakOnChange(reflect);
      tableROB_Sumy_wydrukuLink10.RegisterNrSumy(reflect);
      tableROB_Sumy_wydrukuLink10.RegisterZnakOnChange(reflect);
      tableROB_Sumy_wydrukuLink15.RegisterNrSumy(reflect);
      tableROB_Sumy_wydrukuLink15.RegisterZnakOnChange(reflect);
      tableROB_Sumy_wydrukuLink20.RegisterNrSumy(reflect);
      tableROB_Sumy_wydrukuLink20.RegisterZnakOnChange(reflect);
      tableROB_Sumy_wydrukuLink25.RegisterNrSumy(reflect);
      tableROB_Sumy_wydrukuLink25.RegisterZnakOnChange(reflect);
      tableROB_Sumy_wydrukuLink30.RegisterNrSumy(reflect);
      tableROB_Sumy_wydrukuLink30.RegisterZnakOnChange(reflect);
    }

    /// <summary>
    /// Clears the dirty state of all seven buffers; RowLoadData calls it on both its success and
    /// its end-of-data path, so each row starts with clean buffers after loading.
    /// </summary>
    private void ResetDirty()
    {
      tableDefPrzegl.ResetDirty();
      tableROB_Sumy_wydrukuLink5.ResetDirty();
      tableROB_Sumy_wydrukuLink10.ResetDirty();
      tableROB_Sumy_wydrukuLink15.ResetDirty();
      tableROB_Sumy_wydrukuLink20.ResetDirty();
      tableROB_Sumy_wydrukuLink25.ResetDirty();
      tableROB_Sumy_wydrukuLink30.ResetDirty();
    }

    /// <summary>
    /// Factory that only wraps the parent-taking constructor; the caller still has to call Run.
    /// </summary>
    public static Tworz_sumy Provide(Selekcja parentControl)
    {
      Tworz_sumy instance=new Tworz_sumy(parentControl);
      return instance;
    }

    /// <summary>
    /// Builds all seven queries: DefPrzegl gets a filtered, ordered and initialised source, while
    /// the linked sources are only created here and receive their parameters later in
    /// DataInitialize or the LoadTableRow methods.
    /// </summary>
    private void InitDatabase()
    {
      // Runs before any query is built, so the mode that the loop in Run checks is the restored
      // one.
      executionControl.RestoreCurrentMode();
      // Stworzenie query dla tabeli DefPrzegl
      // Table Fields
      tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,Podsumowywac");
      // Stworzenie tabeli
      tableDefPrzegl.CreateTable();
      // Rows must satisfy all four clauses; BAZA and Symbol each match when their option parameter
      // is 1 or when the column equals the Min value. Example: a row with NrKolumny 0 never
      // passes, while a row with NrKolumny 2 and Podsumowywac true passes once its BAZA and Symbol
      // clauses hold.
      tableDefPrzegl.SetWhereFilter(@"((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin) AND (Podsumowywac = @PodsumowywacMin)");
      // A custom sort in executionControl replaces the default order, which is the key that
      // GetKey(1,true) returns; the order decides which row each index in DataInitialize reads.
      if(executionControl.IsCustomSort)
        tableDefPrzegl.SetOrder(executionControl.CustomSort);
      else
        tableDefPrzegl.SetOrder(tableDefPrzegl.GetKey(1,true));
      // The code guards against a null source here; if it stays null, DataInitialize returns false
      // for index 0 and the loop in Run does not run its body at all.
      DataSourcetableDefPrzegl=tableDefPrzegl.GetSource();
      if(DataSourcetableDefPrzegl!=null)
      {
        // BAZA and Symbol are added with AddOption rather than AddQuery, matching the Option
        // clauses of the filter; both Min and Max take the same value from parent.parent.
        DataSourcetableDefPrzegl.AddOption("BAZAMin",tableDefPrzegl.PrepareBAZA(parent.parent.PAR_Baza.SySlownik));
        DataSourcetableDefPrzegl.AddOption("BAZAMax",tableDefPrzegl.PrepareBAZA(parent.parent.PAR_Baza.SySlownik));
        DataSourcetableDefPrzegl.AddOption("SymbolMin",tableDefPrzegl.PrepareSymbol(parent.parent.PAR_Ident_.Operator));
        DataSourcetableDefPrzegl.AddOption("SymbolMax",tableDefPrzegl.PrepareSymbol(parent.parent.PAR_Ident_.Operator));
        // NrKolumny gets only a lower bound of 1, and Podsumowywac gets true for both Min and Max,
        // the values the filter compares against.
        DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin",tableDefPrzegl.PrepareNrKolumny(1));
        DataSourcetableDefPrzegl.AddQuery("PodsumowywacMin",tableDefPrzegl.PreparePodsumowywac(true));
        DataSourcetableDefPrzegl.AddQuery("PodsumowywacMax",tableDefPrzegl.PreparePodsumowywac(true));
        // Only this source is initialised here; the linked sources are started by ReinitSource
        // once their key parameters are known.
        DataSourcetableDefPrzegl.InitSource();
      }

      // Stworzenie query dla tabeli ROB_sumy
      // Table Fields
      tableROB_Sumy_wydrukuLink5.SetFields("NrSumy,ZnakOnChange");
      // Stworzenie tabeli
      tableROB_Sumy_wydrukuLink5.CreateTable();
      // Both linked columns are matched by equality against the Min parameters; the parameters are
      // set in DataInitialize before the first read, not here.
      tableROB_Sumy_wydrukuLink5.SetWhereFilter(@"(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink5.SetOrder(tableROB_Sumy_wydrukuLink5.GetKey(1,true));
      // Assigning the source here is what lets the null checks in DataInitialize and the
      // LoadTableRow methods go ahead with the lookup.
      DataSource5tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink5.GetSource();
      // Stworzenie query dla tabeli ROB_sumy
      // Table Fields
      tableROB_Sumy_wydrukuLink10.SetFields("NrSumy,ZnakOnChange");
      // Stworzenie tabeli
      tableROB_Sumy_wydrukuLink10.CreateTable();
      // Same filter and order as Link5; only the letter set later differs.
      tableROB_Sumy_wydrukuLink10.SetWhereFilter(@"(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink10.SetOrder(tableROB_Sumy_wydrukuLink10.GetKey(1,true));
      DataSource10tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink10.GetSource();
      // Stworzenie query dla tabeli ROB_sumy
      // Table Fields
      tableROB_Sumy_wydrukuLink15.SetFields("NrSumy,ZnakOnChange");
      // Stworzenie tabeli
      tableROB_Sumy_wydrukuLink15.CreateTable();
      // Same filter and order as Link5; only the letter set later differs.
      tableROB_Sumy_wydrukuLink15.SetWhereFilter(@"(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink15.SetOrder(tableROB_Sumy_wydrukuLink15.GetKey(1,true));
      DataSource15tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink15.GetSource();
      // Stworzenie query dla tabeli ROB_sumy
      // Table Fields
      tableROB_Sumy_wydrukuLink20.SetFields("NrSumy,ZnakOnChange");
      // Stworzenie tabeli
      tableROB_Sumy_wydrukuLink20.CreateTable();
      // Same filter and order as Link5; only the letter set later differs.
      tableROB_Sumy_wydrukuLink20.SetWhereFilter(@"(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink20.SetOrder(tableROB_Sumy_wydrukuLink20.GetKey(1,true));
      DataSource20tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink20.GetSource();
      // Stworzenie query dla tabeli ROB_sumy
      // Table Fields
      tableROB_Sumy_wydrukuLink25.SetFields("NrSumy,ZnakOnChange");
      // Stworzenie tabeli
      tableROB_Sumy_wydrukuLink25.CreateTable();
      // Same filter and order as Link5; only the letter set later differs.
      tableROB_Sumy_wydrukuLink25.SetWhereFilter(@"(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink25.SetOrder(tableROB_Sumy_wydrukuLink25.GetKey(1,true));
      DataSource25tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink25.GetSource();
      // Stworzenie query dla tabeli ROB_sumy
      // Table Fields
      tableROB_Sumy_wydrukuLink30.SetFields("NrSumy,ZnakOnChange");
      // Stworzenie tabeli
      tableROB_Sumy_wydrukuLink30.CreateTable();
      // Same filter and order as Link5; only the letter set later differs.
      tableROB_Sumy_wydrukuLink30.SetWhereFilter(@"(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink30.SetOrder(tableROB_Sumy_wydrukuLink30.GetKey(1,true));
      DataSource30tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink30.GetSource();
    }

    /// <summary>
    /// Order matters: the control must exist before InitDatabase calls RestoreCurrentMode, and
    /// InitDatabase must finish before RowLoadData reads the sources.
    /// </summary>
    public virtual void Run()
    {
      // The character argument and the four flags go into the control whose mode properties the
      // loop below checks on every pass.
      executionControl=new ExecutionControl('M',true,true,true,true);
      // Attaches the NrKolumny handler once; DataInitialize detaches and reattaches it around each
      // row load, so it is attached while each loop pass runs.
      RegisterUpdateHandlers();
      // Registered on the shared stack for the duration of the loop and removed again after
      // Terminate.
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Row indexes run from 0 while RowLoadData returns true. Example: three DefPrzegl rows give
      // passes for 0, 1 and 2, and index 3 ends the loop; in create mode DataInitialize returns
      // true for every index, so the loop keeps going for as long as IsCreateMode stays true.
      for (int i=0;RowLoadData(i);i++)
      {
        // Operacje aktualizowania rekordów
        if(executionControl.IsCreateMode)
        {
          // The four mode checks are separate ifs, not else-if, so if more than one flag is set,
          // several blocks run in the same pass; in every block the six linked buffers are written
          // after the DefPrzegl call.
          tableDefPrzegl.Insert();
          tableROB_Sumy_wydrukuLink5.Write();
          tableROB_Sumy_wydrukuLink10.Write();
          tableROB_Sumy_wydrukuLink15.Write();
          tableROB_Sumy_wydrukuLink20.Write();
          tableROB_Sumy_wydrukuLink25.Write();
          tableROB_Sumy_wydrukuLink30.Write();
        }

        if(executionControl.IsUpdateMode)
        {
          // Update mode updates the loaded DefPrzegl row and then writes the linked records.
          tableDefPrzegl.Update();
          tableROB_Sumy_wydrukuLink5.Write();
          tableROB_Sumy_wydrukuLink10.Write();
          tableROB_Sumy_wydrukuLink15.Write();
          tableROB_Sumy_wydrukuLink20.Write();
          tableROB_Sumy_wydrukuLink25.Write();
          tableROB_Sumy_wydrukuLink30.Write();
        }

        // Select mode leaves DefPrzegl untouched and only writes the six linked buffers.
        if(executionControl.IsSelectMode)
        {
          tableROB_Sumy_wydrukuLink5.Write();
          tableROB_Sumy_wydrukuLink10.Write();
          tableROB_Sumy_wydrukuLink15.Write();
          tableROB_Sumy_wydrukuLink20.Write();
          tableROB_Sumy_wydrukuLink25.Write();
          tableROB_Sumy_wydrukuLink30.Write();
        }

        if(executionControl.IsDeleteMode)
        {
          // Delete mode deletes the DefPrzegl row but still writes the six linked buffers
          // afterwards.
          tableDefPrzegl.Delete();
          tableROB_Sumy_wydrukuLink5.Write();
          tableROB_Sumy_wydrukuLink10.Write();
          tableROB_Sumy_wydrukuLink15.Write();
          tableROB_Sumy_wydrukuLink20.Write();
          tableROB_Sumy_wydrukuLink25.Write();
          tableROB_Sumy_wydrukuLink30.Write();
        }

        // Aplikacyjna obsługa zdarzeń programu
        executionControl.ApplicationEvents();
      }
      // Detaches the update handler before the control leaves the stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Only detaches the update handler; Run calls it once the loop ends.
    /// </summary>
    public virtual void Terminate()
    {
      UnregisterUpdateHandlers();
    }

    /// <summary>
    /// Empty here; being virtual, a derived class can override it.
    /// </summary>
    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Loads the row at RowNumber through DataInitialize and reports whether one was there;
    /// continuation is always false, so the result equals what DataInitialize returned.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the buffers are refilled and are enabled again on both return
      // paths.
      executionControl.DisableKeys=true;
      // Inicjalizacja rekordów i sprawdzanie przejścia poza zakresy query
      bool forward=DataInitialize(RowNumber);
      // Set even when no row exists at RowNumber, so after the last pass it holds the index that
      // ended the loop.
      executionControl.CurrentDataRow=RowNumber;
      bool continuation=false;
      if(forward && !continuation)
      {
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys=false;
        return false;
      }
    }

    /// <summary>
    /// Fills the seven buffers for one row index and returns false only when there is no DefPrzegl
    /// source or no row at that index. The handler is detached first so that setting Nr_kolejny
    /// does not run the LoadTableRow methods part-way; the same lookups are done inline below, and
    /// the handler is reattached on every return path.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      // Wyłączenie update handlerów
      UnregisterUpdateHandlers();
      // Zerowanie kluczy
      if (!executionControl.IsCreateMode)
      {
        // Outside create mode all seven identities are cleared before reading, so a record that is
        // not found does not keep the previous row's identity.
        tableDefPrzegl.ResetIdentity();;
        tableROB_Sumy_wydrukuLink5.ResetIdentity();;
        tableROB_Sumy_wydrukuLink10.ResetIdentity();;
        tableROB_Sumy_wydrukuLink15.ResetIdentity();;
        tableROB_Sumy_wydrukuLink20.ResetIdentity();;
        tableROB_Sumy_wydrukuLink25.ResetIdentity();;
        tableROB_Sumy_wydrukuLink30.ResetIdentity();;
        // No source: reattach the handler and report no row, which ends the loop in Run.
        if (DataSourcetableDefPrzegl==null)
        {
          // Przywrócenie update handlerów
          RegisterUpdateHandlers();
          return false;
        }
        else if (!DataSourcetableDefPrzegl.HasRow(RowNumber))
        {
          // Przywrócenie update handlerów
          RegisterUpdateHandlers();
          return false;
        }
        else
        {
          // DefPrzegl is read by index, unlike the linked reads, so each loop pass moves one row
          // forward.
          System.Data.DataRowView rowtableDefPrzegl=DataSourcetableDefPrzegl.ReadRow(RowNumber);
          tableDefPrzegl.ReadIdentity(rowtableDefPrzegl);
          tableDefPrzegl.ReadBAZA(rowtableDefPrzegl);
          tableDefPrzegl.ReadSymbol(rowtableDefPrzegl);
          // Nr_kolejny read here is the value every linked lookup below uses as its NrSumy key.
          tableDefPrzegl.ReadNrKolumny(rowtableDefPrzegl);
          tableDefPrzegl.ReadPodsumowywac(rowtableDefPrzegl);
          // Aktualizacja filtrów
          if(DataSource5tableROB_Sumy_wydruku!=null)
          {
            // Same steps as LoadTableRow5tableROB_Sumy_wydruku, done inline with the handler
            // detached, using the Nr_kolejny of the row just read.
            DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink5.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink5.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
            DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
            DataSource5tableROB_Sumy_wydruku.ReinitSource();
          }
          if(DataSource5tableROB_Sumy_wydruku!=null)
          {
            if(DataSource5tableROB_Sumy_wydruku.HasRow())
            {
              System.Data.DataRowView rowtableROB_Sumy_wydruku5=DataSource5tableROB_Sumy_wydruku.ReadRow();
              tableROB_Sumy_wydrukuLink5.ReadIdentity(rowtableROB_Sumy_wydruku5);
              tableROB_Sumy_wydrukuLink5.ReadNrSumy(rowtableROB_Sumy_wydruku5);
              tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(rowtableROB_Sumy_wydruku5);
            }
            else
            {
              tableROB_Sumy_wydrukuLink5.ResetIdentity();
              tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
              tableROB_Sumy_wydrukuLink5.ZnakOnChange="K";
            }
          }
          // Aktualizacja filtrów
          if(DataSource10tableROB_Sumy_wydruku!=null)
          {
            // As LoadTableRow10tableROB_Sumy_wydruku, letter "P".
            DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
            DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
            DataSource10tableROB_Sumy_wydruku.ReinitSource();
          }
          if(DataSource10tableROB_Sumy_wydruku!=null)
          {
            if(DataSource10tableROB_Sumy_wydruku.HasRow())
            {
              System.Data.DataRowView rowtableROB_Sumy_wydruku10=DataSource10tableROB_Sumy_wydruku.ReadRow();
              tableROB_Sumy_wydrukuLink10.ReadIdentity(rowtableROB_Sumy_wydruku10);
              tableROB_Sumy_wydrukuLink10.ReadNrSumy(rowtableROB_Sumy_wydruku10);
              tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(rowtableROB_Sumy_wydruku10);
            }
            else
            {
              tableROB_Sumy_wydrukuLink10.ResetIdentity();
              tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
              tableROB_Sumy_wydrukuLink10.ZnakOnChange="P";
            }
          }
          // Aktualizacja filtrów
          if(DataSource15tableROB_Sumy_wydruku!=null)
          {
            // As LoadTableRow15tableROB_Sumy_wydruku, letter "G".
            DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink15.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink15.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
            DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
            DataSource15tableROB_Sumy_wydruku.ReinitSource();
          }
          if(DataSource15tableROB_Sumy_wydruku!=null)
          {
            if(DataSource15tableROB_Sumy_wydruku.HasRow())
            {
              System.Data.DataRowView rowtableROB_Sumy_wydruku15=DataSource15tableROB_Sumy_wydruku.ReadRow();
              tableROB_Sumy_wydrukuLink15.ReadIdentity(rowtableROB_Sumy_wydruku15);
              tableROB_Sumy_wydrukuLink15.ReadNrSumy(rowtableROB_Sumy_wydruku15);
              tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(rowtableROB_Sumy_wydruku15);
            }
            else
            {
              tableROB_Sumy_wydrukuLink15.ResetIdentity();
              tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
              tableROB_Sumy_wydrukuLink15.ZnakOnChange="G";
            }
          }
          // Aktualizacja filtrów
          if(DataSource20tableROB_Sumy_wydruku!=null)
          {
            // As LoadTableRow20tableROB_Sumy_wydruku, letter "S".
            DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink20.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink20.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
            DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
            DataSource20tableROB_Sumy_wydruku.ReinitSource();
          }
          if(DataSource20tableROB_Sumy_wydruku!=null)
          {
            if(DataSource20tableROB_Sumy_wydruku.HasRow())
            {
              System.Data.DataRowView rowtableROB_Sumy_wydruku20=DataSource20tableROB_Sumy_wydruku.ReadRow();
              tableROB_Sumy_wydrukuLink20.ReadIdentity(rowtableROB_Sumy_wydruku20);
              tableROB_Sumy_wydrukuLink20.ReadNrSumy(rowtableROB_Sumy_wydruku20);
              tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(rowtableROB_Sumy_wydruku20);
            }
            else
            {
              tableROB_Sumy_wydrukuLink20.ResetIdentity();
              tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
              tableROB_Sumy_wydrukuLink20.ZnakOnChange="S";
            }
          }
          // Aktualizacja filtrów
          if(DataSource25tableROB_Sumy_wydruku!=null)
          {
            // As LoadTableRow25tableROB_Sumy_wydruku, letter "Z".
            DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink25.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink25.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
            DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
            DataSource25tableROB_Sumy_wydruku.ReinitSource();
          }
          if(DataSource25tableROB_Sumy_wydruku!=null)
          {
            if(DataSource25tableROB_Sumy_wydruku.HasRow())
            {
              System.Data.DataRowView rowtableROB_Sumy_wydruku25=DataSource25tableROB_Sumy_wydruku.ReadRow();
              tableROB_Sumy_wydrukuLink25.ReadIdentity(rowtableROB_Sumy_wydruku25);
              tableROB_Sumy_wydrukuLink25.ReadNrSumy(rowtableROB_Sumy_wydruku25);
              tableROB_Sumy_wydrukuLink25.ReadZnakOnChange(rowtableROB_Sumy_wydruku25);
            }
            else
            {
              tableROB_Sumy_wydrukuLink25.ResetIdentity();
              tableROB_Sumy_wydrukuLink25.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
              tableROB_Sumy_wydrukuLink25.ZnakOnChange="Z";
            }
          }
          // Aktualizacja filtrów
          if(DataSource30tableROB_Sumy_wydruku!=null)
          {
            // As LoadTableRow30tableROB_Sumy_wydruku, letter "O".
            DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink30.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink30.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
            DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
            DataSource30tableROB_Sumy_wydruku.ReinitSource();
          }
          if(DataSource30tableROB_Sumy_wydruku!=null)
          {
            if(DataSource30tableROB_Sumy_wydruku.HasRow())
            {
              System.Data.DataRowView rowtableROB_Sumy_wydruku30=DataSource30tableROB_Sumy_wydruku.ReadRow();
              tableROB_Sumy_wydrukuLink30.ReadIdentity(rowtableROB_Sumy_wydruku30);
              tableROB_Sumy_wydrukuLink30.ReadNrSumy(rowtableROB_Sumy_wydruku30);
              tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(rowtableROB_Sumy_wydruku30);
            }
            else
            {
              tableROB_Sumy_wydrukuLink30.ResetIdentity();
              tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
              tableROB_Sumy_wydrukuLink30.ZnakOnChange="O";
            }
          }
        }
      }
      // Stzreocznie obiektu w trybie dodawania
      else
      {
        // Create mode reads nothing from DefPrzegl: all identities are cleared and the buffer's
        // four fields are set to fixed starting values.
        tableDefPrzegl.ResetIdentity();;
        tableROB_Sumy_wydrukuLink5.ResetIdentity();;
        tableROB_Sumy_wydrukuLink10.ResetIdentity();;
        tableROB_Sumy_wydrukuLink15.ResetIdentity();;
        tableROB_Sumy_wydrukuLink20.ResetIdentity();;
        tableROB_Sumy_wydrukuLink25.ResetIdentity();;
        tableROB_Sumy_wydrukuLink30.ResetIdentity();;
        tableDefPrzegl.BAZA.SySlownik="";
        tableDefPrzegl.Symbol.Operator="";
        // Nr_kolejny starts at 0, so the six lookups below search for NrSumy 0 with their letters;
        // where nothing matches, each linked buffer gets NrSumy 0 and its letter.
        tableDefPrzegl.NrKolumny.Nr_kolejny=0;
        tableDefPrzegl.Podsumowywac.Tak_Nie_P=false;
        // Aktualizacja filtrów
        if(DataSource5tableROB_Sumy_wydruku!=null)
        {
          // Same lookup as in the read branch, but the key comes from the starting value set above
          // rather than from a stored row.
          DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink5.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink5.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
          DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
          DataSource5tableROB_Sumy_wydruku.ReinitSource();
        }
        if(DataSource5tableROB_Sumy_wydruku!=null)
        {
          if(DataSource5tableROB_Sumy_wydruku.HasRow())
          {
            System.Data.DataRowView rowtableROB_Sumy_wydruku5=DataSource5tableROB_Sumy_wydruku.ReadRow();
            tableROB_Sumy_wydrukuLink5.ReadIdentity(rowtableROB_Sumy_wydruku5);
            tableROB_Sumy_wydrukuLink5.ReadNrSumy(rowtableROB_Sumy_wydruku5);
            tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(rowtableROB_Sumy_wydruku5);
          }
          else
          {
            tableROB_Sumy_wydrukuLink5.ResetIdentity();
            tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
            tableROB_Sumy_wydrukuLink5.ZnakOnChange="K";
          }
        }
        // Aktualizacja filtrów
        if(DataSource10tableROB_Sumy_wydruku!=null)
        {
          // As LoadTableRow10tableROB_Sumy_wydruku, letter "P", with Nr_kolejny 0.
          DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
          DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
          DataSource10tableROB_Sumy_wydruku.ReinitSource();
        }
        if(DataSource10tableROB_Sumy_wydruku!=null)
        {
          if(DataSource10tableROB_Sumy_wydruku.HasRow())
          {
            System.Data.DataRowView rowtableROB_Sumy_wydruku10=DataSource10tableROB_Sumy_wydruku.ReadRow();
            tableROB_Sumy_wydrukuLink10.ReadIdentity(rowtableROB_Sumy_wydruku10);
            tableROB_Sumy_wydrukuLink10.ReadNrSumy(rowtableROB_Sumy_wydruku10);
            tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(rowtableROB_Sumy_wydruku10);
          }
          else
          {
            tableROB_Sumy_wydrukuLink10.ResetIdentity();
            tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
            tableROB_Sumy_wydrukuLink10.ZnakOnChange="P";
          }
        }
        // Aktualizacja filtrów
        if(DataSource15tableROB_Sumy_wydruku!=null)
        {
          // As LoadTableRow15tableROB_Sumy_wydruku, letter "G", with Nr_kolejny 0.
          DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink15.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink15.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
          DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
          DataSource15tableROB_Sumy_wydruku.ReinitSource();
        }
        if(DataSource15tableROB_Sumy_wydruku!=null)
        {
          if(DataSource15tableROB_Sumy_wydruku.HasRow())
          {
            System.Data.DataRowView rowtableROB_Sumy_wydruku15=DataSource15tableROB_Sumy_wydruku.ReadRow();
            tableROB_Sumy_wydrukuLink15.ReadIdentity(rowtableROB_Sumy_wydruku15);
            tableROB_Sumy_wydrukuLink15.ReadNrSumy(rowtableROB_Sumy_wydruku15);
            tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(rowtableROB_Sumy_wydruku15);
          }
          else
          {
            tableROB_Sumy_wydrukuLink15.ResetIdentity();
            tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
            tableROB_Sumy_wydrukuLink15.ZnakOnChange="G";
          }
        }
        // Aktualizacja filtrów
        if(DataSource20tableROB_Sumy_wydruku!=null)
        {
          // As LoadTableRow20tableROB_Sumy_wydruku, letter "S", with Nr_kolejny 0.
          DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink20.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink20.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
          DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
          DataSource20tableROB_Sumy_wydruku.ReinitSource();
        }
        if(DataSource20tableROB_Sumy_wydruku!=null)
        {
          if(DataSource20tableROB_Sumy_wydruku.HasRow())
          {
            System.Data.DataRowView rowtableROB_Sumy_wydruku20=DataSource20tableROB_Sumy_wydruku.ReadRow();
            tableROB_Sumy_wydrukuLink20.ReadIdentity(rowtableROB_Sumy_wydruku20);
            tableROB_Sumy_wydrukuLink20.ReadNrSumy(rowtableROB_Sumy_wydruku20);
            tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(rowtableROB_Sumy_wydruku20);
          }
          else
          {
            tableROB_Sumy_wydrukuLink20.ResetIdentity();
            tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
            tableROB_Sumy_wydrukuLink20.ZnakOnChange="S";
          }
        }
        // Aktualizacja filtrów
        if(DataSource25tableROB_Sumy_wydruku!=null)
        {
          // As LoadTableRow25tableROB_Sumy_wydruku, letter "Z", with Nr_kolejny 0.
          DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink25.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink25.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
          DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
          DataSource25tableROB_Sumy_wydruku.ReinitSource();
        }
        if(DataSource25tableROB_Sumy_wydruku!=null)
        {
          if(DataSource25tableROB_Sumy_wydruku.HasRow())
          {
            System.Data.DataRowView rowtableROB_Sumy_wydruku25=DataSource25tableROB_Sumy_wydruku.ReadRow();
            tableROB_Sumy_wydrukuLink25.ReadIdentity(rowtableROB_Sumy_wydruku25);
            tableROB_Sumy_wydrukuLink25.ReadNrSumy(rowtableROB_Sumy_wydruku25);
            tableROB_Sumy_wydrukuLink25.ReadZnakOnChange(rowtableROB_Sumy_wydruku25);
          }
          else
          {
            tableROB_Sumy_wydrukuLink25.ResetIdentity();
            tableROB_Sumy_wydrukuLink25.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
            tableROB_Sumy_wydrukuLink25.ZnakOnChange="Z";
          }
        }
        // Aktualizacja filtrów
        if(DataSource30tableROB_Sumy_wydruku!=null)
        {
          // As LoadTableRow30tableROB_Sumy_wydruku, letter "O", with Nr_kolejny 0.
          DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink30.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink30.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
          DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
          DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
          DataSource30tableROB_Sumy_wydruku.ReinitSource();
        }
        if(DataSource30tableROB_Sumy_wydruku!=null)
        {
          if(DataSource30tableROB_Sumy_wydruku.HasRow())
          {
            System.Data.DataRowView rowtableROB_Sumy_wydruku30=DataSource30tableROB_Sumy_wydruku.ReadRow();
            tableROB_Sumy_wydrukuLink30.ReadIdentity(rowtableROB_Sumy_wydruku30);
            tableROB_Sumy_wydrukuLink30.ReadNrSumy(rowtableROB_Sumy_wydruku30);
            tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(rowtableROB_Sumy_wydruku30);
          }
          else
          {
            tableROB_Sumy_wydrukuLink30.ResetIdentity();
            tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny=tableDefPrzegl.NrKolumny.Nr_kolejny;
            tableROB_Sumy_wydrukuLink30.ZnakOnChange="O";
          }
        }
      }
      // Przywrócenie update handlerów
      RegisterUpdateHandlers();
      // Zwrócenie informacji o istnieniu rekordu
      return true;
    }

    /// <summary>
    /// Returns false whatever sendKeyBack is; as a virtual method it can be overridden.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }

  }
}
