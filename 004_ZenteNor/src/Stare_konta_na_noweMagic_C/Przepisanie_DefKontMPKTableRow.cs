/*
 * A single editable row in a grid of table rows, showing four editors for the Rok, Mies, KRST and
 * NrInw columns of a DefKontMPK record between thin border labels. The owning table fills the row
 * through InitializeData, which asks the table to load a record and then copies its values into
 * the editors or hides the row. Focus events report the active editor to the parent task's
 * execution control. On validation, edited values are written back to the parent task's table, and
 * then the task's flow is run for the move from one control to the next. Table must be set before
 * the row is used, because every handler reaches the parent task through it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using UI = KMPRuntime.UI;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    public class Przepisanie_DefKontMPKTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Row index passed to Table.TaskRecordInitialize when focus enters this row; the owner
        /// sets it.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Owning table, which is also the only route to the parent task; it stays null until the
        /// Table setter runs.
        /// </summary>
        private Przepisanie_DefKontMPKTable parentTable;
        /// <summary>
        /// Values for these editors are read from Table.tableDefKontMPK in InitializeData, and the
        /// Validated handlers write them back to parentTask.tableDefKontMPK.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_Mies_Miesiac;
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_KRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableDefKontMPK_NrInw_S_Indeks;
        /// <summary>
        /// Top and bottom are 2-pixel horizontal rules; 10 to 13 are 2-pixel vertical separators at
        /// x 0, 45, 89 and 154, to the left of each editor. SelectRow switches their border style
        /// to mark the selected row.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel10;
        private System.Windows.Forms.Label borderLabel11;
        private System.Windows.Forms.Label borderLabel12;
        private System.Windows.Forms.Label borderLabel13;

        public Przepisanie_DefKontMPKTableRow():base()
        {
            //Required by the Windows Form Designer

            InitializeComponent();

        }
        /// <summary>
        /// Any access to parentTask before this is set throws a NullReferenceException.
        /// </summary>
        public virtual Przepisanie_DefKontMPKTable Table
        {
            set
            {
                this.parentTable = value;
            }
            get
            {
                return this.parentTable;
            }
        }
        /// <summary>
        /// Reads through Table on every call, so it follows whichever table the row is currently
        /// attached to.
        /// </summary>
        private Przepisanie_DefKontMPK parentTask
        {
            get
            {
                return Table.parentTask;
            }
        }
        /// <summary>
        /// When focus first enters the row, the table prepares the task record for this RowNumber,
        /// but only if the table's dbInit flag is not set and focus lies inside the parent task.
        /// </summary>
        private void Przepisanie_DefKontMPKTableRow_Enter(object sender, System.EventArgs e)
        {
            if (!(this.Table.dbInit) && parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }
        #region InitializeData
        public virtual void InitializeData(int RowNumber)
        {
            // If the table cannot load a record for this index, the row is hidden rather than left
            // showing stale values from an earlier record.
            if (this.Table.DataInitialize(RowNumber))
            {
                ((UI.TextEditor)this.EdittableDefKontMPK_Rok_Rok).ReadOnly=parentTask.executionControl.IsSelectMode;
                // Each editor is made read-only while the task is in select mode before its value
                // is set, so records being picked cannot be edited in place.
                decimal valvar__Rok = this.Table.tableDefKontMPK.Rok.Rok;
                this.EdittableDefKontMPK_Rok_Rok.SetValueIfDifferent(valvar__Rok);
                ((UI.TextEditor)this.EdittableDefKontMPK_Mies_Miesiac).ReadOnly=parentTask.executionControl.IsSelectMode;
                decimal valvar__Mies = this.Table.tableDefKontMPK.Mies.Miesiac;
                this.EdittableDefKontMPK_Mies_Miesiac.SetValueIfDifferent(valvar__Mies);
                ((UI.TextEditor)this.EdittableDefKontMPK_KRST_KRST).ReadOnly=parentTask.executionControl.IsSelectMode;
                decimal valvar__KRST = this.Table.tableDefKontMPK.KRST.KRST;
                this.EdittableDefKontMPK_KRST_KRST.SetValueIfDifferent(valvar__KRST);
                this.EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly=parentTask.executionControl.IsSelectMode;
                var valvar__NrInw_S_Indeks = this.Table.tableDefKontMPK.NrInw.S_Indeks;
                this.EdittableDefKontMPK_NrInw_S_Indeks.SetTextIfDifferent(valvar__NrInw_S_Indeks);
                // The row is made visible only after all four editors hold the new record's
                // values.
                this.Visible=true;
            }
            else
                this.Visible=false;
        }
        #endregion InitializeData
        #region SelectRow
        /// <summary>
        /// Focus moves to the row only while the parent task holds focus, so selecting a row does
        /// not pull focus away from another window. The border style changes in either case.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    this.Visible=true;
                    Runtime.Focus(this);
                }
                // FixedSingle marks the selected row; Fixed3D, the style set in
                // InitializeComponent, marks every other row.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel10.BorderStyle = BorderStyle.FixedSingle;
                borderLabel11.BorderStyle = BorderStyle.FixedSingle;
                borderLabel12.BorderStyle = BorderStyle.FixedSingle;
                borderLabel13.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel10.BorderStyle = BorderStyle.Fixed3D;
                borderLabel11.BorderStyle = BorderStyle.Fixed3D;
                borderLabel12.BorderStyle = BorderStyle.Fixed3D;
                borderLabel13.BorderStyle = BorderStyle.Fixed3D;
            }
        }
        #endregion SelectRow
        #region ControlEvents
        /// <summary>
        /// All four Enter handlers follow the same pattern: they record the editor as the current
        /// control in the shared execution control.
        /// </summary>
        private void EdittableDefKontMPK_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            // The status line is cleared only when focus has actually moved to a different
            // control, not when the same control is re-entered.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// All four Validated handlers follow the same pattern: write the value back if allowed,
        /// record previous and current controls, then let the execution control run the flow for
        /// the transition.
        /// </summary>
        private void EdittableDefKontMPK_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // A value is written only when binding is on and the editor is enabled, writable and
            // changed by the user, so values that were merely loaded never overwrite the record.
            if (parentTask.executionControl.BindControls && ((UI.TextEditor)this.EdittableDefKontMPK_Rok_Rok).Enabled && !((UI.TextEditor)this.EdittableDefKontMPK_Rok_Rok).ReadOnly && ((UI.TextEditor)this.EdittableDefKontMPK_Rok_Rok).IsUserModified)
            {
                // The explicit decimal-to-int cast drops any fractional part; the editor's maximum
                // of 9999 fits in an int.
                parentTask.tableDefKontMPK.Rok.Rok = (int) this.EdittableDefKontMPK_Rok_Rok.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableDefKontMPK_Rok_Rok;
            // ActiveControl is the child of this row that now has focus, and it can be null when
            // focus has left the row.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs the task's flow for leaving sender and arriving at the newly focused control;
            // the assignments above must come first so that the flow sees the updated previous and
            // current controls.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }
        private void EdittableDefKontMPK_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same pattern as the Rok handler, for the Miesiac field.
        /// </summary>
        private void EdittableDefKontMPK_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && ((UI.TextEditor)this.EdittableDefKontMPK_Mies_Miesiac).Enabled && !((UI.TextEditor)this.EdittableDefKontMPK_Mies_Miesiac).ReadOnly && ((UI.TextEditor)this.EdittableDefKontMPK_Mies_Miesiac).IsUserModified)
            {
                parentTask.tableDefKontMPK.Mies.Miesiac = (int) this.EdittableDefKontMPK_Mies_Miesiac.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableDefKontMPK_Mies_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }
        private void EdittableDefKontMPK_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same pattern for KRST; its editor's maximum of 9999999 also fits in an int after the
        /// cast.
        /// </summary>
        private void EdittableDefKontMPK_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && ((UI.TextEditor)this.EdittableDefKontMPK_KRST_KRST).Enabled && !((UI.TextEditor)this.EdittableDefKontMPK_KRST_KRST).ReadOnly && ((UI.TextEditor)this.EdittableDefKontMPK_KRST_KRST).IsUserModified)
            {
                parentTask.tableDefKontMPK.KRST.KRST = (int) this.EdittableDefKontMPK_KRST_KRST.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableDefKontMPK_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }
        private void EdittableDefKontMPK_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same pattern, but the editor's raw Text is copied into the record with no numeric
        /// conversion.
        /// </summary>
        private void EdittableDefKontMPK_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableDefKontMPK_NrInw_S_Indeks.Enabled && !this.EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly && this.EdittableDefKontMPK_NrInw_S_Indeks.IsUserModified)
            {
                parentTask.tableDefKontMPK.NrInw.S_Indeks = ((Control) this.EdittableDefKontMPK_NrInw_S_Indeks).Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableDefKontMPK_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }
        #endregion ControlEvents
        #region GeneratedCode
        /// <summary>
        /// Builds the 398 by 23 row. Every editor has a minimum of 0; Rok allows up to 9999,
        /// Miesiac up to 999 and KRST up to 9999999. Tab order runs Rok, Mies, KRST, NrInw.
        /// </summary>
        void  InitializeComponent()
        {
        this.EdittableDefKontMPK_Rok_Rok=new UI.NumberEditor();
        this.EdittableDefKontMPK_Mies_Miesiac=new UI.NumberEditor();
        this.EdittableDefKontMPK_KRST_KRST=new UI.NumberEditor();
        this.EdittableDefKontMPK_NrInw_S_Indeks=new UI.TextEditor();
        this.SuspendLayout();
        this.EdittableDefKontMPK_Rok_Rok.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.EdittableDefKontMPK_Rok_Rok.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableDefKontMPK_Rok_Rok.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDefKontMPK_Rok_Rok.ForeColor=System.Drawing.SystemColors.WindowText;
        this.EdittableDefKontMPK_Rok_Rok.Location=new System.Drawing.Point(4, 3);
        
        this.EdittableDefKontMPK_Rok_Rok.Maximum=new decimal(new int[] {9999,0,0,0});
        
        this.EdittableDefKontMPK_Rok_Rok.Minimum=new decimal(new int[] {0,0,0,0});
        
        this.EdittableDefKontMPK_Rok_Rok.Name="EdittableDefKontMPK_Rok_Rok";
        this.EdittableDefKontMPK_Rok_Rok.Size=new System.Drawing.Size(38, 16);
        this.EdittableDefKontMPK_Rok_Rok.TabIndex=1;
        this.EdittableDefKontMPK_Rok_Rok.TabStop=true;
        this.EdittableDefKontMPK_Rok_Rok.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDefKontMPK_Rok_Rok.Enter+=new System.EventHandler(this.EdittableDefKontMPK_Rok_Rok_Enter);
        this.EdittableDefKontMPK_Rok_Rok.Validated+=new System.EventHandler(this.EdittableDefKontMPK_Rok_Rok_Validated);
        this.EdittableDefKontMPK_Mies_Miesiac.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.EdittableDefKontMPK_Mies_Miesiac.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableDefKontMPK_Mies_Miesiac.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDefKontMPK_Mies_Miesiac.ForeColor=System.Drawing.SystemColors.WindowText;
        this.EdittableDefKontMPK_Mies_Miesiac.HasPadding=true;
        this.EdittableDefKontMPK_Mies_Miesiac.Location=new System.Drawing.Point(49, 3);
        
        this.EdittableDefKontMPK_Mies_Miesiac.Maximum=new decimal(new int[] {999,0,0,0});
        
        this.EdittableDefKontMPK_Mies_Miesiac.Minimum=new decimal(new int[] {0,0,0,0});
        
        this.EdittableDefKontMPK_Mies_Miesiac.Name="EdittableDefKontMPK_Mies_Miesiac";
        this.EdittableDefKontMPK_Mies_Miesiac.Size=new System.Drawing.Size(30, 16);
        this.EdittableDefKontMPK_Mies_Miesiac.TabIndex=2;
        this.EdittableDefKontMPK_Mies_Miesiac.TabStop=true;
        this.EdittableDefKontMPK_Mies_Miesiac.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDefKontMPK_Mies_Miesiac.Enter+=new System.EventHandler(this.EdittableDefKontMPK_Mies_Miesiac_Enter);
        this.EdittableDefKontMPK_Mies_Miesiac.Validated+=new System.EventHandler(this.EdittableDefKontMPK_Mies_Miesiac_Validated);
        this.EdittableDefKontMPK_KRST_KRST.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.EdittableDefKontMPK_KRST_KRST.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableDefKontMPK_KRST_KRST.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDefKontMPK_KRST_KRST.ForeColor=System.Drawing.SystemColors.WindowText;
        this.EdittableDefKontMPK_KRST_KRST.HasPadding=true;
        this.EdittableDefKontMPK_KRST_KRST.Location=new System.Drawing.Point(92, 3);
        
        this.EdittableDefKontMPK_KRST_KRST.Maximum=new decimal(new int[] {9999999,0,0,0});
        
        this.EdittableDefKontMPK_KRST_KRST.Minimum=new decimal(new int[] {0,0,0,0});
        
        this.EdittableDefKontMPK_KRST_KRST.Name="EdittableDefKontMPK_KRST_KRST";
        this.EdittableDefKontMPK_KRST_KRST.Size=new System.Drawing.Size(58, 16);
        this.EdittableDefKontMPK_KRST_KRST.TabIndex=3;
        this.EdittableDefKontMPK_KRST_KRST.TabStop=true;
        this.EdittableDefKontMPK_KRST_KRST.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDefKontMPK_KRST_KRST.Enter+=new System.EventHandler(this.EdittableDefKontMPK_KRST_KRST_Enter);
        this.EdittableDefKontMPK_KRST_KRST.Validated+=new System.EventHandler(this.EdittableDefKontMPK_KRST_KRST_Validated);
        this.EdittableDefKontMPK_NrInw_S_Indeks.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.EdittableDefKontMPK_NrInw_S_Indeks.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableDefKontMPK_NrInw_S_Indeks.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDefKontMPK_NrInw_S_Indeks.ForeColor=System.Drawing.SystemColors.WindowText;
        this.EdittableDefKontMPK_NrInw_S_Indeks.Location=new System.Drawing.Point(158, 3);
        this.EdittableDefKontMPK_NrInw_S_Indeks.Mask="UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        this.EdittableDefKontMPK_NrInw_S_Indeks.Name="EdittableDefKontMPK_NrInw_S_Indeks";
        this.EdittableDefKontMPK_NrInw_S_Indeks.Size=new System.Drawing.Size(219, 16);
        this.EdittableDefKontMPK_NrInw_S_Indeks.TabIndex=4;
        this.EdittableDefKontMPK_NrInw_S_Indeks.TabStop=true;
        this.EdittableDefKontMPK_NrInw_S_Indeks.Enter+=new System.EventHandler(this.EdittableDefKontMPK_NrInw_S_Indeks_Enter);
        this.EdittableDefKontMPK_NrInw_S_Indeks.Validated+=new System.EventHandler(this.EdittableDefKontMPK_NrInw_S_Indeks_Validated);
        this.borderLabelTop=new System.Windows.Forms.Label();
        this.borderLabelTop.Name="borderLabelTop";
        this.borderLabelTop.Text="";
        this.borderLabelTop.Location=new System.Drawing.Point(0, -1);
        this.borderLabelTop.Size=new System.Drawing.Size(398, 2);
        this.borderLabelTop.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabelTop);
        this.borderLabelBottom=new System.Windows.Forms.Label();
        this.borderLabelBottom.Name="borderLabelBottom";
        this.borderLabelBottom.Text="";
        this.borderLabelBottom.Location=new System.Drawing.Point(0, 22);
        this.borderLabelBottom.Size=new System.Drawing.Size(398, 2);
        this.borderLabelBottom.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabelBottom);
        this.borderLabel10=new System.Windows.Forms.Label();
        this.borderLabel10.Name="borderLabel10";
        this.borderLabel10.AutoSize=false;
        this.borderLabel10.Text="";
        this.borderLabel10.Location=new System.Drawing.Point(0, 0);
        this.borderLabel10.Size=new System.Drawing.Size(2, 23);
        this.borderLabel10.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel10);
        this.borderLabel11=new System.Windows.Forms.Label();
        this.borderLabel11.Name="borderLabel11";
        this.borderLabel11.AutoSize=false;
        this.borderLabel11.Text="";
        this.borderLabel11.Location=new System.Drawing.Point(45, 0);
        this.borderLabel11.Size=new System.Drawing.Size(2, 23);
        this.borderLabel11.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel11);
        this.borderLabel12=new System.Windows.Forms.Label();
        this.borderLabel12.Name="borderLabel12";
        this.borderLabel12.AutoSize=false;
        this.borderLabel12.Text="";
        this.borderLabel12.Location=new System.Drawing.Point(89, 0);
        this.borderLabel12.Size=new System.Drawing.Size(2, 23);
        this.borderLabel12.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel12);
        this.borderLabel13=new System.Windows.Forms.Label();
        this.borderLabel13.Name="borderLabel13";
        this.borderLabel13.AutoSize=false;
        this.borderLabel13.Text="";
        this.borderLabel13.Location=new System.Drawing.Point(154, 0);
        this.borderLabel13.Size=new System.Drawing.Size(2, 23);
        this.borderLabel13.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel13);
        this.Controls.Add(this.EdittableDefKontMPK_Rok_Rok);
        this.Controls.Add(this.EdittableDefKontMPK_Mies_Miesiac);
        this.Controls.Add(this.EdittableDefKontMPK_KRST_KRST);
        this.Controls.Add(this.EdittableDefKontMPK_NrInw_S_Indeks);
        this.Size=new System.Drawing.Size(398, 23);
        this.Enter+=new System.EventHandler(this.Przepisanie_DefKontMPKTableRow_Enter);
        this.ResumeLayout(false);
        this.PerformLayout();

        }
        #endregion GeneratedCode
    }
}
