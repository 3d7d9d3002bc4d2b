/*
 * Runs a dialog that processes rows of the AMSezon table matching the parent's year, KRST and,
 * optionally, NrInw values, and writes the parent's new KRST and NrInw into each row. Run creates
 * the ExecutionControl and hands it the flow, init and terminate delegates before showing the
 * dialog. InitializeForm then drives the row loop: RowLoadData reads a row into tableAMSezon, the
 * Row* steps edit it, and the mode decides whether it is inserted, updated or deleted. Keyboard
 * input is queued and drained by ProcessKeys, and field update events rebind the single read-only
 * display control.
 */
using KMPRuntime.Lang;
using System.Collections;
using KMPRuntime.UI;
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;
namespace ZenteNor.Zmiana_nr_inwentarzowego
{
  public partial class Sezon : Form
  {
  /// <summary>
  /// Created only in Run. The other methods that use it dereference it without a null check
  /// (BindControls is the exception), so they assume Run has already been called.
  /// </summary>
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Zmiana_nr_inwentarzowego parent;
  public DataEngine DataSourcetableAMSezon;

  public TableAMSezon tableAMSezon = new TableAMSezon();

    public Sezon()
    {
        InitializeComponent();
        RegisterFields();
    }

      public Sezon(Zmiana_nr_inwentarzowego parentControl)
    {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
    }

    /// <summary>
    /// This is paired with UnregisterUpdateHandlers. DataInitialize removes the handlers before
    /// filling the fields and re-adds them on every exit path, so the handlers never end up
    /// attached twice or left detached.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableAMSezon.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMSezon.eventUpdate_KRST += new EventHandler(BindControls);
      tableAMSezon.eventUpdate_NrInw += new EventHandler(BindControls);
    }

    private void UnregisterUpdateHandlers()
    {
      tableAMSezon.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMSezon.eventUpdate_KRST -= new EventHandler(BindControls);
      tableAMSezon.eventUpdate_NrInw -= new EventHandler(BindControls);
    }

    /// <summary>
    /// Both constructors call this after InitializeComponent, so the three columns are registered
    /// with a new FieldStack bound to this form.
    /// </summary>
    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
      tableAMSezon.RegisterRok(reflect);
      tableAMSezon.RegisterKRST(reflect);
      tableAMSezon.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableAMSezon.ResetDirty();
    }

    public static Sezon Provide(Zmiana_nr_inwentarzowego parentControl)
    {
        return new Sezon(parentControl);
    }

    /// <summary>
    /// The IsActive guard makes repeated calls harmless, since Terminate and InitializeForm can
    /// both reach this method.
    /// </summary>
    public virtual void TaskFinalize()
    {
        if (!this.executionControl.IsActive)
    return;
  this.executionControl.IsActive = false;
  }

      /// <summary>
      /// Clearing FinalizeRecord here re-arms RowFinalize for the current row.
      /// </summary>
      public virtual void RowInitialize()
    {
    recordInitControl.Visible = false;
    this.executionControl.FinalizeRecord = false;
    this.ProcessKeys(true);
    }

    public virtual void RowContent()
    {
    this.ProcessKeys(true);
    }

    /// <summary>
    /// The FinalizeRecord flag limits the assignments to once per row, even though Terminate calls
    /// this method again. The parent's new KRST (cast to long) and NrInw are copied into the row,
    /// so the Insert or Update that InitializeForm calls next writes them.
    /// </summary>
    public virtual void RowFinalize()
    {
        if (this.executionControl.FinalizeRecord)
    return;
  this.executionControl.FinalizeRecord = true;
  this.tableAMSezon.KRST = (long)parent.v_NA_KRST;
  this.tableAMSezon.NrInw = parent.v_NA_NrInv;
  this.ProcessKeys(true);
}

      private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();

      tableAMSezon.SetFields(@"Rok,KRST,NrInw");
      tableAMSezon.CreateTable();
      // Rok and KRST must match exactly. The NrInw condition is skipped when @NrInwMinOption
      // equals 1; otherwise NrInw must equal @NrInwMin.
      tableAMSezon.SetWhereFilter(@"(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      tableAMSezon.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSezon.GetKey(1, true));
      DataSourcetableAMSezon = tableAMSezon.GetSource();
  // When GetSource returns null, no parameters are added, and DataInitialize then returns false
  // for every row, which ends the row loop at once.
  if(!(DataSourcetableAMSezon is null)) {
      // Each Min/Max pair gets the same parent value, and the filter reads only the Min
      // parameters.
      DataSourcetableAMSezon.AddQuery("RokMin", tableAMSezon.PrepareRok(parent.vRok));
      DataSourcetableAMSezon.AddQuery("RokMax", tableAMSezon.PrepareRok(parent.vRok));
      DataSourcetableAMSezon.AddQuery("KRSTMin", tableAMSezon.PrepareKRST(parent.v_Z_KRST));
      DataSourcetableAMSezon.AddQuery("KRSTMax", tableAMSezon.PrepareKRST(parent.v_Z_KRST));
      DataSourcetableAMSezon.AddOption("NrInwMin", tableAMSezon.PrepareNrInw(parent.v_Z_NrInv));
      DataSourcetableAMSezon.AddOption("NrInwMax", tableAMSezon.PrepareNrInw(parent.v_Z_NrInv));
      DataSourcetableAMSezon.InitSource();
  }
}

      public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        executionControl.Flow = PerformGUI;
        executionControl.FormInitMethod = InitializeForm;
        executionControl.TerminateMethod = Terminate;

        RegisterUpdateHandlers();
        
        executionControl.ShowDialog(this);
    }

    /// <summary>
    /// The IsTerminating guard turns re-entry into a no-op, for example when Close raises OnClosed,
    /// which calls Terminate again. The steps run in this order: finish the row, end the task,
    /// deactivate, unhook handlers, close, drop the data source, and reset the identity.
    /// </summary>
    public virtual void Terminate()
    {
        if (this.executionControl.IsTerminating)
            return;
          this.executionControl.IsTerminating = true;
    RowFinalize();
        TaskFinalize();
        executionControl.IsActive = false;

        UnregisterUpdateHandlers();

        CloseForm();
    DataSourcetableAMSezon = null;
  tableAMSezon.ResetIdentity();
}

      protected override void OnClosed(EventArgs e)
    {
        // IsOnClosed is set before Terminate so that CloseForm does not call Close again while the
        // form is already closing.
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

      private void Sezon_Click(object sender, EventArgs e)
    {
        if (executionControl.IsActive)
            executionControl.FocusCurrent();
    }

    /// <summary>
    /// Keys and binding are switched off while the row is read. If a row was read, the controls are
    /// bound and the dirty flags cleared, and the method returns true. If not, only the flags are
    /// reset and it returns false, which ends the loops in InitializeForm and PerformGUI.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;

        var hasData = DataInitialize(RowNumber);

        executionControl.CurrentDataRow = RowNumber;
    bool shouldCancel = false;

  executionControl.BindControls = true;
  if(hasData && !shouldCancel)
  {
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
  /// In create mode nothing is read: the fields are reset to 0, 0 and an empty string, and true is
  /// returned. Otherwise the method returns false when there is no source or the row number does
  /// not exist.
  /// </summary>
  private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();

      if(!executionControl.IsCreateMode) {
        tableAMSezon.ResetIdentity();

    if (DataSourcetableAMSezon == null) {
        RegisterUpdateHandlers();
        return false;
    }

    if(!DataSourcetableAMSezon.HasRow(RowNumber)) {
        RegisterUpdateHandlers();
  return false;
    }
    var row = DataSourcetableAMSezon.ReadRow(RowNumber);

    tableAMSezon.ReadIdentity(row);

    tableAMSezon.ReadRok(row);
    tableAMSezon.ReadKRST(row);
    tableAMSezon.ReadNrInw(row);

  } else {
    tableAMSezon.ResetIdentity();
    tableAMSezon.Rok = 0;
    tableAMSezon.KRST = 0;
    tableAMSezon.NrInw = "";
  }

      RegisterUpdateHandlers();
    return true;
  }

  /// <summary>
  /// This handles one queued key per call and then calls itself, so the buffer drains until it is
  /// empty or CanAcceptKeys refuses. Each handled event sets keyCode to null, so the later checks
  /// and SendKeys skip it. It returns true only when NextField moved focus and sendKeyBack is
  /// false.
  /// </summary>
  public virtual bool ProcessKeys(bool @sendKeyBack)
    {
        try {
          if (!(executionControl.CanAcceptKeys(this, recordInitControl))) {
            Keyboard.KeyClear();
            return false;
          }
          executionControl.DisableKeys = true;

          var @keyCode = Keyboard.PeekKeyBuffer();
          if (string.IsNullOrEmpty(@keyCode))
              return false;

          @keyCode = Keyboard.PoolKeyBuffer();

          // The main program gets the first chance at every key.
          if (Main_Program.Main_Program.This.ProcessKeys(keyCode, this))
              keyCode = null;
          if (Keyboard.IsEventKey(keyCode, EventDefs.EventClose)) {
              Terminate();
            keyCode = null;
          }

          // Cancel and ViewRefresh both rebuild the query and reload from row 0. If no row
          // matches, the form terminates.
          if (Keyboard.IsEventKey(keyCode, EventDefs.EventCancel)) {
              InitDatabase();
          if (RowLoadData(0)) {
            BindControls();
          } else {
                Terminate();
          }
          keyCode = null;
          }

          if (Keyboard.IsEventKey(keyCode, EventDefs.EventExit)) {
            Terminate();
            keyCode = null;
          }

          if (Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh)) {
              InitDatabase();
          if (RowLoadData(0)) {
            BindControls();
          } else {
                Terminate();
          }
          keyCode = null;
          }

          // Shift+Tab is sent only when the active control does not consume the key itself.
          if (Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField)) {
              if(!Keyboard.AcceptsKey(keyCode, this.ActiveControl))
              Keyboard.SendShiftTabKey();
              keyCode = null;
          }

          if (Keyboard.IsEventKey(keyCode, EventDefs.EventNextField)) {
              if (!(Keyboard.AcceptsKey(keyCode, this.ActiveControl)))
              {
                    if(this.SelectNextControl(this.ActiveControl, true, true, true, true) && !@sendKeyBack)
                        return true;
              }
              keyCode = null;
          }

          // Any key still unhandled goes to the global handler, and whatever it returns is re-sent
          // only when sendKeyBack is true.
          keyCode = GlobalEventHandler.HandleGlobalEvents(keyCode);

          if (@sendKeyBack && !(keyCode is null))
            Keyboard.SendKeys(keyCode);

        } finally {
          executionControl.DisableKeys = false;
        }
        ProcessKeys(@sendKeyBack);
        return false;
    }

    /// <summary>
    /// The form is pushed on FormStack, and rows are loaded from index 0 upward until RowLoadData
    /// fails. For example, with two matching rows, rows 0 and 1 are processed and the attempt at
    /// row 2 ends the loop. After that the form terminates, leaves the stack and closes if it is
    /// still visible.
    /// </summary>
    private void InitializeForm()
    {
        FormStack.Stack.Add(executionControl);
      InitDatabase();
      for(int _rn = 0; RowLoadData(_rn); _rn += 1)
    {
        RowInitialize();
        RowContent();
        RowFinalize();
          if (executionControl.IsCreateMode)
      tableAMSezon.Insert();

    if (executionControl.IsUpdateMode)
      tableAMSezon.Update();

    if(executionControl.IsDeleteMode)
      tableAMSezon.Delete();
      executionControl.ApplicationEvents();
    }
      Terminate();
      FormStack.Stack.Remove(executionControl);
      executionControl.IsActive = false;

      if(this.Visible)
          this.Close();
}

      private void Sezon_Shown(object sender, EventArgs e)
    {

    }

      /// <summary>
      /// When focus reaches the tab index of recordFinalizeControl, focus wraps to
      /// recordInitControl and the next row is loaded. If there is none, the form terminates. Every
      /// call returns true.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
        if(tabIndex == recordFinalizeControl.TabIndex)
      {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        this.SelectNextControl(this, true, true, true, true);

        if(!RowLoadData(executionControl.CurrentDataRow + 1))
            Terminate();
      }
      return true;
}

      private void Sezon_KeyDown(object sender, KeyEventArgs e)
    {
        Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

      public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }
        private void BindControls()
    {
      // Binding is skipped before Run and while RowLoadData has it switched off.
      if(executionControl is null || !(executionControl.BindControls))
        return;
        ControlBox = false;

      var vEmpty_Name = Runtime.IterCount((object)this, 0);
      // SetValueIfDifferent writes to the display control only when its value actually changed.
      this.EditEmpty_Name.SetValueIfDifferent(vEmpty_Name);

      Runtime.UpdateActiveControl(this);
}

      private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      // The status message is cleared only when focus has moved to a different control.
      executionControl.CurrentControl = (Control) sender;

      if(executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

      private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
        // The previous and current controls are recorded before ExecuteFlow so the flow can see
        // where focus moved from and to.
        executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

      private void recordInitControl_Validated(object sender, EventArgs e)
    {
      // When this control is already the previous one, the flow is not run a second time.
      if(!(executionControl.PreviousControl == sender)) {
        executionControl.PreviousControl = (Control) sender;

    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
}

      private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {

    }

      /// <summary>
      /// Keys flagged by IgnoreNextKey go straight to the base class. All other keys are queued and
      /// processed, and they count as consumed only when ProcessKeys returns true.
      /// </summary>
      protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
    {
        if(Keyboard.IgnoreNextKey(keyData))
      return base.ProcessCmdKey(ref msg, keyData);

    Keyboard.KeyPress(keyData);
    if (ProcessKeys(false))
      return true;

    return base.ProcessCmdKey(ref msg, keyData);
}

      protected override void Dispose(bool disposing)
    {
      if(disposing && (!(components is null)))
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
