/*
 * Shows the rows of the MPK_do_FK table for the parent's year (vRok) in a modal WinForms dialog.
 * For each row it looks up one AMKonwersja record with the same year whose KontoOld equals the
 * row's MPK, and records in vJest1 whether such a record exists. Run builds the ExecutionControl,
 * wires update events and shows the dialog. InitializeForm, handed to that control, prepares the
 * queries and walks every row through load, initialize, content and finalize steps, then writes
 * back according to the current mode. Keys reach ProcessKeys, which handles navigation, refresh,
 * mode switches and delete, and Terminate tears the form down once.
 */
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
public class MPKdoFK : System.Windows.Forms.Form {
  /// <summary>
  /// Stays null until Run creates it; BindControls checks for that, but most other members assume
  /// Run has already been called.
  /// </summary>
  public   KMPRuntime.Flow.ExecutionControl executionControl;
  /// <summary>
  /// Built in RegisterFields, which both constructors call after InitializeComponent, with every
  /// named field registered against it.
  /// </summary>
  public   KMPRuntime.Lang.FieldStack reflect;
  /// <summary>
  /// Only the constructor taking a Konwersja sets this; InitDatabase and every lookup read
  /// parent.vRok to filter by year.
  /// </summary>
  [KMPRuntime.Attribute.ParentProgram ( false, true ) ] public   ZenteNor.Konwersja.Konwersja parent;
  /// <summary>
  /// Main row source, rebuilt on each InitDatabase and set to null in Terminate; DataInitialize
  /// reports no row while it is null.
  /// </summary>
  public   KMPRuntime.Database.DataEngine DataSourcetableMPK_do_FK;
  /// <summary>
  /// Lookup source for AMKonwersja; each use checks it for null because it only exists between
  /// InitDatabase and Terminate.
  /// </summary>
  private   KMPRuntime.Database.DataEngine DataSource5tableAMKonwersja;
    private System.ComponentModel.IContainer components;
    public MPKdoFK()
    {
      // InitializeComponent must run first because it creates TableMPKdoFK, which the next lines
      // use.
      InitializeComponent();
      RegisterFields();
      TableMPKdoFK.parentTask = this;
    }

    public MPKdoFK(ZenteNor.Konwersja.Konwersja parentControl) {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
      TableMPKdoFK.parentTask = this;
    }

  /// <summary>
  /// Receives the fields of the current grid row read by DataInitialize.
  /// </summary>
  public   RalsaDex.TableMPK_do_FK tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();
  /// <summary>
  /// Holds the single AMKonwersja record found for the current row, or cleared values when none
  /// matched.
  /// </summary>
  public   RalsaDex.TableAMKonwersja tableAMKonwersjaLink5 = new RalsaDex.TableAMKonwersja();
  private   RalsaDex.DataTak_Nie_P data_vJest1 = new RalsaDex.DataTak_Nie_P();
  #region Variable vJest1
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataTak_Nie_P vJest1 {
      get { return data_vJest1; }
    }
  #endregion

  /// <summary>
  /// Subscribed to eventUpdate_MPK, so changing MPK re-runs the lookup and then refreshes the
  /// editors.
  /// </summary>
  private   void Update_MPKTableMPK_do_FK(object sender, EventArgs e) {
      LoadTableRow5tableAMKonwersja();
      BindControls();
    }

  /// <summary>
  /// Min and Max get the same prepared value, and the filter set in InitDatabase uses only the Min
  /// parameters, so this is an exact match. With vRok 5 and MPK "501" the query is Rok = 5 AND
  /// KontoOld = "501". Only row 0 is read, so when several records match, the first one in key
  /// order wins. With no match, Rok becomes 0, both account strings become empty and vJest1 becomes
  /// false.
  /// </summary>
  private   void LoadTableRow5tableAMKonwersja() {
      if (DataSource5tableAMKonwersja != null) {
        DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
        DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
        DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
        DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
        DataSource5tableAMKonwersja.ReinitSource();
      }
      if (DataSource5tableAMKonwersja != null) {
        if (DataSource5tableAMKonwersja.HasRow(0)) {
          DataRowView Row = DataSource5tableAMKonwersja.ReadRow(0);
          tableAMKonwersjaLink5.ReadIdentity(Row);
          tableAMKonwersjaLink5.ReadRok(Row);
          tableAMKonwersjaLink5.ReadKontoOld(Row);
          tableAMKonwersjaLink5.ReadKonto(Row);
          vJest1.Tak_Nie_P = true;
        }
        else {
          tableAMKonwersjaLink5.ResetIdentity();
          tableAMKonwersjaLink5.Rok = 0;
          tableAMKonwersjaLink5.KontoOld = "";
          tableAMKonwersjaLink5.Konto = "";
          vJest1.Tak_Nie_P = false;
        }
      }
    }

  /// <summary>
  /// Run calls this once. DataInitialize removes these handlers while it reads a row and adds them
  /// back on each of its exits, so loading fields does not start BindControls or a new lookup
  /// halfway through.
  /// </summary>
  private   void RegisterUpdateHandlers() {
      vJest1.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
      tableMPK_do_FK.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableMPK_do_FK.eventUpdate_MPK += new System.EventHandler(Update_MPKTableMPK_do_FK);
      tableAMKonwersjaLink5.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_KontoOld += new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_Konto += new System.EventHandler(BindControls);
    }

  private   void UnregisterUpdateHandlers() {
      vJest1.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
      tableMPK_do_FK.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableMPK_do_FK.eventUpdate_MPK -= new System.EventHandler(Update_MPKTableMPK_do_FK);
      tableAMKonwersjaLink5.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_KontoOld -= new System.EventHandler(BindControls);
      tableAMKonwersjaLink5.eventUpdate_Konto -= new System.EventHandler(BindControls);
    }

  /// <summary>
  /// Each field is registered under its name with the FieldStack created here.
  /// </summary>
  private   void RegisterFields() {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      data_vJest1.Register(reflect, "vJest1");
      tableMPK_do_FK.RegisterRokS(reflect);
      tableMPK_do_FK.RegisterMPK(reflect);
      tableAMKonwersjaLink5.RegisterRok(reflect);
      tableAMKonwersjaLink5.RegisterKontoOld(reflect);
      tableAMKonwersjaLink5.RegisterKonto(reflect);
    }

  /// <summary>
  /// Called after a row is loaded, so values just read in are not treated as user edits.
  /// </summary>
  private   void ResetDirty() {
      vJest1.isDirty_Tak_Nie_P = false;
      tableMPK_do_FK.ResetDirty();
      tableAMKonwersjaLink5.ResetDirty();
    }

  /// <summary>
  /// Factory that creates the form bound to the given parent.
  /// </summary>
  public   static MPKdoFK Provide(ZenteNor.Konwersja.Konwersja parentControl) {
      return new MPKdoFK(parentControl);
    }

  /// <summary>
  /// IsActive makes a second call a no-op.
  /// </summary>
  public   virtual void TaskFinalize() {
      if (!executionControl.IsActive) {
        return;
      }

      executionControl.IsActive = false;
    }

  /// <summary>
  /// Clearing FinalizeRecord lets RowFinalize run once for this row. When the lookup matched, MPK
  /// is replaced by the found Konto. Update_MPKTableMPK_do_FK is subscribed to the MPK update event
  /// at this point.
  /// </summary>
  public   virtual void RowInitialize() {
      executionControl.FinalizeRecord = false;
      recordInitControl.Visible = false;
      if (vJest1.Tak_Nie_P) {
        tableMPK_do_FK.MPK = tableAMKonwersjaLink5.Konto;
      }
      ProcessKeys(true);
    }

  /// <summary>
  /// Only drains pending keys and sends unhandled ones back.
  /// </summary>
  public   virtual void RowContent() {
      ProcessKeys(true);
    }

  /// <summary>
  /// FinalizeRecord keeps this to one run per row, even though Terminate and PerformGUI may also
  /// call it.
  /// </summary>
  public   virtual void RowFinalize() {
      if (executionControl.FinalizeRecord) {
        return;
      }

      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }

  /// <summary>
  /// Restores the mode and then builds both tables. MPK_do_FK is filtered by RokS = parent.vRok and
  /// sorted by the custom sort when one is active, otherwise by key 1. AMKonwersja gets only its
  /// filter and order here; its parameters are added per row before each ReinitSource. The method
  /// is called again on cancel, on refresh and after an insert that restores the mode.
  /// </summary>
  private   void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableMPK_do_FK.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10");
      tableMPK_do_FK.CreateTable();
      tableMPK_do_FK.SetWhereFilter("(RokS = @RokSMin)");
      tableMPK_do_FK.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableMPK_do_FK.GetKey(1, true)));
      DataSourcetableMPK_do_FK = tableMPK_do_FK.GetSource();
      if (DataSourcetableMPK_do_FK != null) {
        DataSourcetableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FK.PrepareRokS((decimal)parent.vRok));
        DataSourcetableMPK_do_FK.AddQuery("RokSMax", tableMPK_do_FK.PrepareRokS((decimal)parent.vRok));
        DataSourcetableMPK_do_FK.InitSource();
      }
      tableAMKonwersjaLink5.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
      tableAMKonwersjaLink5.CreateTable();
      tableAMKonwersjaLink5.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
      tableAMKonwersjaLink5.SetOrder(tableAMKonwersjaLink5.GetKey(1, true));
      DataSource5tableAMKonwersja = tableAMKonwersjaLink5.GetSource();
    }

  /// <summary>
  /// The execution control and its callbacks must exist before handlers are registered, and
  /// ShowDialog comes last because it blocks until the dialog closes.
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
  /// Close leads to OnClosed, which calls Terminate again; IsTerminating makes that inner call
  /// return at once. The row is finalized before deactivation. Grid and form handlers are removed
  /// before closing, so the later identity resets do not push values into controls. Both sources
  /// are then dropped.
  /// </summary>
  public   virtual void Terminate() {
      if (executionControl.IsTerminating) {
        return;
      }

      executionControl.IsTerminating = true;
      RowFinalize();
      TaskFinalize();
      TableMPKdoFK.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableMPK_do_FK = null;
      tableMPK_do_FK.ResetIdentity();
      DataSource5tableAMKonwersja = null;
      tableAMKonwersjaLink5.ResetIdentity();
    }

  /// <summary>
  /// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is already
  /// closing.
  /// </summary>
  protected   override void OnClosed(EventArgs e) {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

  public   virtual void CloseForm() {
      if ((Visible && !executionControl.IsOnClosed)) {
        Close();
      }
    }

  /// <summary>
  /// Clicking the form returns focus to the current control while the task is active.
  /// </summary>
  private   void MPKdoFK_Click(object sender, EventArgs e) {
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }

  /// <summary>
  /// Returns false once RowNumber is past the last row, which ends the loop in InitializeForm; with
  /// three rows, calls 0 to 2 succeed and call 3 stops it. Binding is switched off while
  /// DataInitialize fills the fields. On success the editors are filled, dirty flags are cleared,
  /// keys are re-enabled and the editors are filled again.
  /// </summary>
  public   virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;

      executionControl.BindControls = false;
      bool success = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;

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
  /// Both paths run the same AMKonwersja lookup as LoadTableRow5tableAMKonwersja. Each early return
  /// restores the handlers that were removed at the start.
  /// </summary>
  public   virtual bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();

      if (!executionControl.IsCreateMode) {
        tableMPK_do_FK.ResetIdentity();
        tableAMKonwersjaLink5.ResetIdentity();

        // With no source or no row at this index, nothing is loaded and false is returned.
        if (DataSourcetableMPK_do_FK == null) {
          RegisterUpdateHandlers();
          return false;
        }

        if (!DataSourcetableMPK_do_FK.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }

        DataRowView cursorRow = DataSourcetableMPK_do_FK.ReadRow(RowNumber);
        tableMPK_do_FK.ReadIdentity(cursorRow);
        tableMPK_do_FK.ReadRokS(cursorRow);
        tableMPK_do_FK.ReadMPK(cursorRow);
        if (DataSource5tableAMKonwersja != null) {
          DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
          DataSource5tableAMKonwersja.ReinitSource();
        }
        if (DataSource5tableAMKonwersja != null) {
          if (DataSource5tableAMKonwersja.HasRow(0)) {
            DataRowView Row = DataSource5tableAMKonwersja.ReadRow(0);
            tableAMKonwersjaLink5.ReadIdentity(Row);
            tableAMKonwersjaLink5.ReadRok(Row);
            tableAMKonwersjaLink5.ReadKontoOld(Row);
            tableAMKonwersjaLink5.ReadKonto(Row);
            vJest1.Tak_Nie_P = true;
          }
          else {
            tableAMKonwersjaLink5.ResetIdentity();
            tableAMKonwersjaLink5.Rok = 0;
            tableAMKonwersjaLink5.KontoOld = "";
            tableAMKonwersjaLink5.Konto = "";
            vJest1.Tak_Nie_P = false;
          }
        }
      }
      else {
        // Create mode starts a blank row: year 0 and empty MPK. The lookup below therefore
        // searches for KontoOld equal to the prepared empty MPK in the parent's year.
        tableMPK_do_FK.ResetIdentity();
        tableAMKonwersjaLink5.ResetIdentity();
        tableMPK_do_FK.RokS.Rok = 0;
        tableMPK_do_FK.MPK = "";
        if (DataSource5tableAMKonwersja != null) {
          DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok((decimal)parent.vRok));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
          DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
          DataSource5tableAMKonwersja.ReinitSource();
        }
        if (DataSource5tableAMKonwersja != null) {
          if (DataSource5tableAMKonwersja.HasRow(0)) {
            DataRowView Row = DataSource5tableAMKonwersja.ReadRow(0);
            tableAMKonwersjaLink5.ReadIdentity(Row);
            tableAMKonwersjaLink5.ReadRok(Row);
            tableAMKonwersjaLink5.ReadKontoOld(Row);
            tableAMKonwersjaLink5.ReadKonto(Row);
            vJest1.Tak_Nie_P = true;
          }
          else {
            tableAMKonwersjaLink5.ResetIdentity();
            tableAMKonwersjaLink5.Rok = 0;
            tableAMKonwersjaLink5.KontoOld = "";
            tableAMKonwersjaLink5.Konto = "";
            vJest1.Tak_Nie_P = false;
          }
        }
      }

      RegisterUpdateHandlers();
      return true;
    }

  /// <summary>
  /// Peeks first and returns false on an empty buffer, then takes the key. Each recognised event
  /// clears keyString to mark it handled. Leftover keys go to the global handler and are sent back
  /// only when sendKeyBack is true. After the finally block the method calls itself to drain the
  /// next key, so it stops only on an empty buffer, on a refusal, or on the NextField row move.
  /// </summary>
  public   virtual bool ProcessKeys(bool sendKeyBack) {
      try {
        // When the form cannot take keys now, the whole buffer is discarded.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }

        executionControl.DisableKeys = true;
        string keyString = Keyboard.PeekKeyBuffer();

        if (string.IsNullOrEmpty(keyString)) {
          return false;
        }

        keyString = Keyboard.PoolKeyBuffer();

        // The main program gets the first chance to handle the key.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyString, this)) {
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventClose)) {
          Terminate();
          keyString = null;
        }

        // Cancel re-queries and redraws, as refresh does, and closes the form if the redraw
        // reports failure.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventCancel)) {
          InitDatabase();
          
          if (!TableMPKdoFK.ViewRefresh()) {
            Terminate();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventExit)) {
          Terminate();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextRow)) {
          TableMPKdoFK.NextRow();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextScreen)) {
          TableMPKdoFK.NextScreen();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventEndTable)) {
          TableMPKdoFK.LastRow();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousRow)) {
          TableMPKdoFK.PreviousRow();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousScreen)) {
          TableMPKdoFK.PreviousScreen();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventBeginTable)) {
          TableMPKdoFK.FirstRow();
          keyString = null;
        }

        // A successful search queues a ViewRefresh key and processes it right away, so the grid
        // redraws at the found record.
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

        // Delete needs update mode and the user's confirmation, then redraws through a queued
        // refresh.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventDeleteLine)) {
          if (executionControl.IsUpdateMode&&UserMessages.AskDelete()) {
            tableMPK_do_FK.Delete();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }

          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventViewRefresh)) {
          InitDatabase();
          
          if (!TableMPKdoFK.ViewRefresh()) {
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

        // When the focused control does not use the key, this moves to the next row and returns
        // true. That skips global handling and the recursive drain.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextField)) {
          if (!Keyboard.AcceptsKey(keyString, this.ActiveControl)) {
            TableMPKdoFK.NextRow();
            return true;
          }

          keyString = null;
        }

        // Ignored if already in create mode. Otherwise switches to temporary insert, adds a blank
        // row to the source and redraws from the first row.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventCreateRecords)) {
          if (!executionControl.IsCreateMode) {
            executionControl.SwitchToTemporaryInsert();
            DataSourcetableMPK_do_FK.CreateNewRow();
            TableMPKdoFK.FirstRow();
            TableMPKdoFK.ViewRefresh();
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

        // Sorting always uses the first two columns returned by GetStructure.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventSortRecords)) {
          System.Collections.Generic.List<SqlColumn> keyCols = tableMPK_do_FK.GetStructure();
          executionControl.ResetSortColumns();
          executionControl.AddSortColumn(keyCols[0]);
          executionControl.AddSortColumn(keyCols[1]);
          executionControl.SortByCols(tableMPK_do_FK);
          BindControls();
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
          KMPRuntime.Lang.Runtime.ProcessKeys();
          keyString = null;
        }

        if (Keyboard.IsEventKey(keyString, EventDefs.EventViewbyKey)) {
          executionControl.SortByIndex(tableMPK_do_FK);
          BindControls();
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
          KMPRuntime.Lang.Runtime.ProcessKeys();
          keyString = null;
        }

        // Row hooks pass sendKeyBack true; ProcessCmdKey and KeyDown pass false, so their keys are
        // never resent.
        keyString = GlobalEventHandler.HandleGlobalEvents(keyString);

        if (sendKeyBack&&!(keyString == null)) {
          Keyboard.SendKeys(keyString);
        }
      }
      finally {
        executionControl.DisableKeys = false;
      }

      ProcessKeys(sendKeyBack);
      return false;
    }

  /// <summary>
  /// Pushes the control onto FormStack for the life of the loop. Each row is loaded, run through
  /// the three row hooks and then written according to the mode. In create mode an Insert happens,
  /// and if RestoreCurrentMode returns true the data is re-queried and redrawn. AMKonwersja is
  /// updated in every mode branch. When no row is left, the form terminates, leaves the stack and
  /// closes if still visible.
  /// </summary>
  private   void InitializeForm() {
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      TableMPKdoFK.InitializeTable(true);
      TableMPKdoFK.LoadData();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        RowContent();
        RowFinalize();
        if (executionControl.IsCreateMode) {
          tableMPK_do_FK.Insert();
          if (executionControl.RestoreCurrentMode()) {
            InitDatabase();
            TableMPKdoFK.ViewRefresh();
          }

          tableAMKonwersjaLink5.Update();
        }

        if (executionControl.IsUpdateMode) {
          tableMPK_do_FK.Update();
          tableAMKonwersjaLink5.Update();
        }

        if (executionControl.IsDeleteMode) {
          tableMPK_do_FK.Delete();
          tableAMKonwersjaLink5.Update();
        }
        executionControl.ApplicationEvents();
      }

      Terminate();
      FormStack.Stack.Remove(executionControl);
      executionControl.IsActive = false;
      if (this.Visible) {
        this.Close();
      }
    }

  private   void MPKdoFK_Shown(object sender, EventArgs e) {
    }

  /// <summary>
  /// Acts only when the tab reaches recordFinalizeControl (TabIndex 12). In create mode with
  /// exactly one row in the source, that row is finalized first. The inner call with index 0
  /// returns true at once because 0 is not 12, and focus then wraps to the next control.
  /// </summary>
  public   virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      if (tabIndex == recordFinalizeControl.TabIndex) {
        if (executionControl.IsCreateMode&&DataSourcetableMPK_do_FK.RowCount() == 1) {
          RowFinalize();
        }

        PerformGUI(0, true, true);
        this.SelectNextControl(this, true, true, true, true);
      }

      return true;
    }

  /// <summary>
  /// KeyPreview lets the form see keys before its controls; the key is queued and handled without
  /// being sent back.
  /// </summary>
  private   void MPKdoFK_KeyDown(object sender, KeyEventArgs e) {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

  /// <summary>
  /// Event-handler form, so field update events can refresh the editors.
  /// </summary>
  public   virtual void BindControls(object sender, EventArgs e) {
      BindControls();
    }

  /// <summary>
  /// Does nothing before Run or while RowLoadData has binding switched off. Copies vJest1, the year
  /// and MPK into the selected grid row's editors, read-only in select mode. The IfDifferent
  /// setters leave unchanged editors as they are.
  /// </summary>
  private   void BindControls() {
      if (executionControl == null) {
        return;
      }

      if (!executionControl.BindControls) {
        return;
      }

      if (TableMPKdoFK.SelectedRow != null) {
        TableMPKdoFK.SelectedRow.EditvJest1_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
        string vJest1TN = vJest1.Tak_Nie_P_String;
        TableMPKdoFK.SelectedRow.EditvJest1_Tak_Nie_P.SetTextIfDifferent(vJest1TN);
        TableMPKdoFK.SelectedRow.EdittableMPK_do_FK_RokS_Rok.ReadOnly = executionControl.IsSelectMode;
        decimal tableMPK_do_FKRokSRok = (decimal)tableMPK_do_FK.RokS.Rok;
        TableMPKdoFK.SelectedRow.EdittableMPK_do_FK_RokS_Rok.SetValueIfDifferent(tableMPK_do_FKRokSRok);
        TableMPKdoFK.SelectedRow.EdittableMPK_do_FK_MPK.ReadOnly = executionControl.IsSelectMode;
        string tableMPK_do_FKMPK = tableMPK_do_FK.MPK;
        TableMPKdoFK.SelectedRow.EdittableMPK_do_FK_MPK.SetTextIfDifferent(tableMPK_do_FKMPK);
      }

      Runtime.UpdateActiveControl(this);
    }

  /// <summary>
  /// The flow runs only when validation comes from a control other than the last one recorded, so
  /// repeated validation of the same control is ignored.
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
  /// Keys flagged by IgnoreNextKey go straight to the base class. Any other key is recorded and
  /// processed, and a true result from ProcessKeys consumes it.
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

  private   MPKdoFKTable TableMPKdoFK;
  /// <summary>
  /// Placed off-screen at TabIndex 0 so focus parks there at the start of a record; ProcessKeys
  /// passes it to CanAcceptKeys.
  /// </summary>
  public   KMPRuntime.UI.CursorParkControl recordInitControl;
  /// <summary>
  /// Off-screen at TabIndex 12, the end of the tab order; PerformGUI treats reaching it as the end
  /// of the record.
  /// </summary>
  public   KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    /// <summary>
    /// Both park controls sit at -500,-500, outside the client area. KeyPreview is set so
    /// MPKdoFK_KeyDown sees keys before the grid.
    /// </summary>
    private void InitializeComponent()
    {
      TableMPKdoFK = new ZenteNor.Konwersja.MPKdoFKTable();
      recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      recordInitControl = new KMPRuntime.UI.CursorParkControl();
      SuspendLayout();
      // 
      // TableMPKdoFK
      // 
      TableMPKdoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
      TableMPKdoFK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      TableMPKdoFK.ForeColor = System.Drawing.SystemColors.ControlText;
      TableMPKdoFK.Location = new System.Drawing.Point(5, 13);
      TableMPKdoFK.Name = "TableMPKdoFK";
      TableMPKdoFK.Size = new System.Drawing.Size(331, 47);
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
      // MPKdoFK
      // 
      AutoScroll = true;
      BackColor = System.Drawing.SystemColors.ButtonFace;
      ClientSize = new System.Drawing.Size(336, 68);
      Controls.Add(TableMPKdoFK);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = System.Drawing.SystemColors.WindowText;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new System.Drawing.Point(148, 99);
      MinimumSize = new System.Drawing.Size(1, 1);
      Name = "MPKdoFK";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      Text = "MPKdoFK";
      Click += new System.EventHandler(MPKdoFK_Click);
      Shown += new System.EventHandler(MPKdoFK_Shown);
      ResumeLayout(false);
      PerformLayout();
    }
}

}
