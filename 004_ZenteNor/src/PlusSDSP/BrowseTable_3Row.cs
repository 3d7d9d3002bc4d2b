/*
 * Displays one record as a read-only row of a three-column list: three disabled editors sit
 * between thin border labels and are filled from the owning table's tableAMSDSP buffer. The owning
 * BrowseTable_3 must be assigned through Table before any event fires, because every handler
 * reaches the table, and through it the parent task, from there. When the row gains focus, it asks
 * the table to load its record. Editor Enter and Validated events pass the current and previous
 * control to the task's executionControl, which runs the flow between fields.
 */
namespace ZenteNor.PlusSDSP
{
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// One row of the kinds list: the class (KRST), the kind (DSP) and its name (NaDSP), under the
    /// table's three column labels. The row shows the record at RowNumber; the list is changed
    /// through Edycja, not here.
    /// </summary>
    public class BrowseTable_3Row : UserControl
    {
        /// <summary>
        /// Passed to TaskRecordInitialize when the row gains focus; InitializeData takes its own
        /// row number and does not change this field.
        /// </summary>
        public int RowNumber = 0;
        private BrowseTable_3 parentTable;
        public NumberEditor EdittableAMSDSP_KRST;
        public TextEditor EdittableAMSDSP_DSP;
        public TextEditor EdittableAMSDSP_NaDSP;
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel16;
        private System.Windows.Forms.Label borderLabel17;
        private System.Windows.Forms.Label borderLabel18;

        public BrowseTable_3Row()
        {
            this.InitializeComponent();
        }

        public virtual BrowseTable_3 Table
        {
            get { return this.parentTable; }
            set { this.parentTable = value; }
        }

        /// <summary>
        /// Goes through Table, so it throws while Table is still unset.
        /// </summary>
        private Browse parentTask
        {
            get { return this.Table.parentTask; }
        }

        private void BrowseTable_3Row_Enter(object sender, System.EventArgs e)
        {
            // The row asks the table to load its record only when the table is not loading and
            // focus is inside the list.
            if (!this.Table.dbInit && this.parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// The row binds itself to the record at RowNumber; with no record there it is hidden.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // The editors read Table.tableAMSDSP right after this call, so they show whatever
            // record DataInitialize left in that buffer when it returns true.
            if (this.Table.DataInitialize(RowNumber))
            {
                // The number editor takes a decimal, so KRST is cast before the compare-and-set.
                this.EdittableAMSDSP_KRST.SetValueIfDifferent((decimal)this.Table.tableAMSDSP.KRST);
                this.EdittableAMSDSP_DSP.SetTextIfDifferent(this.Table.tableAMSDSP.DSP);
                this.EdittableAMSDSP_NaDSP.SetTextIfDifferent(this.Table.tableAMSDSP.NaDSP);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// The selected row has flat borders, the others sunken ones.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            // The row is made visible before Runtime.Focus, because a hidden WinForms control
            // cannot take focus.
            if (selected && this.parentTask.ContainsFocus)
            {
                this.Visible = true;
                Runtime.Focus(this);
            }
            // Else this slot takes the focus with the window (a list built again stands on the saved row).
            else if (selected && this.Visible)
                this.Table.ActiveControl = this;
            // All five border labels get the same style, so the whole frame of the selected row
            // changes together.
            BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
            this.borderLabelTop.BorderStyle = style;
            this.borderLabelBottom.BorderStyle = style;
            this.borderLabel16.BorderStyle = style;
            this.borderLabel17.BorderStyle = style;
            this.borderLabel18.BorderStyle = style;
        }

        /// <summary>
        /// The status message is cleared only when HasControlChanged reports a change after
        /// CurrentControl has been set to the entered editor.
        /// </summary>
        private void Edit_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The editor just left becomes PreviousControl and the row's new ActiveControl becomes
        /// CurrentControl; ExecuteFlow then receives the same pair.
        /// </summary>
        private void Edit_Validated(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.PreviousControl = (Control)sender;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Builds an empty, fixed-size label that serves as a line; it starts Fixed3D, which
        /// matches the unselected style set by SelectRow.
        /// </summary>
        private static Label BorderLabel(string name, int x, int y, int width, int height)
        {
            Label label = new Label();
            label.Name = name;
            label.AutoSize = false;
            label.Text = "";
            label.Location = new Point(x, y);
            label.Size = new Size(width, height);
            label.BorderStyle = BorderStyle.Fixed3D;
            return label;
        }

        /// <summary>
        /// The editors are disabled and out of the tab order, so the row only displays values; each
        /// sits at y 3, is 16 high and takes its own x and width, and both flow handlers are
        /// attached here.
        /// </summary>
        private void SetupEditor(Control editor, string name, int x, int width, int tabIndex)
        {
            editor.BackColor = SystemColors.ButtonFace;
            editor.Enabled = false;
            editor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
            editor.ForeColor = SystemColors.WindowText;
            editor.Location = new Point(x, 3);
            editor.Name = name;
            editor.Size = new Size(width, 16);
            editor.TabIndex = tabIndex;
            editor.TabStop = false;
            editor.Enter += new System.EventHandler(this.Edit_Enter);
            editor.Validated += new System.EventHandler(this.Edit_Validated);
        }

        /// <summary>
        /// Column layout: KRST spans x 4–38 (range 0 to 999), DSP 45–85 and NaDSP 92–512; the
        /// vertical borders at x 0, 41 and 88 fall between them, and the top and bottom lines span
        /// the full 536 width.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableAMSDSP_KRST = new NumberEditor();
            this.EdittableAMSDSP_DSP = new TextEditor();
            this.EdittableAMSDSP_NaDSP = new TextEditor();
            this.SuspendLayout();
            SetupEditor(this.EdittableAMSDSP_KRST, "EdittableAMSDSP_KRST", 4, 34, 2);
            this.EdittableAMSDSP_KRST.Border3DStyle = Border3DStyle.Flat;
            this.EdittableAMSDSP_KRST.Minimum = 0;
            this.EdittableAMSDSP_KRST.Maximum = 999;
            this.EdittableAMSDSP_KRST.TextAlign = ContentAlignment.MiddleRight;
            SetupEditor(this.EdittableAMSDSP_DSP, "EdittableAMSDSP_DSP", 45, 40, 3);
            this.EdittableAMSDSP_DSP.Border3DStyle = Border3DStyle.Flat;
            this.EdittableAMSDSP_DSP.Mask = "UUUU";
            SetupEditor(this.EdittableAMSDSP_NaDSP, "EdittableAMSDSP_NaDSP", 92, 420, 4);
            this.EdittableAMSDSP_NaDSP.Border3DStyle = Border3DStyle.Flat;
            this.EdittableAMSDSP_NaDSP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.borderLabelTop = BorderLabel("borderLabelTop", 0, -1, 536, 2);
            this.borderLabelBottom = BorderLabel("borderLabelBottom", 0, 22, 536, 2);
            this.borderLabel16 = BorderLabel("borderLabel16", 0, 0, 2, 23);
            this.borderLabel17 = BorderLabel("borderLabel17", 41, 0, 2, 23);
            this.borderLabel18 = BorderLabel("borderLabel18", 88, 0, 2, 23);
            this.Controls.Add(this.borderLabelTop);
            this.Controls.Add(this.borderLabelBottom);
            this.Controls.Add(this.borderLabel16);
            this.Controls.Add(this.borderLabel17);
            this.Controls.Add(this.borderLabel18);
            this.Controls.Add(this.EdittableAMSDSP_KRST);
            this.Controls.Add(this.EdittableAMSDSP_DSP);
            this.Controls.Add(this.EdittableAMSDSP_NaDSP);
            this.Size = new Size(536, 23);
            this.Enter += new System.EventHandler(this.BrowseTable_3Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
