/*
 * A Windows Forms user control that scans subgroup records for one year and reports the one whose
 * name matches a search text. Run wires an ExecutionControl, and its form-init delegate
 * InitializeForm opens the data source and loops RowLoadData, RowInitialize, RowContent and
 * RowFinalize over rows 0, 1, 2 and so on. A qualifying row writes its subgroup and name into the
 * program three levels up and sets the parent's v_jest_nazwa flag. The next RowLoadData sees that
 * flag and returns false, which ends the loop. Terminate then unwinds the handlers, the form and
 * the data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RalsaDex;
using ZenteNor.Main_Program;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using Runtime = KMPRuntime.Lang.Runtime;

namespace ZenteNor.SlownikPodgrupKRST
{
  public class Szukaj_po_nazwie : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Created only in Run; most methods dereference it, so they must not be called before Run.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    [ParentProgram(isParameter: false, isReference: true)]
    public Szukaj parent;
    /// <summary>
    /// Set by InitDatabase and cleared by Terminate; DataInitialize treats null as having no rows.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableSPodGr;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Disabled, read-only counter (0 to 999) that BindControls fills with the iteration count.
    /// </summary>
    public KMPRuntime.UI.NumberEditor EditEmpty_Name;
    /// <summary>
    /// Off-screen cursor park at TabIndex 0; RowInitialize hides it and its Validated handler
    /// drives the flow.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen cursor park at TabIndex 5; reaching it makes PerformGUI wrap focus to the start.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    public RalsaDex.TableSPodGr tableSPodGr = new RalsaDex.TableSPodGr();

    /// <summary>
    ///  Secondary constructor
    /// </summary>
    public Szukaj_po_nazwie()
    {
      // Required for Windows.Forms Class Composition Designer support
      InitializeComponent();

      // Only the constructor that takes a parent sets parent; InitDatabase, RowInitialize and
      // RowLoadData all dereference it.
      RegisterFields();
    }

    /// <summary>
    ///  Secondary constructor
    /// </summary>
    public Szukaj_po_nazwie(Szukaj parentControl)
    {
      // Required for Windows.Forms Class Composition Designer support
      InitializeComponent();

      parent = parentControl;

      RegisterFields();
    }

    /// <summary>
    ///  Function to register update handlers of a class
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Any change to Rok, Nazwa or SyPodgr refreshes the counter; DataInitialize detaches these
      // while it fills the fields.
      tableSPodGr.Rok.eventUpdate_Rok += BindControls;
      tableSPodGr.Nazwa.eventUpdate_S_Opis += BindControls;
      tableSPodGr.SyPodgr.eventUpdate_SyPodgr += BindControls;
    }

    /// <summary>
    ///  Function to unregister update handlers of a class
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      // Must detach exactly what RegisterUpdateHandlers attached, or a later re-register would add
      // a second handler.
      tableSPodGr.Rok.eventUpdate_Rok -= BindControls;
      tableSPodGr.Nazwa.eventUpdate_S_Opis -= BindControls;
      tableSPodGr.SyPodgr.eventUpdate_SyPodgr -= BindControls;
    }

    /// <summary>
    ///  Function to register variable fields of a class
    /// </summary>
    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);

      tableSPodGr.RegisterRok(reflect);
      tableSPodGr.RegisterNazwa(reflect);
      tableSPodGr.RegisterSyPodgr(reflect);
    }

    /// <summary>
    ///  Function to reset dirty flags of all tables opened by a public task, validation for read-only edit.
    /// </summary>
    private void ResetDirty()
    {
      // Called after every row load, so values just read from the source start out clean.
      tableSPodGr.ResetDirty();
    }

    /// <summary>
    ///  Program factory constructor method
    /// </summary>
    public static Szukaj_po_nazwie Provide(Szukaj parentControl)
    {
      return new Szukaj_po_nazwie(parentControl);
    }

    /// <summary>
    ///  The task finalize method
    /// </summary>
    public virtual void TaskFinalize()
    {
      // Makes repeated finalize calls a no-op once the task is inactive.
      if (!executionControl.IsActive)
      {
        return;
      }
      executionControl.IsActive = false;
    }

    /// <summary>
    ///  The task record initialize method
    /// </summary>
    public virtual void RowInitialize()
    {
      // Clears the flag so that RowFinalize runs once for this row.
      executionControl.FinalizeRecord = false;
      recordInitControl.Visible = false;
      // Compares upper-cased names: with search "KOT", the record "kotwica" gives "KOTWICA"
      // against "KOT", which is >= 0, so it qualifies.
      if (Language.ObjCompare(tableSPodGr.Nazwa.S_Opis.ToUpper(), parent.v_nazwa.S_Opis.ToUpper()) >= 0)
      {
        // Without P_Range, any subgroup passes; with it, SyPodgr must satisfy IsInRange against
        // P_RangeOd and P_RangeDo, e.g. range 10..20 accepts 15 and rejects 25.
        if (!parent.parent.parent.P_Range || (parent.parent.parent.P_Range && Numbers.IsInRange(tableSPodGr.SyPodgr.SyPodgr, parent.parent.parent.P_RangeOd, parent.parent.parent.P_RangeDo)))
        {
          parent.parent.parent.v0_SPodGrup = tableSPodGr.SyPodgr.SyPodgr;
          parent.parent.parent.v0_Nazwa = tableSPodGr.Nazwa.S_Opis;
          // Setting this flag makes the next RowLoadData stop the scan, so the row written here is
          // the one reported.
          parent.v_jest_nazwa = true;
        }
      }
      // Drains any keys buffered while the row was being processed.
      ProcessKeys(true);
    }

    /// <summary>
    ///  The task record content method
    /// </summary>
    public virtual void RowContent()
    {
      ProcessKeys(true);
    }

    /// <summary>
    ///  The task record finalize method
    /// </summary>
    public virtual void RowFinalize()
    {
      // Terminate also calls RowFinalize, and this guard keeps a row that the loop already
      // finalized from running a second time.
      if (executionControl.FinalizeRecord)
      {
        return;
      }
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }

    /// <summary>
    ///  Data manipulating source init
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableSPodGr.SetFields("Rok,Nazwa,SyPodgr");
      tableSPodGr.CreateTable();
      // Only @RokMin appears in the filter; both parameters below are bound to the same year.
      tableSPodGr.SetWhereFilter("(Rok = @RokMin)");
      // A custom sort on the execution control takes precedence; otherwise the table's key number
      // 2 gives the order.
      tableSPodGr.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSPodGr.GetKey(2, true));
      DataSourcetableSPodGr = tableSPodGr.GetSource();
      if (DataSourcetableSPodGr != null)
      {
        DataSourcetableSPodGr.AddQuery("RokMin", tableSPodGr.PrepareRok(parent.parent.parent.v0_Rok));
        DataSourcetableSPodGr.AddQuery("RokMax", tableSPodGr.PrepareRok(parent.parent.parent.v0_Rok));
        DataSourcetableSPodGr.InitSource();
      }
    }

    /// <summary>
    ///  Public task initialization method
    /// </summary>
    public virtual void Run()
    {
      // The delegates are set and the handlers attached before ShowControl hands the control to
      // its parent.
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowControl(this, parent);
    }

    /// <summary>
    ///  Public task termination method
    /// </summary>
    public virtual void Terminate()
    {
      // CloseForm removes the control from its parent, which fires OnParentChanged and calls
      // Terminate again; this flag turns that nested call into a no-op.
      if (executionControl.IsTerminating)
      {
        return;
      }
      executionControl.IsTerminating = true;
      RowFinalize();
      TaskFinalize();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      // Drops the source and the row identity, so any later load must go through InitDatabase
      // again.
      DataSourcetableSPodGr = null;
      tableSPodGr.ResetIdentity();
    }

    /// <summary>
    ///  Task termination because of close
    /// </summary>
    protected override void OnParentChanged(System.EventArgs e)
    {
      // A null Parent means the control was removed, either by CloseForm or by closing its host.
      if (Parent == null)
      {
        //  Terminate everything
        Terminate();
      }
      //  Call super class
      base.OnParentChanged(e);
    }

    /// <summary>
    ///  Hides the control and removes it from its parent.
    /// </summary>
    public virtual void CloseForm()
    {
      if (Parent != null)
      {
        Visible = false;
        Parent.Controls.Remove(this);
      }
    }

    private void Szukaj_po_nazwie_Click(object sender, System.EventArgs e)
    {
      // Clicking the blank surface only restores focus while the task is running.
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }

    /// <summary>
    ///  Virtual read row method
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled during the load; every return path below re-enables them.
      executionControl.DisableKeys = true;
      bool lockedRecord;
      bool v_jest_nazwa = parent.v_jest_nazwa;
      // Once a row has been loaded and the parent's flag is set, this reports no more rows, which
      // ends the InitializeForm loop.
      if (executionControl.CurrentDataRow != -1)
      {
        if (v_jest_nazwa)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // Binding is suspended while DataInitialize fills the fields, so BindControls ignores
      // intermediate values.
      executionControl.BindControls = false;
      lockedRecord = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      // True when a row was read, or always in create mode; false at the end of the data or with
      // no source.
      if (lockedRecord)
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
    ///  Data read from datasource method
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      //  Temporary unregister update handlers
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode)
      {
        // Clears the previous row's identity before either early exit or the read.
        tableSPodGr.ResetIdentity();
        if (DataSourcetableSPodGr == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        // Running past the last row ends the scan.
        if (!DataSourcetableSPodGr.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView mySourceRow = DataSourcetableSPodGr.ReadRow(RowNumber);
        tableSPodGr.ReadIdentity(mySourceRow);
        tableSPodGr.ReadRok(mySourceRow);
        tableSPodGr.ReadNazwa(mySourceRow);
        tableSPodGr.ReadSyPodgr(mySourceRow);
      }
      else
      {
        // In create mode nothing is read, and the fields start at zero and an empty name.
        tableSPodGr.ResetIdentity();
        tableSPodGr.Rok.Rok = 0;
        tableSPodGr.Nazwa.S_Opis = "";
        tableSPodGr.SyPodgr.SyPodgr = 0;
      }
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    ///  Default keyboard handling
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Handles at most one buffered key per pass, then calls itself at the end for the next one;
      // it stops when the buffer is empty or keys cannot be accepted.
      string k;

      try
      {
        //  Check if accepts keys
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          return false;
        }
        executionControl.DisableKeys = true;
        // Peeks first, so an empty buffer returns without consuming anything.
        k = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(k))
        {
          return false;
        }
        k = Keyboard.PoolKeyBuffer();
        if (Main_Program.Main_Program.This.ProcessKeys(k, this))
        {
          // k is cleared once handled, so the final SendKeys step does not send it back.
          k = null;
        }
        if (Keyboard.IsEventKey(k, EventDefs.EventClose))
        {
          Terminate();
          k = null;
        }
        if (Keyboard.IsEventKey(k, EventDefs.EventCancel))
        {
          // Cancel and refresh both reopen the source and reload row 0; if there is no row, the
          // task terminates.
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          k = null;
        }
        if (Keyboard.IsEventKey(k, EventDefs.EventExit))
        {
          Terminate();
          k = null;
        }
        if (Keyboard.IsEventKey(k, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          k = null;
        }
        if (Keyboard.IsEventKey(k, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(k, ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          k = null;
        }
        if (Keyboard.IsEventKey(k, EventDefs.EventNextField))
        {
          // Moves focus to the next tab stop itself; with sendKeyBack false and a successful move,
          // it returns at once without recursing.
          if (!Keyboard.AcceptsKey(k, ActiveControl) && SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
          {
            return true;
          }
          k = null;
        }
        k = GlobalEventHandler.HandleGlobalEvents(k);
        // Unhandled keys are re-sent only when the caller asked for it; the KeyDown path passes
        // false.
        if ((sendKeyBack && k != null))
        {
          Keyboard.SendKeys(k);
        }
      }
      finally
      {
        // Re-enables keys even after the early returns above.
        executionControl.DisableKeys = false;
      }
      ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    ///  Datasource form initiator
    /// </summary>
    private void InitializeForm()
    {
      // Does nothing until the control is hosted.
      if (Parent != null)
      {
        // The execution control stays on the form stack for the whole scan and is removed after
        // Terminate.
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        int rowIndex = 0;
        while (RowLoadData(rowIndex))
        {
          RowInitialize();
          RowContent();
          RowFinalize();
          // In create, update or delete mode, each processed row is written back before the next
          // one is loaded.
          if (executionControl.IsCreateMode)
          {
            tableSPodGr.Insert();
          }
          if (executionControl.IsUpdateMode)
          {
            tableSPodGr.Update();
          }
          if (executionControl.IsDeleteMode)
          {
            tableSPodGr.Delete();
          }
          // Lets the runtime process pending application events between rows.
          executionControl.ApplicationEvents();
          rowIndex++;
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
        executionControl.IsActive = false;
      }
    }

    private void Szukaj_po_nazwie_Load(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    ///  Control navigating method
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // Reaching the finalize park (TabIndex 5) restarts at tab index 0 and wraps focus to the
      // first tab stop; every other index is accepted unchanged.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        PerformGUI(0, direction: true, keyboard: true);
        SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
      }
      return true;
    }

    /// <summary>
    ///  Util funtion for keypress events
    /// </summary>
    private void Szukaj_po_nazwie_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Queues the pressed key and processes it without sending unhandled keys back.
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    ///  Binding control data
    /// </summary>
    public virtual void BindControls(object sender, System.EventArgs e)
    {
      BindControls();
    }

    /// <summary>
    ///  Binding control data
    /// </summary>
    private void BindControls()
    {
      // Binding is skipped before Run and while a row is loading.
      if (executionControl == null || !executionControl.BindControls)
      {
        return;
      }
      // The iteration count is shown in the counter editor, whose range is 0 to 999.
      decimal v_iter = Runtime.IterCount(this, 0);
      EditEmpty_Name.SetValueIfDifferent(v_iter);
      Runtime.UpdateActiveControl(this);
    }

    private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
    {
      // The status line is cleared only when focus really moved to a different control.
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
    {
      // Records the focus transition and then lets the flow react to it.
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
      // Runs the flow only when this is a new transition away from the init park.
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only managed components are released, and only on an explicit dispose.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Lays out the counter at (5,0) and puts both park controls at (-500,-500), where they can
    /// take focus but stay out of sight.
    /// </summary>
    private void InitializeComponent()
    {
      EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      //EditEmpty_Name
      EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      EditEmpty_Name.Enabled = false;
      EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      EditEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
      EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
      EditEmpty_Name.Maximum = new decimal(new int[] { 999, 0, 0, 0 }); EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EditEmpty_Name.Name = "EditEmpty_Name";
      EditEmpty_Name.ReadOnly = true;
      EditEmpty_Name.Size = new System.Drawing.Size(15, 13);
      EditEmpty_Name.TabStop = false;
      EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      EditEmpty_Name.Enter += EditEmpty_Name_Enter;
      EditEmpty_Name.Validated += EditEmpty_Name_Validated;
      //recordFinalizeControl
      recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      recordFinalizeControl.TabIndex = 5;
      recordFinalizeControl.Enter += recordFinalizeControl_Enter;
      //recordInitControl
      recordInitControl.Location = new System.Drawing.Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new System.Drawing.Size(10, 20);
      recordInitControl.TabIndex = 0;
      //Szukaj_po_nazwie
      AutoScroll = true;
      BackColor = System.Drawing.SystemColors.ButtonFace;
      ClientSize = new System.Drawing.Size(25, 13);
      Controls.Add(EditEmpty_Name);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = System.Drawing.SystemColors.WindowText;
      Location = new System.Drawing.Point(260, 130);
      MinimumSize = new System.Drawing.Size(1, 1);
      Name = "Szukaj_po_nazwie";
      Text = "Szukaj po nazwie";
      Click += Szukaj_po_nazwie_Click;
      Load += Szukaj_po_nazwie_Load;
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion

  }
}
