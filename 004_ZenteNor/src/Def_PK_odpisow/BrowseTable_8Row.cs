/*
 * Shows one row of a browse grid: a month number, two text fields and three read-only values cut
 * from the record's DodKlucz string, with thin labels drawn as cell borders. The owning table
 * fills the row through InitializeData and highlights it through SelectRow. Each editor's Enter
 * handler records the focused control. Each Validated handler writes user edits back to the task's
 * record (only the three bound fields do this) and then passes the previous and next control to
 * ExecuteFlow. Table must be set before any handler or InitializeData runs, because parentTask is
 * reached through it.
 */
namespace ZenteNor.Def_PK_odpisow
{
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    public class BrowseTable_8Row : UserControl
    {
        /// <summary>
        /// Row index passed to the table's TaskRecordInitialize when this row is entered; this
        /// class only reads it.
        /// </summary>
        public int RowNumber = 0;
        /// <summary>
        /// Null until the Table setter runs; parentTask and every handler dereference it.
        /// </summary>
        private BrowseTable_8 parentTable;
        public NumberEditor EdittablePK_Odpis_Mies_Miesiac;
        public TextEditor EdittablePK_Odpis_Przedmiot;
        public TextEditor EdittablePK_Odpis_StrKonta_Strona_Ksiegowa;
        public TextEditor EditEmpty_Name_5;
        public TextEditor EditEmpty_Name_6;
        public TextEditor EditEmpty_Name_7;
        /// <summary>
        /// Top and bottom are 332x2 horizontal lines; 52 to 57 are 2x23 vertical separators at x 0,
        /// 35, 94, 148, 191 and 256, framing the six editor cells. SelectRow switches all eight
        /// together.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel52;
        private System.Windows.Forms.Label borderLabel53;
        private System.Windows.Forms.Label borderLabel54;
        private System.Windows.Forms.Label borderLabel55;
        private System.Windows.Forms.Label borderLabel56;
        private System.Windows.Forms.Label borderLabel57;

        public BrowseTable_8Row()
        {            
            this.InitializeComponent();
        }

        public virtual BrowseTable_8 Table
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
        /// Looked up through the table on every access, so it always follows the table's current
        /// task.
        /// </summary>
        private Browse parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }

        /// <summary>
        /// Loads the task record for this row only when the table's dbInit flag is clear and focus
        /// is already inside the task, so focus arriving from outside the task does not trigger a
        /// load.
        /// </summary>
        private void BrowseTable_8Row_Enter(object sender, System.EventArgs e)
        {
            if (!this.Table.dbInit &&
               this.parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// Sends focus to the row as a whole rather than to one of its editors.
        /// </summary>
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }

        /// <summary>
        /// Asks the table to load data for RowNumber. On success the editors are refreshed from the
        /// table's records; on failure the row is hidden, leaving its editors with their previous
        /// values. Editors become read-only while the task is in select mode.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                this.EdittablePK_Odpis_Mies_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The record stores the month as an int, while NumberEditor takes a decimal; the
                // editor limits input to 0 through 99.
                decimal _EdittablePK_Odpis_Mies_Miesiac = (decimal)this.Table.tablePK_Odpis.Mies.Miesiac;
                this.EdittablePK_Odpis_Mies_Miesiac.SetValueIfDifferent(_EdittablePK_Odpis_Mies_Miesiac);
                this.EdittablePK_Odpis_Przedmiot.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string _EdittablePK_Odpis_Przedmiot = this.Table.tablePK_Odpis.Przedmiot;
                this.EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(_EdittablePK_Odpis_Przedmiot);
                this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string _EdittablePK_Odpis_StrKonta_Strona_Ksiegowa = this.Table.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
                this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(_EdittablePK_Odpis_StrKonta_Strona_Ksiegowa);
                // Podmiot decides which DodKlucz slices appear. "S" fills Name_5 and Name_6, "Z"
                // fills only Name_5, and any other value leaves both empty. Name_7 is filled
                // whenever Slownik is not blank after trimming, so "   " counts as blank.
                string _EditEmpty_Name_5 = ((Strings.StrEquals(this.Table.tableParPKOdpisLink25.Podmiot, "Z") || Strings.StrEquals(this.Table.tableParPKOdpisLink25.Podmiot, "S")) ? Strings.SSubstring(this.Table.tablePK_Odpis.DodKlucz, 1, 3) : "");
                this.EditEmpty_Name_5.SetTextIfDifferent(_EditEmpty_Name_5);
                string _EditEmpty_Name_6 = (Strings.StrEquals(this.Table.tableParPKOdpisLink25.Podmiot, "S") ? Strings.SSubstring(this.Table.tablePK_Odpis.DodKlucz, 4, 7) : "");
                this.EditEmpty_Name_6.SetTextIfDifferent(_EditEmpty_Name_6);
                string _EditEmpty_Name_7 = (!Strings.StrEquals(Strings.STrim(this.Table.tableParPKOdpisLink25.Slownik), "") ? Strings.SSubstring(this.Table.tablePK_Odpis.DodKlucz, 11, 6) : "");
                this.EditEmpty_Name_7.SetTextIfDifferent(_EditEmpty_Name_7);
                // Shown only after every editor holds this row's values.
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Focus moves to the row only if the task already contains focus, so selecting a row while
        /// another window is active does not take focus from it. The selected row gets flat single
        /// borders; other rows get 3D borders.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }

                this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel52.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel53.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel54.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel55.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel56.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel57.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// The status message is cleared only when HasControlChanged reports a move to a different
        /// control, so re-entering the same editor keeps the message.
        /// </summary>
        private void EdittablePK_Odpis_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The record is written only when binding is on and the editor is enabled, editable and
        /// changed by the user. The int cast drops any fraction of the decimal. The write happens
        /// before ExecuteFlow, so the flow sees the new month.
        /// </summary>
        private void EdittablePK_Odpis_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls &&
               this.EdittablePK_Odpis_Mies_Miesiac.Enabled &&
               this.EdittablePK_Odpis_Mies_Miesiac.ReadOnly == false &&
               this.EdittablePK_Odpis_Mies_Miesiac.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.Mies.Miesiac = (int)this.EdittablePK_Odpis_Mies_Miesiac.Value;
            }

            // Records the editor being left and the control gaining focus before the flow runs, so
            // that ExecuteFlow sees both.
            this.parentTask.executionControl.PreviousControl = this.EdittablePK_Odpis_Mies_Miesiac;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(
               this.parentTask,
               (Control)sender,
               this.ActiveControl);
        }

        private void EdittablePK_Odpis_Przedmiot_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same guard as the month editor.
        /// </summary>
        private void EdittablePK_Odpis_Przedmiot_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls &&
               this.EdittablePK_Odpis_Przedmiot.Enabled &&
               this.EdittablePK_Odpis_Przedmiot.ReadOnly == false &&
               this.EdittablePK_Odpis_Przedmiot.IsUserModified)
            {
                // FindRangedText gets the typed text, the current value and range_Przedmiot. Its
                // result is stored in the record and also written back to the editor, so the
                // display shows the resolved value rather than the raw input.
                string _text = Common.FindRangedText(this.EdittablePK_Odpis_Przedmiot.Text, this.parentTask.tablePK_Odpis.Przedmiot, this.parentTask.tablePK_Odpis.range_Przedmiot);
                this.parentTask.tablePK_Odpis.Przedmiot = _text;
                this.EdittablePK_Odpis_Przedmiot.Text = _text;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittablePK_Odpis_Przedmiot;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(
               this.parentTask,
               (Control)sender,
               this.ActiveControl);
        }

        private void EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Works like the Przedmiot handler, using the StrKonta record and range_Strona_Ksiegowa.
        /// </summary>
        private void EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls &&
               this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enabled &&
               this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly == false &&
               this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.IsUserModified)
            {
                string _text = Common.FindRangedText(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Text, this.parentTask.tablePK_Odpis.StrKonta.Strona_Ksiegowa, this.parentTask.tablePK_Odpis.StrKonta.range_Strona_Ksiegowa);
                this.parentTask.tablePK_Odpis.StrKonta.Strona_Ksiegowa = _text;
                this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Text = _text;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(
               this.parentTask,
               (Control)sender,
               this.ActiveControl);
        }

        private void EditEmpty_Name_5_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Name_5 is display-only, because its text is derived from DodKlucz, so nothing is written
        /// back; the flow still runs so that navigation logic sees the focus change.
        /// </summary>
        private void EditEmpty_Name_5_Validated(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.PreviousControl = this.EditEmpty_Name_5;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(
               this.parentTask,
               (Control)sender,
               this.ActiveControl);
        }

        private void EditEmpty_Name_6_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Display-only like Name_5: no write-back, only the flow step.
        /// </summary>
        private void EditEmpty_Name_6_Validated(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.PreviousControl = this.EditEmpty_Name_6;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(
               this.parentTask,
               (Control)sender,
               this.ActiveControl);
        }

        private void EditEmpty_Name_7_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Display-only like Name_5: no write-back, only the flow step.
        /// </summary>
        private void EditEmpty_Name_7_Validated(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.PreviousControl = this.EditEmpty_Name_7;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(
               this.parentTask,
               (Control)sender,
               this.ActiveControl);
        }

        /// <summary>
        /// Layout is suspended while controls are built, and the border labels are added to
        /// Controls before the editors. Only the month editor starts enabled with TabStop set; the
        /// Przedmiot, Strona_Ksiegowa and three Empty editors start disabled, and the three Empty
        /// editors are also read-only. In the Validated handlers, the Enabled check means a
        /// disabled editor is never written back until other code enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittablePK_Odpis_Mies_Miesiac = new NumberEditor();
            this.EdittablePK_Odpis_Przedmiot = new TextEditor();
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa = new TextEditor();
            this.EditEmpty_Name_5 = new TextEditor();
            this.EditEmpty_Name_6 = new TextEditor();
            this.EditEmpty_Name_7 = new TextEditor();
            this.SuspendLayout();
            // 
            // EdittablePK_Odpis_Mies_Miesiac
            // 
            this.EdittablePK_Odpis_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittablePK_Odpis_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_Mies_Miesiac.Location = new System.Drawing.Point(4, 3);
            this.EdittablePK_Odpis_Mies_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittablePK_Odpis_Mies_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittablePK_Odpis_Mies_Miesiac.Name = "EdittablePK_Odpis_Mies_Miesiac";
            this.EdittablePK_Odpis_Mies_Miesiac.Size = new System.Drawing.Size(22, 16);
            this.EdittablePK_Odpis_Mies_Miesiac.TabIndex = 2;
            this.EdittablePK_Odpis_Mies_Miesiac.TabStop = true;
            this.EdittablePK_Odpis_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_Mies_Miesiac.Enter += new System.EventHandler(this.EdittablePK_Odpis_Mies_Miesiac_Enter);
            this.EdittablePK_Odpis_Mies_Miesiac.Validated += new System.EventHandler(this.EdittablePK_Odpis_Mies_Miesiac_Validated);
            // 
            // EdittablePK_Odpis_Przedmiot
            // 
            this.EdittablePK_Odpis_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_Przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_Przedmiot.Enabled = false;
            this.EdittablePK_Odpis_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittablePK_Odpis_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_Przedmiot.Location = new System.Drawing.Point(39, 3);
            this.EdittablePK_Odpis_Przedmiot.Mask = "U";
            this.EdittablePK_Odpis_Przedmiot.Name = "EdittablePK_Odpis_Przedmiot";
            this.EdittablePK_Odpis_Przedmiot.Size = new System.Drawing.Size(16, 16);
            this.EdittablePK_Odpis_Przedmiot.TabIndex = 3;
            this.EdittablePK_Odpis_Przedmiot.TabStop = false;
            this.EdittablePK_Odpis_Przedmiot.Enter += new System.EventHandler(this.EdittablePK_Odpis_Przedmiot_Enter);
            this.EdittablePK_Odpis_Przedmiot.Validated += new System.EventHandler(this.EdittablePK_Odpis_Przedmiot_Validated);
            // 
            // EdittablePK_Odpis_StrKonta_Strona_Ksiegowa
            // 
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.AutoSkip = true;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enabled = false;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Location = new System.Drawing.Point(98, 3);
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Mask = "UA";
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Name = "EdittablePK_Odpis_StrKonta_Strona_Ksiegowa";
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Size = new System.Drawing.Size(16, 16);
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.TabIndex = 4;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.TabStop = false;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enter += new System.EventHandler(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Enter);
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Validated += new System.EventHandler(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Validated);
            // 
            // EditEmpty_Name_5
            // 
            this.EditEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_5.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_5.Enabled = false;
            this.EditEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EditEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_5.Location = new System.Drawing.Point(151, 3);
            this.EditEmpty_Name_5.Mask = "XXX";
            this.EditEmpty_Name_5.Name = "EditEmpty_Name_5";
            this.EditEmpty_Name_5.ReadOnly = true;
            this.EditEmpty_Name_5.Size = new System.Drawing.Size(30, 16);
            this.EditEmpty_Name_5.TabStop = false;
            this.EditEmpty_Name_5.Enter += new System.EventHandler(this.EditEmpty_Name_5_Enter);
            this.EditEmpty_Name_5.Validated += new System.EventHandler(this.EditEmpty_Name_5_Validated);
            // 
            // EditEmpty_Name_6
            // 
            this.EditEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_6.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_6.Enabled = false;
            this.EditEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EditEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_6.Location = new System.Drawing.Point(195, 3);
            this.EditEmpty_Name_6.Mask = "XXXXXXX";
            this.EditEmpty_Name_6.Name = "EditEmpty_Name_6";
            this.EditEmpty_Name_6.ReadOnly = true;
            this.EditEmpty_Name_6.Size = new System.Drawing.Size(58, 16);
            this.EditEmpty_Name_6.TabStop = false;
            this.EditEmpty_Name_6.Enter += new System.EventHandler(this.EditEmpty_Name_6_Enter);
            this.EditEmpty_Name_6.Validated += new System.EventHandler(this.EditEmpty_Name_6_Validated);
            // 
            // EditEmpty_Name_7
            // 
            this.EditEmpty_Name_7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_7.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_7.Enabled = false;
            this.EditEmpty_Name_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EditEmpty_Name_7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_7.Location = new System.Drawing.Point(260, 3);
            this.EditEmpty_Name_7.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name_7.Name = "EditEmpty_Name_7";
            this.EditEmpty_Name_7.ReadOnly = true;
            this.EditEmpty_Name_7.Size = new System.Drawing.Size(51, 16);
            this.EditEmpty_Name_7.TabStop = false;
            this.EditEmpty_Name_7.Enter += new System.EventHandler(this.EditEmpty_Name_7_Enter);
            this.EditEmpty_Name_7.Validated += new System.EventHandler(this.EditEmpty_Name_7_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(332, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(332, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel52
            // 
            this.borderLabel52 = new System.Windows.Forms.Label();
            this.borderLabel52.Name = "borderLabel52";
            this.borderLabel52.AutoSize = false;
            this.borderLabel52.Text = "";
            this.borderLabel52.Location = new System.Drawing.Point(0, 0);
            this.borderLabel52.Size = new System.Drawing.Size(2, 23);
            this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel52);
            // 
            // borderLabel53
            // 
            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(35, 0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 23);
            this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel53);
            // 
            // borderLabel54
            // 
            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(94, 0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 23);
            this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel54);
            // 
            // borderLabel55
            // 
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(148, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 23);
            this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
            // 
            // borderLabel56
            // 
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(191, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 23);
            this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
            // 
            // borderLabel57
            // 
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(256, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 23);
            this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
            this.Controls.Add(this.EdittablePK_Odpis_Mies_Miesiac);
            this.Controls.Add(this.EdittablePK_Odpis_Przedmiot);
            this.Controls.Add(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa);
            this.Controls.Add(this.EditEmpty_Name_5);
            this.Controls.Add(this.EditEmpty_Name_6);
            this.Controls.Add(this.EditEmpty_Name_7);
            // 
            // BrowseTable_8Row
            // 			
            this.Size = new System.Drawing.Size(332, 23);
            this.Enter += new System.EventHandler(this.BrowseTable_8Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
