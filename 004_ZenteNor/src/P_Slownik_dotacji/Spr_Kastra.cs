/*
 * Shows one borderless form that loads each row of tableAMNKaSTra in turn and displays two
 * read-only counters separated by "/". Run builds the ExecutionControl, hooks PerformGUI,
 * InitializeForm and Terminate into it, and opens the dialog. InitializeForm then loads rows
 * through RowLoadData and DataInitialize, calls RowInitialize, RowContent and RowFinalize on each,
 * and writes each row back according to the create, update or delete mode. Key presses go through
 * ProcessCmdKey into ProcessKeys. The executionControl flags (IsActive, FinalizeRecord,
 * BindControls, DisableKeys, CurrentDataRow) are the state these methods share.
 */
namespace ZenteNor.P_Slownik_dotacji
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.UI;

    using RalsaDex;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;

    using static KMPRuntime.Lang.Runtime;
    using static KMPRuntime.Lang.EventDefs;
    using static KMPRuntime.Flow.FormStack;

    public class Spr_Kastra : Form
    {
        /// <summary>
        /// Created only in Run and null before it, which is why BindControls checks for null.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Owner form; RowInitialize sets its v_kastra flag, and RowLoadData reads v_kastra and
        /// v_dok_ back from it.
        /// </summary>
        [ParentProgram(false, true)]
        public Usun parent;

        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Holds the field values of the current row; DataInitialize fills it and the update events
        /// on it trigger BindControls.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
        /// <summary>
        /// Null until InitDatabase runs and again after Terminate; DataInitialize returns false
        /// while it is null.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        private System.ComponentModel.IContainer components;
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelEmpty_Name;
        public NumberEditor EditEmpty_Name_1;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        public Spr_Kastra()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Provide uses this constructor, so parent is set before RowInitialize and RowLoadData
        /// read it.
        /// </summary>
        public Spr_Kastra(Usun parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every field update event of the table re-binds the counters; DataInitialize detaches
        /// these handlers while it writes fields, so loading a row does not rebind on each
        /// assignment.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_KRST += BindControls;
            tableAMNKaSTra.eventUpdate_DSP += BindControls;
            tableAMNKaSTra.eventUpdate_SyZak += BindControls;
            tableAMNKaSTra.eventUpdate_SyStan += BindControls;
            tableAMNKaSTra.eventUpdate_SyDotacji += BindControls;
        }

        private void UnregisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_KRST -= BindControls;
            tableAMNKaSTra.eventUpdate_DSP -= BindControls;
            tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
            tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
            tableAMNKaSTra.eventUpdate_SyDotacji -= BindControls;
        }

        private void RegisterFields()
        {
            // The FieldStack wraps this form, and each of the five table fields is registered into
            // it.
            reflect = new FieldStack(this, false);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyDotacji(reflect);
        }

        private void ResetDirty()
        {
            tableAMNKaSTra.ResetDirty();
        }

        public static Spr_Kastra Provide(Usun parentControl)
        {
            return new Spr_Kastra(parentControl);
        }

        /// <summary>
        /// Clears IsActive once; further calls return at the guard.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }

        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            // When this row's SyDotacji equals SyDotac in the parent's parent, v_kastra is set,
            // and RowLoadData then refuses to load any further row.
            if (Strings.StrEquals(tableAMNKaSTra.SyDotacji, parent.parent.tableAMSDotac.SyDotac))
                parent.v_kastra = true;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {

            // FinalizeRecord keeps the finalize step to once per row; RowInitialize clears it for
            // the next row.
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            tableAMNKaSTra.SetFields("KRST,DSP,SyZak,SyStan,SyDotacji,Rok,Miesiac,NrInw");
            tableAMNKaSTra.CreateTable();
            tableAMNKaSTra.SetWhereFilter("");
            // A custom sort wins when IsCustomSort is set; otherwise the order is taken from
            // GetKey(1, true).
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // If GetSource gives null, InitSource is skipped and DataInitialize later returns
            // false, ending the row loop.
            if (DataSourcetableAMNKaSTra != null)
                DataSourcetableAMNKaSTra.InitSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, false, true, false);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // IsTerminating makes re-entry a no-op, because Terminate is reached from OnClosed,
            // ProcessKeys, PerformGUI and InitializeForm.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // The open row is finalized before the task is deactivated and the handlers are
            // detached; the data source is dropped last.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // IsOnClosed stops CloseForm from calling Close again while the form is already
            // closing.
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

        private void Spr_Kastra_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool mainOpen = false;
            // Example: in InitializeForm, row 0 loads and RowInitialize sets v_kastra; for i = 1,
            // CurrentDataRow is 0, which is not -1, so this returns false and the loop ends.
            bool childOpen = parent.v_kastra || parent.v_dok_;
            if (executionControl.CurrentDataRow != -1)
            {
                if (childOpen)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is switched off while DataInitialize writes fields, so the update events do
            // nothing until the row is complete.
            executionControl.BindControls = false;
            mainOpen = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (mainOpen) {
                // The controls are bound, dirty flags are cleared so the load does not count as an
                // edit, keys are re-enabled, and the controls are bound once more.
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

        private bool DataInitialize(int RowNumber)
        {
            // Every return path below re-registers the handlers detached here.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode) {
                tableAMNKaSTra.ResetIdentity();
                if (DataSourcetableAMNKaSTra == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Only the identity and the five registered fields are copied from the row; Rok,
                // Miesiac and NrInw are selected in InitDatabase but not read here.
                var row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(row);
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadDSP(row);
                tableAMNKaSTra.ReadSyZak(row);
                tableAMNKaSTra.ReadSyStan(row);
                tableAMNKaSTra.ReadSyDotacji(row);
            } else
            {
                // Create mode starts from a blank row: numbers set to 0L and strings set to "".
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.KRST = 0L;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyZak = 0L;
                tableAMNKaSTra.SyStan = 0L;
                tableAMNKaSTra.SyDotacji = "";
            }
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When keys cannot be accepted, the buffer is cleared and nothing is processed.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // The buffer is peeked before PoolKeyBuffer, so an empty buffer returns without
                // taking anything from it.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();

                // The main program gets the key first; if it handles it, the key is nulled and is
                // not sent back at the end.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                

                if (Keyboard.IsEventKey(key, EventClose)) {
                    Terminate();
                    key = null; }

                if (Keyboard.IsEventKey(key, EventCancel)) {
                    // Cancel and view refresh both reopen the data source and reload from row 0,
                    // and the form terminates if no row can be loaded.
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventExit)) {
                    Terminate();
                    key = null; }

                if (Keyboard.IsEventKey(key, EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null; }

                if (Keyboard.IsEventKey(key, EventNextField)) {
                    // Returning true here with sendKeyBack false tells ProcessCmdKey that the key
                    // was handled, after focus moved to the next control.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                            if (!sendKeyBack)
                                return true;
                    key = null; }

                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                    Keyboard.SendKeys(key);
            }
            finally
            {
                // Keys are re-enabled even on the early returns above.
                executionControl.DisableKeys = false;
            }
            // After a key is handled, the method calls itself to take the next buffered key; the
            // chain stops at an empty buffer or when keys are refused, since those paths return
            // inside the try.
            ProcessKeys(sendKeyBack);
            return false;
        }

        private void InitializeForm()
        {
            // The executionControl stays on FormStack while rows are processed and is removed
            // after Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            
            // The loop runs until RowLoadData returns false: no data source, no row at i, or the
            // parent's child flag is set.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode)
                    tableAMNKaSTra.Insert();
                if (executionControl.IsUpdateMode)
                    tableAMNKaSTra.Update();
                if (executionControl.IsDeleteMode)
                    tableAMNKaSTra.Delete();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (Visible)
                Close();
        }

        private void Spr_Kastra_Shown(object sender, System.EventArgs e)
        {
        }

        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Tabbing onto recordFinalizeControl (TabIndex 7) ends the current row: the cursor is
            // parked on recordInitControl and row CurrentDataRow + 1 is loaded, and the form
            // terminates if there is none.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                    Terminate();
            }

            return true;
        }

        private void Spr_Kastra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            if (executionControl == null)
                return;
            if (!executionControl.BindControls)
                return;
            // The first counter shows IterCount(this, 0) and the second shows the TableRows
            // result; SetValueIfDifferent writes each one only on a change.
            decimal v1 = (decimal)IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(v1);
            decimal v2 = (decimal)Databases.TableRows(162, "");
            EditEmpty_Name_1.SetValueIfDifferent(v2);
            Runtime.UpdateActiveControl(this);
        }

        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            // The status message is cleared only when focus has moved to a different control.
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
            // The flow runs from this editor to whichever control now has focus.
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditEmpty_Name_1_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // The flow runs only when this control was not already the previous control, so the
            // parking control does not start it twice in a row.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {

        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys marked to be ignored go straight to the default handling without entering the
            // buffer.
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            // A true from ProcessKeys marks the key as handled, so base processing is skipped.
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two editors sit at x 5 and x 50 with the "/" label between them; both parking
        /// controls are placed at -500,-500, outside the 95 by 13 client area, and
        /// recordInitControl takes TabIndex 0.
        /// </summary>
        private void InitializeComponent()
        {
            EditEmpty_Name = new NumberEditor();
            LabelEmpty_Name = new WideLabel();
            EditEmpty_Name_1 = new NumberEditor();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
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
            EditEmpty_Name.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name.Name = "EditEmpty_Name";
            EditEmpty_Name.ReadOnly = true;
            EditEmpty_Name.Size = new System.Drawing.Size(40, 13);
            EditEmpty_Name.TabStop = false;
            EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name.Enter += EditEmpty_Name_Enter;
            EditEmpty_Name.Validated += EditEmpty_Name_Validated;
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
            EditEmpty_Name_1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            EditEmpty_Name_1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            EditEmpty_Name_1.ReadOnly = true;
            EditEmpty_Name_1.Size = new System.Drawing.Size(40, 13);
            EditEmpty_Name_1.TabStop = false;
            EditEmpty_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_1.Enter += EditEmpty_Name_1_Enter;
            EditEmpty_Name_1.Validated += EditEmpty_Name_1_Validated;
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            recordFinalizeControl.TabIndex = 7;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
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
            Click += Spr_Kastra_Click;
            Shown += Spr_Kastra_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
