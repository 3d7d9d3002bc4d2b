/*
 * Runs a dialog that walks the AMCzSkl rows matching the parent program's vRok and v_Z_KRST (and
 * v_Z_NrInv unless that test is switched off), and sets each row's KRST and NrInw to the parent's
 * v_NA_KRST and v_NA_NrInv. Run builds the ExecutionControl and shows the dialog; its form-init
 * callback, InitializeForm, opens the query, loads rows in turn through RowLoadData, runs the row
 * hooks and inserts, updates or deletes according to the active mode. Keystrokes go through
 * ProcessKeys, which can reopen the query, move focus or end the run via Terminate. Terminate and
 * OnClosed guard each other with flags so shutdown runs once even though closing the form calls
 * back into it.
 */
#pragma warning disable 1591

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using RalsaDex;

    public class CzSkla : Form
    {
        /// <summary>
        /// Null until Run creates it; the private BindControls is the only member here that checks
        /// it for null before use.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled by RegisterFields with the Rok, KRST and NrInw columns of
        /// tableAMCzSkl.
        /// </summary>
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Zmiana_nr_inwentarzowego parent;
        /// <summary>
        /// Row source produced by InitDatabase and cleared in Terminate; DataInitialize treats null
        /// as no rows.
        /// </summary>
        public DataEngine DataSourcetableAMCzSkl;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, disabled, non-tabbing display that BindControls fills with the iteration
        /// count.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Off-screen parking controls at TabIndex 0 and 5 that mark the start and end of a record
        /// in the tab order; PerformGUI reacts when focus reaches the end marker.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Buffer for the current row: DataInitialize reads columns into it, RowFinalize overwrites
        /// KRST and NrInw, and the mode branches in InitializeForm write it back.
        /// </summary>
        public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();

        public CzSkla()
        {
            this.InitializeComponent();

            this.RegisterFields();
        }

        public CzSkla(Zmiana_nr_inwentarzowego parentControl)
        {
            this.InitializeComponent();

            this.parent = parentControl;

            this.RegisterFields();
        }

        /// <summary>
        /// Any change to the three columns rebinds the display; DataInitialize detaches these while
        /// loading so reading a row does not trigger a rebind per column.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableAMCzSkl.eventUpdate_Rok += this.BindControls;
            this.tableAMCzSkl.eventUpdate_KRST += this.BindControls;
            this.tableAMCzSkl.eventUpdate_NrInw += this.BindControls;
        }

        private void UnregisterUpdateHandlers()
        {
            this.tableAMCzSkl.eventUpdate_Rok -= this.BindControls;
            this.tableAMCzSkl.eventUpdate_KRST -= this.BindControls;
            this.tableAMCzSkl.eventUpdate_NrInw -= this.BindControls;
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);

            this.tableAMCzSkl.RegisterRok(this.reflect);
            this.tableAMCzSkl.RegisterKRST(this.reflect);
            this.tableAMCzSkl.RegisterNrInw(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableAMCzSkl.ResetDirty();
        }

        public static CzSkla Provide(Zmiana_nr_inwentarzowego parentControl)
        {
            return new CzSkla(parentControl);
        }

         
        /// <summary>
        /// Returns early when already inactive, so repeated calls only clear IsActive once.
        /// </summary>
        public virtual  void TaskFinalize()
        {
            if (!this.executionControl.IsActive)
            {
                return;
            }

            this.executionControl.IsActive = false;
        }

         
        /// <summary>
        /// Hides the start marker and clears FinalizeRecord so RowFinalize will apply the new
        /// values for this row, then drains pending keys.
        /// </summary>
        public virtual  void RowInitialize()
        {
            this.recordInitControl.Visible = false;

            this.executionControl.FinalizeRecord = false;

            this.ProcessKeys(true);
        }

         
        public virtual  void RowContent()
        {
            this.ProcessKeys(true);
        }

         
        /// <summary>
        /// Guarded by FinalizeRecord so the new values are applied at most once per row, even when
        /// Terminate calls this after InitializeForm already did. Example: parent v_NA_KRST 12 and
        /// v_NA_NrInv "A7" leave the buffer holding KRST 12 (cast to long) and NrInw "A7" before
        /// Update writes it.
        /// </summary>
        public virtual  void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }

            this.executionControl.FinalizeRecord = true;

            this.tableAMCzSkl.KRST = (long) this.parent.v_NA_KRST;
            this.tableAMCzSkl.NrInw = this.parent.v_NA_NrInv;

            this.ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the query on each call, so cancel and refresh both restart from the parent's
        /// current values.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();

            this.tableAMCzSkl.SetFields("Rok,KRST,NrInw,Miesiac,NrCzSkl");
            this.tableAMCzSkl.CreateTable();

            // Rok and KRST must match exactly; the NrInw comparison is bypassed whenever
            // @NrInwMinOption is 1.
            this.tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on the execution control takes precedence over the table's key 1
            // ordering.
            this.tableAMCzSkl.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMCzSkl.GetKey(1, true));

            this.DataSourcetableAMCzSkl = this.tableAMCzSkl.GetSource();

            // When GetSource yields null no parameters are bound, and DataInitialize then reports
            // no rows, so the row loop ends at once.
            if (this.DataSourcetableAMCzSkl != null)
            {
                this.DataSourcetableAMCzSkl.AddQuery("RokMin", this.tableAMCzSkl.PrepareRok((decimal) this.parent.vRok));
                this.DataSourcetableAMCzSkl.AddQuery("RokMax", this.tableAMCzSkl.PrepareRok((decimal) this.parent.vRok));
                this.DataSourcetableAMCzSkl.AddQuery("KRSTMin", this.tableAMCzSkl.PrepareKRST((decimal) this.parent.v_Z_KRST));
                this.DataSourcetableAMCzSkl.AddQuery("KRSTMax", this.tableAMCzSkl.PrepareKRST((decimal) this.parent.v_Z_KRST));
                // NrInw values are registered with AddOption, unlike Rok and KRST which use
                // AddQuery, matching the option test in the filter.
                this.DataSourcetableAMCzSkl.AddOption("NrInwMin", this.tableAMCzSkl.PrepareNrInw(this.parent.v_Z_NrInv));
                this.DataSourcetableAMCzSkl.AddOption("NrInwMax", this.tableAMCzSkl.PrepareNrInw(this.parent.v_Z_NrInv));

                this.DataSourcetableAMCzSkl.InitSource();
            }
        }

        /// <summary>
        /// Flow, form-init and terminate callbacks and the update handlers are all wired before
        /// ShowDialog is called.
        /// </summary>
        public virtual  void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

            this.RegisterUpdateHandlers();

            this.executionControl.ShowDialog(this);
        }

         
        /// <summary>
        /// Re-entry is blocked by IsTerminating because CloseForm can raise OnClosed, which calls
        /// Terminate again. Order: finish the current row, deactivate, detach update handlers,
        /// close, then drop the source and identity.
        /// </summary>
        public virtual  void Terminate()
        {
            if (this.executionControl.IsTerminating)
            {
                return;
            }

            this.executionControl.IsTerminating = true;

            this.RowFinalize();

            this.TaskFinalize();

            this.executionControl.IsActive = false;

            this.UnregisterUpdateHandlers();

            this.CloseForm();

            this.DataSourcetableAMCzSkl = null;
            this.tableAMCzSkl.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set first so the Terminate call below does not make CloseForm close the
        /// form a second time.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.executionControl.IsOnClosed = true;

            this.Terminate();
            Runtime.FocusParent(this);

            base.OnClosed(e);
        }

         
        /// <summary>
        /// Skips Close when the form is hidden or already inside OnClosed.
        /// </summary>
        public virtual  void CloseForm()
        {
            if (this.Visible && !this.executionControl.IsOnClosed)
            {
                this.Close();
            }
        }

        private void CzSkla_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

         
        /// <summary>
        /// Loads row RowNumber into tableAMCzSkl with keys and binding off, then rebinds and clears
        /// dirty flags. Returns false when there is no source or no such row, which ends the
        /// InitializeForm loop and makes PerformGUI terminate; CurrentDataRow is updated either
        /// way. Example: with three matching rows, calls for 0, 1 and 2 return true and the call
        /// for 3 returns false.
        /// </summary>
        public virtual  bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool dataInit = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool dataClosure = false;
            this.executionControl.BindControls = true;

            if (dataInit && !dataClosure)
            {
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return(true);
            }
            else
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return(false);
            }
        }

        /// <summary>
        /// Every return path re-registers the update handlers removed at the start.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();

            // Outside create mode the row is read from the source; in create mode the buffer is
            // blanked to zeroes and an empty NrInw, and true is returned without consulting the
            // source.
            if (!this.executionControl.IsCreateMode)
            {
                this.tableAMCzSkl.ResetIdentity();

                if (this.DataSourcetableAMCzSkl == null)
                {
                    this.RegisterUpdateHandlers();
                    return(false);
                }

                if (!this.DataSourcetableAMCzSkl.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return(false);
                }

                DataRowView DataRowtableAMCzSkl = this.DataSourcetableAMCzSkl.ReadRow(RowNumber);

                this.tableAMCzSkl.ReadIdentity(DataRowtableAMCzSkl);
                this.tableAMCzSkl.ReadRok(DataRowtableAMCzSkl);
                this.tableAMCzSkl.ReadKRST(DataRowtableAMCzSkl);
                this.tableAMCzSkl.ReadNrInw(DataRowtableAMCzSkl);
            }
            else
            {
                this.tableAMCzSkl.ResetIdentity();

                this.tableAMCzSkl.Rok = 0;
                this.tableAMCzSkl.KRST = 0;
                this.tableAMCzSkl.NrInw = "";
            }

            this.RegisterUpdateHandlers();

            return(true);
        }

         
        /// <summary>
        /// Handles one buffered key per call and then calls itself for the next, stopping when the
        /// buffer is empty; if the form cannot accept keys the buffer is cleared instead. Each
        /// recognised event sets key to null so later checks and the final send skip it. Returns
        /// true only when a next-field key moved focus and sendKeyBack is false, which lets
        /// ProcessCmdKey swallow the key.
        /// </summary>
        public virtual  bool ProcessKeys(bool sendKeyBack)
        {
            try  { 
              if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
              {
                Keyboard.KeyClear();
                return(false);
              }

              String key;

              this.executionControl.DisableKeys = true;
              // The key is peeked first so an empty buffer ends the recursion without consuming
              // anything.
              key = Keyboard.PeekKeyBuffer();

              if (String.IsNullOrEmpty(key))
              {
                return(false);
              }

              key = Keyboard.PoolKeyBuffer();
            // The main program sees each key first; if it handles the key, no local event fires.
            if (Main_Program.Main_Program.This.ProcessKeys(key, this))
            {
                key = null;
            }

            if (Keyboard.IsEventKey(key, EventDefs.EventClose))
              {
                this.Terminate();
                key = null;
              }

              // Cancel and view refresh both reopen the query and reload the first row,
              // terminating when no row matches.
              if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
              {
                this.InitDatabase();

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
                this.InitDatabase();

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

              if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
              {
                // Focus moves only if the active control does not consume the key itself.
                if (!Keyboard.AcceptsKey(key, this.ActiveControl) &&  this.SelectNextControl(this.ActiveControl, true, true, true, true)  && !sendKeyBack)
                {
                  return(true);
                }
                key = null;
              }

                // Keys still unhandled pass to the global handler, and whatever it returns is sent
                // back to the form only when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);

              if (sendKeyBack && (key != null))
              {
                Keyboard.SendKeys(key);
              }
            }
            finally { 
              // Keys are re-enabled even when a handler throws.
              this.executionControl.DisableKeys = false;
            }
  
            this.ProcessKeys(sendKeyBack);
            return(false);
        }

        /// <summary>
        /// Registered as FormInitMethod by Run. Loads rows from 0 upward until RowLoadData fails;
        /// for each it runs the row hooks, persists the buffer by Insert, Update or Delete
        /// according to whichever mode flags are set, and lets ApplicationEvents process pending
        /// events. The execution control stays on FormStack for the whole loop.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);

            this.InitDatabase();

            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();

                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMCzSkl.Insert();
                }

                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMCzSkl.Update();
                }

                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMCzSkl.Delete();
                }

                this.executionControl.ApplicationEvents();
            }

            this.Terminate();

            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;

            if (this.Visible)
            {
                this.Close();
            }
        }

        private void CzSkla_Shown(object sender, EventArgs e)
        {
        }

         
        /// <summary>
        /// Flow callback: when focus reaches recordFinalizeControl the current record is done, so
        /// the start marker is shown and focused and the next row is loaded; if none remains the
        /// dialog terminates. Always returns true.
        /// </summary>
        public virtual  bool PerformGUI(int tabIndex, bool direction, bool keyboard)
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

            return(true);
        }

        /// <summary>
        /// Queues the key, then drains the buffer without re-sending unhandled keys.
        /// </summary>
        private void CzSkla_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

         
        public virtual  void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Does nothing before Run sets executionControl or while RowLoadData has binding disabled.
        /// </summary>
        private void BindControls()
        {
            if (this.executionControl == null)
            {
                return;
            }

            if (!this.executionControl.BindControls)
            {
                return;
            }

            this.ControlBox = false;

            // The display shows Runtime.IterCount(this, 0) and is only written when the value
            // differs.
            decimal IterCount = (decimal) Runtime.IterCount(this, 0);

            this.EditEmpty_Name.SetValueIfDifferent(IterCount);

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// The status message is cleared only when focus actually moved to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control) sender;

            if (this.executionControl.HasControlChanged())
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records this control as previous and the newly active one as current before running the
        /// flow between them.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The check keeps the flow from running again when validation repeats for the start
            // marker without focus having left it.
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control) sender;
                this.executionControl.CurrentControl = this.ActiveControl;

                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys flagged by IgnoreNextKey go straight to default handling; others are queued and
        /// processed, and are swallowed when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return(base.ProcessCmdKey(ref msg, keyData));
            }

            Keyboard.KeyPress(keyData);

            if (this.ProcessKeys(false))
            {
                return(true);
            }

            return(base.ProcessCmdKey(ref msg, keyData));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls; the two parking controls sit at
        /// -500,-500, in the tab order but off-screen.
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
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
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
            // CzSkla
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
            this.Name = "CzSkla";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CzSkla";
            this.Click += new System.EventHandler(this.CzSkla_Click);
            this.Shown += new System.EventHandler(this.CzSkla_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
