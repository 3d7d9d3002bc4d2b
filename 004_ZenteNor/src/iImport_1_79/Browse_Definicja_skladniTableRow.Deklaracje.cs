namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The declaring part of the grid row Browse_Definicja_skladniTableRow, which none of its pieces holds: its pieces hold only handlers, so this part lays out the editors
    /// those handlers name, side by side between border lines, and holds its place in the grid, the data loading and
    /// selection of the row and the handlers it hooks up that no piece writes; written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_Definicja_skladniTableRow : UserControl
    {
        public Browse_Definicja_skladniTableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        private Browse_Definicja_skladniTable parentTable;

        public virtual Browse_Definicja_skladniTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        private Browse_Definicja_skladni parentTask
        {
            get { return this.Table.parentTask; }
        }

        public TextEditor EdittableDefinicja_skladni_8_Znak_rozdzielajacy;
        private Label borderLabel1;
        private Label borderLabelTop;
        private Label borderLabelBottom;

        /// <summary>The row's editors, one a column of the handlers its pieces hold, side by side between border lines.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.borderLabel1 = new Label();
            this.borderLabel1.AutoSize = false;
            this.borderLabel1.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel1.Location = new System.Drawing.Point(0, 0);
            this.borderLabel1.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel1);
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy = new TextEditor();
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Name = "EdittableDefinicja_skladni_8_Znak_rozdzielajacy";
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Location = new System.Drawing.Point(5, 3);
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Size = new System.Drawing.Size(100, 13);
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Border3DStyle = Border3DStyle.Flat;
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.ReadOnly = true;
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.TabIndex = 2;
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Enter += new EventHandler(EdittableDefinicja_skladni_8_Znak_rozdzielajacy_Enter);
            this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Validated += new EventHandler(EdittableDefinicja_skladni_8_Znak_rozdzielajacy_Validated);
            this.Controls.Add(this.EdittableDefinicja_skladni_8_Znak_rozdzielajacy);
            this.borderLabelTop = new Label();
            this.borderLabelTop.AutoSize = false;
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(115, 2);
            this.Controls.Add(this.borderLabelTop);
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.AutoSize = false;
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(115, 2);
            this.Controls.Add(this.borderLabelBottom);
            this.Size = new System.Drawing.Size(115, 20);
            this.Enter += new EventHandler(Browse_Definicja_skladniTableRow_Enter);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the fields of data row RowNumber in the row, or hides the row past the last one.</summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                EdittableDefinicja_skladni_8_Znak_rozdzielajacy.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableDefinicja_skladni_8_Znak_rozdzielajacy.SetTextIfDifferent(this.Table.tableDefinicja_skladni._8_Znak_rozdzielajacy);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        private void EdittableDefinicja_skladni_8_Znak_rozdzielajacy_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Browse_Definicja_skladniTableRow_Enter(object sender, EventArgs e)
        {
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }
    }
}
