/*
 * Shows a small borderless dialog that steps through the rows of tableAMNKaSTra and sets the
 * owner's v_kastra flag when a row's SyRodzDz equals parent.parent.tableAMRodzDz.SyRoDz. Run
 * builds the ExecutionControl and shows the dialog, and its init hook, InitializeForm, opens the
 * data source and runs RowLoadData, RowInitialize, RowContent and RowFinalize for each row before
 * calling Terminate. Once v_kastra or v_dok_ on the owner is set, RowLoadData refuses further
 * rows, which ends that loop early. The two read-only number fields are refreshed by BindControls
 * whenever a registered table field changes. Keys go through a shared Keyboard buffer that
 * ProcessKeys drains.
 */
namespace ZenteNor.P_Rodzaje_dzialalnosci {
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

    public class Spr_Kastra : Form {


        /// <summary>
        /// Created in Run; only BindControls checks it for null, so every other member assumes Run
        /// has already been called.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Holds the current row's field values; DataInitialize fills it, and its change events
        /// drive BindControls.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

        /// <summary>
        /// Owner whose v_kastra and v_dok_ flags are read and set here, and whose own parent
        /// supplies the SyRoDz value compared in RowInitialize.
        /// </summary>
        [ParentProgram(false, true)]
        public Usun parent;

        /// <summary>
        /// Row source set by InitDatabase; it is null after Terminate or when GetSource returns
        /// none, and DataInitialize then reports no row.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        private System.ComponentModel.IContainer components;
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelEmpty_Name;
        public NumberEditor EditEmpty_Name_1;
        /// <summary>
        /// Off-screen parking controls: recordInitControl (tab index 0) marks the start of a
        /// record, and recordFinalizeControl (tab index 7) marks its end, which PerformGUI detects.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// parent stays null with this constructor; RowLoadData and RowInitialize read it, so it
        /// must be set before Run.
        /// </summary>
        public Spr_Kastra() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            RegisterFields();
        }

        public Spr_Kastra(Usun parentControl) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Run attaches these once, and DataInitialize removes and re-adds them, so each handler
        /// stays attached exactly once per event; both methods must list the same five events.
        /// </summary>
        private void RegisterUpdateHandlers() {
            tableAMNKaSTra.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
        }

        private void UnregisterUpdateHandlers() {
            tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Creates the FieldStack for this form and registers the same five fields that
        /// DataInitialize reads.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
        }

        /// <summary>
        /// Clears the table's change tracking so values that were just loaded do not count as
        /// edits.
        /// </summary>
        private void ResetDirty() {
            tableAMNKaSTra.ResetDirty();
        }

        public static Spr_Kastra Provide(Usun parentControl) {
            return new Spr_Kastra(parentControl);
        }

        /// <summary>
        /// Returns early when the task is already inactive, so calling it again does nothing.
        /// </summary>
        public virtual void TaskFinalize() {
            if (!executionControl.IsActive) {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Starts a record: clearing FinalizeRecord lets RowFinalize run for this row, and the init
        /// parking control is hidden until PerformGUI shows it again.
        /// </summary>
        public virtual void RowInitialize() {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            // Once set, the flag makes RowLoadData refuse the next row, so the scan in
            // InitializeForm stops after the first match.
            if (Strings.StrEquals(tableAMNKaSTra.SyRodzDz, parent.parent.tableAMRodzDz.SyRoDz)) {
                parent.v_kastra = true;
            }
            ProcessKeys(true);
        }

        public virtual void RowContent() {
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord guards the body so it runs once per record, even though both
        /// InitializeForm's loop and Terminate call it.
        /// </summary>
        public virtual void RowFinalize() {
            if (executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Called at start and again on cancel or refresh. The sort order is the custom sort when
        /// one is set, otherwise tableAMNKaSTra.GetKey(1, true).
        /// </summary>
        private void InitDatabase() {
            tableAMNKaSTra.SetFields("KRST,DSP,SyZak,SyStan,SyRodzDz,Rok,Miesiac,NrInw");
            tableAMNKaSTra.CreateTable();
            tableAMNKaSTra.SetWhereFilter("");
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // A null source is tolerated here; DataInitialize then returns false and the row loop
            // ends at once.
            if (DataSourcetableAMNKaSTra != null) {
                DataSourcetableAMNKaSTra.InitSource();
            }
        }

        public virtual void Run() {
            // Makes PerformGUI the flow callback, and hands over InitializeForm and Terminate as
            // the init and teardown hooks.
            executionControl = new ExecutionControl('M', true, false, true, false);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Registered before ShowDialog so that field changes during InitializeForm refresh the
            // display.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate() {
            // Re-entry guard: Close inside CloseForm raises OnClosed, which calls Terminate again,
            // and that call must return here.
            if (executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating = true;
            // Finishes the open record before the task is marked inactive, and detaches the
            // handlers before closing so BindControls does not run during teardown.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e) {
            // Set before Terminate so CloseForm skips Close, because the form is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm() {
            if ((Visible) && (!executionControl.IsOnClosed)) {
                Close();
            }
        }


        /// <summary>
        /// Clicking the form background returns focus to the current control while the task is
        /// active.
        /// </summary>
        private void Spr_Kastra_Click(object sender, EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber and returns whether it exists, disabling keys until each return.
        /// Example: row 0 matches and RowInitialize sets v_kastra; the call for row 1 then finds
        /// CurrentDataRow at 0 and returns false without reading.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool result;
            bool blockCReload = parent.v_kastra || parent.v_dok_;
            if (executionControl.CurrentDataRow != -1) {
                if (blockCReload) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize assigns fields. CurrentDataRow is updated even
            // when the row is missing.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result) {
                // Binds, clears the dirty state produced by the load, then binds again after keys
                // are re-enabled.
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
        /// Handlers are detached while fields are assigned and reattached on every return. Outside
        /// create mode it fails when there is no source or no such row. In create mode it blanks
        /// the fields and always succeeds, whatever RowNumber is.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode) {
                tableAMNKaSTra.ResetIdentity();
                if (DataSourcetableAMNKaSTra == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (DataSourcetableAMNKaSTra.HasRow(RowNumber) == false) {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView rowView = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(rowView);
                tableAMNKaSTra.ReadKRST(rowView);
                tableAMNKaSTra.ReadDSP(rowView);
                tableAMNKaSTra.ReadSyZak(rowView);
                tableAMNKaSTra.ReadSyStan(rowView);
                tableAMNKaSTra.ReadSyRodzDz(rowView);
            }
            else {
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyRodzDz = "";
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered key, then calls itself for the next. It stops when the buffer is
        /// empty, or when keys are refused, which also clears the buffer. It returns true only when
        /// a next-field key moved focus with sendKeyBack false, letting ProcessCmdKey consume the
        /// key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

                // The finally clause re-enables keys on every exit, including the early returns.
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the recursion without consuming anything;
                // PoolKeyBuffer then removes the key.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key)) {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();

                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) { //If a global macro was defined, it gets used and the event discarded
                    key = null;
                }
                // Each branch that handles the key nulls it, so the key is not sent back at the
                // end.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }
                // Cancel and refresh behave alike: rebuild the source and reload row 0, ending the
                // task when row 0 does not exist.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    key = null;
                }
                // A field move is left to the active control when that control accepts the key;
                // otherwise focus moves back with Shift+Tab or forward with SelectNextControl.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        if (SelectNextControl(ActiveControl, true, true, true, true) && (!sendKeyBack)) {
                            return true;
                        }
                    }
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // Unhandled keys are resent only when sendKeyBack is true, as in the row methods;
                // ProcessCmdKey passes false.
                if (sendKeyBack && (key != null)) {
                    Keyboard.SendKeys(key);
                }
            }
            finally {
                executionControl.DisableKeys = false;
            }
            // This recursive call drains the remaining keys, and its result is discarded.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Steps through rows from 0 until RowLoadData fails, finishing each row and then writing
        /// it back with Insert, Update or Delete according to the mode. ApplicationEvents runs
        /// between rows, and the task leaves FormStack after the loop.
        /// </summary>
        private void InitializeForm() {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int i = 0; RowLoadData(i); i++) {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode) {
                    tableAMNKaSTra.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMNKaSTra.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMNKaSTra.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (Visible) {
                Close();
            }
        }

        private void Spr_Kastra_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// When focus reaches recordFinalizeControl, focus is parked on recordInitControl and the
        /// next row is loaded, ending the task when there is none. Example: on row 2, reaching tab
        /// index 7 loads row 3. Always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if (tabIndex == recordFinalizeControl.TabIndex) {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
                    Terminate();
                }
            }
            return true;
        }

        private void Spr_Kastra_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Adapter with the EventHandler signature so the table's update events can call
        /// BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }
        /// <summary>
        /// Does nothing before Run or while RowLoadData has binding switched off.
        /// SetValueIfDifferent leaves an unchanged display alone.
        /// </summary>
        private void BindControls() {
            if (executionControl == null) {
                return;
            }
            if (!executionControl.BindControls) {
                return;
            }
            decimal encITER = (decimal)Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(encITER);
            decimal encROWN = (decimal)Databases.TableRows(162,"");
            EditEmpty_Name_1.SetValueIfDifferent(encROWN);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the focused control and clears the status line only when focus actually changed.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// On leaving the field, records it as the previous control, takes ActiveControl as current
        /// and lets ExecutionControl run the flow between the two.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditEmpty_Name_1_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditEmpty_Name_1_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow only when recordInitControl is not already the previous control, so
        /// validating it twice in a row does not run the flow again.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e) {
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }

        #region Control Key PRE-EVENT Handler(s)
        /// <summary>
        /// Command keys are queued in the Keyboard buffer and handled by ProcessKeys. If
        /// ProcessKeys moved focus, the key is consumed; otherwise normal processing continues.
        /// Keys that IgnoreNextKey flags skip the buffer.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Control Key PRE-EVENT Handler(s)

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            EditEmpty_Name_1 = new KMPRuntime.UI.NumberEditor();
            recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            recordInitControl = new KMPRuntime.UI.CursorParkControl();
            SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            EditEmpty_Name.Enabled = false;
            EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
            EditEmpty_Name.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EditEmpty_Name.Name = "EditEmpty_Name";
            EditEmpty_Name.ReadOnly = true;
            EditEmpty_Name.Size = new System.Drawing.Size(40, 13);
            EditEmpty_Name.TabStop = false;
            EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
            EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
            // 
            // LabelEmpty_Name
            // 
            LabelEmpty_Name.AllowBreak = true;
            LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            LabelEmpty_Name.Location = new System.Drawing.Point(45, 0);
            LabelEmpty_Name.Name = "LabelEmpty_Name";
            LabelEmpty_Name.Size = new System.Drawing.Size(5, 13);
            LabelEmpty_Name.TabIndex = 0;
            LabelEmpty_Name.TabStop = false;
            LabelEmpty_Name.Text = "/";
            // 
            // EditEmpty_Name_1
            // 
            EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            EditEmpty_Name_1.Enabled = false;
            EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            EditEmpty_Name_1.Location = new System.Drawing.Point(50, 0);
            EditEmpty_Name_1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            EditEmpty_Name_1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            EditEmpty_Name_1.ReadOnly = true;
            EditEmpty_Name_1.Size = new System.Drawing.Size(40, 13);
            EditEmpty_Name_1.TabStop = false;
            EditEmpty_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_1.Enter += new System.EventHandler(EditEmpty_Name_1_Enter);
            EditEmpty_Name_1.Validated += new System.EventHandler(EditEmpty_Name_1_Validated);
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            recordFinalizeControl.TabIndex = 7;
            recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            recordInitControl.Location = new System.Drawing.Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new System.Drawing.Size(10, 20);
            recordInitControl.TabIndex = 0;
            // 
            // Spr_Kastra
            // 
            AutoScroll = true;
            BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(95, 13);
            Controls.Add(EditEmpty_Name_1);
            Controls.Add(LabelEmpty_Name);
            Controls.Add(EditEmpty_Name);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = System.Drawing.SystemColors.WindowText;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            Location = new System.Drawing.Point(280, 299);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(95, 13);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(1, 1);
            Name = "Spr_Kastra";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Spr.Kastra";
            Click += new System.EventHandler(Spr_Kastra_Click);
            Shown += new System.EventHandler(Spr_Kastra_Shown);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Windows Form Designer generated code
    }
}
