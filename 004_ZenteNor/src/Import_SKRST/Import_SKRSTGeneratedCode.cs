/*
 * Shows one AMSKRST record per row of a table for editing, and writes or reads the same five
 * fields as one fixed-width text line. Import_SKRSTTableRow holds two number editors and three
 * text editors. InitializeData copies the table's current record into them, and each editor's
 * Validated handler writes a user change back into the task's record and then runs the task's
 * flow. The row reaches its table through Table and reaches the task through that table, so Table
 * must be set before any handler or InitializeData runs. Report_Import_SKRST_Import_SKRST places
 * the fields at fixed columns of a 132-column line, and Read takes them back from the same
 * columns, so Generate and Read must keep matching positions.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Import_SKRST
{
    #region Import_SKRSTTableRow UserControl
    /// <summary>
    /// The row is 690 by 16 pixels. Vertical border labels sit at x 0, 25, 50, 358 and 662, and
    /// each editor fits between two of them; for example, Rok spans x 5 to 25.
    /// </summary>
    public class Import_SKRSTTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Record index this row stands for, passed to TaskRecordInitialize when the row is
        /// entered; InitializeData takes its own argument and does not update this field.
        /// </summary>
        public int RowNumber;

        private Import_SKRSTTable parentTable;
        public virtual Import_SKRSTTable Table
        {
            get { return parentTable;}
            set {parentTable = value;}
        }

        /// <summary>
        /// Resolved through Table on every access, so it throws a NullReferenceException if Table
        /// has not been set.
        /// </summary>
        private Import_SKRST parentTask
        {
            get { return Table.parentTask; }
        }
        /// <summary>
        /// Each editor's Enter and Validated events are wired to its paired handlers in
        /// InitializeComponent.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableAMSKRST_Rok;
        public KMPRuntime.UI.NumberEditor EdittableAMSKRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableAMSKRST_Nazwa1;
        public KMPRuntime.UI.TextEditor EdittableAMSKRST_Nazwa2;
        public KMPRuntime.UI.TextEditor EdittableAMSKRST_WDSP;
        /// <summary>
        /// Borders are drawn as empty labels; SelectRow switches all seven between FixedSingle for
        /// the selected row and Fixed3D otherwise.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel7;
        private System.Windows.Forms.Label borderLabel8;
        private System.Windows.Forms.Label borderLabel9;
        private System.Windows.Forms.Label borderLabel10;
        private System.Windows.Forms.Label borderLabel11;
        public Import_SKRSTTableRow()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entering the row asks the table to initialize the record for this row, but only while
        /// the table's dbInit flag is false and the task contains the focus.
        /// </summary>
        private void Import_SKRSTTableRow_Enter(object sender, System.EventArgs e)
        {
            if (!Table.dbInit && parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        /// <summary>
        /// Labels cannot take focus themselves, so a click on a border line moves focus to the row
        /// instead.
        /// </summary>
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        /// <summary>
        /// DataInitialize decides whether the given index has data. If it does, the editors are
        /// filled from the table's tableAMSKRST and made read-only in select mode; otherwise the
        /// whole row is hidden.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (Table.DataInitialize(RowNumber))
            {
                EdittableAMSKRST_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The number editors take decimals, so Rok and KRST pass through decimal locals;
                // WDSP is shown through its string form.
                decimal TempValue = Table.tableAMSKRST.Rok;
                EdittableAMSKRST_Rok.SetValueIfDifferent(TempValue);
                EdittableAMSKRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal TempValue2 = Table.tableAMSKRST.KRST;
                EdittableAMSKRST_KRST.SetValueIfDifferent(TempValue2);
                EdittableAMSKRST_Nazwa1.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMSKRST_Nazwa1.SetTextIfDifferent(Table.tableAMSKRST.Nazwa1);
                EdittableAMSKRST_Nazwa2.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMSKRST_Nazwa2.SetTextIfDifferent(Table.tableAMSKRST.Nazwa2);
                EdittableAMSKRST_WDSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMSKRST_WDSP.SetTextIfDifferent(Table.tableAMSKRST.WDSP_String);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Selection always changes the border style, whether or not the row also gets focus.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // The row is made visible and focused only while the task holds focus, so a
                // selection made elsewhere does not pull focus into it.
                if (parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Each editor's Enter handler records the editor as the current control and clears the
        /// status message when HasControlChanged returns true.
        /// </summary>
        private void EdittableAMSKRST_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes the value into the task's record only when binding is on and the editor is
        /// enabled, editable and changed by the user. Then the editor becomes PreviousControl, the
        /// newly active control becomes CurrentControl, and ExecuteFlow runs with the task, the
        /// control left and the control entered.
        /// </summary>
        private void EdittableAMSKRST_Rok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMSKRST_Rok.Enabled && !EdittableAMSKRST_Rok.ReadOnly && EdittableAMSKRST_Rok.IsUserModified)
            {
                // Casting the decimal to long drops any fraction, so 2023.9 becomes 2023; the
                // editor's range of 0 to 9999 fits well within long.
                parentTask.tableAMSKRST.Rok = (long) EdittableAMSKRST_Rok.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMSKRST_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control) parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Same pattern as the Rok handlers, applied to KRST.
        /// </summary>
        private void EdittableAMSKRST_KRST_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMSKRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMSKRST_KRST.Enabled && !EdittableAMSKRST_KRST.ReadOnly && EdittableAMSKRST_KRST.IsUserModified)
            {
                // The KRST editor's range is 0 to 999, so the cast value fits in the three-column
                // report field.
                parentTask.tableAMSKRST.KRST = (long) EdittableAMSKRST_KRST.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMSKRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control) parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Same pattern as the number fields, but the text editors pass their Text through without
        /// conversion.
        /// </summary>
        private void EdittableAMSKRST_Nazwa1_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMSKRST_Nazwa1_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMSKRST_Nazwa1.Enabled && !EdittableAMSKRST_Nazwa1.ReadOnly && EdittableAMSKRST_Nazwa1.IsUserModified)
            {
                parentTask.tableAMSKRST.Nazwa1 = EdittableAMSKRST_Nazwa1.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMSKRST_Nazwa1;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control) parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        private void EdittableAMSKRST_Nazwa2_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMSKRST_Nazwa2_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMSKRST_Nazwa2.Enabled && !EdittableAMSKRST_Nazwa2.ReadOnly && EdittableAMSKRST_Nazwa2.IsUserModified)
            {
                parentTask.tableAMSKRST.Nazwa2 = EdittableAMSKRST_Nazwa2.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMSKRST_Nazwa2;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control) parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Same pattern, for the one-character WDSP field.
        /// </summary>
        private void EdittableAMSKRST_WDSP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMSKRST_WDSP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMSKRST_WDSP.Enabled && !EdittableAMSKRST_WDSP.ReadOnly && EdittableAMSKRST_WDSP.IsUserModified)
            {
                // WDSP is stored through its string property, which matches the one-character mask
                // on its editor.
                parentTask.tableAMSKRST.WDSP_String = EdittableAMSKRST_WDSP.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMSKRST_WDSP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control) parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// The editors are created before SuspendLayout, and the border labels are created and
        /// added inside it. Editor positions line up with the border labels so that each field sits
        /// in its own cell of the 690-pixel row.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableAMSKRST_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMSKRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMSKRST_Nazwa1 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMSKRST_Nazwa2 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMSKRST_WDSP = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableAMSKRST_Rok
            // 
            this.EdittableAMSKRST_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRST_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSKRST_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte) (177)));
            this.EdittableAMSKRST_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRST_Rok.Location = new System.Drawing.Point(5, 2);
            this.EdittableAMSKRST_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableAMSKRST_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMSKRST_Rok.Name = "EdittableAMSKRST_Rok";
            this.EdittableAMSKRST_Rok.Size = new System.Drawing.Size(20, 13);
            this.EdittableAMSKRST_Rok.TabIndex = 3;
            this.EdittableAMSKRST_Rok.TabStop = true;
            this.EdittableAMSKRST_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSKRST_Rok.Enter += new System.EventHandler(this.EdittableAMSKRST_Rok_Enter);
            this.EdittableAMSKRST_Rok.Validated += new System.EventHandler(this.EdittableAMSKRST_Rok_Validated);
            // 
            // EdittableAMSKRST_KRST
            // 
            this.EdittableAMSKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte) (177)));
            this.EdittableAMSKRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRST_KRST.Location = new System.Drawing.Point(30, 2);
            this.EdittableAMSKRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableAMSKRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMSKRST_KRST.Name = "EdittableAMSKRST_KRST";
            this.EdittableAMSKRST_KRST.Size = new System.Drawing.Size(15, 13);
            this.EdittableAMSKRST_KRST.TabIndex = 4;
            this.EdittableAMSKRST_KRST.TabStop = true;
            this.EdittableAMSKRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSKRST_KRST.Enter += new System.EventHandler(this.EdittableAMSKRST_KRST_Enter);
            this.EdittableAMSKRST_KRST.Validated += new System.EventHandler(this.EdittableAMSKRST_KRST_Validated);
            // 
            // EdittableAMSKRST_Nazwa1
            // 
            this.EdittableAMSKRST_Nazwa1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRST_Nazwa1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSKRST_Nazwa1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte) (177)));
            this.EdittableAMSKRST_Nazwa1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRST_Nazwa1.Location = new System.Drawing.Point(55, 2);
            this.EdittableAMSKRST_Nazwa1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSKRST_Nazwa1.Name = "EdittableAMSKRST_Nazwa1";
            this.EdittableAMSKRST_Nazwa1.Size = new System.Drawing.Size(300, 13);
            this.EdittableAMSKRST_Nazwa1.TabIndex = 5;
            this.EdittableAMSKRST_Nazwa1.TabStop = true;
            this.EdittableAMSKRST_Nazwa1.Enter += new System.EventHandler(this.EdittableAMSKRST_Nazwa1_Enter);
            this.EdittableAMSKRST_Nazwa1.Validated += new System.EventHandler(this.EdittableAMSKRST_Nazwa1_Validated);
            // 
            // EdittableAMSKRST_Nazwa2
            // 
            this.EdittableAMSKRST_Nazwa2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRST_Nazwa2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSKRST_Nazwa2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte) (177)));
            this.EdittableAMSKRST_Nazwa2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRST_Nazwa2.Location = new System.Drawing.Point(360, 2);
            this.EdittableAMSKRST_Nazwa2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSKRST_Nazwa2.Name = "EdittableAMSKRST_Nazwa2";
            this.EdittableAMSKRST_Nazwa2.Size = new System.Drawing.Size(300, 13);
            this.EdittableAMSKRST_Nazwa2.TabIndex = 6;
            this.EdittableAMSKRST_Nazwa2.TabStop = true;
            this.EdittableAMSKRST_Nazwa2.Enter += new System.EventHandler(this.EdittableAMSKRST_Nazwa2_Enter);
            this.EdittableAMSKRST_Nazwa2.Validated += new System.EventHandler(this.EdittableAMSKRST_Nazwa2_Validated);
            // 
            // EdittableAMSKRST_WDSP
            // 
            this.EdittableAMSKRST_WDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRST_WDSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSKRST_WDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte) (177)));
            this.EdittableAMSKRST_WDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRST_WDSP.Location = new System.Drawing.Point(665, 2);
            this.EdittableAMSKRST_WDSP.Mask = "X";
            this.EdittableAMSKRST_WDSP.Name = "EdittableAMSKRST_WDSP";
            this.EdittableAMSKRST_WDSP.Size = new System.Drawing.Size(5, 13);
            this.EdittableAMSKRST_WDSP.TabIndex = 7;
            this.EdittableAMSKRST_WDSP.TabStop = true;
            this.EdittableAMSKRST_WDSP.Enter += new System.EventHandler(this.EdittableAMSKRST_WDSP_Enter);
            this.EdittableAMSKRST_WDSP.Validated += new System.EventHandler(this.EdittableAMSKRST_WDSP_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0,-1);
            this.borderLabelTop.Size = new System.Drawing.Size(690, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 15);
            this.borderLabelBottom.Size = new System.Drawing.Size(690, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelBottom);
            // 
            // borderLabel7
            // 
            this.borderLabel7 = new System.Windows.Forms.Label();
            this.borderLabel7.Name = "borderLabel7";
            this.borderLabel7.AutoSize = false;
            this.borderLabel7.Text = "";
            this.borderLabel7.Location = new System.Drawing.Point(0,0);
            this.borderLabel7.Size = new System.Drawing.Size(2, 16);
            this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel7);
            // 
            // borderLabel8
            // 
            this.borderLabel8 = new System.Windows.Forms.Label();
            this.borderLabel8.Name = "borderLabel8";
            this.borderLabel8.AutoSize = false;
            this.borderLabel8.Text = "";
            this.borderLabel8.Location = new System.Drawing.Point(25, 0);
            this.borderLabel8.Size = new System.Drawing.Size(2, 16);
            this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel8);
            // 
            // borderLabel9
            // 
            this.borderLabel9 = new System.Windows.Forms.Label();
            this.borderLabel9.Name = "borderLabel9";
            this.borderLabel9.AutoSize = false;
            this.borderLabel9.Text = "";
            this.borderLabel9.Location = new System.Drawing.Point(50, 0);
            this.borderLabel9.Size = new System.Drawing.Size(2, 16);
            this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel9);
            // 
            // borderLabel10
            // 
            this.borderLabel10 = new System.Windows.Forms.Label();
            this.borderLabel10.Name = "borderLabel10";
            this.borderLabel10.AutoSize = false;
            this.borderLabel10.Text = "";
            this.borderLabel10.Location = new System.Drawing.Point(358, 0);
            this.borderLabel10.Size = new System.Drawing.Size(2, 16);
            this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel10);
            // 
            // borderLabel11
            // 
            this.borderLabel11 = new System.Windows.Forms.Label();
            this.borderLabel11.Name = "borderLabel11";
            this.borderLabel11.AutoSize = false;
            this.borderLabel11.Text = "";
            this.borderLabel11.Location = new System.Drawing.Point(662, 0);
            this.borderLabel11.Size = new System.Drawing.Size(2, 16);
            this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel11);
            // 
            // Import_SKRSTTableRow
            // 
            this.Controls.Add(this.EdittableAMSKRST_Rok);
            this.Controls.Add(this.EdittableAMSKRST_KRST);
            this.Controls.Add(this.EdittableAMSKRST_Nazwa1);
            this.Controls.Add(this.EdittableAMSKRST_Nazwa2);
            this.Controls.Add(this.EdittableAMSKRST_WDSP);
            this.Size = new System.Drawing.Size(690, 16);
            this.Enter += new System.EventHandler(this.Import_SKRSTTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    #endregion

    /// <summary>
    /// Wydruk dokumentacji zadania Import_SKRST
    /// </summary>
    public class Report_Import_SKRST_Import_SKRST : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Task whose tableAMSKRST is filled by Read. It stays null with the parameterless
        /// constructor, so Read needs the other constructor.
        /// </summary>
        private Import_SKRST parent;

        public Report_Import_SKRST_Import_SKRST() : base()
        {
        }
        public Report_Import_SKRST_Import_SKRST(Import_SKRST parent): base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // One line of 132 columns. The last field, WDSP, is one column wide at column 131, so
            // it ends exactly at the line's end.
            return new int[]{132,1} ;
        }

        /// <summary>
        /// Places record.Data entries 0 to 4 at columns 0, 5, 9, 70 and 131 with widths 4, 3, 60,
        /// 60 and 1, leaving a one-column gap between fields. Each entry must be a string, or the
        /// cast throws.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // !Column number:0!Column name: AMSKRST.Rok
            TextField( 0, 0, 4, 1,(string)record.Data[0],HorizontalAlign.Center);

            // !Column number:1!Column name: AMSKRST.KRST
            TextField( 5, 0, 3, 1,(string)record.Data[1],HorizontalAlign.Center);

            // !Column number:2!Column name: AMSKRST.Nazwa1
            TextField( 9, 0, 60, 1,(string)record.Data[2]);

            // !Column number:3!Column name: AMSKRST.Nazwa2
            TextField( 70, 0, 60, 1,(string)record.Data[3]);

            // !Column number:4!Column name: AMSKRST.WDSP
            TextField( 131, 0, 1, 1,(string)record.Data[4]);

        }

        /// <summary>
        /// Reverses Generate using the same offsets and widths. Rok and KRST are parsed through
        /// their string properties, the two names go through Language.ValStr with each field's own
        /// format, and WDSP is set from its single column.
        /// </summary>
        public override void Read()
        {
            parent.tableAMSKRST.Rok_String = TextRead( 0, 0, 4, 1);
            parent.tableAMSKRST.KRST_String = TextRead( 5, 0, 3, 1);
            parent.tableAMSKRST.Nazwa1 = Language.ValStr( TextRead( 9, 0, 60, 1), parent.tableAMSKRST.FormatNazwa1);
            parent.tableAMSKRST.Nazwa2 = Language.ValStr( TextRead( 70, 0, 60, 1), parent.tableAMSKRST.FormatNazwa2);
            parent.tableAMSKRST.WDSP_String = TextRead( 131, 0, 1, 1);
        }
    }
}
