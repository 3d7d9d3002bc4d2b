/*
 * Runs a dialog that walks the rows of a TableAMSDSP table and, for each row, reads one record
 * from a text file named after vPath, then inserts, updates or deletes the row according to the
 * execution mode. Run wires an ExecutionControl whose form-init callback, InitializeForm, drives
 * the row loop: RowLoadData loads the row, then RowInitialize, RowContent and RowFinalize run, and
 * the table write follows. ProcessKeys drains the keyboard buffer, turning navigation, search,
 * delete and close events into table-view or task actions. Field change events rebind the selected
 * row's editors through BindControls, and Terminate releases the file, data source and handlers
 * once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Import_SDSP
{
  public partial class Import_SDSP : Form, ZenteNor.AllPrograms.IImport_SDSP
  {
    /// <summary>
    /// RegisterFields must run after InitializeComponent and before the table gets its parentTask,
    /// so the field stack exists when the table view starts using this task.
    /// </summary>
    public Import_SDSP()
    {
      InitializeComponent();
      RegisterFields();
      TableImport_SDSP.parentTask = this;
    }
    
    /// <summary>
    /// Stores the parent before registering fields, so the parent is already set when the
    /// FieldStack is created from this instance.
    /// </summary>
    public Import_SDSP(object parentControl)
    {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
      TableImport_SDSP.parentTask = this;
    }
    
    public virtual string FormatvPath
    {
      get
      {
        return format_vPath;
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vPath
    {
      get
      {
        return field_vPath;
      }
      set
      {
        // The incoming value is normalized with Language.ZeroStr against format_vPath before
        // comparing, so the dirty flag and the update event fire only on a real change of the
        // normalized value.
        if (field_vPath != Language.ZeroStr(value, format_vPath))
        {
          field_vPath = Language.ZeroStr(value, format_vPath);
          isDirty_vPath = true;
          if (eventUpdate_vPath != null)
            eventUpdate_vPath(this,null);
        }
      }
    }
    public event System.EventHandler eventUpdate_vPath;
    
    /// <summary>
    /// Every call must be matched by UnregisterUpdateHandlers; a second registration without
    /// removal would subscribe BindControls twice and rebind the editors twice per change.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      eventUpdate_vPath += BindControls;
      tableAMSDSP.eventUpdate_Rok += BindControls;
      tableAMSDSP.eventUpdate_KRST += BindControls;
      tableAMSDSP.eventUpdate_DSP += BindControls;
      tableAMSDSP.eventUpdate_NaDSP += BindControls;
    }
    
    private void UnregisterUpdateHandlers()
    {
      eventUpdate_vPath -= BindControls;
      tableAMSDSP.eventUpdate_Rok -= BindControls;
      tableAMSDSP.eventUpdate_KRST -= BindControls;
      tableAMSDSP.eventUpdate_DSP -= BindControls;
      tableAMSDSP.eventUpdate_NaDSP -= BindControls;
    }
    
    /// <summary>
    /// The four delegates give the FieldStack a getter, a setter that goes through the property
    /// (normalizing, marking dirty, raising the event), a raw setter that writes the field with
    /// none of those effects, and a dirty query.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this,true);
      reflect.Register("vPath",(string)null,typeof(string),
                       delegate()
                       {
                         return vPath;
                       },
                       delegate(object val)
                       {
                         vPath = (string)val;
                       },
                       delegate(object val)
                       {
                         field_vPath = (string)val;
                       },
                       delegate()
                       {
                         return isDirty_vPath;
                       }
                      );
      tableAMSDSP.RegisterRok(reflect);
      tableAMSDSP.RegisterKRST(reflect);
      tableAMSDSP.RegisterDSP(reflect);
      tableAMSDSP.RegisterNaDSP(reflect);
    }
    
    /// <summary>
    /// Called after a row is loaded, so values just read from the data source do not count as user
    /// changes.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_vPath = false;
      tableAMSDSP.ResetDirty();
    }
    
    public static Import_SDSP Provide(object parentControl)
    {
      return new Import_SDSP(parentControl);
    }
    
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
        return;
      executionControl.IsActive = false;
    }
    
    
    /// <summary>
    /// Clearing FinalizeRecord re-arms RowFinalize for the new row; without it RowFinalize would
    /// return at once after the first row.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }
    
    
    public virtual void RowContent()
    {
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// The FinalizeRecord flag makes this run once per row, so the call from Terminate after the
    /// loop's own call reads no extra record from the text input.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
        return;
      executionControl.FinalizeRecord = true;
      IOImport_SDSP.Read(textDataImport_SDSP_Import_SDSP);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Rebuilds the data source from scratch, with an empty filter and an order taken from the
    /// custom sort when one is set, or else from GetKey(1,true); a null source is left
    /// uninitialized, and DataInitialize then reports no rows.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableAMSDSP.SetFields("Rok,KRST,DSP,NaDSP");
      tableAMSDSP.CreateTable();
      tableAMSDSP.SetWhereFilter("");
      tableAMSDSP.SetOrder((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableAMSDSP.GetKey(1,true)));
      DataSourcetableAMSDSP = tableAMSDSP.GetSource();
      if (DataSourcetableAMSDSP != null)
        DataSourcetableAMSDSP.InitSource();
    }
    
    
    /// <summary>
    /// Update handlers are registered and the text input engine opened before ShowDialog, because
    /// the dialog runs InitializeForm, which starts reading rows at once. The input file is the
    /// trimmed vPath plus "_SDSP.TXT", so a trimmed vPath of "D:\IN\A" gives "D:\IN\A_SDSP.TXT".
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('C',true,true,true,true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      IOImport_SDSP = new TextInputEngine(this,Strings.STrim(vPath) + "_SDSP.TXT");
      textDataImport_SDSP_Import_SDSP = new Report_Import_SDSP_Import_SDSP(this);
      executionControl.ShowDialog(this);
    }
    
    
    public virtual void Run(
                string ParamvPath)
    {
      // Writes the backing field directly, bypassing the setter, so no dirty flag is set and no
      // update event is raised before Run registers handlers.
      field_vPath = Language.ZeroStr(ParamvPath,FormatvPath);
      Run();
    }
    
    
    public virtual void Terminate()
    {
      // IsTerminating makes repeated calls return at once; this is needed because CloseForm can
      // close the form, whose OnClosed calls Terminate again.
      if (executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;
      // The pending row is finalized before the task is deactivated and the handlers are removed,
      // so the last record is still read from the input file.
      RowFinalize();
      TaskFinalize();
      TableImport_SDSP.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableAMSDSP = null;
      tableAMSDSP.ResetIdentity();
      if (IOImport_SDSP != null)
        IOImport_SDSP.Close();
      IOImport_SDSP = null;
      textDataImport_SDSP_Import_SDSP = null;
    }
    
    protected override void OnClosed(EventArgs e)
    {
      // Setting IsOnClosed first stops CloseForm, called from Terminate, from calling Close again
      // while the form is already closing.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }
    
    
    public virtual void CloseForm()
    {
      if (Visible && !executionControl.IsOnClosed)
        Close();
    }
    
    
    private void Import_SDSP_Click(
      object sender,
      EventArgs e)
    {
      if (executionControl.IsActive)
        executionControl.FocusCurrent();
    }
    
    
    /// <summary>
    /// Key handling and binding are switched off while the row loads, so field events raised during
    /// loading do not rebind controls or consume keys. The row counts as loaded only if
    /// DataInitialize succeeded and the EOF check is false; a false result ends the loop in
    /// InitializeForm.
    /// </summary>
    public virtual bool RowLoadData(
               int RowNumber)
    {
      executionControl.DisableKeys = true;
      executionControl.BindControls = false;
      bool DataInitialized = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool bEOF = Files.EOF(this,0,1);
      executionControl.BindControls = true;
      if (DataInitialized && !bEOF)
      {
        BindControls();
        // Dirty flags are cleared after the first bind and before keys are re-enabled; the second
        // bind runs with keys enabled again.
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    
    public virtual bool DataInitialize(
               int RowNumber)
    {
      // Handlers are removed so each column assignment below does not trigger BindControls, and
      // they are restored on every return path.
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode)
      {
        tableAMSDSP.ResetIdentity();
        if (DataSourcetableAMSDSP == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMSDSP.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView read = DataSourcetableAMSDSP.ReadRow(RowNumber);
        tableAMSDSP.ReadIdentity(read);
        tableAMSDSP.ReadRok(read);
        tableAMSDSP.ReadKRST(read);
        tableAMSDSP.ReadDSP(read);
        tableAMSDSP.ReadNaDSP(read);
      }
      else
      {
        tableAMSDSP.ResetIdentity();
        tableAMSDSP.Rok = 0;
        tableAMSDSP.KRST = 0;
        tableAMSDSP.DSP = "";
        tableAMSDSP.NaDSP = "";
      }
      RegisterUpdateHandlers();
      return true;
    }
    
    
    /// <summary>
    /// Handles at most one key per call, then calls itself to drain the buffer; the recursion stops
    /// when the buffer is empty or keys cannot be accepted. Each handled key is set to null so it
    /// reaches neither the later checks, the global handler nor SendKeys.
    /// </summary>
    public virtual bool ProcessKeys(
               bool sendKeyBack)
    {
      try
      {
        if (!executionControl.CanAcceptKeys(this,recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        string kkey = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(kkey))
          return false;
        kkey = Keyboard.PoolKeyBuffer();
        // The main program gets first refusal; if it handles the key, no local event matches it.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(kkey,this))
          kkey = null;
        if (Keyboard.IsEventKey(kkey,EventDefs.EventClose))
        {
          Terminate();
          kkey = null;
        }
        // Cancel rebuilds the data source and refreshes the view the same way as ViewRefresh, and
        // ends the task if the refresh fails.
        if (Keyboard.IsEventKey(kkey,EventDefs.EventCancel))
        {
          InitDatabase();
          if (!TableImport_SDSP.ViewRefresh())
            Terminate();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventExit))
        {
          Terminate();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventNextRow))
        {
          TableImport_SDSP.NextRow();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventNextScreen))
        {
          TableImport_SDSP.NextScreen();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventEndTable))
        {
          TableImport_SDSP.LastRow();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventPreviousRow))
        {
          TableImport_SDSP.PreviousRow();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventPreviousScreen))
        {
          TableImport_SDSP.PreviousScreen();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventBeginTable))
        {
          TableImport_SDSP.FirstRow();
          kkey = null;
        }
        // A successful search queues a ViewRefresh key and runs the runtime's key processing, so
        // the view is rebuilt around the found record.
        if (Keyboard.IsEventKey(kkey,EventDefs.EventLocateaRecord))
        {
          if (executionControl.SearchRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventLocateNext))
        {
          if (executionControl.SearchNextRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          kkey = null;
        }
        // Deleting works only in update mode and only after the user confirms; in other modes the
        // key is swallowed without effect.
        if (Keyboard.IsEventKey(kkey,EventDefs.EventDeleteLine))
        {
          if (executionControl.IsUpdateMode)
          {
            if (UserMessages.AskDelete())
            {
              tableAMSDSP.Delete();
              Keyboard.KeyPut(EventDefs.EventViewRefresh);
              Runtime.ProcessKeys();
            }
          }
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (!TableImport_SDSP.ViewRefresh())
            Terminate();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(kkey,ActiveControl))
            Keyboard.SendShiftTabKey();
          kkey = null;
        }
        if (Keyboard.IsEventKey(kkey,EventDefs.EventNextField))
        {
          // When the active control does not take the key, focus moves to the next row and true is
          // returned at once, skipping the recursive drain; only this path returns true, which
          // lets ProcessCmdKey consume the key.
          if (!Keyboard.AcceptsKey(kkey,ActiveControl))
          {
            TableImport_SDSP.NextRow();
            return true;
          }
          kkey = null;
        }
        kkey = GlobalEventHandler.HandleGlobalEvents(kkey);
        if (sendKeyBack && (kkey != null))
          Keyboard.SendKeys(kkey);
      }
      finally
      {
        // Runs on every return path, including the early returns, so key handling is never left
        // disabled.
        executionControl.DisableKeys = false;
      }
      ProcessKeys(sendKeyBack);
      return false;
    }
    
    
    /// <summary>
    /// Pushes the execution control onto the form stack for the whole loop. Rows are processed from
    /// index 0 until RowLoadData returns false; each iteration reads one input record in
    /// RowFinalize, then writes the row by mode, then lets pending application events run.
    /// </summary>
    private void InitializeForm()
    {
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      TableImport_SDSP.InitializeTable(true);
      TableImport_SDSP.LoadData();
      for (int i = (0); RowLoadData(i); i++)
      {
        RowInitialize();
        RowContent();
        RowFinalize();
        if (executionControl.IsCreateMode)
          tableAMSDSP.Insert();
        if (executionControl.IsUpdateMode)
          tableAMSDSP.Update();
        if (executionControl.IsDeleteMode)
          tableAMSDSP.Delete();
        executionControl.ApplicationEvents();
      }
      // Terminate runs before the stack entry is removed; it has already closed and nulled the
      // input engine.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      if (IOImport_SDSP != null)
        IOImport_SDSP.Close();
      IOImport_SDSP = null;
      textDataImport_SDSP_Import_SDSP = null;
      executionControl.IsActive = false;
      if (Visible)
        Close();
    }
    
    
    private void Import_SDSP_Shown(
      object sender,
      EventArgs e)
    {
    }
    
    
    /// <summary>
    /// When focus reaches recordFinalizeControl (TabIndex 8), the nested call with tabIndex 0 does
    /// not match and returns true, then focus moves on to the next control with wrap-around. Every
    /// path returns true.
    /// </summary>
    public virtual bool PerformGUI(
               int tabIndex,
               bool direction,
               bool keyboard)
    {
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        PerformGUI(0,true,true);
        SelectNextControl(this,true,true,true,true);
        return true;
      }
      return true;
    }
    
    
    /// <summary>
    /// Queues the key and processes it without sending unhandled keys back.
    /// </summary>
    private void Import_SDSP_KeyDown(
      object sender,
      KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    
    
    public virtual void BindControls(
               object sender,
               EventArgs e)
    {
      BindControls();
    }
    
    /// <summary>
    /// Does nothing until Run has created the execution control and binding is enabled. Each of the
    /// four editors on the selected row is made read-only in select mode and gets the table value
    /// only when it differs, so an unchanged value is not written again.
    /// </summary>
    private void BindControls()
    {
      if ((executionControl == null) || !executionControl.BindControls)
        return;
      ControlBox = false;
      if (TableImport_SDSP.SelectedRow != null)
      {
        (TableImport_SDSP.SelectedRow.EdittableAMSDSP_Rok).ReadOnly = executionControl.IsSelectMode;
        decimal ____value = tableAMSDSP.Rok;
        TableImport_SDSP.SelectedRow.EdittableAMSDSP_Rok.SetValueIfDifferent(____value);
        (TableImport_SDSP.SelectedRow.EdittableAMSDSP_KRST).ReadOnly = executionControl.IsSelectMode;
        decimal _____value = tableAMSDSP.KRST;
        TableImport_SDSP.SelectedRow.EdittableAMSDSP_KRST.SetValueIfDifferent(_____value);
        TableImport_SDSP.SelectedRow.EdittableAMSDSP_DSP.ReadOnly = executionControl.IsSelectMode;
        string ______value = tableAMSDSP.DSP;
        TableImport_SDSP.SelectedRow.EdittableAMSDSP_DSP.SetTextIfDifferent(______value);
        TableImport_SDSP.SelectedRow.EdittableAMSDSP_NaDSP.ReadOnly = executionControl.IsSelectMode;
        string _______value = tableAMSDSP.NaDSP;
        TableImport_SDSP.SelectedRow.EdittableAMSDSP_NaDSP.SetTextIfDifferent(_______value);
      }
      Runtime.UpdateActiveControl(this);
    }
    
    
    private void recordInitControl_Validated(
      object sender,
      EventArgs e)
    {
      // Runs the flow only when focus comes from a different control than the last recorded one,
      // so validating the same control twice in a row does not run the flow twice.
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
      }
    }
    
    private void recordFinalizeControl_Enter(
      object sender,
      EventArgs e)
    {
    }
    
    protected override bool ProcessCmdKey(
      ref Message msg,
      Keys keyData)
    {
      // Keys flagged to be ignored go straight to the base handling without being recorded or
      // processed.
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg,keyData);
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
        return true;
      return base.ProcessCmdKey(ref msg,keyData);
    }
    
    #region Declarations
    /// <summary>
    /// Holds the current row's Rok, KRST, DSP and NaDSP values; DataInitialize fills it and the
    /// mode-specific Insert, Update or Delete writes it.
    /// </summary>
    public RalsaDex.TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();
    /// <summary>
    /// Format passed to Language.ZeroStr whenever vPath is set or given to Run.
    /// </summary>
    private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    public KMPRuntime.Report.TextInputEngine IOImport_SDSP;
    public string field_vPath = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_vPath;
    [ParentProgram(true,true)]
    public object parent;
    /// <summary>
    /// Set by InitDatabase and cleared by Terminate; while it is null, DataInitialize returns
    /// false, so no row loads.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableAMSDSP;
    private ZenteNor.Import_SDSP.Report_Import_SDSP_Import_SDSP textDataImport_SDSP_Import_SDSP;
    #endregion
  }
}
