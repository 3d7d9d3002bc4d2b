namespace ZenteNor.Zmiana_nr_inwentarzowego {
    public class InfoDok : System.Windows.Forms.Form {
        /// <summary>
        /// Shared run state for the form. The flags read and set below (IsActive, IsTerminating,
        /// IsOnClosed, FinalizeRecord, BindControls, DisableKeys) and CurrentDataRow all live here.
        /// It stays null until Run creates it, which BindControls checks for.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields, which registers the table's Rok, KRST and NrInw fields on it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Supplies the filter values (vRok, v_Z_KRST, v_Z_NrInv) read by InitDatabase and the new
        /// values (v_NA_KRST, v_NA_NrInv) written by RowFinalize.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego parent;
        /// <summary>
        /// Null until InitDatabase obtains it, and null again after Terminate; DataInitialize
        /// treats null as having no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableINFODOK;
        private System.ComponentModel.IContainer components;
    
        /// <summary>
        /// One row buffer reused for every row. DataInitialize overwrites its fields for each row,
        /// and Insert, Update or Delete act on whatever values it holds at that moment.
        /// </summary>
        public RalsaDex.TableINFODOK tableINFODOK = new RalsaDex.TableINFODOK();

#line 151 "ZenteNor.cca"
        /// <summary>
        /// Read-only display that BindControls fills with the IterCount value; it is disabled and
        /// is not a tab stop.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditEmpty_Name;
#line 152 "ZenteNor.cca"
        /// <summary>
        /// Hidden controls parked off-screen whose tab positions bracket one record: 0 here and 5
        /// for recordFinalizeControl. PerformGUI treats reaching the finalize control's tab index
        /// as the end of the current row.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
#line 153 "ZenteNor.cca"
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Both constructors build the controls before RegisterFields; the update handlers are
        /// attached later, in Run.
        /// </summary>
        public InfoDok() {
            this.InitializeComponent();
            this.RegisterFields();
        }

        public InfoDok(Zmiana_nr_inwentarzowego parentControl) {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Each of the three field update events redraws the controls. DataInitialize detaches
        /// these handlers while it fills fields and reattaches them on every return path.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.tableINFODOK.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableINFODOK.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.tableINFODOK.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
        }
        private void UnregisterUpdateHandlers() {
            this.tableINFODOK.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableINFODOK.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.tableINFODOK.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
        }
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.tableINFODOK.RegisterRok(this.reflect);
            this.tableINFODOK.RegisterKRST(this.reflect);
            this.tableINFODOK.RegisterNrInw(this.reflect);
        }

        private void ResetDirty() {
            this.tableINFODOK.ResetDirty();
        }

        /// <summary>
        /// Returns a new instance on each call; nothing is cached.
        /// </summary>
        public static ZenteNor.Zmiana_nr_inwentarzowego.InfoDok Provide(ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego parentControl) {
            return new InfoDok(parentControl);
        }

        /// <summary>
        /// Only the first call after activation has an effect; later calls return at once.
        /// </summary>
        public virtual void TaskFinalize() {
            if (!this.executionControl.IsActive) {
                return;
            }
            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Clearing FinalizeRecord rearms RowFinalize for this row. Pending keys are then replayed
        /// with sendKeyBack true, so unhandled ones are sent back to the focused control.
        /// </summary>
        public virtual void RowInitialize() {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        public virtual void RowContent() {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Runs at most once per row, because the first call sets FinalizeRecord; so the call
        /// Terminate makes after a processed row returns at once. It copies the parent's v_NA_KRST
        /// and v_NA_NrInv into the row buffer, which InitializeForm then writes in update mode.
        /// </summary>
        public virtual void RowFinalize() {
            if (this.executionControl.FinalizeRecord) {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.tableINFODOK.KRST = this.parent.v_NA_KRST;
            this.tableINFODOK.NrInw = this.parent.v_NA_NrInv;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the row query from the parent's current values. It runs at form start and again
        /// on cancel or refresh, so a reload reflects any change in vRok or the v_Z_ fields.
        /// </summary>
        private void InitDatabase() {
            this.executionControl.RestoreCurrentMode();
            this.tableINFODOK.SetFields("Rok,KRST,NrInw,Mies,SyDok,NrDokumentu");
            this.tableINFODOK.CreateTable();
            // Rows must match the year and KRST exactly. The NrInw test is dropped when the
            // NrInwMinOption parameter is 1; otherwise NrInw must equal NrInwMin.
            this.tableINFODOK.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // Without a custom sort, rows come in the order of the key that GetKey(3, true)
            // returns.
            this.tableINFODOK.SetOrder((this.executionControl.IsCustomSort) ? (this.executionControl.CustomSort) : (this.tableINFODOK.GetKey(3, true)));
            this.DataSourcetableINFODOK = this.tableINFODOK.GetSource();
            // When GetSource yields null, no parameters are bound. RowLoadData(0) then fails in
            // DataInitialize, so InitializeForm's loop ends at once and the form terminates.
            if (this.DataSourcetableINFODOK != null) {
                this.DataSourcetableINFODOK.AddQuery("RokMin", this.tableINFODOK.PrepareRok((decimal) this.parent.vRok));
                this.DataSourcetableINFODOK.AddQuery("RokMax", this.tableINFODOK.PrepareRok((decimal) this.parent.vRok));
                this.DataSourcetableINFODOK.AddQuery("KRSTMin", this.tableINFODOK.PrepareKRST((decimal) this.parent.v_Z_KRST));
                this.DataSourcetableINFODOK.AddQuery("KRSTMax", this.tableINFODOK.PrepareKRST((decimal) this.parent.v_Z_KRST));
                this.DataSourcetableINFODOK.AddOption("NrInwMin", this.tableINFODOK.PrepareNrInw(this.parent.v_Z_NrInv));
                this.DataSourcetableINFODOK.AddOption("NrInwMax", this.tableINFODOK.PrepareNrInw(this.parent.v_Z_NrInv));
                this.DataSourcetableINFODOK.InitSource();
            }
        }

        /// <summary>
        /// The delegates are assigned and the handlers attached before ShowDialog, so the dialog
        /// can reach InitializeForm, PerformGUI and Terminate through the execution control.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating makes a nested call return immediately. For example, the Close issued by
        /// CloseForm raises OnClosed, which calls Terminate again and stops here.
        /// </summary>
        public virtual void Terminate() {
            if (this.executionControl.IsTerminating) {
                return;
            }
            this.executionControl.IsTerminating = true;
            this.RowFinalize();
            this.TaskFinalize();
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            // With the source dropped, any later DataInitialize call returns false.
            this.DataSourcetableINFODOK = null;
            this.tableINFODOK.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
        /// that is already closing.
        /// </summary>
        protected override void OnClosed(System.EventArgs e) {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm() {
            if (this.Visible && !this.executionControl.IsOnClosed) {
                this.Close();
            }
        }

        private void InfoDok_Click(object sender, System.EventArgs e) {
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Returns whether row RowNumber exists. While loading, binding is off and keys are
        /// disabled. CurrentDataRow is set even when the row is missing, and PerformGUI counts its
        /// next row from that value. ResetDirty runs after the load so that loaded values do not
        /// count as edits.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool skip = false;
            this.executionControl.BindControls = true;
            if (result && !skip) {
                BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// In create mode the buffer is blanked (Rok 0, KRST 0, NrInw empty) and true is returned
        /// whatever RowNumber is. Otherwise the row is read from the data source, and false is
        /// returned when there is no source or no such row.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            this.UnregisterUpdateHandlers();
            // ResetIdentity runs before reading so that a missing row keeps no identity left over
            // from the previous row.
            if (!this.executionControl.IsCreateMode) {
                this.tableINFODOK.ResetIdentity();
                if (this.DataSourcetableINFODOK == null) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableINFODOK.HasRow(RowNumber)) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                System.Data.DataRowView view = this.DataSourcetableINFODOK.ReadRow(RowNumber);
                this.tableINFODOK.ReadIdentity(view);
                this.tableINFODOK.ReadRok(view);
                this.tableINFODOK.ReadKRST(view);
                this.tableINFODOK.ReadNrInw(view);
            }
            else {
                this.tableINFODOK.ResetIdentity();
                this.tableINFODOK.Rok.Rok = 0;
                this.tableINFODOK.KRST = 0;
                this.tableINFODOK.NrInw = "";
            }
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Drains the keyboard buffer one key at a time: each pass takes one key, tries the
        /// handlers in order, then calls itself for the next key. A pass returns false when the
        /// buffer is empty or keys cannot be accepted. It returns true when a next-field key moved
        /// focus and sendKeyBack is false. Returns inside the try skip the recursive call. Example:
        /// with two keys queued, three passes run and the third finds the buffer empty.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
        	    if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) {
                    KMPRuntime.Lang.Keyboard.KeyClear();
        	        return false;        	    
        	    }
                this.executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the pass without consuming anything.
                string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key)) {
                    return false;
                }
                key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                // The main program sees the key first; if it reports the key handled, the key is
                // dropped. Each handler below sets key to null once it has acted, so the key is
                // not sent back at the end.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose)) {
                    this.Terminate();
                    key = null;
                }
                // Cancel and view refresh both reload from row 0 with a rebuilt query; if no row
                // is left, the form terminates.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel)) {
                    this.InitDatabase();
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) {
                    this.Terminate();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
                    this.InitDatabase();
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                // For a previous-field key, when the active control does not take the key itself,
                // focus moves back through a synthesized Shift+Tab.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)) {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField)) {
                    // True is returned only when three things hold: the focused control ignores
                    // the key, focus actually moves forward, and sendKeyBack is false.
                    // ProcessCmdKey then reports the key as handled.
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
                        return true;
                    }
                    key = null;
                }
                // Keys no handler took go to the global handlers. With sendKeyBack true (calls
                // from the row methods), whatever comes back is sent to the focused control again.
                key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null) {
                    KMPRuntime.Lang.Keyboard.SendKeys(key);
                }
            }
            finally {
                // Runs on every exit, including the early returns, so keys are re-enabled
                // whichever path is taken.
                this.executionControl.DisableKeys = false;
            }
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Processes each row in turn from 0 until RowLoadData fails. For each row it runs the
        /// init, content and finalize steps, then Insert, Update or Delete according to the mode,
        /// then pending application events. The execution control sits on FormStack while this runs
        /// and is removed afterwards.
        /// </summary>
        private void InitializeForm() {
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            int rowCount;
            for (rowCount = 0; this.RowLoadData(rowCount); rowCount++) {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                if (this.executionControl.IsCreateMode) {
                    this.tableINFODOK.Insert();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableINFODOK.Update();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableINFODOK.Delete();
                }
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
            if (this.Visible) {
                this.Close();
            }
        }

        private void InfoDok_Shown(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Called by the flow on each tab move. Reaching recordFinalizeControl's tab index ends the
        /// record: focus returns to recordInitControl and the next row is loaded, or the form
        /// terminates when there is none. Any other index is accepted unchanged.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if (tabIndex == this.recordFinalizeControl.TabIndex) {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1)) {
                    this.Terminate();
                }
            }
            return true;
        }

        private void InfoDok_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e) {
            this.BindControls();
        }

        /// <summary>
        /// Does nothing until Run has created the execution control, or while RowLoadData has
        /// binding switched off.
        /// </summary>
        private void BindControls() {
            if (this.executionControl == null || !this.executionControl.BindControls) {
        	    return;
            }
            this.ControlBox = false;
            this.EditEmpty_Name.SetValueIfDifferent((decimal) KMPRuntime.Lang.Runtime.IterCount(this, 0));
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// The status message is cleared only when the execution control reports that focus moved
        /// to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e) {
        	this.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the control being left and the one gaining focus, then lets the flow act on that
        /// move.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if (this.executionControl.PreviousControl != sender) {
                this.executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Keys flagged by IgnoreNextKey go straight to default processing. Other keys are queued
        /// and processed, and count as handled only when ProcessKeys returns true, which happens on
        /// a next-field move.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
        	    return base.ProcessCmdKey(ref msg, keyData);        	    
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
        	return base.ProcessCmdKey (ref msg, keyData);            
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code
        /// <summary>
        /// Lays out the read-only number display plus the two parked controls at (-500, -500),
        /// outside the visible client area. KeyPreview is on, so the form's key events fire before
        /// those of the focused control.
        /// </summary>
        private void InitializeComponent() {
            EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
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
            this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 5;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // InfoDok
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(70, 39);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 169);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "InfoDok";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "InfoDok";
            this.Click += new System.EventHandler(this.InfoDok_Click);
            this.Shown += new System.EventHandler(this.InfoDok_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
    }
}
