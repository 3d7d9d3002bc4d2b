/*
 * A single row control for a list of operations, with three text editors framed by border labels.
 * InitializeData loads the row from the parent table's current record and hides the row when there
 * is nothing to show. When focus enters the row, it asks the table to initialize the task record
 * for this row number if the table's data is not yet initialized. Each field's Enter and Validated
 * handlers keep the task's executionControl informed of the current and previous control, and the
 * Validated handlers copy user edits back into the parent task's record before running
 * ExecuteFlow.
 */
namespace ZenteNor.RodzajeOperacji
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
    public class ObslugaWykazuTableRow : System.Windows.Forms.UserControl
    {
        
        /// <summary>
        /// Row index within the table; the Enter handler passes it to TaskRecordInitialize.
        /// </summary>
        public int RowNumber;
        
        private ObslugaWykazuTable parentTable;
        
        public TextEditor EdittableSOperacji_SyOper_SySlownik;
        
        public TextEditor EditEmpty_Name_3;
        
        public TextEditor EdittableSOperacji_NaOper_nazwa_1;

        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel24;
        private System.Windows.Forms.Label borderLabel25;
        private System.Windows.Forms.Label borderLabel26;
        
        public ObslugaWykazuTableRow()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Must be assigned before InitializeData or any handler runs, because parentTask and all
        /// data access read through it.
        /// </summary>
        public virtual ObslugaWykazuTable Table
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
        
        private ObslugaWykazu parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }
        
        private void ObslugaWykazuTableRow_Enter(object sender, System.EventArgs e)
        {
            // Both conditions are needed: record initialization happens only while the table's
            // data is uninitialized and the owning task already holds focus.
            if (((this.Table.dbInit == false) 
                        && (this.parentTask.ContainsFocus == true)))
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }
        
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }
        
        /// <summary>
        /// The RowNumber parameter hides the field of the same name and is only passed to
        /// DataInitialize; the RowNumber field is not changed here.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber) == true)
            {
                // ReadOnly is recomputed on every load from select mode, overriding the designer's
                // ReadOnly = true, so the code becomes editable only outside select mode.
                this.EdittableSOperacji_SyOper_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Values are read from the table's tableSOperacji, while the Validated handlers
                // write to the parent task's tableSOperacji.
                string SY_SLOWNIK = this.Table.tableSOperacji.SyOper.SySlownik;
                this.EdittableSOperacji_SyOper_SySlownik.SetTextIfDifferent(SY_SLOWNIK);
                // This maps RodzOper to the label. For example, "P" gives "Milaro." and "R" gives
                // "Roz.". Any other value, including empty, falls through to "Spec". Every result
                // fits the seven-character mask of EditEmpty_Name_3.
                string DisplayText = "Spec";
                if ((Strings.StrEquals(this.Table.tableSOperacji.RodzOper, "P") == true))
                {
                    DisplayText = "Milaro.";
                }
                else
                {
                    if ((Strings.StrEquals(this.Table.tableSOperacji.RodzOper, "R") == true))
                    {
                        DisplayText = "Roz.";
                    }
                }
                this.EditEmpty_Name_3.SetTextIfDifferent(DisplayText);
                this.EdittableSOperacji_NaOper_nazwa_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string NA_OPER_NAZWA_1 = this.Table.tableSOperacji.NaOper.nazwa_1;
                this.EdittableSOperacji_NaOper_nazwa_1.SetTextIfDifferent(NA_OPER_NAZWA_1);
                // The row is shown only when DataInitialize returned true, so rows with no record
                // behind them stay hidden.
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }
        
        public virtual void SelectRow(bool selected)
        {
            if ((selected == true))
            {
                // Focus is taken only when the task already contains focus, but the border style
                // below changes either way.
                if ((this.parentTask.ContainsFocus == true))
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // FixedSingle borders mark the selected row; Fixed3D, the designer's initial
                // style, marks unselected rows.
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }
        
        private void EdittableSOperacji_SyOper_SySlownik_Enter(object sender, System.EventArgs e)
        {
            // CurrentControl is set to the entered field first, and the status message is cleared
            // only when HasControlChanged then returns true.
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((this.parentTask.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableSOperacji_SyOper_SySlownik_Validated(object sender, System.EventArgs e)
        {
            // A write-back needs all four checks, so an untouched field or a read-only field in
            // select mode leaves the record as it was.
            if (((((this.parentTask.executionControl.BindControls == true) 
                        && (this.EdittableSOperacji_SyOper_SySlownik.Enabled == true)) 
                        && (this.EdittableSOperacji_SyOper_SySlownik.ReadOnly == false)) 
                        && (this.EdittableSOperacji_SyOper_SySlownik.IsUserModified == true)))
            {
                this.parentTask.tableSOperacji.SyOper.SySlownik = this.EdittableSOperacji_SyOper_SySlownik.Text;
            }
            // The field being left becomes PreviousControl and the control receiving focus becomes
            // CurrentControl before ExecuteFlow gets both.
            this.parentTask.executionControl.PreviousControl = this.EdittableSOperacji_SyOper_SySlownik;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditEmpty_Name_3_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((this.parentTask.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// There is no write-back here because this field's text is derived from RodzOper in
        /// InitializeData; it only updates the control tracking and runs the flow.
        /// </summary>
        private void EditEmpty_Name_3_Validated(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.PreviousControl = this.EditEmpty_Name_3;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableSOperacji_NaOper_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = ((Control)(sender));
            if ((this.parentTask.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableSOperacji_NaOper_nazwa_1_Validated(object sender, System.EventArgs e)
        {
            if (((((this.parentTask.executionControl.BindControls == true) 
                        && (this.EdittableSOperacji_NaOper_nazwa_1.Enabled == true)) 
                        && (this.EdittableSOperacji_NaOper_nazwa_1.ReadOnly == false)) 
                        && (this.EdittableSOperacji_NaOper_nazwa_1.IsUserModified == true)))
            {
                this.parentTask.tableSOperacji.NaOper.nazwa_1 = this.EdittableSOperacji_NaOper_nazwa_1.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableSOperacji_NaOper_nazwa_1;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((Control)(sender)), this.ActiveControl);
        }

        /// <summary>
        /// The row is 361 by 23; the separators at x 0, 59 and 118 split it into three columns
        /// holding the editors at x 4, 62 and 121, and the top and bottom labels span the full
        /// width. The first editor is the only tab stop, and the other two start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableSOperacji_SyOper_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
            this.EdittableSOperacji_NaOper_nazwa_1 = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableSOperacji_SyOper_SySlownik
            // 
            this.EdittableSOperacji_SyOper_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSOperacji_SyOper_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSOperacji_SyOper_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSOperacji_SyOper_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSOperacji_SyOper_SySlownik.Location = new System.Drawing.Point(4, 3);
            this.EdittableSOperacji_SyOper_SySlownik.Mask = "UUUUUU";
            this.EdittableSOperacji_SyOper_SySlownik.Name = "EdittableSOperacji_SyOper_SySlownik";
            this.EdittableSOperacji_SyOper_SySlownik.ReadOnly = true;
            this.EdittableSOperacji_SyOper_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EdittableSOperacji_SyOper_SySlownik.TabIndex = 2;
            this.EdittableSOperacji_SyOper_SySlownik.TabStop = true;
            this.EdittableSOperacji_SyOper_SySlownik.Enter += new System.EventHandler(this.EdittableSOperacji_SyOper_SySlownik_Enter);
            this.EdittableSOperacji_SyOper_SySlownik.Validated += new System.EventHandler(this.EdittableSOperacji_SyOper_SySlownik_Validated);
            // 
            // EditEmpty_Name_3
            // 
            this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_3.Enabled = false;
            this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_3.Location = new System.Drawing.Point(62, 3);
            this.EditEmpty_Name_3.Mask = "XXXXXXX";
            this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
            this.EditEmpty_Name_3.ReadOnly = true;
            this.EditEmpty_Name_3.Size = new System.Drawing.Size(51, 16);
            this.EditEmpty_Name_3.TabStop = false;
            this.EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
            this.EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
            // 
            // EdittableSOperacji_NaOper_nazwa_1
            // 
            this.EdittableSOperacji_NaOper_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSOperacji_NaOper_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSOperacji_NaOper_nazwa_1.Enabled = false;
            this.EdittableSOperacji_NaOper_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSOperacji_NaOper_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSOperacji_NaOper_nazwa_1.Location = new System.Drawing.Point(121, 3);
            this.EdittableSOperacji_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSOperacji_NaOper_nazwa_1.Name = "EdittableSOperacji_NaOper_nazwa_1";
            this.EdittableSOperacji_NaOper_nazwa_1.ReadOnly = true;
            this.EdittableSOperacji_NaOper_nazwa_1.Size = new System.Drawing.Size(219, 16);
            this.EdittableSOperacji_NaOper_nazwa_1.TabIndex = 3;
            this.EdittableSOperacji_NaOper_nazwa_1.TabStop = false;
            this.EdittableSOperacji_NaOper_nazwa_1.Enter += new System.EventHandler(this.EdittableSOperacji_NaOper_nazwa_1_Enter);
            this.EdittableSOperacji_NaOper_nazwa_1.Validated += new System.EventHandler(this.EdittableSOperacji_NaOper_nazwa_1_Validated);
            // 
            // borderLabelTop
            //
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(361, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            //
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(361, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel24
            //
            this.borderLabel24 = new System.Windows.Forms.Label();
            this.borderLabel24.Name = "borderLabel24";
            this.borderLabel24.AutoSize = false;
            this.borderLabel24.Text = "";
            this.borderLabel24.Location = new System.Drawing.Point(0, 0);
            this.borderLabel24.Size = new System.Drawing.Size(2, 23);
            this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel24);
            // 
            // borderLabel25
            //
            this.borderLabel25 = new System.Windows.Forms.Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point(59, 0);
            this.borderLabel25.Size = new System.Drawing.Size(2, 23);
            this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel25);
            // 
            // borderLabel26
            //
            this.borderLabel26 = new System.Windows.Forms.Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point(118, 0);
            this.borderLabel26.Size = new System.Drawing.Size(2, 23);
            this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel26);
            // 
            // ObslugaWykazuTableRow
            // 
            this.Controls.Add(this.EdittableSOperacji_SyOper_SySlownik);
            this.Controls.Add(this.EditEmpty_Name_3);
            this.Controls.Add(this.EdittableSOperacji_NaOper_nazwa_1);
            this.Size = new System.Drawing.Size(361, 23);
            this.Enter += new System.EventHandler(this.ObslugaWykazuTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
