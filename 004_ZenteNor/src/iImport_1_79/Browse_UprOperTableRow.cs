/*
 * Shows one record of a scrolling list as a single row of seven editors, with border labels drawn
 * between the columns. Editors are filled from the parent table's current record, and user edits
 * are written back to the parent task's record. Table and RowNumber are set from outside.
 * InitializeData then loads the row or hides it, and SelectRow switches its border style. Each
 * editor's Enter handler records it as the task's current control, and its Validated handler
 * copies an edited value back and then runs the task's executionControl flow. The row reaches the
 * task only through Table.parentTask, so Table must be set before any handler runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
    public class Browse_UprOperTableRow : UserControl
    {
        /// <summary>
        /// Row index passed to the table's TaskRecordInitialize when focus enters the row;
        /// InitializeData takes its own index argument and does not set this field.
        /// </summary>
        public int RowNumber;

        /// <summary>
        /// Backing field for Table; it stays null until something assigns it, and every handler
        /// reaches the task through it.
        /// </summary>
        private Browse_UprOperTable parentTable;

        /// <summary>
        /// Rok_Rok and NrKol are numeric editors and the other five are text editors. All seven
        /// start read-only until InitializeData sets ReadOnly from the select mode.
        /// </summary>
        public NumberEditor EdittableUprOper_Rok_Rok;
        public TextEditor EdittableUprOper_Oper_Operator;
        public TextEditor EdittableUprOper_Klucz;
        public TextEditor EdittableUprOper_Slownik;
        public TextEditor EdittableUprOper_KluczDane;
        public NumberEditor EdittableUprOper_NrKol;
        public TextEditor EdittableUprOper_Aktywne;
        /// <summary>
        /// The top and bottom labels are 2-pixel horizontal lines across the full 674-pixel width;
        /// the numbered labels are 2-pixel vertical separators between columns. SelectRow restyles
        /// all nine together.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel15;
        private Label borderLabel16;
        private Label borderLabel17;
        private Label borderLabel18;
        private Label borderLabel19;
        private Label borderLabel20;
        private Label borderLabel21;

        public Browse_UprOperTableRow()
        {
            InitializeComponent();
        }

        #region General methods
		
		public virtual Browse_UprOperTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Shortcut to the task that owns the table; it throws NullReferenceException if Table has
        /// not been assigned yet.
        /// </summary>
        private Browse_UprOper parentTask
        {
            get { return Table.parentTask; }
        }

        #endregion
        #region Row events

        /// <summary>
        /// Runs when focus moves into any child of the row. It asks the table to make this row's
        /// record current, but is skipped while Table.dbInit is true or while the task does not
        /// contain focus.
        /// </summary>
        private void Browse_UprOperTableRow_Enter(object sender, EventArgs e)
        {
            // call TaskRecordinitialize
            if (!(Table.dbInit) && parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        private void borderLabel_Click(object sender, EventArgs e)
        {
           Runtime.Focus(this);
        }

        #endregion
        #region General methods

        /// <summary>
        /// Initialize row with data from table
        /// </summary>
        /// <param name="RowNumber">Number of row in table</param>
        public virtual void InitializeData(int RowNumber)
        {
          
            
            // When DataInitialize returns true, each editor is filled from Table.tableUprOper and
            // the row is shown; when it returns false, the editors are left untouched and the row
            // is hidden.
            if (Table.DataInitialize(RowNumber))
            {
                // In select mode every editor becomes read-only, which also stops the Validated
                // handlers from writing back, since they require !ReadOnly.
                EdittableUprOper_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                Decimal tableUprOper_Rok_Rok = Table.tableUprOper.Rok.Rok;
				EdittableUprOper_Rok_Rok.SetValueIfDifferent(tableUprOper_Rok_Rok);

                EdittableUprOper_Oper_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
                string tableUprOper_Oper_Operator = Table.tableUprOper.Oper.Operator;
                EdittableUprOper_Oper_Operator.SetTextIfDifferent(tableUprOper_Oper_Operator);

                EdittableUprOper_Klucz.ReadOnly = parentTask.executionControl.IsSelectMode;
                string tableUprOper_Klucz = Table.tableUprOper.Klucz;
                EdittableUprOper_Klucz.SetTextIfDifferent(tableUprOper_Klucz);

                EdittableUprOper_Slownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string tableUprOper_Slownik = Table.tableUprOper.Slownik;
                EdittableUprOper_Slownik.SetTextIfDifferent(tableUprOper_Slownik);

                EdittableUprOper_KluczDane.ReadOnly = parentTask.executionControl.IsSelectMode;
                string tableUprOper_KluczDane = Table.tableUprOper.KluczDane;
                EdittableUprOper_KluczDane.SetTextIfDifferent(tableUprOper_KluczDane);

                EdittableUprOper_NrKol.ReadOnly = parentTask.executionControl.IsSelectMode;
                Decimal tableUprOper_NrKol = Table.tableUprOper.NrKol;
				EdittableUprOper_NrKol.SetValueIfDifferent(tableUprOper_NrKol);

                EdittableUprOper_Aktywne.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Aktywne is shown and edited through its string form Aktywne_String rather than
                // through another property.
                string tableUprOper_Aktywne = Table.tableUprOper.Aktywne_String;
                EdittableUprOper_Aktywne.SetTextIfDifferent(tableUprOper_Aktywne);

                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Selects/unselects row
        /// </summary>
        /// <param name="selected">Flag "row is selected"</param>
        public virtual void SelectRow(bool selected)
        {
            // Focus is taken only when the task already contains focus, so selecting a row while
            // focus is outside the task changes the borders but does not move focus.
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    // The row is made visible before it is focused, since a hidden Windows Forms
                    // control cannot take focus.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
            }

            // Selected rows get flat single-line borders and unselected rows the Fixed3D style
            // that InitializeComponent sets at construction. Keep both branches in step with those
            // defaults and with all nine labels.
            if (selected)
            {
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel15.BorderStyle = BorderStyle.FixedSingle;
                borderLabel16.BorderStyle = BorderStyle.FixedSingle;
                borderLabel17.BorderStyle = BorderStyle.FixedSingle;
                borderLabel18.BorderStyle = BorderStyle.FixedSingle;
            borderLabel19.BorderStyle = BorderStyle.FixedSingle;
            borderLabel20.BorderStyle = BorderStyle.FixedSingle;
            borderLabel21.BorderStyle = BorderStyle.FixedSingle;

            }
            else
            {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel15.BorderStyle = BorderStyle.Fixed3D;
                borderLabel16.BorderStyle = BorderStyle.Fixed3D;
                borderLabel17.BorderStyle = BorderStyle.Fixed3D;
                borderLabel18.BorderStyle = BorderStyle.Fixed3D;
            borderLabel19.BorderStyle = BorderStyle.Fixed3D;
            borderLabel20.BorderStyle = BorderStyle.Fixed3D;
            borderLabel21.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        #endregion

        #region EdittableUprOper_Rok_Rok event handlers

        /// <summary>
        /// The entered editor is recorded as current before HasControlChanged is asked, so the
        /// check sees the new control; when it reports a change, the status message is cleared. The
        /// same pattern repeats for all seven editors.
        /// </summary>
        private void EdittableUprOper_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Write-back happens only when binding is on and the editor is enabled, editable and
        /// modified by the user. The control bookkeeping and flow step after it run in every case,
        /// even when nothing was copied.
        /// </summary>
        private void EdittableUprOper_Rok_Rok_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_Rok_Rok.Enabled && !EdittableUprOper_Rok_Rok.ReadOnly && EdittableUprOper_Rok_Rok.IsUserModified)
                {
                    // The value goes to parentTask.tableUprOper, not to the Table.tableUprOper
                    // that InitializeData reads. The editor's range of 0 to 9999, set in
                    // InitializeComponent, fits in int before the cast.
                    parentTask.tableUprOper.Rok.Rok = (int)EdittableUprOper_Rok_Rok.Value;
                }
            }

            // PreviousControl is set to the editor being left and CurrentControl to the row's new
            // ActiveControl before ExecuteFlow runs; ExecuteFlow also receives sender and
            // ActiveControl directly.
            parentTask.executionControl.PreviousControl = EdittableUprOper_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_Rok_Rok event handlers

        #region EdittableUprOper_Oper_Operator event handlers

        private void EdittableUprOper_Oper_Operator_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableUprOper_Oper_Operator_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_Oper_Operator.Enabled && !EdittableUprOper_Oper_Operator.ReadOnly && EdittableUprOper_Oper_Operator.IsUserModified)
                {
                    parentTask.tableUprOper.Oper.Operator = EdittableUprOper_Oper_Operator.Text;
                }
            }

            parentTask.executionControl.PreviousControl = EdittableUprOper_Oper_Operator;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_Oper_Operator event handlers

        #region EdittableUprOper_Klucz event handlers

        private void EdittableUprOper_Klucz_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableUprOper_Klucz_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_Klucz.Enabled && !EdittableUprOper_Klucz.ReadOnly && EdittableUprOper_Klucz.IsUserModified)
                {
                    parentTask.tableUprOper.Klucz = EdittableUprOper_Klucz.Text;
                }
            }

            parentTask.executionControl.PreviousControl = EdittableUprOper_Klucz;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_Klucz event handlers

        #region EdittableUprOper_Slownik event handlers

        private void EdittableUprOper_Slownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableUprOper_Slownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_Slownik.Enabled && !EdittableUprOper_Slownik.ReadOnly && EdittableUprOper_Slownik.IsUserModified)
                {
                    parentTask.tableUprOper.Slownik = EdittableUprOper_Slownik.Text;
                }
            }

            parentTask.executionControl.PreviousControl = EdittableUprOper_Slownik;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_Slownik event handlers

        #region EdittableUprOper_KluczDane event handlers

        private void EdittableUprOper_KluczDane_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableUprOper_KluczDane_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_KluczDane.Enabled && !EdittableUprOper_KluczDane.ReadOnly && EdittableUprOper_KluczDane.IsUserModified)
                {
                    parentTask.tableUprOper.KluczDane = EdittableUprOper_KluczDane.Text;
                }
            }

            parentTask.executionControl.PreviousControl = EdittableUprOper_KluczDane;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_KluczDane event handlers

        #region EdittableUprOper_NrKol event handlers

        private void EdittableUprOper_NrKol_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableUprOper_NrKol_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_NrKol.Enabled && !EdittableUprOper_NrKol.ReadOnly && EdittableUprOper_NrKol.IsUserModified)
                {
                    // The NrKol editor's range of 0 to 9999999 also fits in int before the cast.
                    parentTask.tableUprOper.NrKol = (int)EdittableUprOper_NrKol.Value;
                }
            }

            parentTask.executionControl.PreviousControl = EdittableUprOper_NrKol;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_NrKol event handlers

        #region EdittableUprOper_Aktywne event handlers

        private void EdittableUprOper_Aktywne_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableUprOper_Aktywne_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls)
            {
                if (EdittableUprOper_Aktywne.Enabled && !EdittableUprOper_Aktywne.ReadOnly && EdittableUprOper_Aktywne.IsUserModified)
                {
                    // Text entered here is stored through Aktywne_String, the same string form
                    // that InitializeData reads from the table.
                    parentTask.tableUprOper.Aktywne_String = EdittableUprOper_Aktywne.Text;
                }
            }

            parentTask.executionControl.PreviousControl = EdittableUprOper_Aktywne;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion EdittableUprOper_Aktywne event handlers

        #region Component Designer generated code

        /// <summary>
        /// Lays out a row of 674 by 20 pixels with all editors at y 3. The separators at x 0, 42,
        /// 138, 292, 378, 532 and 596 each sit just left of a column. For example, Rok_Rok spans x
        /// 5 to 37 and the next separator at 42 comes before Oper_Operator at 48. TabIndex 1 to 7
        /// follows the column order. Each editor wires its Enter and Validated handlers, and the
        /// row wires its own Enter handler. The border labels are added to Controls before the
        /// editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableUprOper_Rok_Rok = new NumberEditor();
            this.EdittableUprOper_Oper_Operator = new TextEditor();
            this.EdittableUprOper_Klucz = new TextEditor();
            this.EdittableUprOper_Slownik = new TextEditor();
            this.EdittableUprOper_KluczDane = new TextEditor();
            this.EdittableUprOper_NrKol = new NumberEditor();
            this.EdittableUprOper_Aktywne = new TextEditor();
            this.SuspendLayout();
            // 
            // EdittableUprOper_Rok_Rok
            // 
            this.EdittableUprOper_Rok_Rok.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_Rok_Rok.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_Rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_Rok_Rok.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_Rok_Rok.Location = new Point(5, 3);
            this.EdittableUprOper_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittableUprOper_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableUprOper_Rok_Rok.Name = "EdittableUprOper_Rok_Rok";
            this.EdittableUprOper_Rok_Rok.ReadOnly = true;
            this.EdittableUprOper_Rok_Rok.Size = new Size(32, 13);
            this.EdittableUprOper_Rok_Rok.TabIndex = 1;
            this.EdittableUprOper_Rok_Rok.TabStop = true;
            this.EdittableUprOper_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableUprOper_Rok_Rok.Enter += new EventHandler(this.EdittableUprOper_Rok_Rok_Enter);
            this.EdittableUprOper_Rok_Rok.Validated += new EventHandler(this.EdittableUprOper_Rok_Rok_Validated);
            // 
            // EdittableUprOper_Oper_Operator
            // 
            this.EdittableUprOper_Oper_Operator.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_Oper_Operator.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_Oper_Operator.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_Oper_Operator.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_Oper_Operator.Location = new Point(48, 3);
            this.EdittableUprOper_Oper_Operator.Mask = "UUUUUUUUUU";
            this.EdittableUprOper_Oper_Operator.Name = "EdittableUprOper_Oper_Operator";
            this.EdittableUprOper_Oper_Operator.ReadOnly = true;
            this.EdittableUprOper_Oper_Operator.Size = new Size(85, 13);
            this.EdittableUprOper_Oper_Operator.TabIndex = 2;
            this.EdittableUprOper_Oper_Operator.TabStop = true;
            this.EdittableUprOper_Oper_Operator.Enter += new EventHandler(this.EdittableUprOper_Oper_Operator_Enter);
            this.EdittableUprOper_Oper_Operator.Validated += new EventHandler(this.EdittableUprOper_Oper_Operator_Validated);
            // 
            // EdittableUprOper_Klucz
            // 
            this.EdittableUprOper_Klucz.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_Klucz.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_Klucz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_Klucz.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_Klucz.Location = new Point(142, 3);
            this.EdittableUprOper_Klucz.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableUprOper_Klucz.Name = "EdittableUprOper_Klucz";
            this.EdittableUprOper_Klucz.ReadOnly = true;
            this.EdittableUprOper_Klucz.Size = new Size(145, 13);
            this.EdittableUprOper_Klucz.TabIndex = 3;
            this.EdittableUprOper_Klucz.TabStop = true;
            this.EdittableUprOper_Klucz.Enter += new EventHandler(this.EdittableUprOper_Klucz_Enter);
            this.EdittableUprOper_Klucz.Validated += new EventHandler(this.EdittableUprOper_Klucz_Validated);
            // 
            // EdittableUprOper_Slownik
            // 
            this.EdittableUprOper_Slownik.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_Slownik.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_Slownik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_Slownik.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_Slownik.Location = new Point(298, 3);
            this.EdittableUprOper_Slownik.Mask = "XXXXXXXXXX";
            this.EdittableUprOper_Slownik.Name = "EdittableUprOper_Slownik";
            this.EdittableUprOper_Slownik.ReadOnly = true;
            this.EdittableUprOper_Slownik.Size = new Size(75, 13);
            this.EdittableUprOper_Slownik.TabIndex = 4;
            this.EdittableUprOper_Slownik.TabStop = true;
            this.EdittableUprOper_Slownik.Enter += new EventHandler(this.EdittableUprOper_Slownik_Enter);
            this.EdittableUprOper_Slownik.Validated += new EventHandler(this.EdittableUprOper_Slownik_Validated);
            // 
            // EdittableUprOper_KluczDane
            // 
            this.EdittableUprOper_KluczDane.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_KluczDane.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_KluczDane.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_KluczDane.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_KluczDane.Location = new Point(382, 3);
            this.EdittableUprOper_KluczDane.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableUprOper_KluczDane.Name = "EdittableUprOper_KluczDane";
            this.EdittableUprOper_KluczDane.ReadOnly = true;
            this.EdittableUprOper_KluczDane.Size = new Size(145, 13);
            this.EdittableUprOper_KluczDane.TabIndex = 5;
            this.EdittableUprOper_KluczDane.TabStop = true;
            this.EdittableUprOper_KluczDane.Enter += new EventHandler(this.EdittableUprOper_KluczDane_Enter);
            this.EdittableUprOper_KluczDane.Validated += new EventHandler(this.EdittableUprOper_KluczDane_Validated);
            // 
            // EdittableUprOper_NrKol
            // 
            this.EdittableUprOper_NrKol.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_NrKol.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_NrKol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_NrKol.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_NrKol.Location = new Point(538, 3);
            this.EdittableUprOper_NrKol.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableUprOper_NrKol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableUprOper_NrKol.Name = "EdittableUprOper_NrKol";
            this.EdittableUprOper_NrKol.ReadOnly = true;
            this.EdittableUprOper_NrKol.Size = new Size(54, 13);
            this.EdittableUprOper_NrKol.TabIndex = 6;
            this.EdittableUprOper_NrKol.TabStop = true;
            this.EdittableUprOper_NrKol.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableUprOper_NrKol.Enter += new EventHandler(this.EdittableUprOper_NrKol_Enter);
            this.EdittableUprOper_NrKol.Validated += new EventHandler(this.EdittableUprOper_NrKol_Validated);
            // 
            // EdittableUprOper_Aktywne
            // 
            this.EdittableUprOper_Aktywne.BackColor = SystemColors.ButtonFace;
            this.EdittableUprOper_Aktywne.Border3DStyle = Border3DStyle.Flat;
            this.EdittableUprOper_Aktywne.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableUprOper_Aktywne.ForeColor = SystemColors.WindowText;
            this.EdittableUprOper_Aktywne.Location = new Point(601, 3);
            this.EdittableUprOper_Aktywne.Mask = "X";
            this.EdittableUprOper_Aktywne.Name = "EdittableUprOper_Aktywne";
            this.EdittableUprOper_Aktywne.ReadOnly = true;
            this.EdittableUprOper_Aktywne.Size = new Size(12, 13);
            this.EdittableUprOper_Aktywne.TabIndex = 7;
            this.EdittableUprOper_Aktywne.TabStop = true;
            this.EdittableUprOper_Aktywne.Enter += new EventHandler(this.EdittableUprOper_Aktywne_Enter);
            this.EdittableUprOper_Aktywne.Validated += new EventHandler(this.EdittableUprOper_Aktywne_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new Point(0, -1);
            this.borderLabelTop.Size = new Size(674, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new Point(0, 19);
            this.borderLabelBottom.Size = new Size(674, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel15
            // 
            this.borderLabel15 = new Label();
            this.borderLabel15.Name = "borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new Point(0, 0);
            this.borderLabel15.Size = new Size(2, 20);
            this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel15);
            // 
            // borderLabel16
            // 
            this.borderLabel16 = new Label();
            this.borderLabel16.Name = "borderLabel16";
            this.borderLabel16.AutoSize = false;
            this.borderLabel16.Text = "";
            this.borderLabel16.Location = new Point(42, 0);
            this.borderLabel16.Size = new Size(2, 20);
            this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel16);
            // 
            // borderLabel17
            // 
            this.borderLabel17 = new Label();
            this.borderLabel17.Name = "borderLabel17";
            this.borderLabel17.AutoSize = false;
            this.borderLabel17.Text = "";
            this.borderLabel17.Location = new Point(138, 0);
            this.borderLabel17.Size = new Size(2, 20);
            this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel17);
            // 
            // borderLabel18
            // 
            this.borderLabel18 = new Label();
            this.borderLabel18.Name = "borderLabel18";
            this.borderLabel18.AutoSize = false;
            this.borderLabel18.Text = "";
            this.borderLabel18.Location = new Point(292, 0);
            this.borderLabel18.Size = new Size(2, 20);
            this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel18);
            // 
            // borderLabel19
            // 
            this.borderLabel19 = new Label();
            this.borderLabel19.Name = "borderLabel19";
            this.borderLabel19.AutoSize = false;
            this.borderLabel19.Text = "";
            this.borderLabel19.Location = new Point(378, 0);
            this.borderLabel19.Size = new Size(2, 20);
            this.borderLabel19.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel19);
            // 
            // borderLabel20
            // 
            this.borderLabel20 = new Label();
            this.borderLabel20.Name = "borderLabel20";
            this.borderLabel20.AutoSize = false;
            this.borderLabel20.Text = "";
            this.borderLabel20.Location = new Point(532, 0);
            this.borderLabel20.Size = new Size(2, 20);
            this.borderLabel20.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel20);
            // 
            // borderLabel21
            // 
            this.borderLabel21 = new Label();
            this.borderLabel21.Name = "borderLabel21";
            this.borderLabel21.AutoSize = false;
            this.borderLabel21.Text = "";
            this.borderLabel21.Location = new Point(596, 0);
            this.borderLabel21.Size = new Size(2, 20);
            this.borderLabel21.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel21);
            // 
            // Browse_UprOperTableRow
            // 
            this.Controls.Add(this.EdittableUprOper_Rok_Rok);
            this.Controls.Add(this.EdittableUprOper_Oper_Operator);
            this.Controls.Add(this.EdittableUprOper_Klucz);
            this.Controls.Add(this.EdittableUprOper_Slownik);
            this.Controls.Add(this.EdittableUprOper_KluczDane);
            this.Controls.Add(this.EdittableUprOper_NrKol);
            this.Controls.Add(this.EdittableUprOper_Aktywne);
            this.Size = new Size(674, 20);
            this.Enter += new EventHandler(this.Browse_UprOperTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
