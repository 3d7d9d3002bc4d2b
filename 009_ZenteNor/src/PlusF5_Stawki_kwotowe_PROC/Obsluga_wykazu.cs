/*
 * Shows the year's month rates as a modal dialog over the work file named by parent.v_plik_ROB.
 * Run points the TableROBStawkiWar type at that file, shows the dialog, and resets the source in a
 * finally block. When the form opens, InitializeForm opens the data source, hands it to the table
 * control, loads the selected month, shows the totals and drains the queued keys. Every key
 * pressed goes into the Keyboard buffer and is handled by ProcessKeys. Terminate runs only once,
 * whether the list is closed by a key or by the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
    /// <summary>
    /// The list of the year's months of the work file (ROB_StawkiWar): month, active, book rate, tax
    /// rate and their difference (Obsluga_wykazuTable_18), with the year's sums under it. The keys
    /// the procedure queued (one Down a month) put the selection on the current month; Enter edits
    /// the selected month (Edycja) when the caller lets the rates be changed; Esc ends the list.
    /// Written from the procedure's RowInitialize, the table row and Zapisz (through Edycja).
    /// </summary>
    public class Obsluga_wykazu : Form
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Required by PokazSumy, Run and ProcessKeys. Only the title in InitializeComponent
        /// tolerates a null parent.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusF5_Stawki_kwotowe_PROC parent;

        /// <summary>
        /// The selected month, loaded by RowLoadData.
        /// </summary>
        public TableROBStawkiWar tableROBStawkiWar = new TableROBStawkiWar();
        public DataEngine DataSourcetableROBStawkiWar;
        public Edycja TaskEdycja;
        public Obsluga_wykazuTable_18 TableObsluga_wykazu;
        private Label LabelSumy;

        public Obsluga_wykazu(PlusF5_Stawki_kwotowe_PROC parentControl)
        {
            parent = parentControl;
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Registers the four columns of the selected month, so the runtime and Edycja can
            // reach them by name.
            tableROBStawkiWar.RegisterMc(reflect);
            tableROBStawkiWar.RegisterAmBil(reflect);
            tableROBStawkiWar.RegisterAmPod(reflect);
            tableROBStawkiWar.RegisterCzynny(reflect);
        }

        public static Obsluga_wykazu Provide(PlusF5_Stawki_kwotowe_PROC parentControl)
        {
            return new Obsluga_wykazu(parentControl);
        }

        private void InitializeComponent()
        {
            string[] headers = { "M-c", "Czynny", "Bilansowa", "Podatkowa", "NKUP" };
            int[] columns = { 4, 59, 109, 224, 339 };
            SuspendLayout();
            for (int i = 0; i < headers.Length; i++)
            {
                Controls.Add(new WideLabel { Text = headers[i], Location = new Point(8 + columns[i], 8), Size = new Size(i < 2 ? 50 : 108, 13), TabStop = false });
            }
            TableObsluga_wykazu = new Obsluga_wykazuTable_18();
            TableObsluga_wykazu.parentTask = this;
            TableObsluga_wykazu.Location = new Point(8, 26);
            Controls.Add(TableObsluga_wykazu);
            LabelSumy = new Label { Location = new Point(8, 26 + TableObsluga_wykazu.Height + 6), Size = new Size(470, 16) };
            Controls.Add(LabelSumy);
            ClientSize = new Size(TableObsluga_wykazu.Width + 16, LabelSumy.Bottom + 8);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            ShowInTaskbar = false;
            Text = "Stawki kwotowe " + Strings.STrim(parent == null ? "" : parent.v0_Rok.Rok_String);
            KeyDown += new KeyEventHandler(Obsluga_wykazu_KeyDown);
            ResumeLayout(false);
        }

        private void InitDatabase()
        {
            // Only the four shown columns are read. The empty filter takes every row, in the order
            // of key 1.
            tableROBStawkiWar.SetFields("Mc,AmBil,AmPod,Czynny");
            tableROBStawkiWar.CreateTable();
            tableROBStawkiWar.SetWhereFilter("");
            tableROBStawkiWar.SetOrder(tableROBStawkiWar.GetKey(1, true));
            DataSourcetableROBStawkiWar = tableROBStawkiWar.GetSource();
            DataSourcetableROBStawkiWar.InitSource();
        }

        private void InitializeForm()
        {
            InitDatabase();
            // true puts the scroll value back at the first month; FetchData then loads it into
            // tableROBStawkiWar and fills the slots.
            TableObsluga_wykazu.InitializeTable(true);
            TableObsluga_wykazu.FetchData();
            PokazSumy();
            // Keys queued before the window opened are handled now, while the control is active,
            // so the selection is already moved when the user first sees the list.
            ProcessKeys(false);
        }

        private void PokazSumy()
        {
            // The totals come from the parent's v_suma_BIL, v_suma_POD and v_suma_NKUP, not from
            // the rows shown.
            LabelSumy.Text = "Razem:  bilansowa " + Strings.STrim(parent.v_suma_BIL.Cena_String) + "   podatkowa " + Strings.STrim(parent.v_suma_POD.Cena_String) + "   NKUP " + Strings.STrim(parent.v_suma_NKUP.Cena_String);
        }

        /// <summary>
        /// The work file read again after an edit; the selection stays on its month.
        /// </summary>
        public virtual void ViewRefresh()
        {
            // Rereads the source first, then lets the table reuse it. InitializeTable(false) keeps
            // the scroll value when it is still in range, so the selection stays on its month.
            DataSourcetableROBStawkiWar.ReinitSource();
            TableObsluga_wykazu.ViewRefresh();
            PokazSumy();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Set on the type, before any instance opens the file. The finally block resets it
            // even when the dialog ends with an exception.
            TableROBStawkiWar.SetSource(Strings.STrim(parent.v_plik_ROB.Pelny_plik));
            try
            {
                executionControl.ShowDialog(this);
            }
            finally
            {
                TableROBStawkiWar.ResetSource();
            }
        }

        /// <summary>
        /// Loads month row RowNumber into tableROBStawkiWar; false when there is none.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Cleared first, so a missing row leaves no identity from the month loaded before.
            tableROBStawkiWar.ResetIdentity();
            if (DataSourcetableROBStawkiWar == null || !DataSourcetableROBStawkiWar.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROBStawkiWar.ReadRow(RowNumber);
            tableROBStawkiWar.ReadIdentity(row);
            tableROBStawkiWar.ReadMc(row);
            tableROBStawkiWar.ReadAmBil(row);
            tableROBStawkiWar.ReadAmPod(row);
            tableROBStawkiWar.ReadCzynny(row);
            // Cleared after reading, so the loaded values do not count as user changes.
            tableROBStawkiWar.ResetDirty();
            // Updated only when a row was actually loaded.
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        private void Obsluga_wykazu_KeyDown(object sender, KeyEventArgs e)
        {
            // Typed keys take the same path as keys the procedure queued: put into the buffer,
            // then drained by ProcessKeys.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
            e.Handled = true;
        }

        /// <summary>
        /// Takes the queued keys: rows and screens move the selection, Enter edits the month,
        /// Esc (or Close) ends the list.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Stops when the buffer is empty or the control turns inactive. After Terminate sets
            // IsActive to false, any keys left stay in the buffer.
            for (string key = Keyboard.PoolKeyBuffer(); key.Length > 0 && executionControl.IsActive; key = Keyboard.PoolKeyBuffer())
            {
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow)) TableObsluga_wykazu.NextRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow)) TableObsluga_wykazu.PreviousRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen)) TableObsluga_wykazu.NextScreen();
                else if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen)) TableObsluga_wykazu.PreviousScreen();
                else if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable)) TableObsluga_wykazu.FirstRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventEndTable)) TableObsluga_wykazu.LastRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventSelect) && parent.PAR_Wolno_modyfik_ && TableObsluga_wykazu.SelectedRow != null)
                {
                    TaskEdycja = Edycja.Provide(this);
                    TaskEdycja.Run();
                    // Runs after Edycja.Run returns, so the list and the totals show what the edit
                    // saved.
                    ViewRefresh();
                }
                else if (Keyboard.IsEventKey(key, EventDefs.EventExit) || Keyboard.IsEventKey(key, EventDefs.EventClose)) Terminate();
            }
            return false;
        }

        public virtual void Terminate()
        {
            // Guards against re-entry. Terminate calls CloseForm, which closes the form, and
            // OnClosed calls Terminate again.
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // IsActive is turned off before closing, so ProcessKeys stops reading keys at once.
            executionControl.IsActive = false;
            if (TaskEdycja != null)
            {
                TaskEdycja.Terminate();
            }
            CloseForm();
            // The table releases the source and its selection before the task's own reference is
            // dropped.
            TableObsluga_wykazu.ResetData();
            DataSourcetableROBStawkiWar = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so CloseForm does not call Close on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }
    }
}
