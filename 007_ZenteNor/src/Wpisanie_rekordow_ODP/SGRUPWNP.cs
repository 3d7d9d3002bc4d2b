/*
 * Walks the SGrpWNP rows stored for one year and, for each row, writes a matching PK_Odpis record
 * through a nested task. SGRUPWNP.Run opens the year-filtered source and loads the rows one by
 * one. For each row it copies SyGrWNP into the shared v_symbol.SySlownik of the ancestor four
 * parent links up, then creates and runs LinkWrite_4. LinkWrite_4 reaches that same ancestor five
 * links up and builds a key from year, month, Przedmiot, StrKonta and a composed DodKlucz. It then
 * reads the matching PK_Odpis row or prepares a fresh one, and writes it. v_symbol must be set
 * before LinkWrite_4 runs, because that task's key and SySlow value come from it.
 */
#pragma warning disable 109

namespace ZenteNor.Wpisanie_rekordow_ODP
{
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using RalsaDex;

  /// <summary>
  /// Outer task: iterates the SGrpWNP rows of the year held in the ancestor's PAR_Rok_S and runs
  /// one LinkWrite_4 per row before storing the row itself.
  /// </summary>
  public class SGRUPWNP
  {
    /// <summary>
    /// The ancestor holding PAR_Rok_S and v_symbol is reached as parent.parent.parent.parent. The
    /// parameterless constructor leaves this null, so it must be assigned before Run.
    /// </summary>
    [ParentProgram(false, true)]
    public Ustal_slownik_i_zapisz parent;
    /// <summary>
    /// Created fresh in each Run and kept on FormStack.Stack only during that Run. It is null
    /// before Run, so the loading methods depend on Run having started.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// Current-row buffer holding the Rok and SyGrWNP of the row being processed; DataInitialize
    /// reloads it on every loop pass.
    /// </summary>
    public TableAMSGrpWNP tableAMSGrpWNP = new TableAMSGrpWNP();
    public DataEngine DataSourcetableAMSGrpWNP;
    /// <summary>
    /// Child task for the current row. It is replaced on every row, so after the loop only the last
    /// row's task is reachable by Terminate and CloseForm.
    /// </summary>
    public LinkWrite_4 TaskLinkWrite_4;

    public SGRUPWNP()
    {
      RegisterFields();
    }
    public SGRUPWNP(Ustal_slownik_i_zapisz parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Registers only Rok and SyGrWNP, matching the two columns InitDatabase selects.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSGrpWNP.RegisterRok(reflect);
      tableAMSGrpWNP.RegisterSyGrWNP(reflect);
    }

    private void ResetDirty()
    {
      tableAMSGrpWNP.ResetDirty();

    }

    public static SGRUPWNP Provide(Ustal_slownik_i_zapisz parentControl)
    {
      return new SGRUPWNP(parentControl);
    }

    /// <summary>
    /// The symbol must reach the shared ancestor before LinkWrite_4 is created, since LinkWrite_4
    /// reads v_symbol.SySlownik for its DodKlucz and SySlow. The child finishes here, before this
    /// row's own Insert, Update or Delete.
    /// </summary>
    private void RowInitialize()
    {
      parent.parent.parent.parent.v_symbol.SySlownik = tableAMSGrpWNP.SyGrWNP;
      TaskLinkWrite_4 = LinkWrite_4.Provide(this);
      TaskLinkWrite_4.Run();
    }

    /// <summary>
    /// Builds the query once per Run: columns Rok and SyGrWNP, filtered to one year. Rows are
    /// ordered by the custom sort when active, otherwise by the table's key 1.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableAMSGrpWNP.SetFields("Rok,SyGrWNP");
      tableAMSGrpWNP.CreateTable();
      // The filter uses only @RokMin; RokMax is bound below to the same year value.
      tableAMSGrpWNP.SetWhereFilter("(Rok = @RokMin)");
      tableAMSGrpWNP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSGrpWNP.GetKey(1, true));
      DataSourcetableAMSGrpWNP = tableAMSGrpWNP.GetSource();
      // With no source, no parameters are bound. Outside create mode, DataInitialize then fails on
      // row 0 and the loop body never runs.
      if (DataSourcetableAMSGrpWNP != null)
      {
        DataSourcetableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNP.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
        DataSourcetableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNP.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
        DataSourcetableAMSGrpWNP.InitSource();
      }
    }

    /// <summary>
    /// Loops over indexes from 0 until RowLoadData returns false. Each row first runs its child
    /// task, then is inserted, updated or deleted for each mode flag set, then ApplicationEvents
    /// runs. Example: two matching rows load at indexes 0 and 1, and index 2 ends the loop.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int index1 = 0; RowLoadData(index1); ++index1)
      {
        RowInitialize();
        if (executionControl.IsCreateMode)
        {
          tableAMSGrpWNP.Insert();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMSGrpWNP.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMSGrpWNP.Delete();
        }
        executionControl.ApplicationEvents();
      }
      // Terminate precedes removal from FormStack.Stack, so the last child is terminated while
      // this control is still on the stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
      if (TaskLinkWrite_4 != null)
      {
        TaskLinkWrite_4.Terminate();
      }
    }

    public virtual void CloseForm()
    {
      if (TaskLinkWrite_4 != null)
      {
        TaskLinkWrite_4.CloseForm();
      }
    }

    /// <summary>
    /// Because isDataLoaded is false, the early-return branch is never taken and the result equals
    /// DataInitialize's. CurrentDataRow is updated even when no row exists, and keys are disabled
    /// only during the load.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool DataInitialized;
      bool isDataLoaded = false;
      if (executionControl.CurrentDataRow != -1)
      {
        if (isDataLoaded)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      DataInitialized = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (DataInitialized)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Outside create mode, copies row RowNumber into the buffer and returns false for a null
    /// source or a missing row. In create mode it blanks the identity, sets Rok to 0 and SyGrWNP to
    /// empty, and returns true for any RowNumber.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      if (!executionControl.IsCreateMode)
      {
        tableAMSGrpWNP.ResetIdentity();
        if (DataSourcetableAMSGrpWNP == null) return false;
        if (!DataSourcetableAMSGrpWNP.HasRow(RowNumber)) return false;
        var nextRecord = DataSourcetableAMSGrpWNP.ReadRow(RowNumber);
        tableAMSGrpWNP.ReadIdentity(nextRecord);
        tableAMSGrpWNP.ReadRok(nextRecord);
        tableAMSGrpWNP.ReadSyGrWNP(nextRecord);
      }
      else
      {
        tableAMSGrpWNP.ResetIdentity();
        tableAMSGrpWNP.Rok = 0L;
        tableAMSGrpWNP.SyGrWNP = "";
      }
      return true;
    }

    /// <summary>
    /// Passes the key to the current child task if there is one. It returns false regardless of the
    /// child's result.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskLinkWrite_4 != null)
      {
        TaskLinkWrite_4.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }

  /// <summary>
  /// Inner task that makes at most one pass, reading or preparing the PK_Odpis record keyed by the
  /// ancestor's parameters and the group symbol SGRUPWNP just published, then writing it.
  /// </summary>
  public class LinkWrite_4
  {
    /// <summary>
    /// Five links up from here is the same ancestor SGRUPWNP reaches with four, so both tasks see
    /// the same v_symbol, v_zaklad, v_stanowisko, PAR_ values and tableParPKOdpis.
    /// </summary>
    [ParentProgram(false, true)]
    public SGRUPWNP parent;
    public ExecutionControl executionControl;
    public FieldStack reflect;

    public TablePK_Odpis tablePK_OdpisLink0 = new TablePK_Odpis();
    /// <summary>
    /// The query is shaped in InitDatabase, but its parameters are bound and the query re-run in
    /// DataInitialize.
    /// </summary>
    private DataEngine DataSource0tablePK_Odpis;

    public LinkWrite_4()
    {
      RegisterFields();
    }
    public LinkWrite_4(SGRUPWNP parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tablePK_OdpisLink0.RegisterRok(reflect);
      tablePK_OdpisLink0.RegisterMies(reflect);
      tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
      tablePK_OdpisLink0.RegisterStrKonta(reflect);
      tablePK_OdpisLink0.RegisterDodKlucz(reflect);
      tablePK_OdpisLink0.RegisterSyZak(reflect);
      tablePK_OdpisLink0.RegisterSyStan(reflect);
      tablePK_OdpisLink0.RegisterSySlow(reflect);
    }

    private void ResetDirty()
    {
      tablePK_OdpisLink0.ResetDirty();

    }

    public static LinkWrite_4 Provide(SGRUPWNP parentControl)
    {
      return new LinkWrite_4(parentControl);
    }

    /// <summary>
    /// Called after DataInitialize, so these ancestor values replace the SyZak, SyStan and SySlow
    /// that were loaded or zeroed there.
    /// </summary>
    private void RowInitialize()
    {
      tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z;
      tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_;
      tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik;
    }

    /// <summary>
    /// Sets columns, filter and key-1 order only; it binds no parameters and ignores any custom
    /// sort.
    /// </summary>
    private void InitDatabase()
    {
      tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
      tablePK_OdpisLink0.CreateTable();
      // Five key columns select a single record, and only the Min parameters are referenced.
      tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
      tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
      DataSource0tablePK_Odpis = tablePK_OdpisLink0.GetSource();
    }

    /// <summary>
    /// Write is reached through each of the four mode checks, so it is called once for every mode
    /// flag that is set.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int index1 = 0; RowLoadData(index1); ++index1)
      {
        RowInitialize();
        if (executionControl.IsCreateMode)
        {
          tablePK_OdpisLink0.Write();
        }
        if (executionControl.IsUpdateMode)
        {
          tablePK_OdpisLink0.Write();
        }
        if (executionControl.IsSelectMode)
        {
          tablePK_OdpisLink0.Write();
        }
        if (executionControl.IsDeleteMode)
        {
          tablePK_OdpisLink0.Write();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// isDataLoaded is true, so once CurrentDataRow is no longer -1 the method returns false
    /// immediately. The first call sets it to 0, so the loop stops at index 1 at the latest.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool DataInitialized;
      bool isDataLoaded = true;
      if (executionControl.CurrentDataRow != -1)
      {
        if (isDataLoaded)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      DataInitialized = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (DataInitialized)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Returns true on every path, including a null source, so it never ends the loop itself.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      tablePK_OdpisLink0.ResetIdentity();
      if (DataSource0tablePK_Odpis != null)
      {
        DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
        DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
        DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
        DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
        DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
        DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
        DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
        DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
        // DodKlucz concatenates SY_zakladu_Z and Konto_anal_, each formatted by Language.Str with
        // its own format string, followed by SySlownik. The identical expression is reused for
        // DodKluczMax and for a new row's key.
        DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
        DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
        // Re-runs the query with the fresh parameters. RowNumber plays no part; only row 0 is
        // checked.
        DataSource0tablePK_Odpis.ReinitSource();
      }
      if (DataSource0tablePK_Odpis != null)
      {
        // An existing match is loaded in full, so Write acts on that record.
        if (DataSource0tablePK_Odpis.HasRow(0))
        {
          var nextRecord = DataSource0tablePK_Odpis.ReadRow(0);
          tablePK_OdpisLink0.ReadIdentity(nextRecord);
          tablePK_OdpisLink0.ReadRok(nextRecord);
          tablePK_OdpisLink0.ReadMies(nextRecord);
          tablePK_OdpisLink0.ReadPrzedmiot(nextRecord);
          tablePK_OdpisLink0.ReadStrKonta(nextRecord);
          tablePK_OdpisLink0.ReadDodKlucz(nextRecord);
          tablePK_OdpisLink0.ReadSyZak(nextRecord);
          tablePK_OdpisLink0.ReadSyStan(nextRecord);
          tablePK_OdpisLink0.ReadSySlow(nextRecord);
        }
        else
        {
          // When nothing matches, the key fields get the very values used as query parameters and
          // the non-key fields are zeroed until RowInitialize fills them.
          tablePK_OdpisLink0.ResetIdentity();
          tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
          tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
          tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
          tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
          tablePK_OdpisLink0.DodKlucz = Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik;
          tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
          tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
          tablePK_OdpisLink0.SySlow.SySlownik = "";
        }
      }
      return true;
    }

    /// <summary>
    /// This task has no children, so the key is not passed on and the result is false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }

}
#pragma warning restore 109
