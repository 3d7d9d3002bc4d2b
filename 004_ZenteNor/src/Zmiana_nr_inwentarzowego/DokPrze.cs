/*
 * Presents a small modal form that steps through rows of the DokPrzerz table matching the parent's
 * year, KRST and inventory number, writing the parent's new KRST and inventory number into each
 * row. Run builds the ExecutionControl and wires its callbacks. InitializeForm opens the data
 * source and loads rows from 0 upward, running the row hooks and the insert, update or delete for
 * the current mode. Keystrokes go through a shared Keyboard buffer drained by ProcessKeys. Field
 * update events rebind the read-only counter display. Terminate tears everything down once,
 * guarded by flags on the ExecutionControl.
 */
namespace ZenteNor.Zmiana_nr_inwentarzowego
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenteNor.Main_Program;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    public class DokPrze : Form
    {
        /// <summary>
        /// Created only in Run; nearly every other method dereferences it, so they can only run
        /// after Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields; each table column registers itself on it.
        /// </summary>
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Zmiana_nr_inwentarzowego parent;
        /// <summary>
        /// Null until InitDatabase obtains it, and set back to null in Terminate; DataInitialize
        /// treats null as having no rows.
        /// </summary>
        public DataEngine DataSourcetableDokPrzerz;
        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();
        private IContainer components;
        /// <summary>
        /// Read-only, disabled display that BindControls fills with Runtime.IterCount.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Off-screen park control with TabIndex 5; PerformGUI treats reaching it as the end of a
        /// record.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Off-screen park control with TabIndex 0 marking the start of a record; RowInitialize
        /// hides it and PerformGUI shows it again.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Leaves parent null, and InitDatabase reads parent's values, so loading data needs the
        /// other constructor.
        /// </summary>
        public DokPrze()
        {
            InitializeComponent();
            RegisterFields();
        }
        public DokPrze(Zmiana_nr_inwentarzowego parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Any change to Rok, KRST or NrInw triggers BindControls, so the display follows field
        /// edits.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableDokPrzerz.Rok.eventUpdate_Rok += BindControls;
            tableDokPrzerz.KRST.eventUpdate_KRST += BindControls;
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks += BindControls;
        }
        /// <summary>
        /// Must mirror RegisterUpdateHandlers exactly; otherwise handlers stack up and BindControls
        /// runs more than once per change.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDokPrzerz.Rok.eventUpdate_Rok -= BindControls;
            tableDokPrzerz.KRST.eventUpdate_KRST -= BindControls;
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks -= BindControls;
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableDokPrzerz.RegisterRok(reflect);
            tableDokPrzerz.RegisterKRST(reflect);
            tableDokPrzerz.RegisterNrInw(reflect);
        }
        private void ResetDirty()
        {
            tableDokPrzerz.ResetDirty();
        }
        /// <summary>
        /// Factory used in place of calling the constructor with the parent directly.
        /// </summary>
        public static DokPrze Provide(Zmiana_nr_inwentarzowego parentControl)
        {
            return new DokPrze(parentControl);
        }
        /// <summary>
        /// Clears IsActive only once; a second call returns early.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }
        /// <summary>
        /// Re-arms RowFinalize by clearing FinalizeRecord, so each row is finalized once.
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
        /// The FinalizeRecord guard stops a second run when Terminate calls this after the loop in
        /// InitializeForm has already finalized the row. The new KRST and NrInw are copied from the
        /// parent before InitializeForm applies Insert, Update or Delete for the row.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            tableDokPrzerz.KRST.KRST = parent.v_NA_KRST;
            tableDokPrzerz.NrInw.S_Indeks = parent.v_NA_NrInv;
            ProcessKeys(true);
        }
        /// <summary>
        /// Selects rows by year and KRST. NrInw is also matched unless the NrInwMinOption parameter
        /// equals 1, which lets the NrInw condition drop out. Sort order is the custom sort when
        /// one is set, otherwise the table key.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDokPrzerz.SetFields("Rok,KRST,NrInw,Mc,NrKol");
            tableDokPrzerz.CreateTable();
            tableDokPrzerz.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            tableDokPrzerz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(3, true));
            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
            if (DataSourcetableDokPrzerz != null)
            {
                DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok((decimal)parent.vRok));
                DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok((decimal)parent.vRok));
                DataSourcetableDokPrzerz.AddQuery("KRSTMin", tableDokPrzerz.PrepareKRST((decimal)parent.v_Z_KRST));
                DataSourcetableDokPrzerz.AddQuery("KRSTMax", tableDokPrzerz.PrepareKRST((decimal)parent.v_Z_KRST));
                DataSourcetableDokPrzerz.AddOption("NrInwMin", tableDokPrzerz.PrepareNrInw(parent.v_Z_NrInv));
                DataSourcetableDokPrzerz.AddOption("NrInwMax", tableDokPrzerz.PrepareNrInw(parent.v_Z_NrInv));
                DataSourcetableDokPrzerz.InitSource();
            }
        }
        /// <summary>
        /// Wires the flow, init and terminate callbacks and subscribes field handlers before
        /// showing the form modally.
        /// </summary>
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
        /// IsTerminating makes this run once, even though OnClosed, ProcessKeys, PerformGUI and
        /// InitializeForm can all call it.
        /// </summary>
        public virtual void Terminate()
        {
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
            DataSourcetableDokPrzerz = null;
            tableDokPrzerz.ResetIdentity();
        }
        /// <summary>
        /// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
        /// Close again on a form already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        public virtual void CloseForm()
        {
            if (Visible)
            {
                if (!executionControl.IsOnClosed)
                {
                    Close();
                }
            }
        }
        /// <summary>
        /// Clicking the form background returns focus to the current control while the task is
        /// active.
        /// </summary>
        private void DokPrze_Click(Object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Keys and binding are off while the row is read. On success the display is bound, dirty
        /// flags are cleared so loaded values don't count as edits, and keys are re-enabled. A
        /// false return means there is no such row, which ends the loop in InitializeForm and leads
        /// PerformGUI and ProcessKeys to terminate.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool a = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool c = false;
            executionControl.BindControls = true;
            if (a & !c)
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
        /// Handlers are unsubscribed while values are written so each assignment doesn't fire
        /// BindControls; every exit path resubscribes them. In create mode no row is read and the
        /// fields start at 0, 0 and "".
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {

                tableDokPrzerz.ResetIdentity();
                if (DataSourcetableDokPrzerz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableDokPrzerz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView a = DataSourcetableDokPrzerz.ReadRow(RowNumber);
                tableDokPrzerz.ReadIdentity(a);
                tableDokPrzerz.ReadRok(a);
                tableDokPrzerz.ReadKRST(a);
                tableDokPrzerz.ReadNrInw(a);
            }
            else
            {

                tableDokPrzerz.ResetIdentity();
                tableDokPrzerz.Rok.Rok = 0;
                tableDokPrzerz.KRST.KRST = 0;
                tableDokPrzerz.NrInw.S_Indeks = "";
            }
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Drains the Keyboard buffer one key at a time. Each handled key sets a to null, so the
        /// final SendKeys skips it. The recursive call after the finally repeats until the buffer
        /// is empty or keys can't be accepted. Cancel and ViewRefresh both reopen the data and
        /// reload row 0, terminating if no row exists. The return is true only when next-field
        /// moved focus and sendKeyBack is false, which ProcessCmdKey uses to swallow the key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                string a = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(a))
                {
                    return false;
                }
                a = Keyboard.PoolKeyBuffer();
                if (Main_Program.This.ProcessKeys(a, this))
                {
                    a = null;
                }
                if (Keyboard.IsEventKey(a, EventDefs.EventClose))
                {
                    Terminate();
                    a = null;
                }
                if (Keyboard.IsEventKey(a, EventDefs.EventCancel))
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
                    a = null;
                }
                if (Keyboard.IsEventKey(a, EventDefs.EventExit))
                {
                    Terminate();
                    a = null;
                }
                if (Keyboard.IsEventKey(a, EventDefs.EventViewRefresh))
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
                    a = null;
                }
                if (Keyboard.IsEventKey(a, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(a, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    a = null;
                }
                if (Keyboard.IsEventKey(a, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(a, ActiveControl))
                    {
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                        {
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    a = null;
                }
                a = GlobalEventHandler.HandleGlobalEvents(a);
                if (sendKeyBack & a != null)
                {
                    Keyboard.SendKeys(a);
                }
            }
            finally { executionControl.DisableKeys = false; }
            ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// Loads rows 0, 1, 2 and so on until RowLoadData fails; with three matching rows the body
        /// runs for 0 to 2 and stops at 3. Each pass runs the row hooks, writes according to the
        /// mode and pumps application events. The form then terminates and leaves the form stack.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int a = 0; RowLoadData(a); a++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableDokPrzerz.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDokPrzerz.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDokPrzerz.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (Visible)
            {
                Close();
            }
        }
        private void DokPrze_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Tabbing onto recordFinalizeControl ends the record: focus returns to recordInitControl
        /// and the next row is loaded, or the form terminates when none is left. Any other tab
        /// index is accepted without action.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }
        /// <summary>
        /// KeyPreview is on, so the form sees each key first; it is queued and processed without
        /// being sent back.
        /// </summary>
        private void DokPrze_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        /// <summary>
        /// Skips while executionControl doesn't exist yet (before Run) or binding is switched off
        /// (during RowLoadData).
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || executionControl.BindControls != true)
            {
                return;
            }
            ControlBox = false;
            decimal a = (decimal)Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(a);
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// The status message is cleared only when focus really moved to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Records which control was left and which entered, then passes both to ExecuteFlow.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
        /// <summary>
        /// Skips when this control is already the previous one, so repeated validation doesn't run
        /// the flow twice.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keys marked to be ignored go straight to the base class. Others are queued and
        /// processed, and are consumed when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
        /// <summary>
        /// Disposes the designer container only when disposing managed resources and one exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing & components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both park controls sit at -500,-500, off-screen. With TabIndex 0 and 5 they bracket the
        /// single display field in tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = SystemColors.WindowText;
            this.EditEmpty_Name.Location = new Point(5, 0);
            this.EditEmpty_Name.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new Size(50, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 5;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // DokPrze
            // 
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new Size(70, 39);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new Point(0, 169);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            this.Name = "DokPrze";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "DokPrze";
            this.Click += new System.EventHandler(this.DokPrze_Click);
            this.Shown += new System.EventHandler(this.DokPrze_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
