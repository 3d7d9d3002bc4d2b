/*
 * Goes through the DefKontMPK rows that match the year and month of the parent's v_data and the
 * KRST and NrInw of parent.parent.parent.tableINFODOKLink111. For each row it looks up the one
 * DefZdarzMPK row that has the same keys plus the row's NrKol, and sets v_jest to whether that row
 * exists. Run builds both data sources in InitDatabase and then calls RowLoadData for each row.
 * RowInitialize runs DEL_DefZdarz when v_jest is set, and DEL_DodZd when the top ancestor's
 * v_wiele_zdarzen is set. The current mode then decides whether the row is inserted, updated or
 * deleted. A handler on NrKol repeats the lookup when NrKol changes, and DataInitialize detaches
 * that handler while it loads a row.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using System.Collections.Generic;
using StLang = KMPRuntime.Lang.Language;
using View = KMPRuntime.Database.DataEngine;
using RalsaDex;
using System.Windows.Forms;
using ZenteNor;
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
  public class DEL_DefKont
  {
    // IO METHODS
    // None

    // Control state.
    public ExecutionControl executionControl;

    // TABLES and VIEWS.
    public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();

    /// <summary>
    /// Main view over tableDefKontMPK, built in InitDatabase. When it is null, DataInitialize
    /// returns false outside create mode, so Run's loop ends before any row.
    /// </summary>
    public View DataSourcetableDefKontMPK;

    // FIELD STACK.
    public FieldStack reflect;
    // FIELD - v-jest
    private const string format_v_jest = "X";

    /// <summary>
    /// Backing value of v_jest. The raw setter given to the FieldStack in RegisterFields writes
    /// here directly, so it skips both the dirty flag and eventUpdate_v_jest.
    /// </summary>
    public bool field_v_jest;
    /// <summary>
    /// The setter acts only when the value changes: it sets isDirty_v_jest and raises
    /// eventUpdate_v_jest. Assigning the current value again does nothing.
    /// </summary>
    public virtual bool v_jest {
      get { return field_v_jest; }
      set {
        if (field_v_jest != value) {
          field_v_jest = value;
          isDirty_v_jest = true;
          if (eventUpdate_v_jest != null) eventUpdate_v_jest(this, null);
        }
      }

    }

    /// <summary>
    /// Text form of v_jest, converted with format_v_jest. The setter goes through v_jest, so a
    /// change still marks the field dirty and raises the event.
    /// </summary>
    public virtual string v_jest_String {
      get { return StLang.Str(v_jest, format_v_jest); }
      set { v_jest = StLang.ValBool(value, format_v_jest, null, false); }
    }
    /// <summary>
    /// ResetDirty clears this flag on every call of RowLoadData, so it only reflects changes made
    /// after the current row was loaded.
    /// </summary>
    public bool isDirty_v_jest;

    public virtual string Formatv_jest {
      get { return format_v_jest; }
    }

    public event EventHandler eventUpdate_v_jest;

    // FIELD - ===========
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Rok_mies_DefKont parent;

    /// <summary>
    /// Holds the key fields of the linked DefZdarzMPK row for the current row. Either the lookup
    /// fills it, or the no-match branch zeroes it.
    /// </summary>
    public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink7 = new RalsaDex.TableDefZdarzMPK();

    /// <summary>
    /// Linked view, built but not initialized in InitDatabase. Its parameters are set again for
    /// each lookup. While it is null, the lookup is skipped and v_jest keeps its previous value.
    /// </summary>
    private View DataSource7tableDefZdarzMPK;

    /// <summary>
    /// Set in RowInitialize, and afterwards used by Terminate, CloseForm and ProcessKeys to forward
    /// calls. Each row with a match replaces the earlier instance.
    /// </summary>
    public DEL_DefZdarz TaskDEL_DefZdarz;

    public DEL_DodZd TaskDEL_DodZd;

    public DEL_DefKont() : base() {
      RegisterFields();
      
    }

    /// <summary>
    /// The parent is needed before Run because every query reads parent.v_data and
    /// parent.parent.parent.
    /// </summary>
    public DEL_DefKont(Rok_mies_DefKont parentControl) : base() {
      parent = parentControl; 
      RegisterFields();
      
    }

    /// <summary>
    /// Attached to the NrKol change event of tableDefKontMPK, so editing NrKol refreshes the linked
    /// row and v_jest.
    /// </summary>
    private void Update_NrKolTableDefKontMPK(object sender, EventArgs e) {
       LoadTableRow7tableDefZdarzMPK();
    }

    /// <summary>
    /// Min and Max get the same value for every key, and the filter reads only the Min parameters,
    /// so exactly one key combination is queried. For example, if v_data falls in 2021, both RokMin
    /// and RokMax are set to the prepared value of 2021. NrKol comes from the current row of
    /// tableDefKontMPK.
    /// </summary>
    private void LoadTableRow7tableDefZdarzMPK() { 
      if (DataSource7tableDefZdarzMPK != null) {
        DataSource7tableDefZdarzMPK.AddQuery("RokMin",tableDefZdarzMPKLink7.PrepareRok(parent.v_data.Data.Year));
        DataSource7tableDefZdarzMPK.AddQuery("RokMax",tableDefZdarzMPKLink7.PrepareRok(parent.v_data.Data.Year));
        DataSource7tableDefZdarzMPK.AddQuery("MiesMin",tableDefZdarzMPKLink7.PrepareMies(Dates.Month(parent.v_data.Data)));
        DataSource7tableDefZdarzMPK.AddQuery("MiesMax",tableDefZdarzMPKLink7.PrepareMies(Dates.Month(parent.v_data.Data)));
        DataSource7tableDefZdarzMPK.AddQuery("KRSTMin",tableDefZdarzMPKLink7.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
        DataSource7tableDefZdarzMPK.AddQuery("KRSTMax",tableDefZdarzMPKLink7.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
        DataSource7tableDefZdarzMPK.AddQuery("NrInwMin",tableDefZdarzMPKLink7.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
        DataSource7tableDefZdarzMPK.AddQuery("NrInwMax",tableDefZdarzMPKLink7.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
        DataSource7tableDefZdarzMPK.AddQuery("NrKolMin",tableDefZdarzMPKLink7.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
        DataSource7tableDefZdarzMPK.AddQuery("NrKolMax",tableDefZdarzMPKLink7.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
        DataSource7tableDefZdarzMPK.ReinitSource();
      }
      System.Data.DataRowView RowHolder7tableDefZdarzMPK = null;
      if (DataSource7tableDefZdarzMPK != null) {
        // Only row 0 is read. Any further matching rows are ignored.
        if (DataSource7tableDefZdarzMPK.HasRow(0))
         {
          RowHolder7tableDefZdarzMPK = DataSource7tableDefZdarzMPK.ReadRow(0);
          tableDefZdarzMPKLink7.ReadIdentity(RowHolder7tableDefZdarzMPK);
          tableDefZdarzMPKLink7.ReadRok(RowHolder7tableDefZdarzMPK);
          tableDefZdarzMPKLink7.ReadMies(RowHolder7tableDefZdarzMPK);
          tableDefZdarzMPKLink7.ReadKRST(RowHolder7tableDefZdarzMPK);
          tableDefZdarzMPKLink7.ReadNrInw(RowHolder7tableDefZdarzMPK);
          tableDefZdarzMPKLink7.ReadNrKol(RowHolder7tableDefZdarzMPK);
          v_jest = true;
        } else 
       {
          // On no match, identity and keys are reset to 0 or an empty string, so values from an
          // earlier row do not carry over. Setting v_jest to false then stops RowInitialize from
          // running DEL_DefZdarz.
          tableDefZdarzMPKLink7.ResetIdentity();
          tableDefZdarzMPKLink7.Rok.Rok = 0;
          tableDefZdarzMPKLink7.Mies.Miesiac = 0;
          tableDefZdarzMPKLink7.KRST.KRST = 0;
          tableDefZdarzMPKLink7.NrInw.S_Indeks = "";
          tableDefZdarzMPKLink7.NrKol.Numer = 0;
          v_jest = false;
        }
      }
    }

    /// <summary>
    /// Paired with UnregisterUpdateHandlers. Each registration has to be matched, or the handler
    /// would be attached more than once and the lookup would run twice.
    /// </summary>
    private void RegisterUpdateHandlers() {
      // Register dependancies.
      tableDefKontMPK.NrKol.eventUpdate_Numer += Update_NrKolTableDefKontMPK;
    }

    private void UnregisterUpdateHandlers() {
      // Unregister dependancies.
      tableDefKontMPK.NrKol.eventUpdate_Numer -= Update_NrKolTableDefKontMPK;
    }

    /// <summary>
    /// Both constructors call this. It registers the main table's keys, then v-jest with a getter,
    /// a setter, a raw setter and a dirty check, then the linked table's keys.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      tableDefKontMPK.RegisterRok(reflect);
      tableDefKontMPK.RegisterMies(reflect);
      tableDefKontMPK.RegisterKRST(reflect);
      tableDefKontMPK.RegisterNrInw(reflect);
      tableDefKontMPK.RegisterNrKol(reflect);
      reflect.Register("v-jest", null, typeof(bool),
        delegate() { return v_jest; },
        delegate(object val) { v_jest = (bool)val; },
        delegate(object val) { field_v_jest = (bool)val; },
        delegate() { return isDirty_v_jest; });
      tableDefZdarzMPKLink7.RegisterRok(reflect);
      tableDefZdarzMPKLink7.RegisterMies(reflect);
      tableDefZdarzMPKLink7.RegisterKRST(reflect);
      tableDefZdarzMPKLink7.RegisterNrInw(reflect);
      tableDefZdarzMPKLink7.RegisterNrKol(reflect);
    }

    /// <summary>
    /// Clears the dirty state of v_jest and of both tables together. RowLoadData calls it once per
    /// row.
    /// </summary>
    private void ResetDirty() {
      isDirty_v_jest = false;
      tableDefKontMPK.ResetDirty();
      tableDefZdarzMPKLink7.ResetDirty();
    }

    /// <summary>
    /// Factory that DEL_DefKont's parent calls to create this task. It does not call Run.
    /// </summary>
    public static DEL_DefKont Provide(Rok_mies_DefKont parentControl) {
      DEL_DefKont result = new DEL_DefKont(parentControl);
      return result;
    }

    /// <summary>
    /// Runs once per loaded row, before the mode-specific write. DEL_DefZdarz.Run loops over its
    /// own rows before it returns. Its filter takes NrKol from this object's current row, so it has
    /// to run while that row is loaded.
    /// </summary>
    private void RowInitialize() {
      if (v_jest) {
        TaskDEL_DefZdarz = DEL_DefZdarz.Provide(this);
        TaskDEL_DefZdarz.Run();
      }
      if (parent.parent.parent.v_wiele_zdarzen) {
        TaskDEL_DodZd = DEL_DodZd.Provide(this);
        TaskDEL_DodZd.Run();
      }
    }

    /// <summary>
    /// RestoreCurrentMode runs first, so the mode is set before the sources are built.
    /// </summary>
    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
      tableDefKontMPK.CreateTable();
      // NrInw is passed with AddOption instead of AddQuery, and the filter skips the NrInw test
      // when @NrInwMinOption equals 1. Rok, Mies and KRST must always match.
      tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // Uses the control's custom sort if one is set; otherwise it sorts by the table's key 1.
      tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
      DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
      if (DataSourcetableDefKontMPK != null) {
        DataSourcetableDefKontMPK.AddQuery("RokMin",tableDefKontMPK.PrepareRok(parent.v_data.Data.Year));
        DataSourcetableDefKontMPK.AddQuery("RokMax",tableDefKontMPK.PrepareRok(parent.v_data.Data.Year));
        DataSourcetableDefKontMPK.AddQuery("MiesMin",tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
        DataSourcetableDefKontMPK.AddQuery("MiesMax",tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
        DataSourcetableDefKontMPK.AddQuery("KRSTMin",tableDefKontMPK.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
        DataSourcetableDefKontMPK.AddQuery("KRSTMax",tableDefKontMPK.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
        DataSourcetableDefKontMPK.AddOption("NrInwMin",tableDefKontMPK.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
        DataSourcetableDefKontMPK.AddOption("NrInwMax",tableDefKontMPK.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
        DataSourcetableDefKontMPK.InitSource();
      }
      // The linked filter requires all five keys to match, including NrInw and NrKol. No
      // parameters are set here because each lookup supplies them.
      tableDefZdarzMPKLink7.SetFields("Rok,Mies,KRST,NrInw,NrKol");
      tableDefZdarzMPKLink7.CreateTable();
      tableDefZdarzMPKLink7.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      tableDefZdarzMPKLink7.SetOrder(tableDefZdarzMPKLink7.GetKey(1, true));
      DataSource7tableDefZdarzMPK = tableDefZdarzMPKLink7.GetSource();
    }

    public virtual void Run() {
      // A fresh control for each Run. It stays on FormStack until the loop and Terminate are done.
      executionControl = new ExecutionControl('D', true, true, true, true);
      // Registered before InitDatabase, and detached and reattached by each DataInitialize call.
      RegisterUpdateHandlers();
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData loads row RowNumber and returns false when no row is left, which ends the
      // loop.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        
        // CREATE.
        if (executionControl.IsCreateMode) {
          tableDefKontMPK.Insert();
          // The linked row is always written with Update, including when the main row is inserted
          // or deleted.
          tableDefZdarzMPKLink7.Update();
        }

        // UPDATE.
        if (executionControl.IsUpdateMode) {
          tableDefKontMPK.Update();
          tableDefZdarzMPKLink7.Update();
        }

        // DELETE.
        if (executionControl.IsDeleteMode) {
          // Only the DefKontMPK row is deleted; the linked DefZdarzMPK row is updated.
          tableDefKontMPK.Delete();
          tableDefZdarzMPKLink7.Update();
        }
        // Called once per row, after the writes.
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Forwards to whichever child tasks were created, then detaches the NrKol handler registered
    /// in Run.
    /// </summary>
    public virtual void Terminate() {
      if (TaskDEL_DefZdarz != null) { TaskDEL_DefZdarz.Terminate(); }
      if (TaskDEL_DodZd != null) { TaskDEL_DodZd.Terminate(); }
      UnregisterUpdateHandlers();
    }

    /// <summary>
    /// Forwards only to child tasks that exist; this class has no form of its own to close.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskDEL_DefZdarz != null) { TaskDEL_DefZdarz.CloseForm(); }
      if (TaskDEL_DodZd != null) { TaskDEL_DodZd.CloseForm(); }
    }

    /// <summary>
    /// Keys stay disabled while the row loads and are enabled again on both paths. formExit is
    /// always false, so the result equals what DataInitialize returned. ResetDirty runs either way,
    /// so freshly loaded values are not treated as edits.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool dataAvailable = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool formExit = false;

      if (dataAvailable && !formExit) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Detaches the NrKol handler so reading NrKol does not run the lookup at the same time. Every
    /// return path reattaches it. In create mode it returns true for any RowNumber.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode) {
        tableDefKontMPK.ResetIdentity();
        tableDefZdarzMPKLink7.ResetIdentity();
        // No view, or RowNumber past the last row: the handler is reattached and false is
        // returned, which ends Run's loop.
        if (DataSourcetableDefKontMPK == null) { RegisterUpdateHandlers(); return false; }
        if (!DataSourcetableDefKontMPK.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }
        var RowHolder = DataSourcetableDefKontMPK.ReadRow(RowNumber);
        tableDefKontMPK.ReadIdentity(RowHolder);
        tableDefKontMPK.ReadRok(RowHolder);
        tableDefKontMPK.ReadMies(RowHolder);
        tableDefKontMPK.ReadKRST(RowHolder);
        tableDefKontMPK.ReadNrInw(RowHolder);
        tableDefKontMPK.ReadNrKol(RowHolder);
        // Does the same lookup as LoadTableRow7tableDefZdarzMPK, using the NrKol just read from
        // row RowNumber, because the handler is detached at this point.
        if (DataSource7tableDefZdarzMPK != null) {
          DataSource7tableDefZdarzMPK.AddQuery("RokMin",tableDefZdarzMPKLink7.PrepareRok(parent.v_data.Data.Year));
          DataSource7tableDefZdarzMPK.AddQuery("RokMax",tableDefZdarzMPKLink7.PrepareRok(parent.v_data.Data.Year));
          DataSource7tableDefZdarzMPK.AddQuery("MiesMin",tableDefZdarzMPKLink7.PrepareMies(Dates.Month(parent.v_data.Data)));
          DataSource7tableDefZdarzMPK.AddQuery("MiesMax",tableDefZdarzMPKLink7.PrepareMies(Dates.Month(parent.v_data.Data)));
          DataSource7tableDefZdarzMPK.AddQuery("KRSTMin",tableDefZdarzMPKLink7.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
          DataSource7tableDefZdarzMPK.AddQuery("KRSTMax",tableDefZdarzMPKLink7.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
          DataSource7tableDefZdarzMPK.AddQuery("NrInwMin",tableDefZdarzMPKLink7.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
          DataSource7tableDefZdarzMPK.AddQuery("NrInwMax",tableDefZdarzMPKLink7.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
          DataSource7tableDefZdarzMPK.AddQuery("NrKolMin",tableDefZdarzMPKLink7.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
          DataSource7tableDefZdarzMPK.AddQuery("NrKolMax",tableDefZdarzMPKLink7.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
          DataSource7tableDefZdarzMPK.ReinitSource();
        }
        if (DataSource7tableDefZdarzMPK != null) {
          if (DataSource7tableDefZdarzMPK.HasRow(0))
          {
            var RowHolder7 = DataSource7tableDefZdarzMPK.ReadRow(0);
            tableDefZdarzMPKLink7.ReadIdentity(RowHolder7);
            tableDefZdarzMPKLink7.ReadRok(RowHolder7);
            tableDefZdarzMPKLink7.ReadMies(RowHolder7);
            tableDefZdarzMPKLink7.ReadKRST(RowHolder7);
            tableDefZdarzMPKLink7.ReadNrInw(RowHolder7);
            tableDefZdarzMPKLink7.ReadNrKol(RowHolder7);
            v_jest = true;
          } else 
         {
            tableDefZdarzMPKLink7.ResetIdentity();
            tableDefZdarzMPKLink7.Rok.Rok = 0;
            tableDefZdarzMPKLink7.Mies.Miesiac = 0;
            tableDefZdarzMPKLink7.KRST.KRST = 0;
            tableDefZdarzMPKLink7.NrInw.S_Indeks = "";
            tableDefZdarzMPKLink7.NrKol.Numer = 0;
            v_jest = false;
          }
        }
      } else {
        // In create mode the main keys are zeroed, so the linked lookup below runs with NrKol 0
        // and with the ancestors' year, month, KRST and NrInw.
        tableDefKontMPK.ResetIdentity();
        tableDefZdarzMPKLink7.ResetIdentity();
        tableDefKontMPK.Rok.Rok = 0;
        tableDefKontMPK.Mies.Miesiac = 0;
        tableDefKontMPK.KRST.KRST = 0;
        tableDefKontMPK.NrInw.S_Indeks = "";
        tableDefKontMPK.NrKol.Numer = 0;
        if (DataSource7tableDefZdarzMPK != null) {
          DataSource7tableDefZdarzMPK.AddQuery("RokMin",tableDefZdarzMPKLink7.PrepareRok(parent.v_data.Data.Year));
          DataSource7tableDefZdarzMPK.AddQuery("RokMax",tableDefZdarzMPKLink7.PrepareRok(parent.v_data.Data.Year));
          DataSource7tableDefZdarzMPK.AddQuery("MiesMin",tableDefZdarzMPKLink7.PrepareMies(Dates.Month(parent.v_data.Data)));
          DataSource7tableDefZdarzMPK.AddQuery("MiesMax",tableDefZdarzMPKLink7.PrepareMies(Dates.Month(parent.v_data.Data)));
          DataSource7tableDefZdarzMPK.AddQuery("KRSTMin",tableDefZdarzMPKLink7.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
          DataSource7tableDefZdarzMPK.AddQuery("KRSTMax",tableDefZdarzMPKLink7.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
          DataSource7tableDefZdarzMPK.AddQuery("NrInwMin",tableDefZdarzMPKLink7.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
          DataSource7tableDefZdarzMPK.AddQuery("NrInwMax",tableDefZdarzMPKLink7.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
          DataSource7tableDefZdarzMPK.AddQuery("NrKolMin",tableDefZdarzMPKLink7.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
          DataSource7tableDefZdarzMPK.AddQuery("NrKolMax",tableDefZdarzMPKLink7.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
          DataSource7tableDefZdarzMPK.ReinitSource();
        }
        if (DataSource7tableDefZdarzMPK != null) {
          if (DataSource7tableDefZdarzMPK.HasRow(0))
          {
            var RowHolder7 = DataSource7tableDefZdarzMPK.ReadRow(0);
            tableDefZdarzMPKLink7.ReadIdentity(RowHolder7);
            tableDefZdarzMPKLink7.ReadRok(RowHolder7);
            tableDefZdarzMPKLink7.ReadMies(RowHolder7);
            tableDefZdarzMPKLink7.ReadKRST(RowHolder7);
            tableDefZdarzMPKLink7.ReadNrInw(RowHolder7);
            tableDefZdarzMPKLink7.ReadNrKol(RowHolder7);
            v_jest = true;
          } else 
         {
            tableDefZdarzMPKLink7.ResetIdentity();
            tableDefZdarzMPKLink7.Rok.Rok = 0;
            tableDefZdarzMPKLink7.Mies.Miesiac = 0;
            tableDefZdarzMPKLink7.KRST.KRST = 0;
            tableDefZdarzMPKLink7.NrInw.S_Indeks = "";
            tableDefZdarzMPKLink7.NrKol.Numer = 0;
            v_jest = false;
          }
        }
      }
      // Reattached only after all fields are read, so user edits to NrKol trigger the lookup
      // again.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Passes the key flag to both existing children and always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (TaskDEL_DefZdarz != null) { TaskDEL_DefZdarz.ProcessKeys(sendKeyBack); }
      if (TaskDEL_DodZd != null) { TaskDEL_DodZd.ProcessKeys(sendKeyBack); }
      return false;
    }

  } // Program.
} // Name space.
