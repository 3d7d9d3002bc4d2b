/*
 * Runs a small modal dialog that shows the name from the parent's current tableAMNKaSTra record in
 * a single text editor and lets the user change it. Run builds the ExecutionControl, hands
 * PerformGUI, InitializeForm and Terminate to it as callbacks, and shows the form. InitializeForm
 * then copies the name into v_nazwa and loads row 0. Key presses and the O.K. button feed a shared
 * keyboard buffer, and ProcessKeys drains it by mapping event keys to reloads, termination, focus
 * moves or mode switches. When focus reaches the hidden finalize control, or the form terminates
 * with a dirty edit, RowFinalize runs a LinkWrite task and copies the parent record's keys into
 * the grandparent's variables.
 */
namespace ZenteNor.P_Kartoteka_PRZEG
{
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Drawing;
    using System.Runtime;
    using System.Windows.Forms;

    /// <summary>
    /// Holds one record in data_v_nazwa, while executionControl carries the state every handler
    /// reads and writes: the current row, the binding switch, edit or select mode, the terminate
    /// guard and the focus bookkeeping.
    /// </summary>
    public class Zmiana_nazwy : Form
    {
        // Fields
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in each constructor, and data_v_nazwa is registered into it
        /// under the name "v-nazwa".
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Supplies the edited name through parent.tableAMNKaSTra and, through parent.parent,
        /// receives the values written in RowFinalize; TaskInitialize and RowFinalize both read it,
        /// so a form that runs needs the constructor that sets it.
        /// </summary>
        [ParentProgram(false, true)]
        public Bowse parent;
        /// <summary>
        /// Null until RowFinalize creates it, so ProcessKeys, CloseForm and Terminate forward to it
        /// only when it is set.
        /// </summary>
        public LinkWrite TaskLinkWrite;
        private IContainer components;
        /// <summary>
        /// The form's only data record, exposed through v_nazwa; it is created with the form so
        /// RegisterFields can register it in either constructor.
        /// </summary>
        private DataNZ_asortymentu data_v_nazwa = new DataNZ_asortymentu();
        public TextEditor Editv_nazwa_NZ_asortymentu;
        public WideButton ButtonO_K_;
        /// <summary>
        /// Off-screen focus targets. recordFinalizeControl has TabIndex 3, after the editor's 1, so
        /// moving past the editor lands on it, and PerformGUI treats that as the end of the record.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        // Methods
        public Zmiana_nazwy()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }

        public Zmiana_nazwy(Bowse parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Pushes data to the screen. It does nothing before Run has created executionControl, or
        /// while BindControls is switched off during a load. In select mode the editor becomes
        /// read-only, and SetTextIfDifferent leaves unchanged text alone.
        /// </summary>
        private void BindControls()
        {
            if ((this.executionControl != null) && this.executionControl.BindControls)
            {
                this.ControlBox = false;
                this.Editv_nazwa_NZ_asortymentu.ReadOnly = this.executionControl.IsSelectMode;
                string t = this.v_nazwa.NZ_asortymentu;
                this.Editv_nazwa_NZ_asortymentu.SetTextIfDifferent(t);
                Runtime.UpdateActiveControl(this);
            }
        }

        /// <summary>
        /// Subscribed to v_nazwa.eventUpdate_NZ_asortymentu, so any change to the name refreshes
        /// the editor through the private overload.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Calls Close only while the form is visible and not already inside OnClosed. OnClosed
        /// calls Terminate, which in turn calls this method, so the check keeps a close that began
        /// in OnClosed from being requested again.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.TaskLinkWrite != null)
            {
                this.TaskLinkWrite.CloseForm();
            }
            if (this.Visible && !this.executionControl.IsOnClosed)
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns focus to the control left for the button, marks it for re-entry and queues a
        /// next-field event, so the button behaves like pressing next-field in that control;
        /// ProcessKeys(true) then carries out the move.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventNextField);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Records the newly focused control, and the status line is cleared only when focus
        /// actually changed.
        /// </summary>
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the button as the previous control and passes the old and new focus to
        /// ExecuteFlow.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Unsubscribes before subscribing, so the BindControls handler stays attached exactly once
        /// even though Run has already subscribed it and every load calls this again.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            this.RegisterUpdateHandlers();
            return true;
        }

        private void Editv_nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Copies the text back into v_nazwa only when binding is on, the editor is enabled and
        /// writable, and the user changed it. The focus bookkeeping and ExecuteFlow run in every
        /// case.
        /// </summary>
        private void Editv_nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
        {
            if ((((this.executionControl.BindControls && ((Control)this.Editv_nazwa_NZ_asortymentu).Enabled) && !this.Editv_nazwa_NZ_asortymentu.ReadOnly) && this.Editv_nazwa_NZ_asortymentu.IsUserModified))
            {
                this.v_nazwa.NZ_asortymentu = ((Control) this.Editv_nazwa_NZ_asortymentu).Text;
            }
            this.executionControl.PreviousControl = this.Editv_nazwa_NZ_asortymentu;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Installed as FormInitMethod in Run. TaskInitialize must come before RowLoadData(0) so
        /// the name is already in v_nazwa when the row binds. If the load fails, the flow still
        /// runs once before the form terminates.
        /// </summary>
        private void InitializeForm()
        {
            this.TaskInitialize();
            bool flag = true;
            flag = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if (!flag)
            {
                this.Terminate();
            }
        }

        /// <summary>
        /// Both CursorParkControl instances sit at (-500,-500) so they can take focus without being
        /// seen, and only recordFinalizeControl gets an Enter handler. KeyPreview lets the form see
        /// keys before the focused control does, and the editor mask has 40 positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.Editv_nazwa_NZ_asortymentu = new TextEditor();
            this.ButtonO_K_ = new WideButton();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            base.SuspendLayout();
            this.Editv_nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
            this.Editv_nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Sunken;
            this.Editv_nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.Editv_nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
            this.Editv_nazwa_NZ_asortymentu.Location = new Point(5, 13);
            this.Editv_nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.Editv_nazwa_NZ_asortymentu.Name = "Editv_nazwa_NZ_asortymentu";
            this.Editv_nazwa_NZ_asortymentu.Size = new Size(0x121, 0x10);
            this.Editv_nazwa_NZ_asortymentu.TabIndex = 1;
            this.Editv_nazwa_NZ_asortymentu.TabStop = true;
            this.Editv_nazwa_NZ_asortymentu.Enter += new EventHandler(this.Editv_nazwa_NZ_asortymentu_Enter);
            this.Editv_nazwa_NZ_asortymentu.Validated += new EventHandler(this.Editv_nazwa_NZ_asortymentu_Validated);
            this.ButtonO_K_.BackColor = SystemColors.Control;
            this.ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.ButtonO_K_.ForeColor = SystemColors.ControlText;
            this.ButtonO_K_.Location = new Point(200, 0x27);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new Size(0x60, 0x17);
            this.ButtonO_K_.TabIndex = 0;
            this.ButtonO_K_.TabStop = false;
            this.ButtonO_K_.Text = "O.K.";
            this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 3;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            base.ClientSize = new Size(0x148, 0x4c);
            base.Controls.Add(this.ButtonO_K_);
            base.Controls.Add(this.Editv_nazwa_NZ_asortymentu);
            base.Controls.Add(this.recordFinalizeControl);
            base.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.KeyPreview = true;
            base.Location = new Point(0xd0, 0xd3);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            base.Name = "Zmiana_nazwy";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Zmiana nazwy";
            base.Click += new EventHandler(this.Zmiana_nazwy_Click);
            base.Shown += new EventHandler(this.Zmiana_nazwy_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Factory that builds the form with a parent; Run must still be called to show it.
        /// </summary>
        public static Zmiana_nazwy Provide(Bowse parentControl)
        {
            return new Zmiana_nazwy(parentControl);
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.data_v_nazwa.Register(this.reflect, "v-nazwa");
        }

        private void RegisterUpdateHandlers()
        {
            this.v_nazwa.eventUpdate_NZ_asortymentu += new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Called after each load, so that only edits made after the load make IsDirty true.
        /// </summary>
        private void ResetDirty()
        {
            this.v_nazwa.isDirty_NZ_asortymentu = false;
        }

        /// <summary>
        /// The name's flag is the only dirty state, and RowLoadData and Terminate call RowFinalize
        /// only when it is set and the form is in editing mode.
        /// </summary>
        private bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || this.v_nazwa.isDirty_NZ_asortymentu;
            return dirty;
        }

        /// <summary>
        /// Takes one key from the shared buffer per call, then calls itself for the next, and
        /// returns false once the buffer is empty or keys are refused. A branch that handles a key
        /// sets it to null, so the later checks and GlobalEventHandler receive null and nothing is
        /// sent back. Calls from ProcessCmdKey pass false, and calls from the button and row
        /// methods pass true to re-send unhandled keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (this.TaskLinkWrite != null)
                {
                    this.TaskLinkWrite.ProcessKeys(sendKeyBack);
                }
                // When keys cannot be accepted the buffer is cleared, so queued keys are dropped
                // rather than replayed later.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays set while a key is handled, and the finally block clears it on
                // every exit, including the early returns.
                this.executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at each key, and a key it handles is not
                // examined by this form.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel and refresh both reload row 0 and terminate if RowLoadData returns false,
                // which it does whenever CurrentDataRow is not -1; after InitializeForm it is 0.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // If the focused control does not take the key and SelectNextControl moved focus,
                // a call from ProcessCmdKey returns true at once and ends the recursion. Otherwise
                // the key is dropped.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (((!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true)) && !sendKeyBack))
                    {
                        return true;
                    }
                    key = null;
                }
                // Switching between update and select mode rebinds, so the editor's ReadOnly state
                // follows IsSelectMode.
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if ((sendKeyBack && (key != null)))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // The recursion continues until PeekKeyBuffer finds nothing, so a single outer call
            // empties the buffer.
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Flow callback installed in Run. Only reaching recordFinalizeControl does anything:
        /// recordInitControl is shown, focus wraps to the start of the tab order, and the next row
        /// is requested. With row 0 still current, RowLoadData finalizes a dirty edit and returns
        /// false, so this path ends in Terminate.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
                {
                    this.Terminate();
                }
            }
            return true;
        }

        /// <summary>
        /// Runs at most once per row, because FinalizeRecord is set here and cleared only in
        /// RowInitialize. If the last key was Esc nothing is written. Otherwise the LinkWrite task
        /// runs, the grandparent is flagged as modified and receives the parent record's Rok,
        /// Miesiac, KRST, NrInw, SyZak and SyStan, and an Esc is queued for the final ProcessKeys.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (!this.executionControl.FinalizeRecord)
            {
                this.executionControl.FinalizeRecord = true;
                if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    this.TaskLinkWrite = LinkWrite.Provide(this);
                    this.TaskLinkWrite.Run();
                    this.ProcessKeys(true);
                    this.parent.parent.v_modyfikacja = true;
                    this.parent.parent.v_Rok.Rok =(int)( this.parent.tableAMNKaSTra.Rok);
                    this.parent.parent.v_Mc.Miesiac = (int)this.parent.tableAMNKaSTra.Miesiac;
                    this.parent.parent.v_KRST.KRST = (int)this.parent.tableAMNKaSTra.KRST;
                    this.parent.parent.v_NrInw.S_Indeks = this.parent.tableAMNKaSTra.NrInw;
                    this.parent.parent.v_Zakl.SY_zakladu_Z = (int)this.parent.tableAMNKaSTra.SyZak;
                    this.parent.parent.v_Stan.Konto_anal_ =(int) this.parent.tableAMNKaSTra.SyStan;
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
                this.ProcessKeys(true);
            }
        }

        /// <summary>
        /// Hides recordInitControl again after PerformGUI showed it, and re-arms RowFinalize for
        /// the new row before draining queued keys.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Loads only while CurrentDataRow is -1. Otherwise it finalizes a dirty edit in editing
        /// mode and returns false. Keys stay disabled through the load, and BindControls is off
        /// during DataInitialize so update events do not redraw the editor mid-load. It is switched
        /// back on before the explicit BindControls calls, which would otherwise do nothing.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            if (((this.executionControl.IsEditing && this.IsDirty()) && (this.executionControl.CurrentDataRow != -1)))
            {
                this.RowFinalize();
            }
            if (this.executionControl.CurrentDataRow != -1)
            {
                this.executionControl.DisableKeys = false;
                return false;
            }
            this.executionControl.BindControls = false;
            bool flag = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            if (flag)
            {
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.RowInitialize();
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Every handler except BindControls relies on executionControl, so Run must be called
        /// before the form handles input. The update handler is subscribed here, before ShowDialog,
        /// so it is in place when InitializeForm assigns the name.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Sets IsOnClosed before calling Terminate, so the CloseForm call inside Terminate does
        /// not call Close again; focus then returns to the parent form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void TaskFinalize()
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.IsActive = false;
            }
        }

        /// <summary>
        /// Copies the name from the parent's current record while binding is off, so BindControls
        /// does nothing if the assignment raises the update event.
        /// </summary>
        private void TaskInitialize()
        {
            this.executionControl.BindControls = false;
            this.v_nazwa.NZ_asortymentu = (this.parent.tableAMNKaSTra.Nazwa);
            this.executionControl.BindControls = true;
        }

        /// <summary>
        /// IsTerminating makes this run only once, although it is reached from ProcessKeys,
        /// PerformGUI, InitializeForm, OnClosed and as TerminateMethod. A dirty edit is finalized
        /// first; then the LinkWrite task is ended, the update handler is removed and the form is
        /// closed.
        /// </summary>
        public virtual void Terminate()
        {
            if (!this.executionControl.IsTerminating)
            {
                this.executionControl.IsTerminating = true;
                if (this.executionControl.IsEditing && this.IsDirty())
                {
                    this.RowFinalize();
                }
                this.TaskFinalize();
                if (this.TaskLinkWrite != null)
                {
                    this.TaskLinkWrite.Terminate();
                }
                this.executionControl.IsActive = false;
                this.UnregisterUpdateHandlers();
                this.CloseForm();
            }
        }

        private void UnregisterUpdateHandlers()
        {
            this.v_nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Clicking the form background sends focus back to the control the flow treats as current.
        /// </summary>
        private void Zmiana_nazwy_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

        private void Zmiana_nazwy_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Each command key goes into the keyboard buffer and through ProcessKeys(false), and keys
        /// flagged by IgnoreNextKey skip the buffer. Returning true stops normal WinForms handling,
        /// which happens only when a next-field event moved focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Zmiana_nazwy_Shown(object sender, EventArgs e)
        {
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNZ_asortymentu v_nazwa
        {
            // Always returns the instance created with the form, so event subscriptions made
            // through it stay attached for the form's lifetime.
            get
            {
                return this.data_v_nazwa;
            }
        }
    }
}
