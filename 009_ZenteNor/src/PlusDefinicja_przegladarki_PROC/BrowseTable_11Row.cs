/*
 * A slot shows one record of its BrowseTable_11 and reports the user's actions back to the task.
 * InitializeData asks Table.DataInitialize to load a record, shows it, and locks both editors.
 * SelectRow frames the current slot and unlocks its editors unless the task is in select mode.
 * Entering a slot asks the table to make its record current; leaving an editor writes a user
 * change into the task's tables and then runs ExecuteFlow. Every handler goes through Table, so
 * the owner must set Table and RowNumber before the slot is shown.
 */
namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// One slot of BrowseTable_11: the field's name and its column number. The editors of the
    /// selected slot are bound by Browse to the task's record, and what the user types there goes
    /// back to that record before the task's flow runs.
    /// </summary>
    public class BrowseTable_11Row : UserControl
    {
        /// <summary>
        /// Index of this slot within the table, set by the owner and passed to
        /// Table.TaskRecordInitialize when the slot is entered.
        /// </summary>
        public int RowNumber;

        /// <summary>
        /// Set by the owning table; every handler reaches the task through it.
        /// </summary>
        public BrowseTable_11 Table;

        public TextEditor EdittableROB_Definicja_Nazwa_Nazwa;
        public NumberEditor EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny;

        public BrowseTable_11Row()
        {
            InitializeComponent();
        }

        private Browse parentTask
        {
            get { return Table.parentTask; }
        }

        /// <summary>
        /// Shows record RowNumber of the table's source, or hides the slot when there is none.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // The parameter hides the field: this is the record index to show, which is not
            // necessarily the slot index.
            if (Table.DataInitialize(RowNumber))
            {
                // Shown values come from the Table's tableROB_Definicja and tableDefPrzegl. Edits
                // are written to the task's tableROB_Definicja and tableDefPrzeglLink7, which are
                // different objects.
                ShowRecord(Table.tableROB_Definicja.Nazwa.Nazwa, Table.tableDefPrzegl.NrKolumny.Nr_kolejny);
                // Every filled slot starts locked; only SelectRow unlocks the selected one.
                EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly = true;
                EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.ReadOnly = true;
                Visible = true;
            }
            else
            {
                Visible = false;
            }
        }

        public virtual void ShowRecord(string name, int column)
        {
            EdittableROB_Definicja_Nazwa_Nazwa.SetTextIfDifferent(name);
            EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.SetValueIfDifferent(column);
        }

        /// <summary>
        /// The selected slot is framed and its editors take input (outside select mode); it takes
        /// the focus while the window has it.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            // Unselected slots keep their editors as InitializeData left them, which is read-only.
            BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.None;
            if (selected)
            {
                // In select mode the selected slot stays read-only as well, so choosing a record
                // cannot edit it.
                EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Focus is moved only while the task window holds it, so a refresh of a window in
                // the background does not pull focus into it.
                if (parentTask.ContainsFocus)
                {
                    Runtime.Focus(EdittableROB_Definicja_Nazwa_Nazwa);
                }
            }
        }

        private void BrowseTable_11Row_Enter(object sender, EventArgs e)
        {
            // Skipped while the table has no data source (dbInit) or the window lacks focus, so
            // focus changes during loading do not move the current record.
            if (!Table.dbInit && parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        private void Edit_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // The status line is cleared only when HasControlChanged reports a move to another
            // control, not on every Enter.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Definicja_Nazwa_Nazwa_Validated(object sender, EventArgs e)
        {
            // A value is written back only while binding is on and the editor is enabled, editable
            // and marked IsUserModified. Values put there by ShowRecord are therefore not copied
            // back.
            if (parentTask.executionControl.BindControls && EdittableROB_Definicja_Nazwa_Nazwa.Enabled && !EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly && EdittableROB_Definicja_Nazwa_Nazwa.IsUserModified)
            {
                parentTask.tableROB_Definicja.Nazwa.Nazwa = EdittableROB_Definicja_Nazwa_Nazwa.Text;
            }
            // PreviousControl and CurrentControl are updated before ExecuteFlow, which then runs
            // from the control being left to the one now active.
            parentTask.executionControl.PreviousControl = EdittableROB_Definicja_Nazwa_Nazwa;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Enabled && !EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.ReadOnly && EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.IsUserModified)
            {
                // The editor's range is 0..999 (set in InitializeComponent), so the cast value
                // stays in that range.
                parentTask.tableDefPrzeglLink7.NrKolumny.Nr_kolejny = (int)EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab order puts the name before the column number. Both editors share Edit_Enter, and
        /// each has its own Validated handler that writes back its own column.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableROB_Definicja_Nazwa_Nazwa = new TextEditor();
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny = new NumberEditor();
            this.SuspendLayout();
            this.EdittableROB_Definicja_Nazwa_Nazwa.Location = new Point(5, 2);
            this.EdittableROB_Definicja_Nazwa_Nazwa.Name = "EdittableROB_Definicja_Nazwa_Nazwa";
            this.EdittableROB_Definicja_Nazwa_Nazwa.Size = new Size(215, 15);
            this.EdittableROB_Definicja_Nazwa_Nazwa.TabIndex = 1;
            this.EdittableROB_Definicja_Nazwa_Nazwa.Enter += new EventHandler(this.Edit_Enter);
            this.EdittableROB_Definicja_Nazwa_Nazwa.Validated += new EventHandler(this.EdittableROB_Definicja_Nazwa_Nazwa_Validated);
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Location = new Point(227, 2);
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Maximum = 999;
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Minimum = 0;
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Name = "EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny";
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Size = new Size(45, 15);
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.TabIndex = 2;
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Enter += new EventHandler(this.Edit_Enter);
            this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.Validated += new EventHandler(this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny_Validated);
            this.Controls.Add(this.EdittableROB_Definicja_Nazwa_Nazwa);
            this.Controls.Add(this.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny);
            this.Name = "BrowseTable_11Row";
            this.Size = new Size(280, 20);
            this.Enter += new EventHandler(this.BrowseTable_11Row_Enter);
            this.ResumeLayout(false);
        }
    }
}
