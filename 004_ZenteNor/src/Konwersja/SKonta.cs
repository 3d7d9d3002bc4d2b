// The window SKonta of Konwersja (the year's accounts), which no file holds: written as MPKdoFK is (MPKdoFK's
// window), over the table and the columns its grid SKontaTable shows (vJest, Rok, Konto of TableSKont, looked up
// in AMKonwersja as MPKdoFK looks up MPK).
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.Konwersja 
 { 
/// <summary>
/// A modal grid form that walks the accounts of the parent's year row by row and swaps each account
/// for its converted account when a conversion row exists. Loading, lookup, key handling and saving
/// all run through the execution control.
/// </summary>
public class SKonta : System.Windows.Forms.Form {
  /// <summary>
  /// Created in Run; until then it is null, which BindControls checks for before touching the grid.
  /// </summary>
  public   KMPRuntime.Flow.ExecutionControl executionControl;
  public   KMPRuntime.Lang.FieldStack reflect;
  [KMPRuntime.Attribute.ParentProgram ( false, true ) ] public   ZenteNor.Konwersja.Konwersja parent;
  /// <summary>
  /// Set by InitDatabase and set to null in Terminate. A null source makes DataInitialize report no
  /// row, which ends the row loop.
  /// </summary>
  public   KMPRuntime.Database.DataEngine DataSourcetableSKont;
  /// <summary>
  /// Built in InitDatabase without query values; each lookup adds the year and account parameters
  /// and then calls ReinitSource.
  /// </summary>
  private   KMPRuntime.Database.DataEngine DataSource5tableAMKonwersja;
    private System.ComponentModel.IContainer components;
    public SKonta()
    {
      InitializeComponent();
      RegisterFields();
      TableSKonta.parentTask = this;
    }

    public SKonta(ZenteNor.Konwersja.Konwersja parentControl) {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
      TableSKonta.parentTask = this;
    }

  /// <summary>
  /// Holds the values of the current row, filled by DataInitialize. Setting Konto raises the event
  /// that repeats the conversion lookup.
  /// </summary>
  public   RalsaDex.TableSKont tableSKont = new RalsaDex.TableSKont();
  /// <summary>
  /// Holds the first conversion row found for the current account, or year 0 and empty strings when
  /// none was found.
  /// </summary>
  public   RalsaDex.TableAMKonwersja tableAMKonwersjaLink5 = new RalsaDex.TableAMKonwersja();
  /// <summary>
  /// This holds true when a conversion row was found for the current account.
  /// </summary>
  private   RalsaDex.DataTak_Nie_P data_vJest = new RalsaDex.DataTak_Nie_P();
  #region Variable vJest
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataTak_Nie_P vJest {
      get { return data_vJest; }
    }
  #endregion

  /// <summary>
  /// Runs on each Konto change while handlers are attached. It redoes the lookup for the new
  /// account and then repaints the row.
  /// </summary>
  private   void Update_KontoTableSKont(object sender, EventArgs e) {
      LoadTableRow5tableAMKonwersja();
      BindControls();
    }

  /// <summary>
  /// Does the same lookup that DataInitialize writes inline. For example, account 201 with a
  /// matching row whose Konto is 202 loads that row and sets vJest to true.
  /// </summary>
  private   void LoadTableRow5tableAMKonwersja() {
      if (DataSource5tableAMKonwersja != null) {
        // Min and Max get the same value, but the filter set in InitDatabase uses only @RokMin and
        // @KontoOldMin. The lookup therefore matches the parent year exactly and an old account
        // equal to this row's account.
        DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
        DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
        DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableSKont.Konto));
        DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableSKont.Konto));
        DataSource5tableAMKonwersja.ReinitSource();
      }
      if (DataSource5tableAMKonwersja != null) {
        // Only the first matching row is used. With no match, the fields fall back to 0 and "" and
        // vJest becomes false, which RowInitialize relies on.
        if (DataSource5tableAMKonwersja.HasRow(0)) {
          DataRowView Row = DataSource5tableAMKonwersja.ReadRow(0);
          tableAMKonwersjaLink5.ReadIdentity(Row);
          tableAMKonwersjaLink5.ReadRok(Row);
          tableAMKonwersjaLink5.ReadKontoOld(Row);
          tableAMKonwersjaLink5.ReadKonto(Row);
          vJest.Tak_Nie_P = true;
        }
        else {
          tableAMKonwersjaLink5.ResetIdentity();
          tableAMKonwersjaLink5.Rok = 0;
          tableAMKonwersjaLink5.KontoOld = "";
          tableAMKonwersjaLink5.Konto = "";
          vJest.Tak_Nie_P = false;
        }
      }
    }

  /// <summary>
  /// Each call adds every handler once more. DataInitialize unregisters before it registers, so
  /// loading rows doesn't pile up duplicates. Removal works with new delegates because delegates
  /// compare equal by target and method.
  /// </summary>
  private   void RegisterUpdateHandlers() {
      vJest.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
      tableSKont.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
      // Only an account change repeats the lookup. The other events just refresh the controls.
      tableSKont.eventUpdate_Konto += new System.EventHandler(Update_KontoTableSKont);
      tableAMKonwersjaLink5.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_KontoOld += new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_Konto += new System.EventHandler(BindControls);
    }

  private   void UnregisterUpdateHandlers() {
      vJest.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
      tableSKont.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableSKont.eventUpdate_Konto -= new System.EventHandler(Update_KontoTableSKont);
      tableAMKonwersjaLink5.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_KontoOld -= new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_Konto -= new System.EventHandler(BindControls);
    }

  /// <summary>
  /// Builds the field stack and registers the shown fields under their names. Both constructors
  /// call it once, after InitializeComponent.
  /// </summary>
  private   void RegisterFields() {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      data_vJest.Register(reflect, "vJest");
      tableSKont.RegisterRok(reflect);
      tableSKont.RegisterKonto(reflect);
      tableAMKonwersjaLink5.RegisterRok(reflect);
      tableAMKonwersjaLink5.RegisterKontoOld(reflect);
      tableAMKonwersjaLink5.RegisterKonto(reflect);
    }

  /// <summary>
  /// Clears the dirty flags of the variable and of both tables, so values just loaded don't count
  /// as changes.
  /// </summary>
  private   void ResetDirty() {
      vJest.isDirty_Tak_Nie_P = false;
      tableSKont.ResetDirty();
      tableAMKonwersjaLink5.ResetDirty();
    }

  public   static SKonta Provide(ZenteNor.Konwersja.Konwersja parentControl) {
      return new SKonta(parentControl);
    }

  /// <summary>
  /// The IsActive check makes a second call do nothing.
  /// </summary>
  public   virtual void TaskFinalize() {
      if (!executionControl.IsActive) {
        return;
      }

      executionControl.IsActive = false;
    }

  /// <summary>
  /// Clears FinalizeRecord so that RowFinalize will run once for this row.
  /// </summary>
  public   virtual void RowInitialize() {
      executionControl.FinalizeRecord = false;
      recordInitControl.Visible = false;
      if (vJest.Tak_Nie_P) {
        // When a conversion was found, the row's account is replaced by the converted account.
        // Handlers are attached again at this point, so update events raised here reach
        // Update_KontoTableSKont.
        tableSKont.Konto = tableAMKonwersjaLink5.Konto;
      }
      // Drains any keys that are waiting before the row goes on.
      ProcessKeys(true);
    }

  public   virtual void RowContent() {
      ProcessKeys(true);
    }

  /// <summary>
  /// The FinalizeRecord flag keeps finalization to one run per row, even when both PerformGUI and
  /// InitializeForm call it.
  /// </summary>
  public   virtual void RowFinalize() {
      if (executionControl.FinalizeRecord) {
        return;
      }

      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }

  /// <summary>
  /// Also runs again on Cancel and ViewRefresh. It restores the mode and rebuilds both sources, so
  /// the grid rereads the accounts of the parent's current year.
  /// </summary>
  private   void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableSKont.SetFields("Rok,Konto");
      tableSKont.CreateTable();
      tableSKont.SetWhereFilter("(Rok = @RokMin)");
      // A custom sort, when one is set, takes the place of the first key's order.
      tableSKont.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableSKont.GetKey(1, true)));
      DataSourcetableSKont = tableSKont.GetSource();
      if (DataSourcetableSKont != null) {
        DataSourcetableSKont.AddQuery("RokMin", tableSKont.PrepareRok((decimal)parent.vRok));
        DataSourcetableSKont.AddQuery("RokMax", tableSKont.PrepareRok((decimal)parent.vRok));
        DataSourcetableSKont.InitSource();
      }
      // The lookup loads more columns than the form reads back, which are Rok, KontoOld and Konto.
      tableAMKonwersjaLink5.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
      tableAMKonwersjaLink5.CreateTable();
      tableAMKonwersjaLink5.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
      tableAMKonwersjaLink5.SetOrder(tableAMKonwersjaLink5.GetKey(1, true));
      DataSource5tableAMKonwersja = tableAMKonwersjaLink5.GetSource();
    }

  /// <summary>
  /// Handlers are attached before the dialog opens. InitializeForm and Terminate are handed to the
  /// execution control as its callbacks.
  /// </summary>
  public   virtual void Run() {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }

  /// <summary>
  /// IsTerminating guards against reentry: CloseForm can lead to OnClosed, which calls Terminate
  /// again and returns at once.
  /// </summary>
  public   virtual void Terminate() {
      if (executionControl.IsTerminating) {
        return;
      }

      executionControl.IsTerminating = true;
      // The row and task are finalized before the handlers come off and the form closes. The
      // sources and identities are cleared only after that.
      RowFinalize();
      TaskFinalize();
      TableSKonta.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableSKont = null;
      tableSKont.ResetIdentity();
      DataSource5tableAMKonwersja = null;
      tableAMKonwersjaLink5.ResetIdentity();
    }

  /// <summary>
  /// IsOnClosed is set first so that CloseForm inside Terminate skips calling Close again.
  /// </summary>
  protected   override void OnClosed(EventArgs e) {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

  /// <summary>
  /// Closes only a visible form that isn't already running its close handling.
  /// </summary>
  public   virtual void CloseForm() {
      if ((Visible && !executionControl.IsOnClosed)) {
        Close();
      }
    }

  /// <summary>
  /// A click refocuses the current control only while the task is active.
  /// </summary>
  private   void SKonta_Click(object sender, EventArgs e) {
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }

  /// <summary>
  /// Binding is off while the row loads, so update events don't repaint half-read values.
  /// DisableKeys is set for the same span.
  /// </summary>
  public   virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;

      executionControl.BindControls = false;
      bool success = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;

      // On success the row is painted, its dirty flags are cleared, keys are enabled again and the
      // row is painted once more. On failure the flags are still cleared and false ends the
      // caller's loop.
      if (success) {
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }

      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

  /// <summary>
  /// Handlers are off while fields are read or reset, so setting Konto here doesn't start a second
  /// lookup through Update_KontoTableSKont. Every return path attaches them again.
  /// </summary>
  public   virtual bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();

      if (!executionControl.IsCreateMode) {
        tableSKont.ResetIdentity();
        tableAMKonwersjaLink5.ResetIdentity();

        // A missing source or missing row returns false. In InitializeForm this stops the loop at
        // the first index past the last row.
        if (DataSourcetableSKont == null) {
          RegisterUpdateHandlers();
          return false;
        }

        if (!DataSourcetableSKont.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }

        // Reads identity, year and account from the grid row, then looks up that account's
        // conversion for the parent's year.
        DataRowView cursorRow = DataSourcetableSKont.ReadRow(RowNumber);
        tableSKont.ReadIdentity(cursorRow);
        tableSKont.ReadRok(cursorRow);
        tableSKont.ReadKonto(cursorRow);
        if (DataSource5tableAMKonwersja != null) {
          DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableSKont.Konto));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableSKont.Konto));
          DataSource5tableAMKonwersja.ReinitSource();
        }
        if (DataSource5tableAMKonwersja != null) {
          if (DataSource5tableAMKonwersja.HasRow(0)) {
            DataRowView Row = DataSource5tableAMKonwersja.ReadRow(0);
            tableAMKonwersjaLink5.ReadIdentity(Row);
            tableAMKonwersjaLink5.ReadRok(Row);
            tableAMKonwersjaLink5.ReadKontoOld(Row);
            tableAMKonwersjaLink5.ReadKonto(Row);
            vJest.Tak_Nie_P = true;
          }
          else {
            tableAMKonwersjaLink5.ResetIdentity();
            tableAMKonwersjaLink5.Rok = 0;
            tableAMKonwersjaLink5.KontoOld = "";
            tableAMKonwersjaLink5.Konto = "";
            vJest.Tak_Nie_P = false;
          }
        }
      }
      else {
        // Create mode always returns true and starts the row from reset values instead of from a
        // source row.
        tableSKont.ResetIdentity();
        tableAMKonwersjaLink5.ResetIdentity();
        // A new row starts with year 0 and an empty account, so its lookup runs with an empty old
        // account.
        tableSKont.Rok.Rok = 0;
        tableSKont.Konto = "";
        if (DataSource5tableAMKonwersja != null) {
          DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableSKont.Konto));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableSKont.Konto));
          DataSource5tableAMKonwersja.ReinitSource();
        }
        if (DataSource5tableAMKonwersja != null) {
          if (DataSource5tableAMKonwersja.HasRow(0)) {
            DataRowView Row = DataSource5tableAMKonwersja.ReadRow(0);
            tableAMKonwersjaLink5.ReadIdentity(Row);
            tableAMKonwersjaLink5.ReadRok(Row);
            tableAMKonwersjaLink5.ReadKontoOld(Row);
            tableAMKonwersjaLink5.ReadKonto(Row);
            vJest.Tak_Nie_P = true;
          }
          else {
            tableAMKonwersjaLink5.ResetIdentity();
            tableAMKonwersjaLink5.Rok = 0;
            tableAMKonwersjaLink5.KontoOld = "";
            tableAMKonwersjaLink5.Konto = "";
            vJest.Tak_Nie_P = false;
          }
        }
      }

      RegisterUpdateHandlers();
      return true;
    }

  /// <summary>
  /// Handles one key from the buffer and then calls itself to handle the next. The recursion stops
  /// when the buffer is empty, when keys are refused, or at the NextField case.
  /// </summary>
  public   virtual bool ProcessKeys(bool sendKeyBack) {
      try {
        // When keys can't be accepted, the buffer is cleared and nothing is handled.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }

        executionControl.DisableKeys = true;
        // Peek tests for a key without taking it. PoolKeyBuffer then removes it.
        string keyString = Keyboard.PeekKeyBuffer();

        if (string.IsNullOrEmpty(keyString)) {
          return false;
        }

        keyString = Keyboard.PoolKeyBuffer();

        // The main program gets the key first. Each branch that handles it sets keyString to null,
        // so the key isn't sent back at the end.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyString, this)) {
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventClose)) {
          Terminate();
          keyString = null;
        }

        // Cancel and ViewRefresh both rebuild the sources. When the grid can't refresh, the window
        // terminates.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventCancel)) {
          InitDatabase();
          
          if (!TableSKonta.ViewRefresh()) {
            Terminate();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventExit)) {
          Terminate();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextRow)) {
          TableSKonta.NextRow();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextScreen)) {
          TableSKonta.NextScreen();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventEndTable)) {
          TableSKonta.LastRow();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousRow)) {
          TableSKonta.PreviousRow();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousScreen)) {
          TableSKonta.PreviousScreen();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventBeginTable)) {
          TableSKonta.FirstRow();
          keyString = null;
        }

        // When a search succeeds, a ViewRefresh key is queued and handled at once so the grid
        // shows the found record.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventLocateaRecord)) {
          if (executionControl.SearchRecord()) {
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventLocateNext)) {
          if (executionControl.SearchNextRecord()) {
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }

          keyString = null;
        }

        // Deleting needs update mode and the user's confirmation. A refresh follows.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventDeleteLine)) {
          if (executionControl.IsUpdateMode&&UserMessages.AskDelete()) {
            tableSKont.Delete();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventViewRefresh)) {
          InitDatabase();
          
          if (!TableSKonta.ViewRefresh()) {
            Terminate();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousField)) {
          if (!Keyboard.AcceptsKey(keyString, this.ActiveControl)) {
            Keyboard.SendShiftTabKey();
          }

          keyString = null;
        }

        // When the active control doesn't take the key, the grid moves to the next row. This is
        // the only path that returns true, which makes ProcessCmdKey consume the key.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextField)) {
          if (!Keyboard.AcceptsKey(keyString, this.ActiveControl)) {
            TableSKonta.NextRow();
            return true;
          }

          keyString = null;
        }

        // Only outside create mode: it switches to a temporary insert, adds a new row and jumps to
        // the first row.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventCreateRecords)) {
          if (!executionControl.IsCreateMode) {
            executionControl.SwitchToTemporaryInsert();
            DataSourcetableSKont.CreateNewRow();
            TableSKonta.FirstRow();
            TableSKonta.ViewRefresh();
            BindControls();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventModifyRecords)) {
          executionControl.SwitchToUpdate();
          BindControls();
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
          KMPRuntime.Lang.Runtime.ProcessKeys();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventQueryRecords)) {
          executionControl.SwitchToSelect();
          BindControls();
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
          KMPRuntime.Lang.Runtime.ProcessKeys();
          keyString = null;
        }

        // Sorts by the first two columns of the table's structure, so the structure needs at least
        // two columns.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventSortRecords)) {
          System.Collections.Generic.List<SqlColumn> keyCols = tableSKont.GetStructure();
          executionControl.ResetSortColumns();
          executionControl.AddSortColumn(keyCols[0]);
          executionControl.AddSortColumn(keyCols[1]);
          executionControl.SortByCols(tableSKont);
          BindControls();
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
          KMPRuntime.Lang.Runtime.ProcessKeys();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventViewbyKey)) {
          executionControl.SortByIndex(tableSKont);
          BindControls();
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
          KMPRuntime.Lang.Runtime.ProcessKeys();
          keyString = null;
        }

        // The global handler sees whatever key is left. If it returns a key and sendKeyBack is
        // true, that key is sent back out.
        keyString = GlobalEventHandler.HandleGlobalEvents(keyString);

        if (sendKeyBack&&!(keyString == null)) {
          Keyboard.SendKeys(keyString);
        }
      }
      finally {
        executionControl.DisableKeys = false;
      }

      // Processes the next buffered key. Each call consumes one key, so the depth of the recursion
      // grows with the number of keys waiting.
      ProcessKeys(sendKeyBack);
      return false;
    }

  /// <summary>
  /// Loads the row at index 0, 1, 2 and so on, and runs each row's init, content and finalize
  /// steps. It then saves the row according to the current mode and stops at the first row that
  /// fails to load.
  /// </summary>
  private   void InitializeForm() {
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      TableSKonta.InitializeTable(true);
      TableSKonta.LoadData();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        RowContent();
        RowFinalize();
        if (executionControl.IsCreateMode) {
          tableSKont.Insert();
          // When restoring the mode reports true, the sources are rebuilt and the grid refreshed
          // after the insert.
          if (executionControl.RestoreCurrentMode()) {
            InitDatabase();
            TableSKonta.ViewRefresh();
          }

          tableAMKonwersjaLink5.Update();
        }

        if (executionControl.IsUpdateMode) {
          tableSKont.Update();
          tableAMKonwersjaLink5.Update();
        }

        if (executionControl.IsDeleteMode) {
          tableSKont.Delete();
          tableAMKonwersjaLink5.Update();
        }
        executionControl.ApplicationEvents();
      }

      // After the loop the task ends, its control leaves the form stack, and a visible form is
      // closed.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      executionControl.IsActive = false;
      if (this.Visible) {
        this.Close();
      }
    }

  private   void SKonta_Shown(object sender, EventArgs e) {
    }

  /// <summary>
  /// When focus reaches the off-screen finalize control (TabIndex 12), a single new row in create
  /// mode is finalized. Focus then wraps forward. The inner call with tab index 0 doesn't match 12,
  /// so it returns true at once.
  /// </summary>
  public   virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      if (tabIndex == recordFinalizeControl.TabIndex) {
        if (executionControl.IsCreateMode&&DataSourcetableSKont.RowCount() == 1) {
          RowFinalize();
        }

        PerformGUI(0, true, true);
        this.SelectNextControl(this, true, true, true, true);
      }

      return true;
    }

  private   void SKonta_KeyDown(object sender, KeyEventArgs e) {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

  public   virtual void BindControls(object sender, EventArgs e) {
      BindControls();
    }

  /// <summary>
  /// Does nothing before Run or while RowLoadData has binding off. Editors are read-only in select
  /// mode and take new text or values only when these differ.
  /// </summary>
  private   void BindControls() {
      if (executionControl == null) {
        return;
      }

      if (!executionControl.BindControls) {
        return;
      }

      if (TableSKonta.SelectedRow != null) {
        TableSKonta.SelectedRow.EditvJest_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
        string vJestTN = vJest.Tak_Nie_P_String;
        TableSKonta.SelectedRow.EditvJest_Tak_Nie_P.SetTextIfDifferent(vJestTN);
        TableSKonta.SelectedRow.EdittableSKont_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
        decimal tableSKontRokRok = (decimal)tableSKont.Rok.Rok;
        TableSKonta.SelectedRow.EdittableSKont_Rok_Rok.SetValueIfDifferent(tableSKontRokRok);
        TableSKonta.SelectedRow.EdittableSKont_Konto.ReadOnly = executionControl.IsSelectMode;
        string tableSKontKonto = tableSKont.Konto;
        TableSKonta.SelectedRow.EdittableSKont_Konto.SetTextIfDifferent(tableSKontKonto);
      }

      Runtime.UpdateActiveControl(this);
    }

  /// <summary>
  /// The flow runs only when validation comes from a control other than the previous one, so
  /// validating the same control again doesn't repeat it.
  /// </summary>
  private   void recordInitControl_Validated(object sender, EventArgs e) {
      if (executionControl.PreviousControl != sender) {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

  private   void recordFinalizeControl_Enter(object sender, EventArgs e) {
    }

  /// <summary>
  /// Keys marked to be ignored go straight to the base handling. Otherwise the key is recorded and
  /// handled, and it is consumed only when ProcessKeys returns true.
  /// </summary>
  protected   override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      if (Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }

      Keyboard.KeyPress(keyData);

      if (ProcessKeys(false)) {
        return true;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

  private   SKontaTable TableSKonta;
  public   KMPRuntime.UI.CursorParkControl recordInitControl;
  public   KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    /// <summary>
    /// The two park controls sit off-screen at -500,-500 with TabIndex 0 and 12, where they mark
    /// the start and the end of the row's tab order. KeyPreview lets the form see keys before its
    /// controls do.
    /// </summary>
    private void InitializeComponent()
    {
      TableSKonta = new ZenteNor.Konwersja.SKontaTable();
      recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      recordInitControl = new KMPRuntime.UI.CursorParkControl();
      SuspendLayout();
      // 
      // TableSKonta
      // 
      TableSKonta.BackColor = System.Drawing.SystemColors.ButtonFace;
      TableSKonta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      TableSKonta.ForeColor = System.Drawing.SystemColors.ControlText;
      TableSKonta.Location = new System.Drawing.Point(5, 13);
      TableSKonta.Name = "TableSKonta";
      TableSKonta.Size = new System.Drawing.Size(331, 47);
      // 
      // recordFinalizeControl
      // 
      recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      recordFinalizeControl.TabIndex = 12;
      recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      recordInitControl.Location = new System.Drawing.Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new System.Drawing.Size(10, 20);
      recordInitControl.TabIndex = 0;
      // 
      // SKonta
      // 
      AutoScroll = true;
      BackColor = System.Drawing.SystemColors.ButtonFace;
      ClientSize = new System.Drawing.Size(336, 68);
      Controls.Add(TableSKonta);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = System.Drawing.SystemColors.WindowText;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new System.Drawing.Point(148, 99);
      MinimumSize = new System.Drawing.Size(1, 1);
      Name = "SKonta";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      Text = "SKonta";
      Click += new System.EventHandler(SKonta_Click);
      Shown += new System.EventHandler(SKonta_Shown);
      ResumeLayout(false);
      PerformLayout();
    }
}

}
