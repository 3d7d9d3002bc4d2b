/*
 * Shows one row of a browse grid as a user control: seven editors for the fields of a StAmor
 * record, separated by thin border labels. The owning Table must be assigned before any event
 * fires, because every handler reaches the task through Table.parentTask. InitializeData copies
 * the values for a row number from the table into the editors, or hides the row when the table
 * reports no data for it. SelectRow changes the border style to mark the current row. Each
 * editor's Enter handler records it as the task's current control; its Validated handler writes a
 * user edit back into parentTask.tableStAmor and then passes control to the task's ExecuteFlow.
 */
#pragma warning disable 1591

namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
    
    public class Browse_StAmorTableRow : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// Row index that the Enter handler passes to Table.TaskRecordInitialize. InitializeData
        /// takes its own parameter of the same name, which shadows this field, so calling
        /// InitializeData does not update it.
        /// </summary>
        public int RowNumber;
        
        /// <summary>
        /// Backing field for Table. It is null until a caller assigns it, and parentTask,
        /// InitializeData, SelectRow and every handler dereference it.
        /// </summary>
        private Browse_StAmorTable parentTable;

        /// <summary>
        /// The seven editors are public and laid out left to right with tab order 1 to 7. All of
        /// them start read-only, and InitializeData resets ReadOnly from the task's select mode on
        /// every fill.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableStAmor_Rok_Rok;

        public KMPRuntime.UI.NumberEditor EdittableStAmor_KRST_KRST;

        public KMPRuntime.UI.TextEditor EdittableStAmor_DSP_DSP;

        public KMPRuntime.UI.NumberEditor EdittableStAmor_StopaOdd_Odsetek;

        public KMPRuntime.UI.NumberEditor EdittableStAmor_StopaDoo_Odsetek;

        public KMPRuntime.UI.NumberEditor EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_;

        public KMPRuntime.UI.NumberEditor EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_;

        /// <summary>
        /// Horizontal lines spanning the full 441-pixel row width, at y -1 and y 19, above and
        /// below the editors.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;

        private System.Windows.Forms.Label borderLabelBottom;

        /// <summary>
        /// Vertical 2-pixel separators at x 0, 42, 86, 134, 196, 259 and 336, each sitting just
        /// left of an editor column.
        /// </summary>
        private System.Windows.Forms.Label borderLabel15;

        private System.Windows.Forms.Label borderLabel16;

        private System.Windows.Forms.Label borderLabel17;

        private System.Windows.Forms.Label borderLabel18;

        private System.Windows.Forms.Label borderLabel19;

        private System.Windows.Forms.Label borderLabel20;

        private System.Windows.Forms.Label borderLabel21;

        /// <summary>
        /// Builds and lays out the child controls only. The row cannot be filled or entered safely
        /// until Table is set.
        /// </summary>
        public Browse_StAmorTableRow()
            : base() {
                this.InitializeComponent();
        }

        public virtual Browse_StAmorTable Table {
            get {
                return this.parentTable;
            }
            set {
                this.parentTable = value;
            }
        }

        /// <summary>
        /// Shortcut to the table's task. It throws NullReferenceException if Table has not been
        /// assigned.
        /// </summary>
        private Browse_StAmor parentTask {
            get {
                return Table.parentTask;
            }
        }

        /// <summary>
        /// Asks the table to initialize the task record for RowNumber. This happens only while
        /// Table.dbInit is false and focus is already inside the task form; otherwise entering the
        /// row changes nothing here.
        /// </summary>
        private void Browse_StAmorTableRow_Enter(object sender, System.EventArgs e) {
            if (( (( !Table.dbInit ) && parentTask.ContainsFocus) )) {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        private void borderLabel_Click(object sender, System.EventArgs e) {
            Runtime.Focus(this);
        }

        /// <summary>
        /// DataInitialize decides whether the given row has data. A false result hides the whole
        /// row instead of clearing the editors.
        /// </summary>
        public virtual void InitializeData(int RowNumber) {
            if ((Table.DataInitialize(RowNumber))) {
                // ReadOnly is recomputed on every fill, so switching the task into or out of
                // select mode takes effect the next time rows are filled.
                EdittableStAmor_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Rok and KRST are read as integers and widened through long to decimal, the
                // editor's value type. For example, 2023 becomes 2023m. The rate and coefficient
                // fields are passed directly.
                long temp_Int64 = (long)(Table.tableStAmor.Rok.Rok);
                decimal temp_Object = temp_Int64;
                EdittableStAmor_Rok_Rok.SetValueIfDifferent(temp_Object);
                EdittableStAmor_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                long temp_Int64_2 = (long)(Table.tableStAmor.KRST.KRST);
                decimal temp_Object_2 = temp_Int64_2;
                EdittableStAmor_KRST_KRST.SetValueIfDifferent(temp_Object_2);
                EdittableStAmor_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableStAmor_DSP_DSP.SetTextIfDifferent(Table.tableStAmor.DSP.DSP);
                EdittableStAmor_StopaOdd_Odsetek.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableStAmor_StopaOdd_Odsetek.SetValueIfDifferent(Table.tableStAmor.StopaOdd._Odsetek);
                EdittableStAmor_StopaDoo_Odsetek.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableStAmor_StopaDoo_Odsetek.SetValueIfDifferent(Table.tableStAmor.StopaDoo._Odsetek);
                EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.SetValueIfDifferent(Table.tableStAmor.WspPodwLin.S_Wspolczynnik_podw_);
                EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.SetValueIfDifferent(Table.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_);
                this.Visible = true;
            }
            else {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Marks the row as selected or unselected by changing the border style of all nine border
        /// labels together.
        /// </summary>
        public virtual void SelectRow(bool selected) {
            if ((selected)) {
                // The row is made visible and focused only when the task form already holds focus,
                // so selecting a row does not pull focus into an inactive form.
                if ((parentTask.ContainsFocus)) {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // FixedSingle marks the selected row.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else {
                // Fixed3D is the style InitializeComponent gives every border label, so
                // deselecting restores the row's initial look.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Every editor uses this Enter pattern. The editor is stored as the current control, and
        /// the status bar message is cleared only when the task reports that the control has
        /// changed.
        /// </summary>
        private void EdittableStAmor_Rok_Rok_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Every editor uses this Validated pattern. The value is copied back only if binding is
        /// on, the editor is enabled and writable, and the user actually changed it, so refilling
        /// the row through InitializeData does not write back. Flow execution still runs when
        /// nothing was copied.
        /// </summary>
        private void EdittableStAmor_Rok_Rok_Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_Rok_Rok.Enabled) 
                        && (!EdittableStAmor_Rok_Rok.ReadOnly)) 
                        && EdittableStAmor_Rok_Rok.IsUserModified )) {
                // The cast truncates the decimal toward zero, for example 2023.9 becomes 2023. The
                // editor's 0 to 9999 range fits in int.
                parentTask.tableStAmor.Rok.Rok = ((int)(EdittableStAmor_Rok_Rok.Value));
            }
            // The editor being left becomes PreviousControl and the row's newly active child
            // becomes CurrentControl; both are set before ExecuteFlow runs.
            parentTask.executionControl.PreviousControl = EdittableStAmor_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableStAmor_KRST_KRST_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back pattern as Rok. KRST's editor range is 0 to 999, so the int cast cannot
        /// overflow.
        /// </summary>
        private void EdittableStAmor_KRST_KRST_Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_KRST_KRST.Enabled) 
                        && (!EdittableStAmor_KRST_KRST.ReadOnly)) 
                        && EdittableStAmor_KRST_KRST.IsUserModified )) {
                parentTask.tableStAmor.KRST.KRST = ((int)(EdittableStAmor_KRST_KRST.Value));
            }
            parentTask.executionControl.PreviousControl = EdittableStAmor_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableStAmor_DSP_DSP_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The text is stored exactly as the editor holds it, after its four-character "UUUU" mask.
        /// </summary>
        private void EdittableStAmor_DSP_DSP_Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_DSP_DSP.Enabled) 
                        && (!EdittableStAmor_DSP_DSP.ReadOnly)) 
                        && EdittableStAmor_DSP_DSP.IsUserModified )) {
                parentTask.tableStAmor.DSP.DSP = EdittableStAmor_DSP_DSP.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableStAmor_DSP_DSP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableStAmor_StopaOdd_Odsetek_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Decimal fields are assigned without any cast, so the two decimal places set on the
        /// editor reach the record unchanged.
        /// </summary>
        private void EdittableStAmor_StopaOdd_Odsetek_Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_StopaOdd_Odsetek.Enabled) 
                        && (!EdittableStAmor_StopaOdd_Odsetek.ReadOnly)) 
                        && EdittableStAmor_StopaOdd_Odsetek.IsUserModified )) {
                parentTask.tableStAmor.StopaOdd._Odsetek = EdittableStAmor_StopaOdd_Odsetek.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableStAmor_StopaOdd_Odsetek;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableStAmor_StopaDoo_Odsetek_Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same pattern as StopaOdd, for the second rate column.
        /// </summary>
        private void EdittableStAmor_StopaDoo_Odsetek_Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_StopaDoo_Odsetek.Enabled) 
                        && (!EdittableStAmor_StopaDoo_Odsetek.ReadOnly)) 
                        && EdittableStAmor_StopaDoo_Odsetek.IsUserModified )) {
                parentTask.tableStAmor.StopaDoo._Odsetek = EdittableStAmor_StopaDoo_Odsetek.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableStAmor_StopaDoo_Odsetek;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same decimal write-back as the rate columns, for the coefficient whose editor range is 0
        /// to 99.99.
        /// </summary>
        private void EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Enabled) 
                        && (!EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ReadOnly)) 
                        && EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.IsUserModified )) {
                parentTask.tableStAmor.WspPodwLin.S_Wspolczynnik_podw_ = EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Enter(object sender, System.EventArgs e) {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((parentTask.executionControl.HasControlChanged())) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same decimal write-back, for the second coefficient column, also limited to 0 to 99.99.
        /// </summary>
        private void EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Validated(object sender, System.EventArgs e) {
            if (( ((parentTask.executionControl.BindControls && EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Enabled) 
                        && (!EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ReadOnly)) 
                        && EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.IsUserModified )) {
                parentTask.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_ = EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editor limits use the decimal(int[]) form, in which the fourth element carries the scale
        /// in bits 16 to 23. So 131072 means scale 2: 99999 becomes 999.99 for the rate editors,
        /// and 9999 becomes 99.99 for the coefficient editors. The border labels are added to
        /// Controls before the editors, and the row Enter handler is attached last.
        /// </summary>
        private void InitializeComponent() {
            this.EdittableStAmor_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableStAmor_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableStAmor_DSP_DSP = new KMPRuntime.UI.TextEditor();
            this.EdittableStAmor_StopaOdd_Odsetek = new KMPRuntime.UI.NumberEditor();
            this.EdittableStAmor_StopaDoo_Odsetek = new KMPRuntime.UI.NumberEditor();
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_ = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableStAmor_Rok_Rok
            // 
            this.EdittableStAmor_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableStAmor_Rok_Rok.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    0});
            this.EdittableStAmor_Rok_Rok.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableStAmor_Rok_Rok.Name = "EdittableStAmor_Rok_Rok";
            this.EdittableStAmor_Rok_Rok.ReadOnly = true;
            this.EdittableStAmor_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableStAmor_Rok_Rok.TabIndex = 1;
            this.EdittableStAmor_Rok_Rok.TabStop = true;
            this.EdittableStAmor_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_Rok_Rok.Enter += new System.EventHandler(this.EdittableStAmor_Rok_Rok_Enter);
            this.EdittableStAmor_Rok_Rok.Validated += new System.EventHandler(this.EdittableStAmor_Rok_Rok_Validated);
            // 
            // EdittableStAmor_KRST_KRST
            // 
            this.EdittableStAmor_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_KRST_KRST.Location = new System.Drawing.Point(48, 3);
            this.EdittableStAmor_KRST_KRST.Maximum = new decimal(new int[] {
                    999,
                    0,
                    0,
                    0});
            this.EdittableStAmor_KRST_KRST.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableStAmor_KRST_KRST.Name = "EdittableStAmor_KRST_KRST";
            this.EdittableStAmor_KRST_KRST.ReadOnly = true;
            this.EdittableStAmor_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableStAmor_KRST_KRST.TabIndex = 2;
            this.EdittableStAmor_KRST_KRST.TabStop = true;
            this.EdittableStAmor_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_KRST_KRST.Enter += new System.EventHandler(this.EdittableStAmor_KRST_KRST_Enter);
            this.EdittableStAmor_KRST_KRST.Validated += new System.EventHandler(this.EdittableStAmor_KRST_KRST_Validated);
            // 
            // EdittableStAmor_DSP_DSP
            // 
            this.EdittableStAmor_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_DSP_DSP.Location = new System.Drawing.Point(91, 3);
            this.EdittableStAmor_DSP_DSP.Mask = "UUUU";
            this.EdittableStAmor_DSP_DSP.Name = "EdittableStAmor_DSP_DSP";
            this.EdittableStAmor_DSP_DSP.ReadOnly = true;
            this.EdittableStAmor_DSP_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableStAmor_DSP_DSP.TabIndex = 3;
            this.EdittableStAmor_DSP_DSP.TabStop = true;
            this.EdittableStAmor_DSP_DSP.Enter += new System.EventHandler(this.EdittableStAmor_DSP_DSP_Enter);
            this.EdittableStAmor_DSP_DSP.Validated += new System.EventHandler(this.EdittableStAmor_DSP_DSP_Validated);
            // 
            // EdittableStAmor_StopaOdd_Odsetek
            // 
            this.EdittableStAmor_StopaOdd_Odsetek.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_StopaOdd_Odsetek.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_StopaOdd_Odsetek.DecimalPlaces = 2;
            this.EdittableStAmor_StopaOdd_Odsetek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_StopaOdd_Odsetek.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_StopaOdd_Odsetek.Location = new System.Drawing.Point(139, 3);
            this.EdittableStAmor_StopaOdd_Odsetek.Maximum = new decimal(new int[] {
                    99999,
                    0,
                    0,
                    131072});
            this.EdittableStAmor_StopaOdd_Odsetek.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableStAmor_StopaOdd_Odsetek.Name = "EdittableStAmor_StopaOdd_Odsetek";
            this.EdittableStAmor_StopaOdd_Odsetek.ReadOnly = true;
            this.EdittableStAmor_StopaOdd_Odsetek.Size = new System.Drawing.Size(42, 13);
            this.EdittableStAmor_StopaOdd_Odsetek.TabIndex = 4;
            this.EdittableStAmor_StopaOdd_Odsetek.TabStop = true;
            this.EdittableStAmor_StopaOdd_Odsetek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_StopaOdd_Odsetek.Enter += new System.EventHandler(this.EdittableStAmor_StopaOdd_Odsetek_Enter);
            this.EdittableStAmor_StopaOdd_Odsetek.Validated += new System.EventHandler(this.EdittableStAmor_StopaOdd_Odsetek_Validated);
            // 
            // EdittableStAmor_StopaDoo_Odsetek
            // 
            this.EdittableStAmor_StopaDoo_Odsetek.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_StopaDoo_Odsetek.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_StopaDoo_Odsetek.DecimalPlaces = 2;
            this.EdittableStAmor_StopaDoo_Odsetek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_StopaDoo_Odsetek.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_StopaDoo_Odsetek.Location = new System.Drawing.Point(201, 3);
            this.EdittableStAmor_StopaDoo_Odsetek.Maximum = new decimal(new int[] {
                    99999,
                    0,
                    0,
                    131072});
            this.EdittableStAmor_StopaDoo_Odsetek.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableStAmor_StopaDoo_Odsetek.Name = "EdittableStAmor_StopaDoo_Odsetek";
            this.EdittableStAmor_StopaDoo_Odsetek.ReadOnly = true;
            this.EdittableStAmor_StopaDoo_Odsetek.Size = new System.Drawing.Size(42, 13);
            this.EdittableStAmor_StopaDoo_Odsetek.TabIndex = 5;
            this.EdittableStAmor_StopaDoo_Odsetek.TabStop = true;
            this.EdittableStAmor_StopaDoo_Odsetek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_StopaDoo_Odsetek.Enter += new System.EventHandler(this.EdittableStAmor_StopaDoo_Odsetek_Enter);
            this.EdittableStAmor_StopaDoo_Odsetek.Validated += new System.EventHandler(this.EdittableStAmor_StopaDoo_Odsetek_Validated);
            // 
            // EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_
            // 
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.DecimalPlaces = 2;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Location = new System.Drawing.Point(264, 3);
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    131072});
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Name = "EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_";
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ReadOnly = true;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Size = new System.Drawing.Size(36, 13);
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.TabIndex = 6;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.TabStop = true;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Enter += new System.EventHandler(this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Enter);
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Validated += new System.EventHandler(this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Validated);
            // 
            // EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_
            // 
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.DecimalPlaces = 2;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Location = new System.Drawing.Point(341, 3);
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    131072});
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Name = "EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_";
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ReadOnly = true;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Size = new System.Drawing.Size(36, 13);
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.TabIndex = 7;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.TabStop = true;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Enter += new System.EventHandler(this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Enter);
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Validated += new System.EventHandler(this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(441, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(441, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel15
            // 
            this.borderLabel15 = new System.Windows.Forms.Label();
            this.borderLabel15.Name = "borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new System.Drawing.Point(0, 0);
            this.borderLabel15.Size = new System.Drawing.Size(2, 20);
            this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel15);
            // 
            // borderLabel16
            // 
            this.borderLabel16 = new System.Windows.Forms.Label();
            this.borderLabel16.Name = "borderLabel16";
            this.borderLabel16.AutoSize = false;
            this.borderLabel16.Text = "";
            this.borderLabel16.Location = new System.Drawing.Point(42, 0);
            this.borderLabel16.Size = new System.Drawing.Size(2, 20);
            this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel16);
            // 
            // borderLabel17
            // 
            this.borderLabel17 = new System.Windows.Forms.Label();
            this.borderLabel17.Name = "borderLabel17";
            this.borderLabel17.AutoSize = false;
            this.borderLabel17.Text = "";
            this.borderLabel17.Location = new System.Drawing.Point(86, 0);
            this.borderLabel17.Size = new System.Drawing.Size(2, 20);
            this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel17);
            // 
            // borderLabel18
            // 
            this.borderLabel18 = new System.Windows.Forms.Label();
            this.borderLabel18.Name = "borderLabel18";
            this.borderLabel18.AutoSize = false;
            this.borderLabel18.Text = "";
            this.borderLabel18.Location = new System.Drawing.Point(134, 0);
            this.borderLabel18.Size = new System.Drawing.Size(2, 20);
            this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel18);
            // 
            // borderLabel19
            // 
            this.borderLabel19 = new System.Windows.Forms.Label();
            this.borderLabel19.Name = "borderLabel19";
            this.borderLabel19.AutoSize = false;
            this.borderLabel19.Text = "";
            this.borderLabel19.Location = new System.Drawing.Point(196, 0);
            this.borderLabel19.Size = new System.Drawing.Size(2, 20);
            this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel19);
            // 
            // borderLabel20
            // 
            this.borderLabel20 = new System.Windows.Forms.Label();
            this.borderLabel20.Name = "borderLabel20";
            this.borderLabel20.AutoSize = false;
            this.borderLabel20.Text = "";
            this.borderLabel20.Location = new System.Drawing.Point(259, 0);
            this.borderLabel20.Size = new System.Drawing.Size(2, 20);
            this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel20);
            // 
            // borderLabel21
            // 
            this.borderLabel21 = new System.Windows.Forms.Label();
            this.borderLabel21.Name = "borderLabel21";
            this.borderLabel21.AutoSize = false;
            this.borderLabel21.Text = "";
            this.borderLabel21.Location = new System.Drawing.Point(336, 0);
            this.borderLabel21.Size = new System.Drawing.Size(2, 20);
            this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel21);
            // 
            // Browse_StAmorTableRow
            // 
            this.Controls.Add(this.EdittableStAmor_Rok_Rok);
            this.Controls.Add(this.EdittableStAmor_KRST_KRST);
            this.Controls.Add(this.EdittableStAmor_DSP_DSP);
            this.Controls.Add(this.EdittableStAmor_StopaOdd_Odsetek);
            this.Controls.Add(this.EdittableStAmor_StopaDoo_Odsetek);
            this.Controls.Add(this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_);
            this.Controls.Add(this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_);
            this.Size = new System.Drawing.Size(441, 20);
            this.Enter += new System.EventHandler(this.Browse_StAmorTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
