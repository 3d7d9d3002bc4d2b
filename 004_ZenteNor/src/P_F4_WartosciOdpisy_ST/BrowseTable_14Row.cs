/*
 * Shows one record of a browse table as a single row of eleven editors for numbers, text and
 * dates, separated by thin border labels. InitializeData asks the parent table to prepare a row
 * index through DataInitialize, then copies that record's fields into the editors, or hides the
 * row when DataInitialize returns false. SelectRow marks the current row by switching every border
 * label between FixedSingle and Fixed3D. Each editor's Enter handler records the focused control,
 * and its Validated handler writes user edits into the task's record before passing the focus move
 * to ExecuteFlow. Table must be assigned before any handler or InitializeData runs, because
 * parentTask is read through it.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using KMPRuntime.Report;

    /// <summary>
    /// Row of table 14
    /// </summary>
    public class BrowseTable_14Row : UserControl
    {
        /// <summary>
        /// Row number
        /// </summary>
        public int RowNumber;

        /// <summary>
        /// Parent table
        /// </summary>
        private BrowseTable_14 parentTable;

        /// <summary>
        /// Numeric editors are bounded in InitializeComponent: both year editors accept 0 to 9999,
        /// the month editor 0 to 99, and the document number editor 0 to 999999. These bounds keep
        /// the (int) casts in the Validated handlers within int range.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_Mies_Miesiac;
        /// <summary>
        /// Text editors get masks in InitializeComponent: "UUU" for three of them and "UUUUUU" for
        /// this operation field's neighbour, the wider SyOper editor.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyDok_SY_dokumentu_Z;
        public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_GrDok;
        public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyOper;
        public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_NrDumentu_NR_dokumentu;
        public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_GrpNum;
        public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_RokS_Rok;
        /// <summary>
        /// The three date editors hold System.DateTime values, which are copied to and from the
        /// record with no conversion.
        /// </summary>
        public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzSyst;
        public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzWyst;
        public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzReal;
        /// <summary>
        /// Top and bottom border labels are 2-pixel lines spanning the full 686-pixel row width, at
        /// y = -1 and y = 19.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        /// <summary>
        /// borderLabel23 to borderLabel33 are eleven 2x20 vertical separators at x = 0, 42, 80,
        /// 128, 174, 236, 305, 359, 401, 489 and 576, one before each editor column.
        /// </summary>
        private System.Windows.Forms.Label borderLabel23;
        private System.Windows.Forms.Label borderLabel24;
        private System.Windows.Forms.Label borderLabel25;
        private System.Windows.Forms.Label borderLabel26;
        private System.Windows.Forms.Label borderLabel27;
        private System.Windows.Forms.Label borderLabel28;
        private System.Windows.Forms.Label borderLabel29;
        private System.Windows.Forms.Label borderLabel30;
        private System.Windows.Forms.Label borderLabel31;
        private System.Windows.Forms.Label borderLabel32;
        private System.Windows.Forms.Label borderLabel33;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrowseTable_14Row()
        {
            // Table is still null after construction, so the owner must set it before the row
            // gains focus or InitializeData is called.
            InitializeComponent();
        }

        /// <summary>
        /// Parent table
        /// </summary>
        public virtual BrowseTable_14 Table
        {
            get
            {
                return this.parentTable;
            }
            set
            {
                // Assigning a table does not reload the editors; InitializeData must be called to
                // show its data.
                this.parentTable = value;
            }
        }

        /// <summary>
        /// Parent task
        /// </summary>
        private Browse parentTask
        {
            get
            {
                // Nothing is stored here. Every access goes through Table, so it throws
                // NullReferenceException while Table is unset.
                return this.Table.parentTask;
            }
        }

        /// <summary>
        /// Runs when focus enters any part of this row, because InitializeComponent attaches it to
        /// the row's own Enter event.
        /// </summary>
        private void BrowseTable_14Row_Enter(object sender, System.EventArgs e)
        {
            // The task record for this row is initialized only when the table is not in its dbInit
            // phase and the task form holds focus. Rows that receive focus while the table is
            // loading therefore do not call TaskRecordInitialize.
            if (!this.Table.dbInit && parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(RowNumber);
            }
        }

        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            // Moves focus to the whole row, which raises the row's Enter handler.
            Runtime.Focus(this);
        }

        /// <summary>
        /// Initialize row component values
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // The RowNumber parameter shadows the RowNumber field, and the field is not updated
            // here. A false result from DataInitialize hides the row without touching the editors.
            if (this.Table.DataInitialize(RowNumber))
            {


                // Each field follows the same three steps: ReadOnly comes from IsSelectMode, the
                // value is read from the table's record, and the editor is set. In select mode
                // every editor is read-only, so the Validated handlers write nothing back.
                this.EdittableDokOper_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The record holds an int and NumberEditor works in decimal, so the value is
                // widened. For example, 123 becomes 123m, and the reverse cast in the Validated
                // handler returns 123.
                decimal value_EdittableDokOper_KOP_Rok_Rok = (decimal)this.Table.tableDokOper_KOP.Rok.Rok;
                this.EdittableDokOper_KOP_Rok_Rok.SetValueIfDifferent(value_EdittableDokOper_KOP_Rok_Rok);


                this.EdittableDokOper_KOP_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableDokOper_KOP_Mies_Miesiac = (decimal)this.Table.tableDokOper_KOP.Mies.Miesiac;
                this.EdittableDokOper_KOP_Mies_Miesiac.SetValueIfDifferent(value_EdittableDokOper_KOP_Mies_Miesiac);


                this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                // String fields are passed through unchanged. The editor's mask is applied by the
                // editor, not here.
                string value_EdittableDokOper_KOP_SyDok_SY_dokumentu_Z = this.Table.tableDokOper_KOP.SyDok.SY_dokumentu_Z;
                this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.SetTextIfDifferent(value_EdittableDokOper_KOP_SyDok_SY_dokumentu_Z);


                this.EdittableDokOper_KOP_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
                string value_EdittableDokOper_KOP_GrDok = this.Table.tableDokOper_KOP.GrDok;
                this.EdittableDokOper_KOP_GrDok.SetTextIfDifferent(value_EdittableDokOper_KOP_GrDok);


                this.EdittableDokOper_KOP_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
                string value_EdittableDokOper_KOP_SyOper = this.Table.tableDokOper_KOP.SyOper;
                this.EdittableDokOper_KOP_SyOper.SetTextIfDifferent(value_EdittableDokOper_KOP_SyOper);


                this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableDokOper_KOP_NrDumentu_NR_dokumentu = (decimal)this.Table.tableDokOper_KOP.NrDumentu.NR_dokumentu;
                this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.SetValueIfDifferent(value_EdittableDokOper_KOP_NrDumentu_NR_dokumentu);


                this.EdittableDokOper_KOP_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
                string value_EdittableDokOper_KOP_GrpNum = this.Table.tableDokOper_KOP.GrpNum;
                this.EdittableDokOper_KOP_GrpNum.SetTextIfDifferent(value_EdittableDokOper_KOP_GrpNum);


                this.EdittableDokOper_KOP_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal value_EdittableDokOper_KOP_RokS_Rok = (decimal)this.Table.tableDokOper_KOP.RokS.Rok;
                this.EdittableDokOper_KOP_RokS_Rok.SetValueIfDifferent(value_EdittableDokOper_KOP_RokS_Rok);


                this.EdittableDokOper_KOP_DzSyst.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Dates need no cast, because the editor and the record both use System.DateTime.
                System.DateTime value_EdittableDokOper_KOP_DzSyst = this.Table.tableDokOper_KOP.DzSyst;
                this.EdittableDokOper_KOP_DzSyst.SetValueIfDifferent(value_EdittableDokOper_KOP_DzSyst);


                this.EdittableDokOper_KOP_DzWyst.ReadOnly = parentTask.executionControl.IsSelectMode;
                System.DateTime value_EdittableDokOper_KOP_DzWyst = this.Table.tableDokOper_KOP.DzWyst;
                this.EdittableDokOper_KOP_DzWyst.SetValueIfDifferent(value_EdittableDokOper_KOP_DzWyst);


                this.EdittableDokOper_KOP_DzReal.ReadOnly = parentTask.executionControl.IsSelectMode;
                System.DateTime value_EdittableDokOper_KOP_DzReal = this.Table.tableDokOper_KOP.DzReal;
                this.EdittableDokOper_KOP_DzReal.SetValueIfDifferent(value_EdittableDokOper_KOP_DzReal);
                
                // The row becomes visible only after all eleven editors are filled, so it never
                // shows half-loaded values.
                this.Visible = true;
            }
            else
            {
                // A hidden row keeps whatever the editors held before, because nothing is cleared
                // here.
                this.Visible = false;
            }
        }

        /// <summary>
        /// Select row
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            // The selected path ends with return, so only one of the two border styles is applied
            // per call.
            if (selected) 
            {
                // Focus moves only when the task already contains focus. When another window is
                // active, selecting a row changes only its borders and leaves its visibility
                // unchanged.
                if (parentTask.ContainsFocus) 
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // FixedSingle on all thirteen labels is the visual marker of the selected row.
                this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel23.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel24.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel25.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel26.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel27.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel28.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel29.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel30.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel31.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel32.BorderStyle = BorderStyle.FixedSingle;
                    this.borderLabel33.BorderStyle = BorderStyle.FixedSingle;
                // Without this return, the Fixed3D block below would immediately undo the
                // selection styling.
                return;
            }
                // Deselecting restores the Fixed3D style on all thirteen labels, which
                // InitializeComponent also sets initially.
                this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
                    this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;

        }


        /// <summary>
        /// Every editor has an Enter/Validated pair with the same shape. Only the editor and the
        /// record field differ.
        /// </summary>
        private void EdittableDokOper_KOP_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            // CurrentControl must be set before HasControlChanged is called, because the check
            // reads the state this line writes.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                // The status message is cleared only when focus arrives at a different control,
                // not when the same control is re-entered.
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // When BindControls is false, no value is written, but the focus bookkeeping and
            // ExecuteFlow below still run.
            if (parentTask.executionControl.BindControls)
            {
                // All three conditions must hold. Disabled, read-only, or untouched editors leave
                // the record as it is.
                if (this.EdittableDokOper_KOP_Rok_Rok.Enabled && !this.EdittableDokOper_KOP_Rok_Rok.ReadOnly && this.EdittableDokOper_KOP_Rok_Rok.IsUserModified)
                {
                    // The cast truncates toward zero, so 12.7 becomes 12. The editor's 0 to 9999
                    // range keeps the result within int.
                    parentTask.tableDokOper_KOP.Rok.Rok = (int)this.EdittableDokOper_KOP_Rok_Rok.Value;
                }
            }
            // PreviousControl is this editor, and CurrentControl is where focus now sits inside
            // the row. Both are set before ExecuteFlow so the flow sees the from/to pair.
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The task, the editor that was left, and the row's active control are passed, so the
            // flow step can react to this specific transition.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            // The same pattern as the first editor's Enter handler, applied to the month editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_Mies_Miesiac.Enabled && !this.EdittableDokOper_KOP_Mies_Miesiac.ReadOnly && this.EdittableDokOper_KOP_Mies_Miesiac.IsUserModified)
                {
                    // The editor's Maximum is 99, not 12, so a value such as 13 passes this
                    // handler and reaches the record.
                    parentTask.tableDokOper_KOP.Mies.Miesiac = (int)this.EdittableDokOper_KOP_Mies_Miesiac.Value;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_Mies_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            // Records the document-symbol editor as current before the change check.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Enabled && !this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ReadOnly && this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.IsUserModified)
                {
                    // Text is stored as the editor holds it after its "UUU" mask is applied.
                    parentTask.tableDokOper_KOP.SyDok.SY_dokumentu_Z = this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Text;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_GrDok_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the second "UUU" text editor, at tab index 4.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_GrDok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_GrDok.Enabled && !this.EdittableDokOper_KOP_GrDok.ReadOnly && this.EdittableDokOper_KOP_GrDok.IsUserModified)
                {
                    // The record's GrDok field is assigned directly from the editor text.
                    parentTask.tableDokOper_KOP.GrDok = this.EdittableDokOper_KOP_GrDok.Text;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_GrDok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_SyOper_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the six-character masked editor at tab index 5.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_SyOper_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_SyOper.Enabled && !this.EdittableDokOper_KOP_SyOper.ReadOnly && this.EdittableDokOper_KOP_SyOper.IsUserModified)
                {
                    // The value written can be up to six characters long under the "UUUUUU" mask.
                    parentTask.tableDokOper_KOP.SyOper = this.EdittableDokOper_KOP_SyOper.Text;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_SyOper;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the document number editor at tab index 6.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Enabled && !this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ReadOnly && this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.IsUserModified)
                {
                    // The largest allowed value, 999999, fits in int, so this cast cannot overflow
                    // for values within the editor's range.
                    parentTask.tableDokOper_KOP.NrDumentu.NR_dokumentu = (int)this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Value;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_GrpNum_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the third "UUU" text editor, at tab index 7.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_GrpNum_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_GrpNum.Enabled && !this.EdittableDokOper_KOP_GrpNum.ReadOnly && this.EdittableDokOper_KOP_GrpNum.IsUserModified)
                {
                    // The record's GrpNum field is assigned from the editor text.
                    parentTask.tableDokOper_KOP.GrpNum = this.EdittableDokOper_KOP_GrpNum.Text;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_GrpNum;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_RokS_Rok_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the second year editor, at tab index 8.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_RokS_Rok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_RokS_Rok.Enabled && !this.EdittableDokOper_KOP_RokS_Rok.ReadOnly && this.EdittableDokOper_KOP_RokS_Rok.IsUserModified)
                {
                    // This year value goes to RokS.Rok, a field separate from Rok.Rok, which the
                    // first editor writes.
                    parentTask.tableDokOper_KOP.RokS.Rok = (int)this.EdittableDokOper_KOP_RokS_Rok.Value;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_RokS_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_DzSyst_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the first of the three date editors.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_DzSyst_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_DzSyst.Enabled && !this.EdittableDokOper_KOP_DzSyst.ReadOnly && this.EdittableDokOper_KOP_DzSyst.IsUserModified)
                {
                    // The DateTime is assigned directly, with no cast.
                    parentTask.tableDokOper_KOP.DzSyst = this.EdittableDokOper_KOP_DzSyst.Value;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_DzSyst;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_DzWyst_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the second date editor, at tab index 10.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_DzWyst_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_DzWyst.Enabled && !this.EdittableDokOper_KOP_DzWyst.ReadOnly && this.EdittableDokOper_KOP_DzWyst.IsUserModified)
                {
                    // The date is copied unchanged into the record's DzWyst field.
                    parentTask.tableDokOper_KOP.DzWyst = this.EdittableDokOper_KOP_DzWyst.Value;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_DzWyst;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_DzReal_Enter(object sender, System.EventArgs e)
        {
            // Enter handler for the last editor in tab order, index 11.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDokOper_KOP_DzReal_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (this.EdittableDokOper_KOP_DzReal.Enabled && !this.EdittableDokOper_KOP_DzReal.ReadOnly && this.EdittableDokOper_KOP_DzReal.IsUserModified)
                {
                    // Writes the last field of the row. As in the other handlers, this happens
                    // before ExecuteFlow runs.
                    parentTask.tableDokOper_KOP.DzReal = this.EdittableDokOper_KOP_DzReal.Value;
                }
            }
            parentTask.executionControl.PreviousControl = this.EdittableDokOper_KOP_DzReal;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        this.EdittableDokOper_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
        this.EdittableDokOper_KOP_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
        this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
        this.EdittableDokOper_KOP_GrDok = new KMPRuntime.UI.TextEditor();
        this.EdittableDokOper_KOP_SyOper = new KMPRuntime.UI.TextEditor();
        this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
        this.EdittableDokOper_KOP_GrpNum = new KMPRuntime.UI.TextEditor();
        this.EdittableDokOper_KOP_RokS_Rok = new KMPRuntime.UI.NumberEditor();
        this.EdittableDokOper_KOP_DzSyst = new KMPRuntime.UI.DateEditor();
        this.EdittableDokOper_KOP_DzWyst = new KMPRuntime.UI.DateEditor();
        this.EdittableDokOper_KOP_DzReal = new KMPRuntime.UI.DateEditor();
        this.SuspendLayout();

            // 
            // EdittableDokOper_KOP_Rok_Rok
            // 
            this.EdittableDokOper_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableDokOper_KOP_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.EdittableDokOper_KOP_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableDokOper_KOP_Rok_Rok.Name = "EdittableDokOper_KOP_Rok_Rok";
            this.EdittableDokOper_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableDokOper_KOP_Rok_Rok.TabIndex = 1;
            this.EdittableDokOper_KOP_Rok_Rok.TabStop = true;
            this.EdittableDokOper_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_Rok_Rok.Enter += new System.EventHandler(EdittableDokOper_KOP_Rok_Rok_Enter);
            this.EdittableDokOper_KOP_Rok_Rok.Validated += new System.EventHandler(EdittableDokOper_KOP_Rok_Rok_Validated);
            // 
            // EdittableDokOper_KOP_Mies_Miesiac
            // 
            this.EdittableDokOper_KOP_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableDokOper_KOP_Mies_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.EdittableDokOper_KOP_Mies_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableDokOper_KOP_Mies_Miesiac.Name = "EdittableDokOper_KOP_Mies_Miesiac";
            this.EdittableDokOper_KOP_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableDokOper_KOP_Mies_Miesiac.TabIndex = 2;
            this.EdittableDokOper_KOP_Mies_Miesiac.TabStop = true;
            this.EdittableDokOper_KOP_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_Mies_Miesiac.Enter += new System.EventHandler(EdittableDokOper_KOP_Mies_Miesiac_Enter);
            this.EdittableDokOper_KOP_Mies_Miesiac.Validated += new System.EventHandler(EdittableDokOper_KOP_Mies_Miesiac_Validated);
            // 
            // EdittableDokOper_KOP_SyDok_SY_dokumentu_Z
            // 
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(85, 3);
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Mask = "UUU";
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Name = "EdittableDokOper_KOP_SyDok_SY_dokumentu_Z";
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.TabIndex = 3;
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.TabStop = true;
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Enter);
            this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Validated);
            // 
            // EdittableDokOper_KOP_GrDok
            // 
            this.EdittableDokOper_KOP_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_GrDok.Location = new System.Drawing.Point(132, 3);
            this.EdittableDokOper_KOP_GrDok.Mask = "UUU";
            this.EdittableDokOper_KOP_GrDok.Name = "EdittableDokOper_KOP_GrDok";
            this.EdittableDokOper_KOP_GrDok.Size = new System.Drawing.Size(29, 13);
            this.EdittableDokOper_KOP_GrDok.TabIndex = 4;
            this.EdittableDokOper_KOP_GrDok.TabStop = true;
            this.EdittableDokOper_KOP_GrDok.Enter += new System.EventHandler(EdittableDokOper_KOP_GrDok_Enter);
            this.EdittableDokOper_KOP_GrDok.Validated += new System.EventHandler(EdittableDokOper_KOP_GrDok_Validated);
            // 
            // EdittableDokOper_KOP_SyOper
            // 
            this.EdittableDokOper_KOP_SyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_SyOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_SyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_SyOper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_SyOper.Location = new System.Drawing.Point(179, 3);
            this.EdittableDokOper_KOP_SyOper.Mask = "UUUUUU";
            this.EdittableDokOper_KOP_SyOper.Name = "EdittableDokOper_KOP_SyOper";
            this.EdittableDokOper_KOP_SyOper.Size = new System.Drawing.Size(52, 13);
            this.EdittableDokOper_KOP_SyOper.TabIndex = 5;
            this.EdittableDokOper_KOP_SyOper.TabStop = true;
            this.EdittableDokOper_KOP_SyOper.Enter += new System.EventHandler(EdittableDokOper_KOP_SyOper_Enter);
            this.EdittableDokOper_KOP_SyOper.Validated += new System.EventHandler(EdittableDokOper_KOP_SyOper_Validated);
            // 
            // EdittableDokOper_KOP_NrDumentu_NR_dokumentu
            // 
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Location = new System.Drawing.Point(241, 3);
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Name = "EdittableDokOper_KOP_NrDumentu_NR_dokumentu";
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.TabIndex = 6;
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.TabStop = true;
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Enter += new System.EventHandler(EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Enter);
            this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Validated += new System.EventHandler(EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Validated);
            // 
            // EdittableDokOper_KOP_GrpNum
            // 
            this.EdittableDokOper_KOP_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_GrpNum.Location = new System.Drawing.Point(310, 3);
            this.EdittableDokOper_KOP_GrpNum.Mask = "UUU";
            this.EdittableDokOper_KOP_GrpNum.Name = "EdittableDokOper_KOP_GrpNum";
            this.EdittableDokOper_KOP_GrpNum.Size = new System.Drawing.Size(29, 13);
            this.EdittableDokOper_KOP_GrpNum.TabIndex = 7;
            this.EdittableDokOper_KOP_GrpNum.TabStop = true;
            this.EdittableDokOper_KOP_GrpNum.Enter += new System.EventHandler(EdittableDokOper_KOP_GrpNum_Enter);
            this.EdittableDokOper_KOP_GrpNum.Validated += new System.EventHandler(EdittableDokOper_KOP_GrpNum_Validated);
            // 
            // EdittableDokOper_KOP_RokS_Rok
            // 
            this.EdittableDokOper_KOP_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_RokS_Rok.Location = new System.Drawing.Point(364, 3);
            this.EdittableDokOper_KOP_RokS_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.EdittableDokOper_KOP_RokS_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableDokOper_KOP_RokS_Rok.Name = "EdittableDokOper_KOP_RokS_Rok";
            this.EdittableDokOper_KOP_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableDokOper_KOP_RokS_Rok.TabIndex = 8;
            this.EdittableDokOper_KOP_RokS_Rok.TabStop = true;
            this.EdittableDokOper_KOP_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_RokS_Rok.Enter += new System.EventHandler(EdittableDokOper_KOP_RokS_Rok_Enter);
            this.EdittableDokOper_KOP_RokS_Rok.Validated += new System.EventHandler(EdittableDokOper_KOP_RokS_Rok_Validated);
            // 
            // EdittableDokOper_KOP_DzSyst
            // 
            this.EdittableDokOper_KOP_DzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_DzSyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_DzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_DzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_DzSyst.Location = new System.Drawing.Point(406, 3);
            this.EdittableDokOper_KOP_DzSyst.Name = "EdittableDokOper_KOP_DzSyst";
            this.EdittableDokOper_KOP_DzSyst.Size = new System.Drawing.Size(78, 13);
            this.EdittableDokOper_KOP_DzSyst.TabIndex = 9;
            this.EdittableDokOper_KOP_DzSyst.TabStop = true;
            this.EdittableDokOper_KOP_DzSyst.Enter += new System.EventHandler(EdittableDokOper_KOP_DzSyst_Enter);
            this.EdittableDokOper_KOP_DzSyst.Validated += new System.EventHandler(EdittableDokOper_KOP_DzSyst_Validated);
            // 
            // EdittableDokOper_KOP_DzWyst
            // 
            this.EdittableDokOper_KOP_DzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_DzWyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_DzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_DzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_DzWyst.Location = new System.Drawing.Point(494, 3);
            this.EdittableDokOper_KOP_DzWyst.Name = "EdittableDokOper_KOP_DzWyst";
            this.EdittableDokOper_KOP_DzWyst.Size = new System.Drawing.Size(78, 13);
            this.EdittableDokOper_KOP_DzWyst.TabIndex = 10;
            this.EdittableDokOper_KOP_DzWyst.TabStop = true;
            this.EdittableDokOper_KOP_DzWyst.Enter += new System.EventHandler(EdittableDokOper_KOP_DzWyst_Enter);
            this.EdittableDokOper_KOP_DzWyst.Validated += new System.EventHandler(EdittableDokOper_KOP_DzWyst_Validated);
            // 
            // EdittableDokOper_KOP_DzReal
            // 
            this.EdittableDokOper_KOP_DzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_DzReal.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDokOper_KOP_DzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableDokOper_KOP_DzReal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_DzReal.Location = new System.Drawing.Point(581, 3);
            this.EdittableDokOper_KOP_DzReal.Name = "EdittableDokOper_KOP_DzReal";
            this.EdittableDokOper_KOP_DzReal.Size = new System.Drawing.Size(78, 13);
            this.EdittableDokOper_KOP_DzReal.TabIndex = 11;
            this.EdittableDokOper_KOP_DzReal.TabStop = true;
            this.EdittableDokOper_KOP_DzReal.Enter += new System.EventHandler(EdittableDokOper_KOP_DzReal_Enter);
            this.EdittableDokOper_KOP_DzReal.Validated += new System.EventHandler(EdittableDokOper_KOP_DzReal_Validated);
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(686, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(686, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
                this.borderLabel23 = new System.Windows.Forms.Label();
                this.borderLabel23.Name = "borderLabel23";
                this.borderLabel23.AutoSize = false;
                this.borderLabel23.Text = "";
                this.borderLabel23.Location = new System.Drawing.Point(0, 0);
                this.borderLabel23.Size = new System.Drawing.Size(2, 20);
                this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel23);
                this.borderLabel24 = new System.Windows.Forms.Label();
                this.borderLabel24.Name = "borderLabel24";
                this.borderLabel24.AutoSize = false;
                this.borderLabel24.Text = "";
                this.borderLabel24.Location = new System.Drawing.Point(42, 0);
                this.borderLabel24.Size = new System.Drawing.Size(2, 20);
                this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel24);
                this.borderLabel25 = new System.Windows.Forms.Label();
                this.borderLabel25.Name = "borderLabel25";
                this.borderLabel25.AutoSize = false;
                this.borderLabel25.Text = "";
                this.borderLabel25.Location = new System.Drawing.Point(80, 0);
                this.borderLabel25.Size = new System.Drawing.Size(2, 20);
                this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel25);
                this.borderLabel26 = new System.Windows.Forms.Label();
                this.borderLabel26.Name = "borderLabel26";
                this.borderLabel26.AutoSize = false;
                this.borderLabel26.Text = "";
                this.borderLabel26.Location = new System.Drawing.Point(128, 0);
                this.borderLabel26.Size = new System.Drawing.Size(2, 20);
                this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel26);
                this.borderLabel27 = new System.Windows.Forms.Label();
                this.borderLabel27.Name = "borderLabel27";
                this.borderLabel27.AutoSize = false;
                this.borderLabel27.Text = "";
                this.borderLabel27.Location = new System.Drawing.Point(174, 0);
                this.borderLabel27.Size = new System.Drawing.Size(2, 20);
                this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel27);
                this.borderLabel28 = new System.Windows.Forms.Label();
                this.borderLabel28.Name = "borderLabel28";
                this.borderLabel28.AutoSize = false;
                this.borderLabel28.Text = "";
                this.borderLabel28.Location = new System.Drawing.Point(236, 0);
                this.borderLabel28.Size = new System.Drawing.Size(2, 20);
                this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel28);
                this.borderLabel29 = new System.Windows.Forms.Label();
                this.borderLabel29.Name = "borderLabel29";
                this.borderLabel29.AutoSize = false;
                this.borderLabel29.Text = "";
                this.borderLabel29.Location = new System.Drawing.Point(305, 0);
                this.borderLabel29.Size = new System.Drawing.Size(2, 20);
                this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel29);
                this.borderLabel30 = new System.Windows.Forms.Label();
                this.borderLabel30.Name = "borderLabel30";
                this.borderLabel30.AutoSize = false;
                this.borderLabel30.Text = "";
                this.borderLabel30.Location = new System.Drawing.Point(359, 0);
                this.borderLabel30.Size = new System.Drawing.Size(2, 20);
                this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel30);
                this.borderLabel31 = new System.Windows.Forms.Label();
                this.borderLabel31.Name = "borderLabel31";
                this.borderLabel31.AutoSize = false;
                this.borderLabel31.Text = "";
                this.borderLabel31.Location = new System.Drawing.Point(401, 0);
                this.borderLabel31.Size = new System.Drawing.Size(2, 20);
                this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel31);
                this.borderLabel32 = new System.Windows.Forms.Label();
                this.borderLabel32.Name = "borderLabel32";
                this.borderLabel32.AutoSize = false;
                this.borderLabel32.Text = "";
                this.borderLabel32.Location = new System.Drawing.Point(489, 0);
                this.borderLabel32.Size = new System.Drawing.Size(2, 20);
                this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel32);
                this.borderLabel33 = new System.Windows.Forms.Label();
                this.borderLabel33.Name = "borderLabel33";
                this.borderLabel33.AutoSize = false;
                this.borderLabel33.Text = "";
                this.borderLabel33.Location = new System.Drawing.Point(576, 0);
                this.borderLabel33.Size = new System.Drawing.Size(2, 20);
                this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.borderLabel33);
        this.Controls.Add(this.EdittableDokOper_KOP_Rok_Rok);
        this.Controls.Add(this.EdittableDokOper_KOP_Mies_Miesiac);
        this.Controls.Add(this.EdittableDokOper_KOP_SyDok_SY_dokumentu_Z);
        this.Controls.Add(this.EdittableDokOper_KOP_GrDok);
        this.Controls.Add(this.EdittableDokOper_KOP_SyOper);
        this.Controls.Add(this.EdittableDokOper_KOP_NrDumentu_NR_dokumentu);
        this.Controls.Add(this.EdittableDokOper_KOP_GrpNum);
        this.Controls.Add(this.EdittableDokOper_KOP_RokS_Rok);
        this.Controls.Add(this.EdittableDokOper_KOP_DzSyst);
        this.Controls.Add(this.EdittableDokOper_KOP_DzWyst);
        this.Controls.Add(this.EdittableDokOper_KOP_DzReal);
        this.Size = new System.Drawing.Size(686, 20);
        this.Enter += new System.EventHandler(BrowseTable_14Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
