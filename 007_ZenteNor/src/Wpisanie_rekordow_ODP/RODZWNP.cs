/*
 * Walks the RodzWNP rows stored for one year and, for each row, writes a matching PK_Odpis record
 * through a nested task. RODZWNP.Run opens the year-filtered source and loads the rows one by one.
 * For each row it copies SyRodzWNP into the shared v_symbol.SySlownik of the ancestor reached four
 * parent links up, then creates and runs LinkWrite_3. LinkWrite_3 reaches that same ancestor five
 * links up and builds a key from year, month, Przedmiot, StrKonta and a composed DodKlucz. It then
 * reads the matching PK_Odpis row or prepares a fresh one, and writes it. v_symbol must be set
 * before LinkWrite_3 runs, because that task's key and SySlow value come from it.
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
  /// Outer task: iterates the RodzWNP rows of the year held in the ancestor's PAR_Rok_S and runs
  /// one LinkWrite_3 per row before storing the row itself.
  /// </summary>
  public class RODZWNP
  {
    /// <summary>
    /// The ancestor holding PAR_Rok_S and v_symbol is reached as parent.parent.parent.parent. The
    /// parameterless constructor leaves this null, so it must be assigned before Run walks that
    /// chain.
    /// </summary>
    [ParentProgram(false, true)]
    public Ustal_slownik_i_zapisz parent;
    /// <summary>
    /// Created fresh in each Run and kept on FormStack.Stack for the duration of that Run. It is
    /// null until Run starts, so InitDatabase, RowLoadData and DataInitialize only work inside Run.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// Current-row buffer holding the Rok and SyRodzWNP of the row being processed; DataInitialize
    /// reloads it on every loop pass.
    /// </summary>
    public TableAMRodzWNP tableAMRodzWNP = new TableAMRodzWNP();
    public DataEngine DataSourcetableAMRodzWNP;
    /// <summary>
    /// Child task for the current row. RowInitialize replaces it on every row, so after the loop it
    /// refers only to the last row's task, which Terminate and CloseForm forward to.
    /// </summary>
    public LinkWrite_3 TaskLinkWrite_3;

    public RODZWNP()
    {
      RegisterFields();
    }
    public RODZWNP(Ustal_slownik_i_zapisz parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Registers only Rok and SyRodzWNP with the FieldStack, the same two columns InitDatabase
    /// selects.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMRodzWNP.RegisterRok(reflect);
      tableAMRodzWNP.RegisterSyRodzWNP(reflect);
    }

    private void ResetDirty()
    {
      tableAMRodzWNP.ResetDirty();

    }

    public static RODZWNP Provide(Ustal_slownik_i_zapisz parentControl)
    {
      return new RODZWNP(parentControl);
    }

    /// <summary>
    /// Order matters here. The symbol is copied to the shared ancestor before LinkWrite_3 is
    /// created, because LinkWrite_3 builds its DodKlucz and SySlow from v_symbol.SySlownik. The
    /// child runs to completion here, before this row's own Insert, Update or Delete in Run.
    /// </summary>
    private void RowInitialize()
    {
      parent.parent.parent.parent.v_symbol.SySlownik = tableAMRodzWNP.SyRodzWNP;
      TaskLinkWrite_3 = LinkWrite_3.Provide(this);
      TaskLinkWrite_3.Run();
    }

    /// <summary>
    /// Builds the query once per Run: columns Rok and SyRodzWNP, filtered to one year. Rows are
    /// ordered by the custom sort when one is active, otherwise by the table's key 1.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableAMRodzWNP.SetFields("Rok,SyRodzWNP");
      tableAMRodzWNP.CreateTable();
      // Only @RokMin appears in the filter; RokMax is bound below to the same year value.
      tableAMRodzWNP.SetWhereFilter("(Rok = @RokMin)");
      tableAMRodzWNP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRodzWNP.GetKey(1, true));
      DataSourcetableAMRodzWNP = tableAMRodzWNP.GetSource();
      // With no source, no parameters are bound. Outside create mode, DataInitialize then returns
      // false on row 0, so the loop body never runs.
      if (DataSourcetableAMRodzWNP != null)
      {
        DataSourcetableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNP.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
        DataSourcetableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNP.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
        DataSourcetableAMRodzWNP.InitSource();
      }
    }

    /// <summary>
    /// Loops over indexes 0, 1, 2… until RowLoadData returns false. For each row the child task
    /// runs first. The row is then inserted, updated or deleted for each mode flag that is set, and
    /// ApplicationEvents is called. Example: with three matching rows, indexes 0–2 load and index 3
    /// ends the loop.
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
          tableAMRodzWNP.Insert();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMRodzWNP.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMRodzWNP.Delete();
        }
        executionControl.ApplicationEvents();
      }
      // Terminate runs before the control is removed from FormStack.Stack, so the last child task
      // is terminated while this task is still on the stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
      if (TaskLinkWrite_3 != null)
      {
        TaskLinkWrite_3.Terminate();
      }
    }

    public virtual void CloseForm()
    {
      if (TaskLinkWrite_3 != null)
      {
        TaskLinkWrite_3.CloseForm();
      }
    }

    /// <summary>
    /// isDataLoaded is false here, so the CurrentDataRow check never returns early and the result
    /// is simply DataInitialize's result. CurrentDataRow is set to RowNumber even when no row was
    /// found. DisableKeys is true only while the row loads.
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
    /// Outside create mode, reads row RowNumber into the table buffer, returning false when the
    /// source is null or has no such row. In create mode it clears the identity, sets Rok to 0 and
    /// SyRodzWNP to empty, and returns true for any RowNumber.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      if (!executionControl.IsCreateMode)
      {
        tableAMRodzWNP.ResetIdentity();
        if (DataSourcetableAMRodzWNP == null) return false;
        if (!DataSourcetableAMRodzWNP.HasRow(RowNumber)) return false;
        var nextRecord = DataSourcetableAMRodzWNP.ReadRow(RowNumber);
        tableAMRodzWNP.ReadIdentity(nextRecord);
        tableAMRodzWNP.ReadRok(nextRecord);
        tableAMRodzWNP.ReadSyRodzWNP(nextRecord);
      }
      else
      {
        tableAMRodzWNP.ResetIdentity();
        tableAMRodzWNP.Rok = 0L;
        tableAMRodzWNP.SyRodzWNP = "";
      }
      return true;
    }

    /// <summary>
    /// Forwards the key to the current child task when one exists. It returns false whatever the
    /// child returns.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskLinkWrite_3 != null)
      {
        TaskLinkWrite_3.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }

  /// <summary>
  /// Inner task that makes at most one pass, reading or preparing the single PK_Odpis record keyed
  /// by the ancestor's parameters and the symbol RODZWNP just published, then writing it.
  /// </summary>
  public class LinkWrite_3
  {
    /// <summary>
    /// parent.parent.parent.parent.parent is the same ancestor RODZWNP reaches with four links.
    /// Both tasks therefore share its v_symbol, v_zaklad, v_stanowisko, PAR_ values and
    /// tableParPKOdpis.
    /// </summary>
    [ParentProgram(false, true)]
    public RODZWNP parent;
    public ExecutionControl executionControl;
    public FieldStack reflect;

    public TablePK_Odpis tablePK_OdpisLink0 = new TablePK_Odpis();
    /// <summary>
    /// Opened in InitDatabase without parameters; DataInitialize binds the parameters and re-runs
    /// the query.
    /// </summary>
    private DataEngine DataSource0tablePK_Odpis;

    public LinkWrite_3()
    {
      RegisterFields();
    }
    public LinkWrite_3(RODZWNP parentControl)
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

    public static LinkWrite_3 Provide(RODZWNP parentControl)
    {
      return new LinkWrite_3(parentControl);
    }

    /// <summary>
    /// Runs after DataInitialize. These three ancestor values overwrite whatever SyZak, SyStan and
    /// SySlow were read from an existing row or zeroed for a new one.
    /// </summary>
    private void RowInitialize()
    {
      tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z;
      tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_;
      tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik;
    }

    /// <summary>
    /// Only shapes the query. Unlike RODZWNP, it binds no parameters, does not initialise the
    /// source and ignores any custom sort.
    /// </summary>
    private void InitDatabase()
    {
      tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
      tablePK_OdpisLink0.CreateTable();
      // The five key columns narrow the result to one record. Only the Min parameters appear in
      // the filter.
      tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
      tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
      DataSource0tablePK_Odpis = tablePK_OdpisLink0.GetSource();
    }

    /// <summary>
    /// Each of the four mode checks calls Write, so Write runs once for every mode flag set on this
    /// control.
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
    /// isDataLoaded is true, so any call after CurrentDataRow has left -1 returns false at once.
    /// The first call sets CurrentDataRow to 0, so index 0 may load but index 1 always stops the
    /// loop.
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
    /// Returns true in every case, even with a null source, so loading never ends the loop by
    /// itself.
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
        // DodKlucz joins SY_zakladu_Z and Konto_anal_, each passed through Language.Str with its
        // own format string, then SySlownik. The same expression feeds the Max parameter and a new
        // row's key below, so the query and the new key always agree.
        DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
        DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
        // ReinitSource re-runs the query with the parameters just bound. RowNumber is not used,
        // and only row 0 is examined.
        DataSource0tablePK_Odpis.ReinitSource();
      }
      if (DataSource0tablePK_Odpis != null)
      {
        // A match is loaded in full, so Write then acts on the existing record's values.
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
          // No match: the key fields take the same values used as query parameters, so the new
          // record matches this filter. The non-key fields are zeroed here and then filled by
          // RowInitialize.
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
