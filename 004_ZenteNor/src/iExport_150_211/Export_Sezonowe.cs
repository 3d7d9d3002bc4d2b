/*
 * Walks the rows of the tableAMSezon data source and writes the sixteen fields of each row,
 * formatted, to a text output whose path comes from the parent's P_Sciezka, inside a small dialog
 * that shows only a number box beside a label. Run builds the ExecutionControl, the output engine
 * and the report object, then shows the dialog modally. InitializeForm is registered as the
 * form-init method of that control; it opens the data, loads rows one by one through RowLoadData
 * and DataInitialize, and appends each row in RowFinalize. Terminate writes any pending record,
 * generates the output and clears shared state, and its guard lets its body run at most once per
 * run. Keys from ProcessCmdKey and KeyDown pass through a shared buffer into ProcessKeys.
 */
#pragma warning disable 108, 114, 162

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ExecutionControl = KMPRuntime.Flow.ExecutionControl;
using GUIFlowControl = KMPRuntime.Flow.GUIFlowControl;
using GlobalEventHandler = KMPRuntime.Flow.GlobalEventHandler;
using FieldStack = KMPRuntime.Lang.FieldStack;
using FormStack = KMPRuntime.Flow.FormStack;
using TextOutputEngine = KMPRuntime.Report.TextOutputEngine;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Runtime;
using static KMPRuntime.Lang.Strings;
using static KMPRuntime.Lang.Keyboard;
using static KMPRuntime.Lang.EventDefs;
using static ZenteNor.Main_Program.Main_Program;

namespace ZenteNor.iExport_150_211 {
/// <summary>
/// Dialog form that holds the export state; it must be started through Run, since executionControl,
/// the output engine and the report object are all created there.
/// </summary>
public class Export_Sezonowe: Form {
    /// <summary>
    /// Created fresh in each Run; its flags (IsActive, FinalizeRecord, IsTerminating, IsOnClosed,
    /// DisableKeys, BindControls) carry the state that the methods below share.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field stack built in RegisterFields, onto which all sixteen tableAMSezon fields are
    /// registered.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Opened in Run on the trimmed parent path; RowFinalize appends to it, and after Terminate or
    /// InitializeForm generate it, it is set to null.
    /// </summary>
    public TextOutputEngine IOExport_Sezonowe;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public iExport_150_211 parent;
    /// <summary>
    /// Row source taken from tableAMSezon in InitDatabase; while it is null, DataInitialize reports
    /// that there is no row.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableAMSezon;
    private Report_Export_Sezonowe_Export_Sezonowe textDataExport_Sezonowe_Export_Sezonowe;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds the values of the current row; DataInitialize reads into it and RowFinalize formats
    /// out of it.
    /// </summary>
    public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();
    public KMPRuntime.UI.NumberEditor EditEmpty_Name;
    public KMPRuntime.UI.WideLabel LabelRekord;
    /// <summary>
    /// The two cursor-park controls sit off-screen; PerformGUI checks the tab index of
    /// recordFinalizeControl.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    /// <summary>
    /// Leaves parent null; Run reads parent.P_Sciezka, so parent must be set before Run is called
    /// on an instance made this way.
    /// </summary>
    public Export_Sezonowe() {
      InitializeComponent();
      RegisterFields();
    } // Constructor
    
    
    /// <summary>
    /// Sets parent between InitializeComponent and RegisterFields; Provide builds forms through
    /// this constructor.
    /// </summary>
    public Export_Sezonowe(iExport_150_211 parentControl) {
      InitializeComponent();
      this.parent = parentControl;
      RegisterFields();
    } // Constructor
    
    
    /// <summary>
    /// Hooks BindControls to the update event of each of the sixteen fields, so a change to any of
    /// them refreshes the form; Run calls this once, and DataInitialize hooks the handlers again
    /// after each load.
    /// </summary>
    private void RegisterUpdateHandlers() {
      this.tableAMSezon.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_KRST += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_IloMies += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M1 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M2 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M3 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M4 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M5 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M6 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M7 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M8 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M9 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M10 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M11 += new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M12 += new System.EventHandler(this.BindControls);
    } // RegisterUpdateHandlers
    
    
    /// <summary>
    /// Removes the same sixteen handlers; a new delegate for the same method and target compares
    /// equal, so the removal matches. DataInitialize calls this before reading a row, and Terminate
    /// calls it at shutdown.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      this.tableAMSezon.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_IloMies -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M1 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M2 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M3 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M4 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M5 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M6 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M7 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M8 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M9 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M10 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M11 -= new System.EventHandler(this.BindControls);
      this.tableAMSezon.eventUpdate_M12 -= new System.EventHandler(this.BindControls);
    } // UnregisterUpdateHandlers
    
    
    /// <summary>
    /// Creates the field stack and registers the fields in the same order as the column list passed
    /// to SetFields in InitDatabase.
    /// </summary>
    private void RegisterFields() {
      this.reflect = new FieldStack(this, false);
      this.tableAMSezon.RegisterRok(this.reflect);
      this.tableAMSezon.RegisterKRST(this.reflect);
      this.tableAMSezon.RegisterNrInw(this.reflect);
      this.tableAMSezon.RegisterIloMies(this.reflect);
      this.tableAMSezon.RegisterM1(this.reflect);
      this.tableAMSezon.RegisterM2(this.reflect);
      this.tableAMSezon.RegisterM3(this.reflect);
      this.tableAMSezon.RegisterM4(this.reflect);
      this.tableAMSezon.RegisterM5(this.reflect);
      this.tableAMSezon.RegisterM6(this.reflect);
      this.tableAMSezon.RegisterM7(this.reflect);
      this.tableAMSezon.RegisterM8(this.reflect);
      this.tableAMSezon.RegisterM9(this.reflect);
      this.tableAMSezon.RegisterM10(this.reflect);
      this.tableAMSezon.RegisterM11(this.reflect);
      this.tableAMSezon.RegisterM12(this.reflect);
    } // RegisterFields
    
    
    /// <summary>
    /// RowLoadData calls this after each load attempt, whether or not a row was read.
    /// </summary>
    private void ResetDirty() {
      this.tableAMSezon.ResetDirty();
    } // ResetDirty
    
    
    /// <summary>
    /// Static factory that builds the form for the given parent.
    /// </summary>
    public static /* virtual */ Export_Sezonowe Provide(
    iExport_150_211 parentControl) {
      return new Export_Sezonowe(parentControl);
    } // Provide
    
    
    /// <summary>
    /// Clears IsActive once; later calls return at the guard. Terminate calls this and then clears
    /// IsActive again itself.
    /// </summary>
    public virtual /* new */ void TaskFinalize() {
      if (!this.executionControl.IsActive) {
        return;
      }
      this.executionControl.IsActive = false;
    } // TaskFinalize
    
    
    /// <summary>
    /// Starts a record: hides recordInitControl and clears FinalizeRecord so that the next
    /// RowFinalize writes this row, then drains any pending keys.
    /// </summary>
    public virtual /* new */ void RowInitialize() {
      this.recordInitControl.Visible = false;
      this.executionControl.FinalizeRecord = false;
      this.ProcessKeys(true);
    } // RowInitialize
    
    
    public virtual /* new */ void RowContent() {
      this.ProcessKeys(true);
    } // RowContent
    
    
    /// <summary>
    /// Writes the current row at most once per record. FinalizeRecord is set before the append, so
    /// the call from Terminate after the last row returns at the guard.
    /// </summary>
    public virtual /* new */ void RowFinalize() {
      if (this.executionControl.FinalizeRecord) {
        return;
      }
      this.executionControl.FinalizeRecord = true;
      // Each of the sixteen values is formatted with its own mask through Language.Str; the same
      // list is built twice, followed by an empty array.
      this.IOExport_Sezonowe.Append(typeof(ZenteNor.iExport_150_211.Report_Export_Sezonowe_Export_Sezonowe), new object[] {
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.Rok, "####"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.KRST, "###Z0"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.NrInw, "UUUUUUUUUU"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.IloMies, "##"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M1, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M2, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M3, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M4, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M5, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M6, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M7, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M8, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M9, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M10, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M11, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M12, "X")}, new object[] {
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.Rok, "####"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.KRST, "###Z0"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.NrInw, "UUUUUUUUUU"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.IloMies, "##"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M1, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M2, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M3, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M4, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M5, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M6, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M7, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M8, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M9, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M10, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M11, "X"), 
            KMPRuntime.Lang.Language.Str(this.tableAMSezon.M12, "X")}, new object[0]);
      // Drains keys queued while the row was being written.
      this.ProcessKeys(true);
    } // RowFinalize
    
    
    /// <summary>
    /// Called at form start and again on the Cancel and ViewRefresh keys. The order uses the custom
    /// sort when IsCustomSort is set, else key 1; InitSource runs only when GetSource returned a
    /// source.
    /// </summary>
    private void InitDatabase() {
      this.executionControl.RestoreCurrentMode();
      this.tableAMSezon.SetFields(
            "Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
      this.tableAMSezon.CreateTable();
      this.tableAMSezon.SetWhereFilter("");
      this.tableAMSezon.SetOrder(executionControl.IsCustomSort ?
            executionControl.CustomSort :
            tableAMSezon.GetKey(1, true));
      this.DataSourcetableAMSezon = this.tableAMSezon.GetSource();
      if (this.DataSourcetableAMSezon != null) {
        this.DataSourcetableAMSezon.InitSource();
      }
    } // InitDatabase
    
    
    /// <summary>
    /// Sets up the run in order: the control with its flow, init and terminate callbacks, then the
    /// field handlers, the output engine and the report object, and finally the modal dialog. The
    /// engine must exist before rows are written, because RowFinalize appends to it.
    /// </summary>
    public virtual /* new */ void Run() {
      executionControl = new ExecutionControl('Q', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
      this.RegisterUpdateHandlers();
      // The trimmed parent.P_Sciezka gives the output path, so parent must not be null here.
      IOExport_Sezonowe = new TextOutputEngine(this, STrim(parent.P_Sciezka), false, true);
      textDataExport_Sezonowe_Export_Sezonowe = new ZenteNor.iExport_150_211.Report_Export_Sezonowe_Export_Sezonowe(this);
      executionControl.ShowDialog(this);
    } // Run
    
    
    /// <summary>
    /// IsTerminating is set first, so the nested call that arrives through CloseForm, Close and
    /// OnClosed returns at the guard. RowFinalize runs before Generate so that a record not yet
    /// written still reaches the output; the handlers are removed before the form closes, and the
    /// data source is dropped.
    /// </summary>
    public virtual /* new */ void Terminate() {
      if (this.executionControl.IsTerminating) {
        return;
      }
      this.executionControl.IsTerminating = true;
      this.RowFinalize();
      this.TaskFinalize();
      this.executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      this.CloseForm();
      this.DataSourcetableAMSezon = null;
      tableAMSezon.ResetIdentity();
      if (IOExport_Sezonowe != null) {
        // Generate writes everything appended so far; the field is then cleared so that
        // InitializeForm skips a second generation.
        IOExport_Sezonowe.Generate();
      }
      this.IOExport_Sezonowe = null;
      this.textDataExport_Sezonowe_Export_Sezonowe = null;
    } // Terminate
    
    
    /// <summary>
    /// Sets IsOnClosed before Terminate so that CloseForm does not call Close on a form that is
    /// already closing, then returns focus to the parent.
    /// </summary>
    protected override void OnClosed(System.EventArgs e) {
      this.executionControl.IsOnClosed = true;
      this.Terminate();
      KMPRuntime.Lang.Runtime.FocusParent(this);
      base.OnClosed(e);
    } // OnClosed
    
    
    /// <summary>
    /// Closes only a visible form that is not already inside OnClosed.
    /// </summary>
    public virtual /* new */ void CloseForm() {
      if (this.Visible && !this.executionControl.IsOnClosed) {
        this.Close();
      }
    } // CloseForm
    
    
    /// <summary>
    /// While the run is active, a click on the form background sends focus back to the control the
    /// run holds as current.
    /// </summary>
    private void Export_Sezonowe_Click(object sender, System.EventArgs e) {
      if (this.executionControl.IsActive) {
        this.executionControl.FocusCurrent();
      }
    } // Export_Sezonowe_Click
    
    
    /// <summary>
    /// Loads row RowNumber with keys disabled and binding off, so BindControls returns early during
    /// the read. On success it binds, clears the dirty state, re-enables keys, binds again and
    /// returns true. Otherwise it clears the dirty state, re-enables keys and returns false, which
    /// ends the loop in InitializeForm. CurrentDataRow is set to RowNumber in both cases.
    /// </summary>
    public virtual /* new */ bool RowLoadData(int RowNumber) {
      this.executionControl.DisableKeys = true;
      this.executionControl.BindControls = false;
      bool ret = DataInitialize(RowNumber);
      this.executionControl.CurrentDataRow = RowNumber;
      bool upOut = false;
      this.executionControl.BindControls = true;
      if (ret && !upOut) {
        BindControls();
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    } // RowLoadData
    
    
    /// <summary>
    /// Outside create mode, copies row RowNumber from the source into the table and returns false
    /// when there is no source or no such row. In create mode it sets every field to zero, empty or
    /// false instead and returns true. The update handlers are off for the whole load and are put
    /// back on each of the three exits, so the sixteen assignments do not each call BindControls.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      if (!this.executionControl.IsCreateMode) {
        tableAMSezon.ResetIdentity();
        if (DataSourcetableAMSezon == null) {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMSezon.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView row = DataSourcetableAMSezon.ReadRow(RowNumber);
        tableAMSezon.ReadIdentity(row);
        tableAMSezon.ReadRok(row);
        tableAMSezon.ReadKRST(row);
        tableAMSezon.ReadNrInw(row);
        tableAMSezon.ReadIloMies(row);
        tableAMSezon.ReadM1(row);
        tableAMSezon.ReadM2(row);
        tableAMSezon.ReadM3(row);
        tableAMSezon.ReadM4(row);
        tableAMSezon.ReadM5(row);
        tableAMSezon.ReadM6(row);
        tableAMSezon.ReadM7(row);
        tableAMSezon.ReadM8(row);
        tableAMSezon.ReadM9(row);
        tableAMSezon.ReadM10(row);
        tableAMSezon.ReadM11(row);
        tableAMSezon.ReadM12(row);
      } else {
        tableAMSezon.ResetIdentity();
        tableAMSezon.Rok = 0;
        tableAMSezon.KRST = 0;
        tableAMSezon.NrInw = "";
        tableAMSezon.IloMies = 0;
        tableAMSezon.M1 = false;
        tableAMSezon.M2 = false;
        tableAMSezon.M3 = false;
        tableAMSezon.M4 = false;
        tableAMSezon.M5 = false;
        tableAMSezon.M6 = false;
        tableAMSezon.M7 = false;
        tableAMSezon.M8 = false;
        tableAMSezon.M9 = false;
        tableAMSezon.M10 = false;
        tableAMSezon.M11 = false;
        tableAMSezon.M12 = false;
      }
      RegisterUpdateHandlers();
      return true;
    } // DataInitialize
    
    
    /// <summary>
    /// Handles one buffered key and then calls itself for the next, so a single call drains the
    /// buffer. Recursion stops when the buffer is empty, when keys cannot be accepted (the buffer
    /// is then cleared), or when a NextField move succeeds with sendKeyBack false, which returns
    /// true. DisableKeys is held while a key is handled and released in finally on every exit.
    /// </summary>
    public virtual /* new */ bool ProcessKeys(bool sendKeyBack) {
      try {
        if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) {
          KMPRuntime.Lang.Keyboard.KeyClear();
          return false;
        }
        this.executionControl.DisableKeys = true;
        // Peeks first, so an empty buffer returns without consuming anything.
        string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(key)) {
          return false;
        }
        key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
        // The main program is offered the key first; as in each branch below, a handled key is
        // replaced by null.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
          key = null;
        }
        if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose)) {
          Terminate();
          key = null;
        }
        if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel)) {
          // Cancel and ViewRefresh both reopen the data and reload from row 0; if there is no
          // first row, the form terminates.
          InitDatabase();
          if (this.RowLoadData(0)) {
            this.BindControls();
          } else {
            Terminate();
          }
          key = null;
        }
        if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) {
          Terminate();
          key = null;
        }
        if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
          InitDatabase();
          if (this.RowLoadData(0)) {
            this.BindControls();
          } else {
            Terminate();
          }
          key = null;
        }
        // PreviousField moves focus back by sending Shift+Tab, unless the active control takes the
        // key itself.
        if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
          if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)) {
            KMPRuntime.Lang.Keyboard.SendShiftTabKey();
          }
          key = null;
        }
        if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField)) {
          if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)) {
            // Moves focus forward, wrapping. Only ProcessCmdKey and KeyDown pass sendKeyBack
            // false; for them, a successful move returns true, so ProcessCmdKey reports the key as
            // handled.
            if (this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
              if (!sendKeyBack) {
                return true;
              }
            }
          }
          key = null;
        }
        // Whatever is left goes through the global handlers; when sendKeyBack is true, a remaining
        // key is sent again with SendKeys.
        key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack) {
          if (key != null) {
            KMPRuntime.Lang.Keyboard.SendKeys(key);
          }
        }
      } finally {
        this.executionControl.DisableKeys = false;
      }
      ProcessKeys(sendKeyBack);
      return false;
    } // ProcessKeys
    
    
    /// <summary>
    /// Runs the export loop. It puts the control on the form stack, opens the data and sets
    /// FinalizeRecord so that nothing is written before the first row. For each record from 0 until
    /// RowLoadData fails, it starts the record, writes the row, applies the insert, update or
    /// delete that the current mode calls for, and lets application events run. Afterwards it
    /// terminates, leaves the stack and closes the form if it is still visible.
    /// </summary>
    private void InitializeForm() {
      FormStack.Stack.Add(executionControl);
      this.InitDatabase();
      this.executionControl.FinalizeRecord = true;
      for(int record = 0; this.RowLoadData(record); record++) {
        this.RowInitialize();
        this.RowContent();
        this.RowFinalize();
        if (this.executionControl.IsCreateMode) {
          tableAMSezon.Insert();
        }
        if (this.executionControl.IsUpdateMode) {
          tableAMSezon.Update();
        }
        if (this.executionControl.IsDeleteMode) {
          tableAMSezon.Delete();
        }
        this.executionControl.ApplicationEvents();
      }
      this.Terminate();
      FormStack.Stack.Remove(executionControl);
      // Terminate has normally generated and cleared the output already, so this check skips a
      // second Generate.
      if (IOExport_Sezonowe != null) {
        IOExport_Sezonowe.Generate();
      }
      this.IOExport_Sezonowe = null;
      this.textDataExport_Sezonowe_Export_Sezonowe = null;
      this.executionControl.IsActive = false;
      if (this.Visible) {
        this.Close();
      }
    } // InitializeForm
    
    
    private void Export_Sezonowe_Shown(object sender, System.EventArgs e) {
    } // Export_Sezonowe_Shown
    
    
    /// <summary>
    /// When focus reaches recordFinalizeControl (tab index 18), this calls itself with index 0,
    /// which does not match, and then moves focus forward from the form itself, wrapping. Every
    /// call returns true.
    /// </summary>
    public virtual /* new */ bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      if (tabIndex == this.recordFinalizeControl.TabIndex) {
        this.PerformGUI(0, true, true);
        this.SelectNextControl(this, true, true, true, true);
      }
      return true;
    } // PerformGUI
    
    
    /// <summary>
    /// With KeyPreview on, the form sees key-downs before its controls; the key is queued with
    /// KeyPut and processed without being sent back.
    /// </summary>
    private void Export_Sezonowe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    } // Export_Sezonowe_KeyDown
    
    
    /// <summary>
    /// Event-handler form of BindControls, attached to the sixteen field update events.
    /// </summary>
    public virtual /* new */ void BindControls(object sender, System.EventArgs e) {
      this.BindControls();
    } // BindControls
    
    
    /// <summary>
    /// Does nothing before Run or while a row is loading (BindControls flag off). Otherwise it
    /// shows IterCount(this, 0) in EditEmpty_Name, writing only when the value differs, and then
    /// refreshes the active control.
    /// </summary>
    private void BindControls() {
      if (this.executionControl == null) {
        return;
      }
      if (!this.executionControl.BindControls) {
        return;
      }
      decimal LzEditEmpty_Name = KMPRuntime.Lang.Runtime.IterCount(this, 0);
      this.EditEmpty_Name.SetValueIfDifferent(LzEditEmpty_Name);
      KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
    } // BindControls
    
    
    /// <summary>
    /// Records the entered control as current and clears the status message when the current
    /// control has changed.
    /// </summary>
    private void EditEmpty_Name_Enter(object sender, System.EventArgs e) {
      this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
      if (this.executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    } // EditEmpty_Name_Enter
    
    
    /// <summary>
    /// Records EditEmpty_Name as the previous control and the active control as current, then runs
    /// the flow from sender to the active control.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, System.EventArgs e) {
      this.executionControl.PreviousControl = this.EditEmpty_Name;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
    } // EditEmpty_Name_Validated
    
    
    /// <summary>
    /// Runs the flow only when recordInitControl was not already the previous control, so repeated
    /// validations of it start the flow once.
    /// </summary>
    private void recordInitControl_Validated(object sender, System.EventArgs e) {
      if (this.executionControl.PreviousControl != ((System.Windows.Forms.Control)(sender))) {
        this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(sender));
        this.executionControl.CurrentControl = this.ActiveControl;
        this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
      }
    } // recordInitControl_Validated
    
    
    private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
    } // recordFinalizeControl_Enter
    
    
    /// <summary>
    /// Keys marked to be ignored go straight to the base. Other keys are pushed with KeyPress and
    /// processed, and a true result from ProcessKeys marks the key as handled so that the base does
    /// not see it.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
      if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      KMPRuntime.Lang.Keyboard.KeyPress(keyData);
      if (ProcessKeys(false)) {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    } // ProcessCmdKey
    
    
    /// <summary>
    /// Disposes the designer components only on an explicit dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    } // Dispose
    
    
    #region Windows Form Designer generated code
    /// <summary>
    /// Builds four controls: a read-only, disabled number box that is not a tab stop, filled by
    /// BindControls, beside the Rekord label; and two cursor-park controls placed off-screen with
    /// tab indexes 0 and 18. KeyPreview is set so that key-downs reach the form's handler first.
    /// </summary>
    private void InitializeComponent() {
      this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      this.LabelRekord = new KMPRuntime.UI.WideLabel();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // EditEmpty_Name
      // 
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
      this.EditEmpty_Name.Maximum = new decimal(new int[] {
                1410065407,
                2,
                0,
                0});
      this.EditEmpty_Name.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      // 
      // LabelRekord
      // 
      this.LabelRekord.AllowBreak = true;
      this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelRekord.Location = new System.Drawing.Point(25, 26);
      this.LabelRekord.Name = "LabelRekord";
      this.LabelRekord.Size = new System.Drawing.Size(42, 13);
      this.LabelRekord.TabIndex = 0;
      this.LabelRekord.TabStop = false;
      this.LabelRekord.Text = "Rekord:";
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 18;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Export_Sezonowe
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(200, 68);
      this.Controls.Add(this.LabelRekord);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 0);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Export_Sezonowe";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Export - Sezonowe";
      this.Click += new System.EventHandler(this.Export_Sezonowe_Click);
      this.Shown += new System.EventHandler(this.Export_Sezonowe_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    
  } // Export_Sezonowe
} // AMor.iExport_150_211
