/*
 * Runs a small modal dialog holding one record with one field, v_Klucz, edited through a radio
 * panel. Run hands ExecutionControl the InitializeForm, Terminate and PerformGUI callbacks and
 * shows the form; InitializeForm loads row 0, where RowInitialize copies the list owner's key into
 * v_Klucz. Keys from KeyDown and ProcessCmdKey are queued and drained by ProcessKeys. The radio
 * panel and v_Klucz stay in step through CheckedChanged one way and the update event plus
 * BindControls the other. Closing, exit, cancel, refresh or tabbing to recordFinalizeControl lead
 * to Terminate, which calls RowFinalize on a pending change; RowFinalize writes the choice back
 * unless the last key was Esc.
 */
namespace ZenteNor.SlownikPodgrupKRST
{
    #region Imports
    
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Windows.Forms;
        using System.Resources;
    using System.ComponentModel;

    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;

    using RalsaDex;
    
    #endregion
    
    /// <summary>
    /// Dialog that picks the order of the subgroup list (F9). Its single field v_Klucz holds "S"
    /// (subgroup symbols) or "N" (names) and is exchanged with parent.parent.v0_klucz as 1 or 2,
    /// the keys of TableSPodGr.GetKey; leaving it with OK reopens the list on the current subgroup.
    /// </summary>
    public class Klucz : Form
    {
      /// <summary>
      /// One-character format; the setter stores Language.ZeroStr(value, "X"), and RowInitialize
      /// writes only "N" or "S".
      /// </summary>
      private const string format_v_Klucz = "X";
      #pragma warning disable 169
      
      /// <summary>
      /// Null until Run; BindControls returns early while it is null, the other handlers expect Run
      /// to have set it.
      /// </summary>
      public ExecutionControl executionControl = null;
      
      public FieldStack reflect = null;
      
      /// <summary>
      /// Set by the setter and cleared by ResetDirty; Terminate and RowLoadData call RowFinalize
      /// only while it is set and editing is on.
      /// </summary>
      public bool isDirty_v_Klucz = false;
      [ParentProgram(false, true)]
      public BrowsePodgrupKRST parent = null;
      #pragma warning restore 169
      public string field_v_Klucz = Language.ZeroStr("", "X");
      public string[] range_v_Klucz = new string[] {"Symbolami", "Nazwami"};
      
      public Klucz()
      {
        InitializeComponent();
        
        RegisterFields();
      }

      public Klucz(BrowsePodgrupKRST parentControl)
      {
        InitializeComponent();
        
        parent = parentControl;
        
        RegisterFields();
      }

      public virtual string Formatv_Klucz
      {
        get
        {
          return format_v_Klucz;
        }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string v_Klucz
      {
        get
        {
          return field_v_Klucz;
        }
        
        // Changes and raises eventUpdate_v_Klucz only when the formatted value differs; while
        // handlers are registered the event runs BindControls, which pushes the value into
        // RadioPanelv_Klucz.
        set
        {
          if (field_v_Klucz != Language.ZeroStr(value, format_v_Klucz))
          {
            field_v_Klucz = Language.ZeroStr(value, format_v_Klucz);
            isDirty_v_Klucz = true;
            
            if (eventUpdate_v_Klucz != null)
            {
              eventUpdate_v_Klucz(this, null);
            }
          }
        }
      }
      public event EventHandler eventUpdate_v_Klucz;
      
      /// <summary>
      /// Run registers once and DataInitialize unregisters then registers, so a reload does not add
      /// a second subscription.
      /// </summary>
      private void RegisterUpdateHandlers()
      {
        eventUpdate_v_Klucz += new System.EventHandler(BindControls);
      }
      
      private void UnregisterUpdateHandlers()
      {
        eventUpdate_v_Klucz -= new System.EventHandler(BindControls);
      }

      private void RegisterFields()
      {
        reflect = new FieldStack(this, false);
        // Same four-delegate pattern as elsewhere: getter, setter through the property, direct
        // field write that skips flag and event, and dirty reader.
        reflect.Register("v_Klucz", null, typeof(string),
        delegate () { return v_Klucz; },
        delegate (object val) {v_Klucz = (string)val; },
        delegate (object val) {field_v_Klucz = (string)val; },
        delegate () { return isDirty_v_Klucz; });
        
      }
      
      #pragma warning disable 169
      private void ResetDirty()
      {
        isDirty_v_Klucz = false;
      }
      
      private bool IsDirty()
      {
        bool returnValue = false;
        
        returnValue |= isDirty_v_Klucz;
        
        return returnValue;
      }
      #pragma warning restore 169
      
      public static Klucz Provide(BrowsePodgrupKRST parentControl)
      {
        return new Klucz(parentControl);
      }
      
      /// <summary>
      /// Clears IsActive once; a second call stops at the guard.
      /// </summary>
      public virtual void TaskFinalize()
      {
        if (! executionControl.IsActive)
        {
          return;
        }
        
        executionControl.IsActive = false;
      }
      
      public virtual void RowInitialize()
      {
        // Wykonywanie kodu zainicjowania danych wiersza.
        executionControl.FinalizeRecord = false;
        // FinalizeRecord is cleared so the next RowFinalize does its work; the init park control
        // stays hidden until PerformGUI shows it again.
        recordInitControl.Visible = false;
        // Key 2 gives "N"; any other key gives "S".
        v_Klucz = parent.parent.v0_klucz == 2 ? "N" : "S";
        // Handles any keys queued meanwhile, sending unhandled ones back.
        ProcessKeys(true);
      }
      
      public virtual void RowFinalize()
      {
        // Wykonywanie kodu finalizacji danych wiersza.
        if (executionControl.FinalizeRecord)
        {
          return;
        }
        executionControl.FinalizeRecord = true;
        
        // Leaving with Esc changes nothing in the list. Otherwise the list owner gets the
        // modification flag, the current row's symbol and name from parent.tableSPodGr and the key
        // number, "N" giving 2 and anything else 1 (e.g. "S" gives 1), and an Esc key is queued.
        if (! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
          parent.parent.v0_modyfikacja = true;
          parent.parent.v0_SPodGrup = parent.tableSPodGr.SyPodgr.SyPodgr;
          parent.parent.v0_Nazwa = parent.tableSPodGr.Nazwa.S_Opis;
          parent.parent.v0_klucz = Strings.StrEquals(v_Klucz, "N") ? 2 : 1;
          Keyboard.KeyPut(EventDefs.KeyEsc);
        }
        ProcessKeys(true);
      }

      public virtual void Run()
      {
        // ShowDialog is modal; InitializeForm, Terminate and PerformGUI are handed to
        // ExecutionControl, so loading, closing and the tab flow run through them.
        executionControl = new ExecutionControl('M', true, true, true, true);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        RegisterUpdateHandlers();
        executionControl.ShowDialog(this);
      }
      
      public virtual void Terminate()
      {
        // IsTerminating makes this run once; that matters because CloseForm calls Close, whose
        // OnClosed calls Terminate again and stops at this guard.
        if (executionControl.IsTerminating)
        {
          return;
        }
        executionControl.IsTerminating = true;
        
        // A radio change is sent to the list only while editing and dirty.
        if (executionControl.IsEditing && IsDirty())
        {
          RowFinalize();
        }
        TaskFinalize();
        executionControl.IsActive = false;
        UnregisterUpdateHandlers();
        CloseForm();
      }

      protected override void OnClosed(EventArgs e)
      {
        // Marks the close before Terminate so CloseForm does not call Close on a form already
        // closing; focus then returns to the parent window.
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
      }

      public virtual void CloseForm()
      {
        if (Visible && ! executionControl.IsOnClosed)
        {
          Close();
        }
      }
      
      private void Klucz_Click(object sender, EventArgs e)
      {
        if (executionControl.IsActive)
        {
          executionControl.FocusCurrent();
        }
      }
      
      public virtual bool RowLoadData(int RowNumber)
      {
        executionControl.DisableKeys = true;
        if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
        {
          RowFinalize();
        }
        bool dataInitializeReturnValue;
        bool rowFound = true;
        // Only row 0 ever loads: once CurrentDataRow is set this returns false, which PerformGUI
        // and the cancel and refresh keys answer with Terminate.
        if (executionControl.CurrentDataRow != -1)
        {
          if (rowFound)
          {
            executionControl.DisableKeys = false;
            return false;
          }
        }
      // Binding is off while DataInitialize rewires handlers, so no control update runs mid-load;
      // it is back on before the explicit BindControls calls.
      executionControl.BindControls = false;
      dataInitializeReturnValue = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (dataInitializeReturnValue)
      {
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;

        // Wykonywanie kodu inicjowania danych rekordu.
        RowInitialize();
        // RowInitialize runs after ResetDirty, so if the parent key changes v_Klucz the dirty flag
        // is set again; this call shows the new value in the radio panel.
        BindControls();
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
      }

      /// <summary>
      /// Reads no data; it only rewires the update handler and reports success for any row number.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
        UnregisterUpdateHandlers();
        RegisterUpdateHandlers();
        return true;
      }

      /// <summary>
      /// Drains the key buffer one key per pass: the main program, this form's event keys and the
      /// global handlers may claim the key, then the method calls itself. It stops when the buffer
      /// is empty or the form can't accept keys (the buffer is then cleared), and returns true only
      /// when a next-field key moved focus with sendKeyBack false.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
        try
        {
          if (! executionControl.CanAcceptKeys(this, recordInitControl))
          {
            Keyboard.KeyClear();
            return false;
          }
          executionControl.DisableKeys = true;
          string key = Keyboard.PeekKeyBuffer();
          if (String.IsNullOrEmpty(key))
          {
            return false;
          }
          key = Keyboard.PoolKeyBuffer();
          // A key the main program handled becomes null before the checks below.
          if (Main_Program.Main_Program.This.ProcessKeys(key, this))
          {
            key = null;
          }
          if (Keyboard.IsEventKey(key, EventDefs.EventClose))
          {
            Terminate();
            key = null;
          }
          if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
          {
            // Cancel and view refresh both reload row 0; with a row already loaded RowLoadData
            // returns false, so both end in Terminate.
            if (RowLoadData(0))
            {
              BindControls();
            }
            else
            {
              Terminate();
            }
            key = null;
          }
          if (Keyboard.IsEventKey(key, EventDefs.EventExit))
          {
            Terminate();
            key = null;
          }
          if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
          {
            if (RowLoadData(0))
            {
              BindControls();
            }
            else
            {
              Terminate();
            }
            key = null;
          }
          if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
          {
            // Previous and next field keys move focus only when the active control does not take
            // the key itself.
            if (! Keyboard.AcceptsKey(key, ActiveControl))
            {
              Keyboard.SendShiftTabKey();
            }
            key = null;
          }
          if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
          {
            if (! Keyboard.AcceptsKey(key, ActiveControl))
            {
              if (SelectNextControl(ActiveControl, true, true, true, true))
              {
                if (! sendKeyBack)
                {
                  return true;
                }
              }
            }
            key = null;
          }
          key = GlobalEventHandler.HandleGlobalEvents(key);
          // Unclaimed keys are sent back only when sendKeyBack is true; KeyDown and ProcessCmdKey
          // pass false.
          if (sendKeyBack && key != null) {Keyboard.SendKeys(key); }
        }
        finally
        {
          // Keys are switched back on along every path, the early returns included.
          executionControl.DisableKeys = false;
        }
        ProcessKeys(sendKeyBack);
        return false;
      }

      private void InitializeForm()
      {
        bool formResult = true;
        // If row 0 fails to load, the flow still runs and controls are bound before the dialog
        // terminates.
        formResult = RowLoadData(0);
        executionControl.ExecuteFlow(this, null, ActiveControl);
        BindControls();
        if (! formResult)
        {
          Terminate();
        }
      }

      private void Klucz_Shown(object sender, EventArgs e)
      {
      }

      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
        // Reaching recordFinalizeControl's tab index ends the record: the init park control is
        // shown and selected ahead, then the next row is asked for; since RowLoadData loads
        // nothing once a row is set, the dialog terminates. Any other tab index passes with true.
        if (tabIndex == recordFinalizeControl.TabIndex)
        {
          recordInitControl.Visible = true;
          executionControl.CurrentControl = recordInitControl;
          SelectNextControl(this, true, true, true, true);
          if (! RowLoadData(executionControl.CurrentDataRow + 1))
          {
            Terminate();
          }
        }
        return true;
      }
      
      private void Klucz_KeyDown(object sender, KeyEventArgs e)
      {
        // Queues the key and handles it without sending unhandled keys back.
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
      }
      
      public virtual void BindControls(Object sender, System.EventArgs e)
      {
        BindControls();
      }

      private void BindControls()
      {
        // Copies v_Klucz into the radio panel; skipped before Run and while RowLoadData has
        // binding switched off.
        if (executionControl == null)
        {
          return;
        }
        if (! executionControl.BindControls)
        {
          return;
        }
        RadioPanelv_Klucz.Value = v_Klucz;
        Runtime.UpdateActiveControl(this);
      }
      
      private void RadioPanelv_Klucz_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (Control) sender;
        if (executionControl.HasControlChanged())
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      private void RadioPanelv_Klucz_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = RadioPanelv_Klucz;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }
      
      private void RadioPanelv_Klucz_CheckedChanged(object sender, EventArgs e)
      {
        // The resulting event sets the panel to the same value; a further CheckedChanged, if
        // raised, finds no change and raises no event.
        v_Klucz = RadioPanelv_Klucz.Value;
      }

      private void ButtonO_K__Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (Control) sender;
        if (executionControl.HasControlChanged())
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      private void ButtonO_K__Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = ButtonO_K_;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }
      
      private void ButtonO_K__Click(object sender, EventArgs e)
      {
        // Focus goes back to the control left last before a next-field event is queued and
        // handled, so the tab flow continues from there.
        if (executionControl.PreviousControl != null)
        {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventNextField);
        ProcessKeys(true);
      }
      
      private void recordInitControl_Validated(object sender, EventArgs e)
      {
        // Runs the flow only when the init park control was not already the previous control, so
        // repeated validation does not run it twice.
        if (executionControl.PreviousControl != sender)
        {
          executionControl.PreviousControl = (Control) sender;
          executionControl.CurrentControl = ActiveControl;
          executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
      }
      
      private void recordFinalizeControl_Enter(object sender, EventArgs e)
      {
      }

      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
        // Keys the keyboard layer says to ignore go straight to the base class; others are
        // recorded and handled, and true from ProcessKeys stops default processing.
        if (Keyboard.IgnoreNextKey(keyData))
        {
          return base.ProcessCmdKey(ref msg, keyData);
        }
        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false))
        {
          return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
      }
      
      protected override void Dispose(bool disposing)
      {
        if (disposing && components != null)
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      private IContainer components = null;
      public KMPRuntime.UI.MultiRadioButton RadioPanelv_Klucz;
      public KMPRuntime.UI.WideButton ButtonO_K_;
      public KMPRuntime.UI.CursorParkControl recordInitControl;
      /// <summary>
      /// Both park controls sit off-screen at (-500, -500); PerformGUI treats reaching
      /// recordFinalizeControl's tab index (3) as the end of the record.
      /// </summary>
      public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
      
      private void InitializeComponent()
      {
        this.RadioPanelv_Klucz = new KMPRuntime.UI.MultiRadioButton();
        this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();
        // RadioPanelv_Klucz
        // 
        this.RadioPanelv_Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
              this.RadioPanelv_Klucz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.RadioPanelv_Klucz.Columns = 1;
        this.RadioPanelv_Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
        this.RadioPanelv_Klucz.Location = new System.Drawing.Point(75, 13);
        this.RadioPanelv_Klucz.Name = "RadioPanelv_Klucz";
        this.RadioPanelv_Klucz.RadioItems = "Symbolami,Nazwami";
        this.RadioPanelv_Klucz.Size = new System.Drawing.Size(85, 45);
        this.RadioPanelv_Klucz.TabIndex = 1;
        this.RadioPanelv_Klucz.TabStop = true;
        this.RadioPanelv_Klucz.CheckedChanged += new EventHandler(this.RadioPanelv_Klucz_CheckedChanged);
        this.RadioPanelv_Klucz.Enter += new EventHandler(this.RadioPanelv_Klucz_Enter);
        this.RadioPanelv_Klucz.Validated += new EventHandler(this.RadioPanelv_Klucz_Validated);
        // 
        // ButtonO_K_
        // 
        this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
              this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ButtonO_K_.Location = new System.Drawing.Point(170, 91);
        this.ButtonO_K_.Name = "ButtonO_K_";
        this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
        this.ButtonO_K_.TabIndex = 0;
        this.ButtonO_K_.TabStop = false;
        this.ButtonO_K_.Text = "&O.K.";
        this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
        // 
        // recordFinalizeControl
        // 
        this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 3;
        this.recordFinalizeControl.Enter += recordFinalizeControl_Enter;
        // 
        // recordInitControl
        // 
        this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(296, 135);
        this.Controls.Add(this.ButtonO_K_);
        this.Controls.Add(this.RadioPanelv_Klucz);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = FormBorderStyle.Sizable;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(90, 169);
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Klucz";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "Porzątek:";
        this.Click += new EventHandler(this.Klucz_Click);
        this.Shown += new EventHandler(this.Klucz_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
}
}
}
