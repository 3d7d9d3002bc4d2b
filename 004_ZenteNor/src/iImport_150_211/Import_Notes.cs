/*
 * A Windows Forms dialog that goes through the rows of the notes table while reading records from
 * a text file. Run builds an ExecutionControl wired to PerformGUI, InitializeForm and Terminate,
 * opens a text input engine on the parent's trimmed path, and shows the dialog. InitializeForm
 * then loads row after row through RowLoadData, reads one text record per row in RowFinalize, and
 * inserts, updates or deletes it according to the current mode. Keys from the shared keyboard
 * buffer are drained by ProcessKeys. Terminate is reached from several paths and is guarded so its
 * cleanup runs once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.Main_Program;
using RalsaDex;
using System.Runtime.CompilerServices;

namespace ZenteNor.iImport_150_211
{
    public class Import_Notes : System.Windows.Forms.Form
    {
        // FORM: Import_Notes

        //Form components
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry created in RegisterFields by both constructors; the three table fields
        /// register on it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Created in Run from the parent's trimmed P_Sciezka; closed and set to null both in
        /// Terminate and at the end of InitializeForm, so each close is guarded by a null check.
        /// </summary>
        public TextInputEngine IOImport_Notes;
        [ParentProgram(false, true)]
        public iImport_150_211 parent;

        //Database components
        public TableNotes tableNotes = new TableNotes();
        /// <summary>
        /// Set by InitDatabase; when it is null, DataInitialize returns false and the row loop
        /// ends.
        /// </summary>
        public DataEngine DataSourcetableNotes;

        //Report components
        private Report_Import_Notes_Import_Notes textDataImport_Notes_Import_Notes;

        //Controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, disabled display that BindControls fills with the iteration count.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// Both park controls sit at -500,-500, outside the 200x68 client area; recordInitControl
        /// is passed to CanAcceptKeys, and recordFinalizeControl's TabIndex is checked in
        /// PerformGUI.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        public Import_Notes()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Import_Notes(iImport_150_211 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Each change to one of the three fields refreshes the controls; calls must pair with
        /// UnregisterUpdateHandlers, because a second += would make BindControls run twice per
        /// change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableNotes.eventUpdate_Klucz20 += BindControls;
            tableNotes.eventUpdate_Indeks += BindControls;
            tableNotes.eventUpdate_LiniaOpisu += BindControls;
        }

        private void UnregisterUpdateHandlers()
        {
            tableNotes.eventUpdate_Klucz20 -= BindControls;
            tableNotes.eventUpdate_Indeks -= BindControls;
            tableNotes.eventUpdate_LiniaOpisu -= BindControls;
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableNotes.RegisterKlucz20(reflect);
            tableNotes.RegisterIndeks(reflect);
            tableNotes.RegisterLiniaOpisu(reflect);
        }

        private void ResetDirty()
        {
            tableNotes.ResetDirty();
        }

        public static Import_Notes Provide(iImport_150_211 parentControl)
        {
            return new Import_Notes(parentControl);
        }

        /// <summary>
        /// Clears IsActive only if it is still set, so repeated calls do nothing.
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
        /// Clears FinalizeRecord so the following RowFinalize reads a new text record for this row.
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
        /// The FinalizeRecord flag limits this to once per row; Terminate also calls it, so a row
        /// already finalized in the loop is not read again.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            IOImport_Notes.Read(textDataImport_Notes_Import_Notes);
            ProcessKeys(true);
        }


        /// <summary>
        /// Field list is set before CreateTable; the order uses the custom sort when one is active,
        /// otherwise key 1 from GetKey. GetSource may return null, so InitSource is only called on
        /// a real source.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableNotes.SetFields("Klucz20,Indeks,LiniaOpisu");
            tableNotes.CreateTable();
            tableNotes.SetWhereFilter("");
            tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));
            DataSourcetableNotes = tableNotes.GetSource();
            if (DataSourcetableNotes != null) DataSourcetableNotes.InitSource();
        }

        /// <summary>
        /// Callbacks are wired before ShowDialog, which drives InitializeForm; the input engine and
        /// report object must exist by then because the row loop reads through them.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('C', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            IOImport_Notes = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
            textDataImport_Notes_Import_Notes
            = new Report_Import_Notes_Import_Notes(this);
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating stops re-entry, since Close can raise OnClosed, which calls Terminate
        /// again. Steps run in order: finalize the pending row, leave the task, unhook field
        /// events, close the form, then release the source, identity and text input.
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
            DataSourcetableNotes = null;
            tableNotes.ResetIdentity();
            if (IOImport_Notes != null)
                IOImport_Notes.Close();
            IOImport_Notes = null;
            textDataImport_Notes_Import_Notes = null;
        }

        //global 'CLOSE'
        protected override void OnClosed(EventArgs e)
        {
            // Setting IsOnClosed before Terminate makes CloseForm skip Close while the form is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        //global 'CLICK'
        private void Import_Notes_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// With BindControls off during the load, field-change events do not refresh the display
        /// mid-read. True is returned only when the row was read and the end-of-file check is
        /// false; BindControls runs again after DisableKeys is cleared.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool initOk = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool endOfFile = Files.EOF(this, 0, 1);
            executionControl.BindControls = true;

            if (initOk && !endOfFile)
            {
                //Set controls
                BindControls();

                //Accept record
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }

            //end of table
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Handlers are removed so assigning fields does not fire BindControls, and every return
        /// path registers them again. In create mode the fields are blanked and true is returned,
        /// so only the end-of-file check ends that loop.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableNotes.ResetIdentity();
                if (DataSourcetableNotes == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableNotes.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView row = DataSourcetableNotes.ReadRow(RowNumber);
                tableNotes.ReadIdentity(row);
                tableNotes.ReadKlucz20(row);
                tableNotes.ReadIndeks(row);
                tableNotes.ReadLiniaOpisu(row);
            }
            else
            {
                tableNotes.ResetIdentity();
                tableNotes.Klucz20 = "";
                tableNotes.Indeks = 0;
                tableNotes.LiniaOpisu = "";
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Returns true only when a next-field key moves focus and sendKeyBack is false. Each
        /// handled key sets Key to null to mark it consumed. The early returns inside try skip the
        /// recursive call at the end, so recursion stops when the buffer is empty or keys cannot be
        /// accepted.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!executionControl.CanAcceptKeys(this, (System.Windows.Forms.Control)recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;
                object Key = Keyboard.PeekKeyBuffer();
                // The key is peeked first and only pooled when present, so an empty buffer leaves
                // it untouched.
                if (string.IsNullOrEmpty((string) Key))
                {
                    return false;
                }
                Key = Keyboard.PoolKeyBuffer();

                // External event handling
                if (Main_Program.Main_Program.This.ProcessKeys((string) Key, this))
                {
                    Key = null;
                }

                // Internal event handling
                if (Keyboard.IsEventKey((string) Key, EventDefs.EventClose))
                {
                    Terminate();
                    Key = null;
                }
                // Cancel and view refresh both rebuild the source and reload from row 0; if row 0
                // cannot be loaded, the dialog terminates.
                if (Keyboard.IsEventKey((string) Key, EventDefs.EventCancel))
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
                    Key = null;
                }
                if (Keyboard.IsEventKey((string) Key, EventDefs.EventExit))
                {
                    Terminate();
                    Key = null;
                }
                if (Keyboard.IsEventKey((string) Key, EventDefs.EventViewRefresh))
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
                    Key = null;
                }
                // Shift+Tab is only sent when the active control does not take the key itself.
                if (Keyboard.IsEventKey((string) Key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey((string) Key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }
                if (Keyboard.IsEventKey((string) Key, EventDefs.EventNextField))
                {
                    // Focus moves forward with wrap-around unless the active control accepts the
                    // key.
                    if (!(Keyboard.AcceptsKey((string) Key, ActiveControl)) && SelectNextControl(ActiveControl, true, true, true, true))
                    {
                        if (!sendKeyBack)
                        {
                            return true;
                        }
                    }
                    Key = null;
                }

                // Internal events are processed inside this class
                Key = GlobalEventHandler.HandleGlobalEvents((string) Key);

                // Keys left after global handling are sent back only when sendKeyBack is set.
                if (sendKeyBack && Key != null)

                {
                    Keyboard.SendKeys((string) Key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // After a key was consumed, the call repeats to drain the rest of the buffer.
            ProcessKeys(sendKeyBack);
            return false; //not processed
        }

        /// <summary>
        /// Example in update mode with three rows and no earlier end of file: rows 0, 1 and 2 are
        /// loaded, read and updated; at row 3 HasRow fails, RowLoadData returns false, and
        /// Terminate runs. ApplicationEvents is called once per row.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int i=0; RowLoadData(i); i++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();

                if (executionControl.IsCreateMode)
                    tableNotes.Insert();
                if (executionControl.IsUpdateMode)
                    tableNotes.Update();
                if (executionControl.IsDeleteMode)
                    tableNotes.Delete();

                executionControl.ApplicationEvents();
            }
            Terminate();

            // Removal follows Terminate so the control stays on the stack while cleanup runs.
            FormStack.Stack.Remove(executionControl);
            if (IOImport_Notes != null)
                IOImport_Notes.Close();
            IOImport_Notes = null;
            textDataImport_Notes_Import_Notes = null;
            executionControl.IsActive = false;
            if (Visible)
                Close();
        }

        //global 'SHOWN'
        private void Import_Notes_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// When tabbing reaches recordFinalizeControl, focus wraps to the first control. The inner
        /// call with index 0 does not match its TabIndex of 5 and just returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        //global 'KEYDOWN'
        private void Import_Notes_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is queued and processed without being sent back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        //variables : 
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing before Run has created executionControl or while a row load has binding
        /// switched off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            decimal value;

            //variable: 'EditEmpty_Name'
            value = (decimal) Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(value);
            Runtime.UpdateActiveControl(this);
        }

        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            //Focus entered
            executionControl.CurrentControl = (Control)sender;
            // A change not made through validation clears the status message.
            if (executionControl.HasControlChanged())
            {
                //Control has changed by means other than validation. Check dependency and re-validate.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Previous and current controls are recorded before the flow runs, so the flow sees where
        /// focus came from.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            //Execute flow
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Comparing with PreviousControl keeps the flow from running twice in a row for this
            // park control.
            if (executionControl.PreviousControl != sender)
            {
                //Execute flow
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }

        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys marked to be ignored go straight to the base handler without entering the
            // buffer.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);

            // Returning true stops default handling of the key, which only happens when
            // ProcessKeys moved focus.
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
        /// <summary>
        /// KeyPreview is set so the form sees key events before its controls; the park controls
        /// have no visible position on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.LabelRekord = new KMPRuntime.UI.WideLabel();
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
            this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {1410065407,2,0,0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {0,0,0,0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);

            // 
            // LabelRekord
            // 
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            this.LabelRekord.TabStop = false;
            this.LabelRekord.Text = "Rekord:";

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
            // Import_Notes
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(200, 68);
            this.Controls.Add(this.LabelRekord);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Import_Notes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Import - Notes";
            this.Click += new System.EventHandler(this.Import_Notes_Click);
            this.Shown += new System.EventHandler(this.Import_Notes_Shown);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
