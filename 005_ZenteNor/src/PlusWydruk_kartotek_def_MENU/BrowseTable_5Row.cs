/*
 * Shows one record of a browse table as a row of masked text editors and keeps that row in step
 * with the parent table and task. The Table property must be set before the row gets focus or
 * data, because parentTask is reached through Table. InitializeData copies the table's current
 * record into the editors and shows or hides the row. SelectRow switches the border labels between
 * selected and unselected styles. Enter handlers record the current control, and Validated
 * handlers write user edits back to parentTask.tableWydrKart and then pass control to
 * executionControl.ExecuteFlow.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
    public class BrowseTable_5Row : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Row index passed to Table.TaskRecordInitialize when the row is first entered;
        /// InitializeData takes its own parameter of the same name, which shadows this field.
        /// </summary>
        public int RowNumber;
        BrowseTable_5 parentTable;
        public KMPRuntime.UI.TextEditor EdittableWydrKart_Operator_Operator;
        public KMPRuntime.UI.TextEditor EdittableWydrKart_SymbolWydr_Operator;
        public KMPRuntime.UI.TextEditor EdittableWydrKart_Nazwa_Nazwa;
        public KMPRuntime.UI.TextEditor EditEmpty_Name;
    	private Label borderLabelTop;
    	private Label borderLabelBottom;
    	private Label borderLabel14;
    	private Label borderLabel15;
    	private Label borderLabel16;
    	private Label borderLabel17;
        
        public BrowseTable_5Row()
        {
            InitializeComponent();
        }
        public virtual BrowseTable_5 Table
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
        /// Read through Table on every access, so a null Table makes any handler throw
        /// NullReferenceException.
        /// </summary>
        private Browse parentTask
        {
            get
            {
                return Table.parentTask;
            }
        }
        
        /// <summary>
        /// Record setup waits for the first focus entry rather than the constructor, and only runs
        /// while Table.dbInit is false and the task already holds focus.
        /// </summary>
        private void BrowseTable_5Row_Enter(object sender, EventArgs e)
        {
            // first time only initialization, must not be initialized in constructor (events).
            if (Table.dbInit == false && parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }
        private void borderLabel_Click(object sender, EventArgs e)
        {
            Runtime.Focus(this);
        }
        /// <summary>
        /// Table.DataInitialize decides whether the row has a record; when it returns false the row
        /// is hidden and the editors keep their old text.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // Get the actual row number if its the first time.
            if (Table.DataInitialize(RowNumber))
            {
                // Each editor is read-only in select mode, so Validated will not write it back
                // then.
                EdittableWydrKart_Operator_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
                String returnValue_EdittableWydrKart_Operator_Operator = Table.tableWydrKart.Operator.Operator;
                EdittableWydrKart_Operator_Operator.SetTextIfDifferent(returnValue_EdittableWydrKart_Operator_Operator);
                EdittableWydrKart_SymbolWydr_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
                String returnValue_EdittableWydrKart_SymbolWydr_Operator = Table.tableWydrKart.SymbolWydr.Operator;
                EdittableWydrKart_SymbolWydr_Operator.SetTextIfDifferent(returnValue_EdittableWydrKart_SymbolWydr_Operator);
                EdittableWydrKart_Nazwa_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
                String returnValue_EdittableWydrKart_Nazwa_Nazwa = Table.tableWydrKart.Nazwa.Nazwa;
                EdittableWydrKart_Nazwa_Nazwa.SetTextIfDifferent(returnValue_EdittableWydrKart_Nazwa_Nazwa);
                // The flag is shown as "Dom" when true and as an empty string when false; this
                // editor has no write-back in its Validated handler.
                String returnValue_EditEmpty_Name = Table.tableWydrKart.CzyDomyslny.Tak_Nie_P ? "Dom" : "";
                EditEmpty_Name.SetTextIfDifferent(returnValue_EditEmpty_Name);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }
        /// <summary>
        /// The selected row gets FixedSingle borders and every other row returns to the designer's
        /// Fixed3D style. Visibility and focus only change when the task already contains focus, so
        /// selecting a row from elsewhere does not pull focus into the task.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel14.BorderStyle = BorderStyle.FixedSingle;
                borderLabel15.BorderStyle = BorderStyle.FixedSingle;
                borderLabel16.BorderStyle = BorderStyle.FixedSingle;
                borderLabel17.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel14.BorderStyle = BorderStyle.Fixed3D;
                borderLabel15.BorderStyle = BorderStyle.Fixed3D;
                borderLabel16.BorderStyle = BorderStyle.Fixed3D;
                borderLabel17.BorderStyle = BorderStyle.Fixed3D;
            }
        }
        
        private void EdittableWydrKart_Operator_Operator_Enter(object sender, EventArgs e)
        {
            // CurrentControl is set before HasControlChanged is asked, so the check compares
            // against this editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            // Control event is sent only on the first time the control is selected,
            // or when another control lost and gained the focus.
            // This part us used to clear notification message.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Text is copied to the record only when binding is on, the editor is enabled and not
        /// read-only, and the user changed it. This editor starts disabled in InitializeComponent,
        /// so the copy needs Enabled to be turned on first.
        /// </summary>
        private void EdittableWydrKart_Operator_Operator_Validated(object sender, EventArgs e)
        {
            // Bind form controls with memvars
            if (parentTask.executionControl.BindControls && EdittableWydrKart_Operator_Operator.Enabled && !((KMPRuntime.UI.TextEditor)sender).ReadOnly && ((KMPRuntime.UI.TextEditor)sender).IsUserModified)
            {
                parentTask.tableWydrKart.Operator.Operator = ((Control)sender).Text;
            }
            // PreviousControl becomes the editor being left and CurrentControl the row's
            // ActiveControl, which is the control now taking focus; ExecuteFlow receives both.
            parentTask.executionControl.PreviousControl = EdittableWydrKart_Operator_Operator;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        
        private void EdittableWydrKart_SymbolWydr_Operator_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // Control event is sent only on the first time the control is selected,
            // or when another control lost and gained the focus.
            // This part us used to clear notification message.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same binding rule as the Operator editor, writing into SymbolWydr.Operator.
        /// </summary>
        private void EdittableWydrKart_SymbolWydr_Operator_Validated(object sender, EventArgs e)
        {
            // Bind form controls with memvars
            if (parentTask.executionControl.BindControls && EdittableWydrKart_SymbolWydr_Operator.Enabled && !((KMPRuntime.UI.TextEditor)sender).ReadOnly && ((KMPRuntime.UI.TextEditor)sender).IsUserModified)
            {
                parentTask.tableWydrKart.SymbolWydr.Operator = ((Control)sender).Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWydrKart_SymbolWydr_Operator;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        
        private void EdittableWydrKart_Nazwa_Nazwa_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // Control event is sent only on the first time the control is selected,
            // or when another control lost and gained the focus.
            // This part us used to clear notification message.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same binding rule, writing into Nazwa.Nazwa.
        /// </summary>
        private void EdittableWydrKart_Nazwa_Nazwa_Validated(object sender, EventArgs e)
        {
            // Bind form controls with memvars
            if (parentTask.executionControl.BindControls && EdittableWydrKart_Nazwa_Nazwa.Enabled && !((KMPRuntime.UI.TextEditor)sender).ReadOnly && ((KMPRuntime.UI.TextEditor)sender).IsUserModified)
            {
                parentTask.tableWydrKart.Nazwa.Nazwa = ((Control)sender).Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWydrKart_Nazwa_Nazwa;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // Control event is sent only on the first time the control is selected,
            // or when another control lost and gained the focus.
            // This part us used to clear notification message.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Only updates the control tracking and runs the flow, because this editor's text is
        /// derived from CzyDomyslny.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            parentTask.executionControl.PreviousControl = EditEmpty_Name;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The editors are laid out left to right with 2-pixel vertical labels between them. For
        /// example, the first editor spans x 4 to 83, the separator sits at x 86, and the next
        /// editor starts at x 90. The following separators sit at x 172 and 399, after editors that
        /// end at x 169 and 395. Two 491-wide horizontal labels at y -1 and y 22 frame the 491x23
        /// row. The Operator and EditEmpty_Name editors start disabled with TabStop false, so
        /// tabbing moves only between SymbolWydr and Nazwa. Layout is suspended until all controls
        /// are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableWydrKart_Operator_Operator = new KMPRuntime.UI.TextEditor();
            this.EdittableWydrKart_SymbolWydr_Operator = new KMPRuntime.UI.TextEditor();
            this.EdittableWydrKart_Nazwa_Nazwa = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableWydrKart_Operator_Operator
            // 
            this.EdittableWydrKart_Operator_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWydrKart_Operator_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWydrKart_Operator_Operator.Enabled = false;
            this.EdittableWydrKart_Operator_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWydrKart_Operator_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWydrKart_Operator_Operator.Location = new System.Drawing.Point(4, 3);
            this.EdittableWydrKart_Operator_Operator.Mask = "UUUUUUUUUU";
            this.EdittableWydrKart_Operator_Operator.Name = "EdittableWydrKart_Operator_Operator";
            this.EdittableWydrKart_Operator_Operator.ReadOnly = true;
            this.EdittableWydrKart_Operator_Operator.Size = new System.Drawing.Size(79, 16);
            this.EdittableWydrKart_Operator_Operator.TabIndex = 1;
            this.EdittableWydrKart_Operator_Operator.TabStop = false;
            this.EdittableWydrKart_Operator_Operator.Enter += new System.EventHandler(this.EdittableWydrKart_Operator_Operator_Enter);
            this.EdittableWydrKart_Operator_Operator.Validated += new System.EventHandler(this.EdittableWydrKart_Operator_Operator_Validated);
            // 
            // EdittableWydrKart_SymbolWydr_Operator
            // 
            this.EdittableWydrKart_SymbolWydr_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWydrKart_SymbolWydr_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWydrKart_SymbolWydr_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWydrKart_SymbolWydr_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWydrKart_SymbolWydr_Operator.Location = new System.Drawing.Point(90, 3);
            this.EdittableWydrKart_SymbolWydr_Operator.Mask = "UUUUUUUUUU";
            this.EdittableWydrKart_SymbolWydr_Operator.Name = "EdittableWydrKart_SymbolWydr_Operator";
            this.EdittableWydrKart_SymbolWydr_Operator.ReadOnly = true;
            this.EdittableWydrKart_SymbolWydr_Operator.Size = new System.Drawing.Size(79, 16);
            this.EdittableWydrKart_SymbolWydr_Operator.TabIndex = 2;
            this.EdittableWydrKart_SymbolWydr_Operator.TabStop = true;
            this.EdittableWydrKart_SymbolWydr_Operator.Enter += new System.EventHandler(this.EdittableWydrKart_SymbolWydr_Operator_Enter);
            this.EdittableWydrKart_SymbolWydr_Operator.Validated += new System.EventHandler(this.EdittableWydrKart_SymbolWydr_Operator_Validated);
            // 
            // EdittableWydrKart_Nazwa_Nazwa
            // 
            this.EdittableWydrKart_Nazwa_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWydrKart_Nazwa_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWydrKart_Nazwa_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWydrKart_Nazwa_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWydrKart_Nazwa_Nazwa.Location = new System.Drawing.Point(176, 3);
            this.EdittableWydrKart_Nazwa_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableWydrKart_Nazwa_Nazwa.Name = "EdittableWydrKart_Nazwa_Nazwa";
            this.EdittableWydrKart_Nazwa_Nazwa.ReadOnly = true;
            this.EdittableWydrKart_Nazwa_Nazwa.Size = new System.Drawing.Size(219, 16);
            this.EdittableWydrKart_Nazwa_Nazwa.TabIndex = 3;
            this.EdittableWydrKart_Nazwa_Nazwa.TabStop = true;
            this.EdittableWydrKart_Nazwa_Nazwa.Enter += new System.EventHandler(this.EdittableWydrKart_Nazwa_Nazwa_Enter);
            this.EdittableWydrKart_Nazwa_Nazwa.Validated += new System.EventHandler(this.EdittableWydrKart_Nazwa_Nazwa_Validated);
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(402, 3);
            this.EditEmpty_Name.Mask = "XXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(40, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(491, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(491, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel14
            // 
            this.borderLabel14 = new System.Windows.Forms.Label();
            this.borderLabel14.Name = "borderLabel14";
            this.borderLabel14.AutoSize = false;
            this.borderLabel14.Text = "";
            this.borderLabel14.Location = new System.Drawing.Point(0, 0);
            this.borderLabel14.Size = new System.Drawing.Size(2, 23);
            this.borderLabel14.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel14);
            // 
            // borderLabel15
            // 
            this.borderLabel15 = new System.Windows.Forms.Label();
            this.borderLabel15.Name = "borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new System.Drawing.Point(86, 0);
            this.borderLabel15.Size = new System.Drawing.Size(2, 23);
            this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel15);
            // 
            // borderLabel16
            // 
            this.borderLabel16 = new System.Windows.Forms.Label();
            this.borderLabel16.Name = "borderLabel16";
            this.borderLabel16.AutoSize = false;
            this.borderLabel16.Text = "";
            this.borderLabel16.Location = new System.Drawing.Point(172, 0);
            this.borderLabel16.Size = new System.Drawing.Size(2, 23);
            this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel16);
            // 
            // borderLabel17
            // 
            this.borderLabel17 = new System.Windows.Forms.Label();
            this.borderLabel17.Name = "borderLabel17";
            this.borderLabel17.AutoSize = false;
            this.borderLabel17.Text = "";
            this.borderLabel17.Location = new System.Drawing.Point(399, 0);
            this.borderLabel17.Size = new System.Drawing.Size(2, 23);
            this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel17);
            // 
            // BrowseTable_5Row
            // 
            this.Controls.Add(this.EdittableWydrKart_Operator_Operator);
            this.Controls.Add(this.EdittableWydrKart_SymbolWydr_Operator);
            this.Controls.Add(this.EdittableWydrKart_Nazwa_Nazwa);
            this.Controls.Add(this.EditEmpty_Name);
            this.Size = new System.Drawing.Size(491, 23);
            this.Enter += new System.EventHandler(this.BrowseTable_5Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
