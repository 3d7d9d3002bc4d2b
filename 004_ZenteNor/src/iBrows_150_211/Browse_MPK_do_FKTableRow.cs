/*
 * Shows one record of a browse grid as a row of ten editors and keeps that row in step with a
 * record buffer. The owning table calls InitializeData with a row index. When the table's
 * DataInitialize accepts the index, each editor gets its value, and a read-only flag taken from
 * the task's select mode; when it refuses, the row hides itself. Edits flow back the other way:
 * each editor's Enter handler registers it as the current control, and its Validated handler
 * copies a user change into the task's tableMPK_do_FK before handing control to ExecuteFlow.
 * SelectRow marks the row by switching its fourteen border labels between single-line and 3D
 * styles, and Table must be assigned before any of this runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Timers;
using Microsoft.Win32;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
    /// <summary>
    /// A WinForms user control that represents one grid line. The owner places it, assigns Table
    /// and RowNumber, and refreshes it through InitializeData.
    /// </summary>
    public class Browse_MPK_do_FKTableRow : System.Windows.Forms.UserControl
    {
    
        /// <summary>
        /// This is the index the row passes to Table.TaskRecordInitialize when focus enters it.
        /// InitializeData takes a parameter with the same name, which shadows this field, so a
        /// refresh uses its argument and never reads or updates this value.
        /// </summary>
        public int RowNumber;
        private Browse_MPK_do_FKTable parentTable;
        /// <summary>
        /// Nothing here checks for null. Every handler and InitializeData reach the task and the
        /// data through this property, so it must be set before the row is shown or focused.
        /// </summary>
        public virtual Browse_MPK_do_FKTable Table {
            get {
                return parentTable;
            }
            set {
                parentTable = value;
            }
        }
    
        /// <summary>
        /// The task is looked up through Table on every access rather than cached, so reassigning
        /// Table also changes which task's executionControl and record the handlers use.
        /// </summary>
        private Browse_MPK_do_FK parentTask {
            get {
                return Table.parentTask;
            }
        }
    
        /// <summary>
        /// These are the ten column editors, created and wired in InitializeComponent. All of them
        /// start read-only, and InitializeData recomputes ReadOnly on each refresh. The year editor
        /// is limited to 0–9999, and Zaklad is limited to 0–999.
        /// </summary>
        public NumberEditor EdittableMPK_do_FK_RokS_Rok;
        public TextEditor EdittableMPK_do_FK_MPK;
        public TextEditor EdittableMPK_do_FK_GRZdarzI;
        public TextEditor EdittableMPK_do_FK_ZdarzZest10;
        public NumberEditor EdittableMPK_do_FK_WarAmorWN;
        public NumberEditor EdittableMPK_do_FK_WarAmorMA;
        public TextEditor EdittableMPK_do_FK_RdAnalityk;
        public TextEditor EdittableMPK_do_FK_MaUrzadzenie;
        public NumberEditor EdittableMPK_do_FK_Zaklad;
        public TextEditor EdittableMPK_do_FK_SKUPNKUP;
        /// <summary>
        /// These are thin empty labels that draw the row's frame: a top and a bottom strip 889
        /// wide, and twelve 2×20 vertical separators. Their BorderStyle is the only visual cue
        /// SelectRow changes.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel23;
        private Label borderLabel24;
        private Label borderLabel25;
        private Label borderLabel26;
        private Label borderLabel27;
        private Label borderLabel28;
        private Label borderLabel29;
        private Label borderLabel30;
        private Label borderLabel31;
        private Label borderLabel32;
        private Label borderLabel33;
        private Label borderLabel34;

        public Browse_MPK_do_FKTableRow()
        {
    
            // InitializeComponent attaches every Enter and Validated handler below, so none of
            // them fires unless this call has run.
            InitializeComponent();
    
        }
    
        /// <summary>
        /// This fires when focus moves into any child of the row. It asks the table to set up the
        /// task record for this row only while Table.dbInit is still false and the task's form
        /// holds the focus. Otherwise entering a row does nothing here.
        /// </summary>
        private void Browse_MPK_do_FKTableRow_Enter(object sender, System.EventArgs e) {
            if (!Table.dbInit && parentTask.ContainsFocus) {
                Table.TaskRecordInitialize(RowNumber);
            }
        }
    
        private void borderLabel_Click(object sender, System.EventArgs e) {
            // Clicking a border strip focuses the row control itself through the runtime helper,
            // not any particular editor.
            Runtime.Focus(this);
        }
    
        /// <summary>
        /// Refresh follows the pattern "position, then copy". DataInitialize(RowNumber) decides
        /// whether the index has data, and afterwards the values are read from
        /// Table.tableMPK_do_FK. On false, the row is only hidden, and its editors keep whatever
        /// they showed before.
        /// </summary>
        public virtual void InitializeData(int RowNumber) {
            if (Table.DataInitialize(RowNumber)) {
                // ReadOnly is reset on every refresh, so a switch into or out of select mode takes
                // effect on all ten editors at the next InitializeData call.
                EdittableMPK_do_FK_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableMPK_do_FK_RokS_Rok = Table.tableMPK_do_FK.RokS.Rok;
                // SetValueIfDifferent and SetTextIfDifferent receive the stored value. When
                // nothing changed since the last refresh, the call leaves the editor as it is.
                EdittableMPK_do_FK_RokS_Rok.SetValueIfDifferent(value_EdittableMPK_do_FK_RokS_Rok);
                EdittableMPK_do_FK_MPK.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Text_EdittableMPK_do_FK_MPK = Table.tableMPK_do_FK.MPK;
                EdittableMPK_do_FK_MPK.SetTextIfDifferent(Text_EdittableMPK_do_FK_MPK);
                EdittableMPK_do_FK_GRZdarzI.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Text_EdittableMPK_do_FK_GRZdarzI = Table.tableMPK_do_FK.GRZdarzI;
                EdittableMPK_do_FK_GRZdarzI.SetTextIfDifferent(Text_EdittableMPK_do_FK_GRZdarzI);
                EdittableMPK_do_FK_ZdarzZest10.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Text_EdittableMPK_do_FK_ZdarzZest10 = Table.tableMPK_do_FK.ZdarzZest10;
                EdittableMPK_do_FK_ZdarzZest10.SetTextIfDifferent(Text_EdittableMPK_do_FK_ZdarzZest10);
                EdittableMPK_do_FK_WarAmorWN.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableMPK_do_FK_WarAmorWN = Table.tableMPK_do_FK.WarAmorWN;
                EdittableMPK_do_FK_WarAmorWN.SetValueIfDifferent(value_EdittableMPK_do_FK_WarAmorWN);
                EdittableMPK_do_FK_WarAmorMA.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableMPK_do_FK_WarAmorMA = Table.tableMPK_do_FK.WarAmorMA;
                EdittableMPK_do_FK_WarAmorMA.SetValueIfDifferent(value_EdittableMPK_do_FK_WarAmorMA);
                EdittableMPK_do_FK_RdAnalityk.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Text_EdittableMPK_do_FK_RdAnalityk = Table.tableMPK_do_FK.RdAnalityk;
                EdittableMPK_do_FK_RdAnalityk.SetTextIfDifferent(Text_EdittableMPK_do_FK_RdAnalityk);
                EdittableMPK_do_FK_MaUrzadzenie.ReadOnly = parentTask.executionControl.IsSelectMode;
                // This column uses the record's MaUrzadzenie_String form, not a raw field. The
                // Validated handler writes back through the same property, so reading and writing
                // stay symmetric.
                string Text_EdittableMPK_do_FK_MaUrzadzenie = Table.tableMPK_do_FK.MaUrzadzenie_String;
                EdittableMPK_do_FK_MaUrzadzenie.SetTextIfDifferent(Text_EdittableMPK_do_FK_MaUrzadzenie);
                EdittableMPK_do_FK_Zaklad.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableMPK_do_FK_Zaklad = Table.tableMPK_do_FK.Zaklad;
                EdittableMPK_do_FK_Zaklad.SetValueIfDifferent(value_EdittableMPK_do_FK_Zaklad);
                EdittableMPK_do_FK_SKUPNKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Text_EdittableMPK_do_FK_SKUPNKUP = Table.tableMPK_do_FK.SKUPNKUP;
                EdittableMPK_do_FK_SKUPNKUP.SetTextIfDifferent(Text_EdittableMPK_do_FK_SKUPNKUP);
                // The row becomes visible only after all ten editors hold the new record's values.
                this.Visible = true;
            }
            else {
                this.Visible = false;
            }
        }
    
        /// <summary>
        /// Selection affects borders and focus only. It never reloads data, so the caller must have
        /// refreshed the row with InitializeData beforehand.
        /// </summary>
        public virtual void SelectRow(bool selected) {
            if (selected) {
                // Focus is taken only when the task already contains focus. Selecting a row while
                // another window is active changes the borders but does not move focus or force
                // visibility.
                if (parentTask.ContainsFocus) {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel23.BorderStyle = BorderStyle.FixedSingle;
                borderLabel24.BorderStyle = BorderStyle.FixedSingle;
                borderLabel25.BorderStyle = BorderStyle.FixedSingle;
                borderLabel26.BorderStyle = BorderStyle.FixedSingle;
                borderLabel27.BorderStyle = BorderStyle.FixedSingle;
                borderLabel28.BorderStyle = BorderStyle.FixedSingle;
                borderLabel29.BorderStyle = BorderStyle.FixedSingle;
                borderLabel30.BorderStyle = BorderStyle.FixedSingle;
                borderLabel31.BorderStyle = BorderStyle.FixedSingle;
                borderLabel32.BorderStyle = BorderStyle.FixedSingle;
                borderLabel33.BorderStyle = BorderStyle.FixedSingle;
                borderLabel34.BorderStyle = BorderStyle.FixedSingle;
            }
            else {
                // Fixed3D matches the style set in InitializeComponent, so a freshly built row
                // already looks unselected.
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel23.BorderStyle = BorderStyle.Fixed3D;
                borderLabel24.BorderStyle = BorderStyle.Fixed3D;
                borderLabel25.BorderStyle = BorderStyle.Fixed3D;
                borderLabel26.BorderStyle = BorderStyle.Fixed3D;
                borderLabel27.BorderStyle = BorderStyle.Fixed3D;
                borderLabel28.BorderStyle = BorderStyle.Fixed3D;
                borderLabel29.BorderStyle = BorderStyle.Fixed3D;
                borderLabel30.BorderStyle = BorderStyle.Fixed3D;
                borderLabel31.BorderStyle = BorderStyle.Fixed3D;
                borderLabel32.BorderStyle = BorderStyle.Fixed3D;
                borderLabel33.BorderStyle = BorderStyle.Fixed3D;
                borderLabel34.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// All ten Enter handlers follow this shape. They record the editor as CurrentControl, then
        /// ask executionControl whether the control changed. Only in that case is the status line
        /// replaced, here with an empty message.
        /// </summary>
        private void EdittableMPK_do_FK_RokS_Rok_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_RokS_Rok_Validated(object sender, System.EventArgs e) {
            // Four conditions gate the write-back: binding is on, the editor is enabled, it is not
            // read-only, and the user modified it. In select mode every editor is read-only, so
            // leaving a field never alters the record.
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_RokS_Rok.Enabled && !EdittableMPK_do_FK_RokS_Rok.ReadOnly && EdittableMPK_do_FK_RokS_Rok.IsUserModified) {
                // The cast truncates toward zero, so 2024.6 would be stored as 2024. The editor's
                // 0–9999 range always fits in an int.
                parentTask.tableMPK_do_FK.RokS.Rok = (int)EdittableMPK_do_FK_RokS_Rok.Value;
            }
            // PreviousControl and CurrentControl are both updated before ExecuteFlow runs.
            // Anything the flow reads from executionControl therefore already sees the move from
            // this editor to the newly active one.
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_RokS_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // This runs whether or not a value was written back, so tabbing through an unchanged
            // or read-only field still drives the task flow.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_MPK_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_MPK_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_MPK.Enabled && !EdittableMPK_do_FK_MPK.ReadOnly && EdittableMPK_do_FK_MPK.IsUserModified) {
                // Text columns store the editor's Text unchanged. Any input shaping comes from the
                // editor's mask set in InitializeComponent.
                parentTask.tableMPK_do_FK.MPK = EdittableMPK_do_FK_MPK.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_MPK;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_GRZdarzI_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_GRZdarzI_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_GRZdarzI.Enabled && !EdittableMPK_do_FK_GRZdarzI.ReadOnly && EdittableMPK_do_FK_GRZdarzI.IsUserModified) {
                parentTask.tableMPK_do_FK.GRZdarzI = EdittableMPK_do_FK_GRZdarzI.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_GRZdarzI;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_ZdarzZest10_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_ZdarzZest10_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_ZdarzZest10.Enabled && !EdittableMPK_do_FK_ZdarzZest10.ReadOnly && EdittableMPK_do_FK_ZdarzZest10.IsUserModified) {
                parentTask.tableMPK_do_FK.ZdarzZest10 = EdittableMPK_do_FK_ZdarzZest10.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_ZdarzZest10;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_WarAmorWN_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_WarAmorWN_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_WarAmorWN.Enabled && !EdittableMPK_do_FK_WarAmorWN.ReadOnly && EdittableMPK_do_FK_WarAmorWN.IsUserModified) {
                // The amount is stored as a decimal with no cast, so both decimal places
                // configured on the editor are kept.
                parentTask.tableMPK_do_FK.WarAmorWN = EdittableMPK_do_FK_WarAmorWN.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_WarAmorWN;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_WarAmorMA_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_WarAmorMA_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_WarAmorMA.Enabled && !EdittableMPK_do_FK_WarAmorMA.ReadOnly && EdittableMPK_do_FK_WarAmorMA.IsUserModified) {
                parentTask.tableMPK_do_FK.WarAmorMA = EdittableMPK_do_FK_WarAmorMA.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_WarAmorMA;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_RdAnalityk_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                // This is the only Enter handler that puts a non-empty hint in the status line.
                // The string is shown verbatim.
                FormStack.Stack.MainHandlers.SetStatusMessage("A,B,C,...,Zlub puste dla Nie");
            }
        }
    
        private void EdittableMPK_do_FK_RdAnalityk_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_RdAnalityk.Enabled && !EdittableMPK_do_FK_RdAnalityk.ReadOnly && EdittableMPK_do_FK_RdAnalityk.IsUserModified) {
                parentTask.tableMPK_do_FK.RdAnalityk = EdittableMPK_do_FK_RdAnalityk.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_RdAnalityk;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_MaUrzadzenie_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_MaUrzadzenie_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_MaUrzadzenie.Enabled && !EdittableMPK_do_FK_MaUrzadzenie.ReadOnly && EdittableMPK_do_FK_MaUrzadzenie.IsUserModified) {
                // The value goes back through MaUrzadzenie_String, the same property
                // InitializeData reads.
                parentTask.tableMPK_do_FK.MaUrzadzenie_String = EdittableMPK_do_FK_MaUrzadzenie.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_MaUrzadzenie;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_Zaklad_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_Zaklad_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_Zaklad.Enabled && !EdittableMPK_do_FK_Zaklad.ReadOnly && EdittableMPK_do_FK_Zaklad.IsUserModified) {
                // As with the year, the cast drops any fraction. The 0–999 range set on the editor
                // keeps the value within int.
                parentTask.tableMPK_do_FK.Zaklad = (int)EdittableMPK_do_FK_Zaklad.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_Zaklad;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
    
        private void EdittableMPK_do_FK_SKUPNKUP_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    
        private void EdittableMPK_do_FK_SKUPNKUP_Validated(object sender, System.EventArgs e) {
            if (parentTask.executionControl.BindControls && EdittableMPK_do_FK_SKUPNKUP.Enabled && !EdittableMPK_do_FK_SKUPNKUP.ReadOnly && EdittableMPK_do_FK_SKUPNKUP.IsUserModified) {
                // Unlike the other columns, the typed text is passed to Common.FindRangedText
                // along with the stored value and range_SKUPNKUP. The result, not the raw input,
                // becomes the stored value.
                string rangedText = Common.FindRangedText(EdittableMPK_do_FK_SKUPNKUP.Text, parentTask.tableMPK_do_FK.SKUPNKUP, parentTask.tableMPK_do_FK.range_SKUPNKUP);
                parentTask.tableMPK_do_FK.SKUPNKUP = rangedText;
                // The editor is overwritten with that same result, so what the row shows matches
                // what was stored.
                EdittableMPK_do_FK_SKUPNKUP.Text = rangedText;
            }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_SKUPNKUP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the editor being left and the control now active. For this last
            // column, that may be a control outside the row.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The layout is built in code. Editors sit at y=3 with TabIndex 1–10 from left to right,
        /// so Tab follows the columns. Border labels are added to Controls before the editors. The
        /// row is fixed at 889×20, and the vertical separators sit just left of each editor, for
        /// example at x=42 before the editor at x=48. SuspendLayout and ResumeLayout bracket the
        /// whole build so layout runs once at the end.
        /// </summary>
        private void InitializeComponent() {
            this.EdittableMPK_do_FK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableMPK_do_FK_MPK = new KMPRuntime.UI.TextEditor();
            this.EdittableMPK_do_FK_GRZdarzI = new KMPRuntime.UI.TextEditor();
            this.EdittableMPK_do_FK_ZdarzZest10 = new KMPRuntime.UI.TextEditor();
            this.EdittableMPK_do_FK_WarAmorWN = new KMPRuntime.UI.NumberEditor();
            this.EdittableMPK_do_FK_WarAmorMA = new KMPRuntime.UI.NumberEditor();
            this.EdittableMPK_do_FK_RdAnalityk = new KMPRuntime.UI.TextEditor();
            this.EdittableMPK_do_FK_MaUrzadzenie = new KMPRuntime.UI.TextEditor();
            this.EdittableMPK_do_FK_Zaklad = new KMPRuntime.UI.NumberEditor();
            this.EdittableMPK_do_FK_SKUPNKUP = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableMPK_do_FK_RokS_Rok
            // 
            this.EdittableMPK_do_FK_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_RokS_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableMPK_do_FK_RokS_Rok.Maximum = new Decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableMPK_do_FK_RokS_Rok.Minimum = new Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableMPK_do_FK_RokS_Rok.Name = "EdittableMPK_do_FK_RokS_Rok";
            this.EdittableMPK_do_FK_RokS_Rok.ReadOnly = true;
            this.EdittableMPK_do_FK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableMPK_do_FK_RokS_Rok.TabIndex = 1;
            this.EdittableMPK_do_FK_RokS_Rok.TabStop = true;
            this.EdittableMPK_do_FK_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableMPK_do_FK_RokS_Rok.Enter += new System.EventHandler(this.EdittableMPK_do_FK_RokS_Rok_Enter);
            this.EdittableMPK_do_FK_RokS_Rok.Validated += new System.EventHandler(this.EdittableMPK_do_FK_RokS_Rok_Validated);
            // 
            // EdittableMPK_do_FK_MPK
            // 
            this.EdittableMPK_do_FK_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_MPK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_MPK.Location = new System.Drawing.Point(48, 3);
            this.EdittableMPK_do_FK_MPK.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableMPK_do_FK_MPK.Name = "EdittableMPK_do_FK_MPK";
            this.EdittableMPK_do_FK_MPK.ReadOnly = true;
            this.EdittableMPK_do_FK_MPK.Size = new System.Drawing.Size(26, 13);
            this.EdittableMPK_do_FK_MPK.TabIndex = 2;
            this.EdittableMPK_do_FK_MPK.TabStop = true;
            this.EdittableMPK_do_FK_MPK.Enter += new System.EventHandler(this.EdittableMPK_do_FK_MPK_Enter);
            this.EdittableMPK_do_FK_MPK.Validated += new System.EventHandler(this.EdittableMPK_do_FK_MPK_Validated);
            // 
            // EdittableMPK_do_FK_GRZdarzI
            // 
            this.EdittableMPK_do_FK_GRZdarzI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_GRZdarzI.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_GRZdarzI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_GRZdarzI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_GRZdarzI.Location = new System.Drawing.Point(199, 3);
            this.EdittableMPK_do_FK_GRZdarzI.Mask = "UUU";
            this.EdittableMPK_do_FK_GRZdarzI.Name = "EdittableMPK_do_FK_GRZdarzI";
            this.EdittableMPK_do_FK_GRZdarzI.ReadOnly = true;
            this.EdittableMPK_do_FK_GRZdarzI.Size = new System.Drawing.Size(29, 13);
            this.EdittableMPK_do_FK_GRZdarzI.TabIndex = 3;
            this.EdittableMPK_do_FK_GRZdarzI.TabStop = true;
            this.EdittableMPK_do_FK_GRZdarzI.Enter += new System.EventHandler(this.EdittableMPK_do_FK_GRZdarzI_Enter);
            this.EdittableMPK_do_FK_GRZdarzI.Validated += new System.EventHandler(this.EdittableMPK_do_FK_GRZdarzI_Validated);
            // 
            // EdittableMPK_do_FK_ZdarzZest10
            // 
            this.EdittableMPK_do_FK_ZdarzZest10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_ZdarzZest10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_ZdarzZest10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_ZdarzZest10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_ZdarzZest10.Location = new System.Drawing.Point(260, 3);
            this.EdittableMPK_do_FK_ZdarzZest10.Mask = "UUUUUUUUUUUUUUU";
            this.EdittableMPK_do_FK_ZdarzZest10.Name = "EdittableMPK_do_FK_ZdarzZest10";
            this.EdittableMPK_do_FK_ZdarzZest10.ReadOnly = true;
            this.EdittableMPK_do_FK_ZdarzZest10.Size = new System.Drawing.Size(125, 13);
            this.EdittableMPK_do_FK_ZdarzZest10.TabIndex = 4;
            this.EdittableMPK_do_FK_ZdarzZest10.TabStop = true;
            this.EdittableMPK_do_FK_ZdarzZest10.Enter += new System.EventHandler(this.EdittableMPK_do_FK_ZdarzZest10_Enter);
            this.EdittableMPK_do_FK_ZdarzZest10.Validated += new System.EventHandler(this.EdittableMPK_do_FK_ZdarzZest10_Validated);
            // 
            // EdittableMPK_do_FK_WarAmorWN
            // 
            this.EdittableMPK_do_FK_WarAmorWN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_WarAmorWN.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_WarAmorWN.DecimalPlaces = 2;
            this.EdittableMPK_do_FK_WarAmorWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_WarAmorWN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_WarAmorWN.Location = new System.Drawing.Point(395, 3);
            this.EdittableMPK_do_FK_WarAmorWN.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableMPK_do_FK_WarAmorWN.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableMPK_do_FK_WarAmorWN.Name = "EdittableMPK_do_FK_WarAmorWN";
            this.EdittableMPK_do_FK_WarAmorWN.ReadOnly = true;
            this.EdittableMPK_do_FK_WarAmorWN.Size = new System.Drawing.Size(94, 13);
            this.EdittableMPK_do_FK_WarAmorWN.TabIndex = 5;
            this.EdittableMPK_do_FK_WarAmorWN.TabStop = true;
            this.EdittableMPK_do_FK_WarAmorWN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableMPK_do_FK_WarAmorWN.ThousandsSeparator = true;
            this.EdittableMPK_do_FK_WarAmorWN.Enter += new System.EventHandler(this.EdittableMPK_do_FK_WarAmorWN_Enter);
            this.EdittableMPK_do_FK_WarAmorWN.Validated += new System.EventHandler(this.EdittableMPK_do_FK_WarAmorWN_Validated);
            // 
            // EdittableMPK_do_FK_WarAmorMA
            // 
            this.EdittableMPK_do_FK_WarAmorMA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_WarAmorMA.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_WarAmorMA.DecimalPlaces = 2;
            this.EdittableMPK_do_FK_WarAmorMA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_WarAmorMA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_WarAmorMA.Location = new System.Drawing.Point(499, 3);
            this.EdittableMPK_do_FK_WarAmorMA.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableMPK_do_FK_WarAmorMA.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableMPK_do_FK_WarAmorMA.Name = "EdittableMPK_do_FK_WarAmorMA";
            this.EdittableMPK_do_FK_WarAmorMA.ReadOnly = true;
            this.EdittableMPK_do_FK_WarAmorMA.Size = new System.Drawing.Size(94, 13);
            this.EdittableMPK_do_FK_WarAmorMA.TabIndex = 6;
            this.EdittableMPK_do_FK_WarAmorMA.TabStop = true;
            this.EdittableMPK_do_FK_WarAmorMA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableMPK_do_FK_WarAmorMA.ThousandsSeparator = true;
            this.EdittableMPK_do_FK_WarAmorMA.Enter += new System.EventHandler(this.EdittableMPK_do_FK_WarAmorMA_Enter);
            this.EdittableMPK_do_FK_WarAmorMA.Validated += new System.EventHandler(this.EdittableMPK_do_FK_WarAmorMA_Validated);
            // 
            // EdittableMPK_do_FK_RdAnalityk
            // 
            this.EdittableMPK_do_FK_RdAnalityk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_RdAnalityk.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_RdAnalityk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_RdAnalityk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_RdAnalityk.Location = new System.Drawing.Point(602, 3);
            this.EdittableMPK_do_FK_RdAnalityk.Mask = "U";
            this.EdittableMPK_do_FK_RdAnalityk.Name = "EdittableMPK_do_FK_RdAnalityk";
            this.EdittableMPK_do_FK_RdAnalityk.ReadOnly = true;
            this.EdittableMPK_do_FK_RdAnalityk.Size = new System.Drawing.Size(12, 13);
            this.EdittableMPK_do_FK_RdAnalityk.TabIndex = 7;
            this.EdittableMPK_do_FK_RdAnalityk.TabStop = true;
            this.EdittableMPK_do_FK_RdAnalityk.Enter += new System.EventHandler(this.EdittableMPK_do_FK_RdAnalityk_Enter);
            this.EdittableMPK_do_FK_RdAnalityk.Validated += new System.EventHandler(this.EdittableMPK_do_FK_RdAnalityk_Validated);
            // 
            // EdittableMPK_do_FK_MaUrzadzenie
            // 
            this.EdittableMPK_do_FK_MaUrzadzenie.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_MaUrzadzenie.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_MaUrzadzenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_MaUrzadzenie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_MaUrzadzenie.Location = new System.Drawing.Point(669, 3);
            this.EdittableMPK_do_FK_MaUrzadzenie.Mask = "X";
            this.EdittableMPK_do_FK_MaUrzadzenie.Name = "EdittableMPK_do_FK_MaUrzadzenie";
            this.EdittableMPK_do_FK_MaUrzadzenie.ReadOnly = true;
            this.EdittableMPK_do_FK_MaUrzadzenie.Size = new System.Drawing.Size(12, 13);
            this.EdittableMPK_do_FK_MaUrzadzenie.TabIndex = 8;
            this.EdittableMPK_do_FK_MaUrzadzenie.TabStop = true;
            this.EdittableMPK_do_FK_MaUrzadzenie.Enter += new System.EventHandler(this.EdittableMPK_do_FK_MaUrzadzenie_Enter);
            this.EdittableMPK_do_FK_MaUrzadzenie.Validated += new System.EventHandler(this.EdittableMPK_do_FK_MaUrzadzenie_Validated);
            // 
            // EdittableMPK_do_FK_Zaklad
            // 
            this.EdittableMPK_do_FK_Zaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_Zaklad.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_Zaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_Zaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_Zaklad.HasPadding = true;
            this.EdittableMPK_do_FK_Zaklad.Location = new System.Drawing.Point(751, 3);
            this.EdittableMPK_do_FK_Zaklad.Maximum = new Decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableMPK_do_FK_Zaklad.Minimum = new Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableMPK_do_FK_Zaklad.Name = "EdittableMPK_do_FK_Zaklad";
            this.EdittableMPK_do_FK_Zaklad.ReadOnly = true;
            this.EdittableMPK_do_FK_Zaklad.Size = new System.Drawing.Size(26, 13);
            this.EdittableMPK_do_FK_Zaklad.TabIndex = 9;
            this.EdittableMPK_do_FK_Zaklad.TabStop = true;
            this.EdittableMPK_do_FK_Zaklad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableMPK_do_FK_Zaklad.Enter += new System.EventHandler(this.EdittableMPK_do_FK_Zaklad_Enter);
            this.EdittableMPK_do_FK_Zaklad.Validated += new System.EventHandler(this.EdittableMPK_do_FK_Zaklad_Validated);
            // 
            // EdittableMPK_do_FK_SKUPNKUP
            // 
            this.EdittableMPK_do_FK_SKUPNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_SKUPNKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_SKUPNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_SKUPNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_SKUPNKUP.Location = new System.Drawing.Point(799, 3);
            this.EdittableMPK_do_FK_SKUPNKUP.Mask = "X";
            this.EdittableMPK_do_FK_SKUPNKUP.Name = "EdittableMPK_do_FK_SKUPNKUP";
            this.EdittableMPK_do_FK_SKUPNKUP.ReadOnly = true;
            this.EdittableMPK_do_FK_SKUPNKUP.Size = new System.Drawing.Size(12, 13);
            this.EdittableMPK_do_FK_SKUPNKUP.TabIndex = 10;
            this.EdittableMPK_do_FK_SKUPNKUP.TabStop = true;
            this.EdittableMPK_do_FK_SKUPNKUP.Enter += new System.EventHandler(this.EdittableMPK_do_FK_SKUPNKUP_Enter);
            this.EdittableMPK_do_FK_SKUPNKUP.Validated += new System.EventHandler(this.EdittableMPK_do_FK_SKUPNKUP_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(889, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(889, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel23
            // 
            this.borderLabel23 = new System.Windows.Forms.Label();
            this.borderLabel23.Name = "borderLabel23";
            this.borderLabel23.AutoSize = false;
            this.borderLabel23.Text = "";
            this.borderLabel23.Location = new System.Drawing.Point(0, 0);
            this.borderLabel23.Size = new System.Drawing.Size(2, 20);
            this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel23);
            // 
            // borderLabel24
            // 
            this.borderLabel24 = new System.Windows.Forms.Label();
            this.borderLabel24.Name = "borderLabel24";
            this.borderLabel24.AutoSize = false;
            this.borderLabel24.Text = "";
            this.borderLabel24.Location = new System.Drawing.Point(42, 0);
            this.borderLabel24.Size = new System.Drawing.Size(2, 20);
            this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel24);
            // 
            // borderLabel25
            // 
            this.borderLabel25 = new System.Windows.Forms.Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point(86, 0);
            this.borderLabel25.Size = new System.Drawing.Size(2, 20);
            this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel25);
            // 
            // borderLabel26
            // 
            this.borderLabel26 = new System.Windows.Forms.Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point(130, 0);
            this.borderLabel26.Size = new System.Drawing.Size(2, 20);
            this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel26);
            // 
            // borderLabel27
            // 
            this.borderLabel27 = new System.Windows.Forms.Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(194, 0);
            this.borderLabel27.Size = new System.Drawing.Size(2, 20);
            this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel27);
            // 
            // borderLabel28
            // 
            this.borderLabel28 = new System.Windows.Forms.Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(255, 0);
            this.borderLabel28.Size = new System.Drawing.Size(2, 20);
            this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel28);
            // 
            // borderLabel29
            // 
            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(390, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 20);
            this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel29);
            // 
            // borderLabel30
            // 
            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(494, 0);
            this.borderLabel30.Size = new System.Drawing.Size(2, 20);
            this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel30);
            // 
            // borderLabel31
            // 
            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(598, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 20);
            this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);
            // 
            // borderLabel32
            // 
            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(664, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 20);
            this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);
            // 
            // borderLabel33
            // 
            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(746, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 20);
            this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);
            // 
            // borderLabel34
            // 
            this.borderLabel34 = new System.Windows.Forms.Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point(794, 0);
            this.borderLabel34.Size = new System.Drawing.Size(2, 20);
            this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);

            this.Controls.Add(this.EdittableMPK_do_FK_RokS_Rok);
            this.Controls.Add(this.EdittableMPK_do_FK_MPK);
            this.Controls.Add(this.EdittableMPK_do_FK_GRZdarzI);
            this.Controls.Add(this.EdittableMPK_do_FK_ZdarzZest10);
            this.Controls.Add(this.EdittableMPK_do_FK_WarAmorWN);
            this.Controls.Add(this.EdittableMPK_do_FK_WarAmorMA);
            this.Controls.Add(this.EdittableMPK_do_FK_RdAnalityk);
            this.Controls.Add(this.EdittableMPK_do_FK_MaUrzadzenie);
            this.Controls.Add(this.EdittableMPK_do_FK_Zaklad);
            this.Controls.Add(this.EdittableMPK_do_FK_SKUPNKUP);
            this.Size = new System.Drawing.Size(889, 20);
            this.Enter += new System.EventHandler(this.Browse_MPK_do_FKTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
