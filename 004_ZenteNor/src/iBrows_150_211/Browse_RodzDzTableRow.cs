/*
 * Shows one record of a browse grid as a 788×20 strip of four editors, separated by thin 3D labels
 * that serve as grid lines. The owning Browse_RodzDzTable is assigned through Table, and the
 * parent task is reached through that table. InitializeData pulls the record for a row number from
 * the table, and SelectRow switches the grid lines between a flat look and a 3D look to mark the
 * current row. Each editor's Enter handler records the focused control with the task's execution
 * control. Each Validated handler writes a user-changed value into the task's record, then calls
 * ExecuteFlow with the control being left and the control gaining focus.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
namespace ZenteNor.iBrows_150_211

{
    public class Browse_RodzDzTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index of the record this row shows; the row's Enter handler passes it to
        /// TaskRecordInitialize. InitializeData has a parameter with the same name, which hides
        /// this field inside that method.
        /// </summary>
        public int RowNumber = 0;
        /// <summary>
        /// Owning table, null until Table is set; parentTask and every event handler dereference
        /// it, so it must be assigned before the row gets data or focus.
        /// </summary>
        private Browse_RodzDzTable parentTable;

        public Browse_RodzDzTableRow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid-line labels: top and bottom span the full 788-pixel width at y -1 and y 19. Labels
        /// 9 to 12 are 2-pixel vertical strokes at x 0, 42, 105 and 331, each just left of an
        /// editor column.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop, borderLabelBottom, borderLabel9, borderLabel10, borderLabel11, borderLabel12;
        /// <summary>
        /// Year editor limited to 0 through 9999, so the later cast of its value to long stays in
        /// range.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableAMRodzDz_Rok;
        public KMPRuntime.UI.TextEditor EdittableAMRodzDz_SyRoDz, EdittableAMRodzDz_NaRoDz, EdittableAMRodzDz_Opis;
        /// <summary>
        /// Every editor starts read-only; InitializeData later sets ReadOnly from the task's select
        /// mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableAMRodzDz_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRodzDz_SyRoDz = new KMPRuntime.UI.TextEditor();
            this.EdittableAMRodzDz_NaRoDz = new KMPRuntime.UI.TextEditor();
            this.EdittableAMRodzDz_Opis = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableAMRodzDz_Rok
            // 
            this.EdittableAMRodzDz_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzDz_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzDz_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRodzDz_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzDz_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableAMRodzDz_Rok.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    0});
            this.EdittableAMRodzDz_Rok.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableAMRodzDz_Rok.Name = "EdittableAMRodzDz_Rok";
            this.EdittableAMRodzDz_Rok.ReadOnly = true;
            this.EdittableAMRodzDz_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMRodzDz_Rok.TabIndex = 1;
            this.EdittableAMRodzDz_Rok.TabStop = true;
            this.EdittableAMRodzDz_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRodzDz_Rok.Enter += new System.EventHandler(this.EdittableAMRodzDz_Rok_Enter);
            this.EdittableAMRodzDz_Rok.Validated += new System.EventHandler(this.EdittableAMRodzDz_Rok_Validated);
            // 
            // EdittableAMRodzDz_SyRoDz
            // 
            this.EdittableAMRodzDz_SyRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzDz_SyRoDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzDz_SyRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRodzDz_SyRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzDz_SyRoDz.Location = new System.Drawing.Point(48, 3);
            this.EdittableAMRodzDz_SyRoDz.Mask = "UUUUUU";
            this.EdittableAMRodzDz_SyRoDz.Name = "EdittableAMRodzDz_SyRoDz";
            this.EdittableAMRodzDz_SyRoDz.ReadOnly = true;
            this.EdittableAMRodzDz_SyRoDz.Size = new System.Drawing.Size(52, 13);
            this.EdittableAMRodzDz_SyRoDz.TabIndex = 2;
            this.EdittableAMRodzDz_SyRoDz.TabStop = true;
            this.EdittableAMRodzDz_SyRoDz.Enter += new System.EventHandler(this.EdittableAMRodzDz_SyRoDz_Enter);
            this.EdittableAMRodzDz_SyRoDz.Validated += new System.EventHandler(this.EdittableAMRodzDz_SyRoDz_Validated);
            // 
            // EdittableAMRodzDz_NaRoDz
            // 
            this.EdittableAMRodzDz_NaRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzDz_NaRoDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzDz_NaRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRodzDz_NaRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzDz_NaRoDz.Location = new System.Drawing.Point(110, 3);
            this.EdittableAMRodzDz_NaRoDz.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRodzDz_NaRoDz.Name = "EdittableAMRodzDz_NaRoDz";
            this.EdittableAMRodzDz_NaRoDz.ReadOnly = true;
            this.EdittableAMRodzDz_NaRoDz.Size = new System.Drawing.Size(216, 13);
            this.EdittableAMRodzDz_NaRoDz.TabIndex = 3;
            this.EdittableAMRodzDz_NaRoDz.TabStop = true;
            this.EdittableAMRodzDz_NaRoDz.Enter += new System.EventHandler(this.EdittableAMRodzDz_NaRoDz_Enter);
            this.EdittableAMRodzDz_NaRoDz.Validated += new System.EventHandler(this.EdittableAMRodzDz_NaRoDz_Validated);
            // 
            // EdittableAMRodzDz_Opis
            // 
            this.EdittableAMRodzDz_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzDz_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzDz_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRodzDz_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzDz_Opis.Location = new System.Drawing.Point(336, 3);
            this.EdittableAMRodzDz_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRodzDz_Opis.Name = "EdittableAMRodzDz_Opis";
            this.EdittableAMRodzDz_Opis.ReadOnly = true;
            this.EdittableAMRodzDz_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableAMRodzDz_Opis.TabIndex = 4;
            this.EdittableAMRodzDz_Opis.TabStop = true;
            this.EdittableAMRodzDz_Opis.Enter += new System.EventHandler(this.EdittableAMRodzDz_Opis_Enter);
            this.EdittableAMRodzDz_Opis.Validated += new System.EventHandler(this.EdittableAMRodzDz_Opis_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(788, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(788, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel9
            // 
            this.borderLabel9 = new System.Windows.Forms.Label();
            this.borderLabel9.Name = "borderLabel9";
            this.borderLabel9.AutoSize = false;
            this.borderLabel9.Text = "";
            this.borderLabel9.Location = new System.Drawing.Point(0, 0);
            this.borderLabel9.Size = new System.Drawing.Size(2, 20);
            this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel9);
            // 
            // borderLabel10
            this.borderLabel10 = new System.Windows.Forms.Label();
            this.borderLabel10.Name = "borderLabel10";
            this.borderLabel10.AutoSize = false;
            this.borderLabel10.Text = "";
            this.borderLabel10.Location = new System.Drawing.Point(42, 0);
            this.borderLabel10.Size = new System.Drawing.Size(2, 20);
            this.borderLabel10.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel10);
            // 
            // borderLabel11
            this.borderLabel11 = new System.Windows.Forms.Label();
            this.borderLabel11.Name = "borderLabel11";
            this.borderLabel11.AutoSize = false;
            this.borderLabel11.Text = "";
            this.borderLabel11.Location = new System.Drawing.Point(105, 0);
            this.borderLabel11.Size = new System.Drawing.Size(2, 20);
            this.borderLabel11.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel11);
            // 
            // borderLabel12
            this.borderLabel12 = new System.Windows.Forms.Label();
            this.borderLabel12.Name = "borderLabel12";
            this.borderLabel12.AutoSize = false;
            this.borderLabel12.Text = "";
            this.borderLabel12.Location = new System.Drawing.Point(331, 0);
            this.borderLabel12.Size = new System.Drawing.Size(2, 20);
            this.borderLabel12.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel12);
            this.Controls.Add(this.EdittableAMRodzDz_Rok);
            this.Controls.Add(this.EdittableAMRodzDz_SyRoDz);
            this.Controls.Add(this.EdittableAMRodzDz_NaRoDz);
            this.Controls.Add(this.EdittableAMRodzDz_Opis);
            this.Size = new System.Drawing.Size(788, 20);
            this.Enter += new System.EventHandler(this.Browse_RodzDzTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public virtual Browse_RodzDzTable Table
        {
            get 
            { 
                return parentTable;
            }
            set 
            { 
                parentTable = value; 
            }
        }

        /// <summary>
        /// Reaches the task through the table, so it throws if Table was never set.
        /// </summary>
        private Browse_RodzDz parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }

        /// <summary>
        /// Loads the record for RowNumber when the row gains focus while the table's dbInit flag is
        /// false and focus lies inside the parent task.
        /// </summary>
        private void Browse_RodzDzTableRow_Enter(System.Object sender, System.EventArgs e)
        {
            if (!this.Table.dbInit && this.parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(RowNumber); // to load newly changed, otherwise not loaded till clicked
            }
        }

        private void borderLabel_Click(System.Object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }

        /// <summary>
        /// Asks the table to prepare the record at the given row. On success it copies the four
        /// fields from the table's record into the editors, makes them read-only in select mode and
        /// shows the row; otherwise it hides the row.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                this.EdittableAMRodzDz_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal tmpAMRodzDz_Rok = (decimal)this.Table.tableAMRodzDz.Rok;
                this.EdittableAMRodzDz_Rok.SetValueIfDifferent(tmpAMRodzDz_Rok);
                this.EdittableAMRodzDz_SyRoDz.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                this.EdittableAMRodzDz_SyRoDz.SetTextIfDifferent(this.Table.tableAMRodzDz.SyRoDz);
                this.EdittableAMRodzDz_NaRoDz.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                this.EdittableAMRodzDz_NaRoDz.SetTextIfDifferent(this.Table.tableAMRodzDz.NaRoDz);
                this.EdittableAMRodzDz_Opis.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                this.EdittableAMRodzDz_Opis.SetTextIfDifferent(this.Table.tableAMRodzDz.Opis);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Marks the current row by switching all six grid lines from Fixed3D to FixedSingle, and
        /// restores Fixed3D on deselect. Focus moves to the row only while the parent task already
        /// contains focus, so a selection made elsewhere does not pull focus in.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this); // to prevent cursor from performing ENTER key
                }
                this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel9.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel10.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel11.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel12.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel10.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel11.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel12.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Records this editor as the current control; the status line is cleared only when the
        /// execution control reports that the control changed.
        /// </summary>
        private void EdittableAMRodzDz_Rok_Enter(System.Object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Copies the year into the task's record only when binding is on and the editor is
        /// enabled, writable and user-modified. The write happens before ExecuteFlow, so the flow
        /// sees the new value.
        /// </summary>
        private void EdittableAMRodzDz_Rok_Validated(System.Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls))
            {
                if (this.EdittableAMRodzDz_Rok.Enabled && !this.EdittableAMRodzDz_Rok.ReadOnly && this.EdittableAMRodzDz_Rok.IsUserModified)
                {
                    this.parentTask.tableAMRodzDz.Rok = (long)this.EdittableAMRodzDz_Rok.Value;
                }
            }
            // The editor just left becomes the previous control, and the row's active control,
            // where focus went, becomes current before the flow runs.
            this.parentTask.executionControl.PreviousControl = this.EdittableAMRodzDz_Rok;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as the year editor, for SyRoDz.
        /// </summary>
        private void EdittableAMRodzDz_SyRoDz_Enter(System.Object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes SyRoDz text back under the same binding, enabled, writable and user-modified
        /// checks as the year, then runs the flow.
        /// </summary>
        private void EdittableAMRodzDz_SyRoDz_Validated(System.Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls))
            {
                if (this.EdittableAMRodzDz_SyRoDz.Enabled && !this.EdittableAMRodzDz_SyRoDz.ReadOnly && this.EdittableAMRodzDz_SyRoDz.IsUserModified)
                {
                    this.parentTask.tableAMRodzDz.SyRoDz = this.EdittableAMRodzDz_SyRoDz.Text;
                }
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableAMRodzDz_SyRoDz;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as the year editor, for NaRoDz.
        /// </summary>
        private void EdittableAMRodzDz_NaRoDz_Enter(System.Object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes NaRoDz text back under the same checks, then updates previous and current control
        /// and runs the flow.
        /// </summary>
        private void EdittableAMRodzDz_NaRoDz_Validated(System.Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls))
            {
                if (this.EdittableAMRodzDz_NaRoDz.Enabled && !this.EdittableAMRodzDz_NaRoDz.ReadOnly && this.EdittableAMRodzDz_NaRoDz.IsUserModified)
                {
                    this.parentTask.tableAMRodzDz.NaRoDz = this.EdittableAMRodzDz_NaRoDz.Text;
                }
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableAMRodzDz_NaRoDz;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as the year editor, for Opis.
        /// </summary>
        private void EdittableAMRodzDz_Opis_Enter(System.Object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes Opis text back under the same checks, then updates previous and current control
        /// and runs the flow.
        /// </summary>
        private void EdittableAMRodzDz_Opis_Validated(System.Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls))
            {
                if (this.EdittableAMRodzDz_Opis.Enabled && !this.EdittableAMRodzDz_Opis.ReadOnly && this.EdittableAMRodzDz_Opis.IsUserModified)
                {
                    this.parentTask.tableAMRodzDz.Opis = this.EdittableAMRodzDz_Opis.Text;
                }
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableAMRodzDz_Opis;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }



    }
}
