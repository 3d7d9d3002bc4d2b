/*
 * A single data row of a table, built as a WinForms user control: four numeric editors and one
 * text editor, separated and framed by thin border labels. InitializeData loads the row from the
 * table's current record through Table.DataInitialize, and hides the row when that call returns
 * false. Each editor's Validated handler writes a user edit back into parentTask.tableSKont and
 * then passes control to executionControl.ExecuteFlow. SelectRow marks the selected row by
 * changing its border style. Table must be assigned before any handler or InitializeData runs,
 * because parentTask is reached through it.
 */
#pragma warning disable 1591,108,162,219
namespace ZenteNor.Stare_konta_na_noweMagic_C
{

    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using Model = RalsaDex;
    
    public class Przepisanie_SKontaTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index of this row in the table, passed to TaskRecordInitialize when the row gets focus;
        /// nothing in this class assigns it.
        /// </summary>
        public int RowNumber;
        
        private Przepisanie_SKontaTable parentTable;
        
        /// <summary>
        /// The owning table. Every handler and InitializeData dereference it, directly or through
        /// parentTask, so it must be set before the row is shown or entered.
        /// </summary>
        public virtual Przepisanie_SKontaTable Table
        {
            get
            {
                return this.parentTable;
            }
            set
            {
                this.parentTable = value;
            }
        }
        /// <summary>
        /// The top and bottom labels are 2 px tall and span the full 446 px row width. The numbered
        /// labels are 2 px vertical separators at x = 0, 45, 91, 138 and 202, each just left of an
        /// editor.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        
        private System.Windows.Forms.Label borderLabelBottom;
        
        private System.Windows.Forms.Label borderLabel11;
        
        private System.Windows.Forms.Label borderLabel12;
        
        private System.Windows.Forms.Label borderLabel13;
        
        private System.Windows.Forms.Label borderLabel14;
        
        private System.Windows.Forms.Label borderLabel15;
        
        /// <summary>
        /// Editors are public, so the owning table can reach them directly.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableSKont_Rok_Rok;
        
        public KMPRuntime.UI.NumberEditor EdittableSKont_Konto1_Konto_synt_;
        
        public KMPRuntime.UI.NumberEditor EdittableSKont_Konto2_Konto_subs_;
        
        public KMPRuntime.UI.NumberEditor EdittableSKont_Konto3_Konto_anal_;
        
        public KMPRuntime.UI.TextEditor EdittableSKont_NaMPK_nazwa_1;
        
        /// <summary>
        /// Resolved through Table on every access rather than cached, so it follows whatever table
        /// the row currently belongs to.
        /// </summary>
        private ZenteNor.Stare_konta_na_noweMagic_C.Przepisanie_SKonta parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }

        public Przepisanie_SKontaTableRow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when focus enters the row. It asks the table to initialize the task record for
        /// RowNumber only if the table's dbInit flag is false and the task form holds focus.
        /// </summary>
        private void Przepisanie_SKontaTableRow_Enter(Object sender, EventArgs e)
        {
            if (!this.Table.dbInit && this.parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        private void borderLabel_Click(Object sender, EventArgs e)
        {
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        /// <summary>
        /// Returns nothing; the outcome shows as the row's visibility. Every editor is made
        /// read-only while executionControl is in select mode, so editing is blocked whenever that
        /// mode is on.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                this.EdittableSKont_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Numeric fields are cast to decimal because NumberEditor works in decimal; a year
                // of 2023 becomes 2023m here and is cast back to Int32 on validation.
                decimal DataOfEdittableSKont_Rok_Rok = (decimal)(this.Table.tableSKont.Rok.Rok);
                this.EdittableSKont_Rok_Rok.SetValueIfDifferent(DataOfEdittableSKont_Rok_Rok);
                this.EdittableSKont_Konto1_Konto_synt_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal DataOfEdittableSKont_Konto1_Konto_synt_ = (decimal)(this.Table.tableSKont.Konto1.Konto_synt_);
                this.EdittableSKont_Konto1_Konto_synt_.SetValueIfDifferent(DataOfEdittableSKont_Konto1_Konto_synt_);
                this.EdittableSKont_Konto2_Konto_subs_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal DataOfEdittableSKont_Konto2_Konto_subs_ = (decimal)(this.Table.tableSKont.Konto2.Konto_subs_);
                this.EdittableSKont_Konto2_Konto_subs_.SetValueIfDifferent(DataOfEdittableSKont_Konto2_Konto_subs_);
                this.EdittableSKont_Konto3_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal DataOfEdittableSKont_Konto3_Konto_anal_ = (decimal)(this.Table.tableSKont.Konto3.Konto_anal_);
                this.EdittableSKont_Konto3_Konto_anal_.SetValueIfDifferent(DataOfEdittableSKont_Konto3_Konto_anal_);
                this.EdittableSKont_NaMPK_nazwa_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The text field needs no conversion and goes through SetTextIfDifferent instead
                // of SetValueIfDifferent.
                String DataOfEdittableSKont_NaMPK_nazwa_1 = this.Table.tableSKont.NaMPK.nazwa_1;
                this.EdittableSKont_NaMPK_nazwa_1.SetTextIfDifferent(DataOfEdittableSKont_NaMPK_nazwa_1);
                this.Visible = true;
            }
            else
            {
                // When DataInitialize reports no data for this row, the row stays hidden and its
                // editors are left untouched.
                this.Visible = false;
            }
        }

        /// <summary>
        /// Selection is shown through the border labels: FixedSingle draws flat lines for the
        /// selected row, and Fixed3D draws the sunken look for every other row.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // The row is only forced visible and focused while the task holds focus, so
                // selecting a row in a background form just restyles it.
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Records the editor that was entered. The status bar message is cleared only when
        /// executionControl reports a change of control, so re-entering the same editor keeps it.
        /// </summary>
        private void EdittableSKont_Rok_Rok_Enter(Object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The value is copied to the record only when binding is on, the editor is enabled and
        /// editable, and the user changed it. The editor's range of 0 to 9999 always fits the Int32
        /// cast.
        /// </summary>
        private void EdittableSKont_Rok_Rok_Validated(Object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableSKont_Rok_Rok.Enabled && !this.EdittableSKont_Rok_Rok.ReadOnly && this.EdittableSKont_Rok_Rok.IsUserModified)
            {
                this.parentTask.tableSKont.Rok.Rok = ((Int32)(this.EdittableSKont_Rok_Rok.Value));
            }
            // PreviousControl and CurrentControl are updated before ExecuteFlow is called, which
            // receives both the control just left (sender) and the row's newly active control.
            this.parentTask.executionControl.PreviousControl = this.EdittableSKont_Rok_Rok;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }

        /// <summary>
        /// Same enter bookkeeping as the year editor.
        /// </summary>
        private void EdittableSKont_Konto1_Konto_synt__Enter(Object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back and flow as the year editor. This editor's range is 0 to 999.
        /// </summary>
        private void EdittableSKont_Konto1_Konto_synt__Validated(Object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableSKont_Konto1_Konto_synt_.Enabled && !this.EdittableSKont_Konto1_Konto_synt_.ReadOnly && this.EdittableSKont_Konto1_Konto_synt_.IsUserModified)
            {
                this.parentTask.tableSKont.Konto1.Konto_synt_ = ((Int32)(this.EdittableSKont_Konto1_Konto_synt_.Value));
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableSKont_Konto1_Konto_synt_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableSKont_Konto2_Konto_subs__Enter(Object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same pattern; range 0 to 9999.
        /// </summary>
        private void EdittableSKont_Konto2_Konto_subs__Validated(Object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableSKont_Konto2_Konto_subs_.Enabled && !this.EdittableSKont_Konto2_Konto_subs_.ReadOnly && this.EdittableSKont_Konto2_Konto_subs_.IsUserModified)
            {
                this.parentTask.tableSKont.Konto2.Konto_subs_ = ((Int32)(this.EdittableSKont_Konto2_Konto_subs_.Value));
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableSKont_Konto2_Konto_subs_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableSKont_Konto3_Konto_anal__Enter(Object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same pattern; range 0 to 9999999, still well inside Int32.
        /// </summary>
        private void EdittableSKont_Konto3_Konto_anal__Validated(Object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableSKont_Konto3_Konto_anal_.Enabled && !this.EdittableSKont_Konto3_Konto_anal_.ReadOnly && this.EdittableSKont_Konto3_Konto_anal_.IsUserModified)
            {
                this.parentTask.tableSKont.Konto3.Konto_anal_ = ((Int32)(this.EdittableSKont_Konto3_Konto_anal_.Value));
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableSKont_Konto3_Konto_anal_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableSKont_NaMPK_nazwa_1_Enter(Object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same pattern for the text editor, except the masked text is assigned as is, with no
        /// cast.
        /// </summary>
        private void EdittableSKont_NaMPK_nazwa_1_Validated(Object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableSKont_NaMPK_nazwa_1.Enabled && !this.EdittableSKont_NaMPK_nazwa_1.ReadOnly && this.EdittableSKont_NaMPK_nazwa_1.IsUserModified)
            {
                this.parentTask.tableSKont.NaMPK.nazwa_1 = this.EdittableSKont_NaMPK_nazwa_1.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableSKont_NaMPK_nazwa_1;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }

        /// <summary>
        /// Places the editors left to right at y = 3 with TabIndex 1 to 5, so tabbing follows the
        /// columns in order. It sets each numeric editor's Minimum to 0 and its Maximum to the
        /// range the write-back casts depend on, and wires each editor's Enter and Validated
        /// handlers. Border labels are added to Controls before the editors, and the row is sized
        /// 446 x 23 to match the border lengths.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableSKont_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableSKont_Konto1_Konto_synt_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableSKont_Konto2_Konto_subs_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableSKont_Konto3_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableSKont_NaMPK_nazwa_1 = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableSKont_Rok_Rok
            // 
            this.EdittableSKont_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableSKont_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Rok_Rok.Location = new System.Drawing.Point(4, 3);
            this.EdittableSKont_Rok_Rok.Maximum = new System.Decimal(new Int32[] {9999, 0, 0, 0});
            this.EdittableSKont_Rok_Rok.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
            this.EdittableSKont_Rok_Rok.Name = "EdittableSKont_Rok_Rok";
            this.EdittableSKont_Rok_Rok.Size = new System.Drawing.Size(38, 16);
            this.EdittableSKont_Rok_Rok.TabIndex = 1;
            this.EdittableSKont_Rok_Rok.TabStop = true;
            this.EdittableSKont_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Rok_Rok.Enter += new System.EventHandler(this.EdittableSKont_Rok_Rok_Enter);
            this.EdittableSKont_Rok_Rok.Validated += new System.EventHandler(this.EdittableSKont_Rok_Rok_Validated);
            // 
            // EdittableSKont_Konto1_Konto_synt_
            // 
            this.EdittableSKont_Konto1_Konto_synt_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Konto1_Konto_synt_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Konto1_Konto_synt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableSKont_Konto1_Konto_synt_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Konto1_Konto_synt_.HasPadding = true;
            this.EdittableSKont_Konto1_Konto_synt_.Location = new System.Drawing.Point(49, 3);
            this.EdittableSKont_Konto1_Konto_synt_.Maximum = new System.Decimal(new Int32[] {999, 0, 0, 0});
            this.EdittableSKont_Konto1_Konto_synt_.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
            this.EdittableSKont_Konto1_Konto_synt_.Name = "EdittableSKont_Konto1_Konto_synt_";
            this.EdittableSKont_Konto1_Konto_synt_.Size = new System.Drawing.Size(30, 16);
            this.EdittableSKont_Konto1_Konto_synt_.TabIndex = 2;
            this.EdittableSKont_Konto1_Konto_synt_.TabStop = true;
            this.EdittableSKont_Konto1_Konto_synt_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Konto1_Konto_synt_.Enter += new System.EventHandler(this.EdittableSKont_Konto1_Konto_synt__Enter);
            this.EdittableSKont_Konto1_Konto_synt_.Validated += new System.EventHandler(this.EdittableSKont_Konto1_Konto_synt__Validated);
            // 
            // EdittableSKont_Konto2_Konto_subs_
            // 
            this.EdittableSKont_Konto2_Konto_subs_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Konto2_Konto_subs_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Konto2_Konto_subs_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableSKont_Konto2_Konto_subs_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Konto2_Konto_subs_.HasPadding = true;
            this.EdittableSKont_Konto2_Konto_subs_.Location = new System.Drawing.Point(95, 3);
            this.EdittableSKont_Konto2_Konto_subs_.Maximum = new System.Decimal(new Int32[] {9999, 0, 0, 0});
            this.EdittableSKont_Konto2_Konto_subs_.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
            this.EdittableSKont_Konto2_Konto_subs_.Name = "EdittableSKont_Konto2_Konto_subs_";
            this.EdittableSKont_Konto2_Konto_subs_.Size = new System.Drawing.Size(38, 16);
            this.EdittableSKont_Konto2_Konto_subs_.TabIndex = 3;
            this.EdittableSKont_Konto2_Konto_subs_.TabStop = true;
            this.EdittableSKont_Konto2_Konto_subs_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Konto2_Konto_subs_.Enter += new System.EventHandler(this.EdittableSKont_Konto2_Konto_subs__Enter);
            this.EdittableSKont_Konto2_Konto_subs_.Validated += new System.EventHandler(this.EdittableSKont_Konto2_Konto_subs__Validated);
            // 
            // EdittableSKont_Konto3_Konto_anal_
            // 
            this.EdittableSKont_Konto3_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Konto3_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Konto3_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableSKont_Konto3_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Konto3_Konto_anal_.HasPadding = true;
            this.EdittableSKont_Konto3_Konto_anal_.Location = new System.Drawing.Point(141, 3);
            this.EdittableSKont_Konto3_Konto_anal_.Maximum = new System.Decimal(new Int32[] {9999999, 0, 0, 0});
            this.EdittableSKont_Konto3_Konto_anal_.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
            this.EdittableSKont_Konto3_Konto_anal_.Name = "EdittableSKont_Konto3_Konto_anal_";
            this.EdittableSKont_Konto3_Konto_anal_.Size = new System.Drawing.Size(58, 16);
            this.EdittableSKont_Konto3_Konto_anal_.TabIndex = 4;
            this.EdittableSKont_Konto3_Konto_anal_.TabStop = true;
            this.EdittableSKont_Konto3_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Konto3_Konto_anal_.Enter += new System.EventHandler(this.EdittableSKont_Konto3_Konto_anal__Enter);
            this.EdittableSKont_Konto3_Konto_anal_.Validated += new System.EventHandler(this.EdittableSKont_Konto3_Konto_anal__Validated);
            // 
            // EdittableSKont_NaMPK_nazwa_1
            // 
            this.EdittableSKont_NaMPK_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_NaMPK_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_NaMPK_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableSKont_NaMPK_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_NaMPK_nazwa_1.Location = new System.Drawing.Point(206, 3);
            this.EdittableSKont_NaMPK_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSKont_NaMPK_nazwa_1.Name = "EdittableSKont_NaMPK_nazwa_1";
            this.EdittableSKont_NaMPK_nazwa_1.Size = new System.Drawing.Size(219, 16);
            this.EdittableSKont_NaMPK_nazwa_1.TabIndex = 5;
            this.EdittableSKont_NaMPK_nazwa_1.TabStop = true;
            this.EdittableSKont_NaMPK_nazwa_1.Enter += new System.EventHandler(this.EdittableSKont_NaMPK_nazwa_1_Enter);
            this.EdittableSKont_NaMPK_nazwa_1.Validated += new System.EventHandler(this.EdittableSKont_NaMPK_nazwa_1_Validated);
            // 
            // borderLabelTop
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(446, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(446, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel11
            this.borderLabel11 = new System.Windows.Forms.Label();
            this.borderLabel11.Name = "borderLabel11";
            this.borderLabel11.AutoSize = false;
            this.borderLabel11.Text = "";
            this.borderLabel11.Location = new System.Drawing.Point(0, 0);
            this.borderLabel11.Size = new System.Drawing.Size(2, 23);
            this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel11);
            // 
            // borderLabel12
            this.borderLabel12 = new System.Windows.Forms.Label();
            this.borderLabel12.Name = "borderLabel12";
            this.borderLabel12.AutoSize = false;
            this.borderLabel12.Text = "";
            this.borderLabel12.Location = new System.Drawing.Point(45, 0);
            this.borderLabel12.Size = new System.Drawing.Size(2, 23);
            this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel12);
            // 
            // borderLabel13
            this.borderLabel13 = new System.Windows.Forms.Label();
            this.borderLabel13.Name = "borderLabel13";
            this.borderLabel13.AutoSize = false;
            this.borderLabel13.Text = "";
            this.borderLabel13.Location = new System.Drawing.Point(91, 0);
            this.borderLabel13.Size = new System.Drawing.Size(2, 23);
            this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel13);
            // 
            // borderLabel14
            this.borderLabel14 = new System.Windows.Forms.Label();
            this.borderLabel14.Name = "borderLabel14";
            this.borderLabel14.AutoSize = false;
            this.borderLabel14.Text = "";
            this.borderLabel14.Location = new System.Drawing.Point(138, 0);
            this.borderLabel14.Size = new System.Drawing.Size(2, 23);
            this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel14);
            // 
            // borderLabel15
            this.borderLabel15 = new System.Windows.Forms.Label();
            this.borderLabel15.Name = "borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new System.Drawing.Point(202, 0);
            this.borderLabel15.Size = new System.Drawing.Size(2, 23);
            this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel15);
            this.Controls.Add(this.EdittableSKont_Rok_Rok);
            this.Controls.Add(this.EdittableSKont_Konto1_Konto_synt_);
            this.Controls.Add(this.EdittableSKont_Konto2_Konto_subs_);
            this.Controls.Add(this.EdittableSKont_Konto3_Konto_anal_);
            this.Controls.Add(this.EdittableSKont_NaMPK_nazwa_1);
            this.Size = new System.Drawing.Size(446, 23);
            this.Enter += new System.EventHandler(this.Przepisanie_SKontaTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
