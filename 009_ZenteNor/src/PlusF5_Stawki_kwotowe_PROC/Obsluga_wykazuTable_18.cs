/*
 * Scrolls twelve month slots over the task's data source, with a vertical scroll bar whose Value
 * is the index of the selected record. dataScrollPosition is the record shown in the top slot.
 * Every move changes DataScroll.Value and calls SetupRowsPosition, which shifts that window so the
 * selection stays visible, loads the selected month into the task through RowLoadData, and has
 * each slot fill itself through DataInitialize. The source is taken from the task in
 * InitializeTable and released in ResetData.
 */
namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// The table of the Obsluga_wykazu window: a panel of twelve Obsluga_wykazuTable_18Row slots
    /// and a scroll bar, one slot a month of the work file; the selected month is loaded into the
    /// task with its RowLoadData.
    /// </summary>
    public class Obsluga_wykazuTable_18 : UserControl
    {
        public Obsluga_wykazu parentTask;
        public Obsluga_wykazuTable_18Row SelectedRow;

        /// <summary>
        /// The month shown by the slot being filled.
        /// </summary>
        public TableROBStawkiWar tableROBStawkiWar = new TableROBStawkiWar();

        /// <summary>
        /// True until InitializeTable took the task's data source; rows load no month before.
        /// </summary>
        public bool dbInit = true;

        private DataEngine DataSourcetableROBStawkiWar;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        private Obsluga_wykazuTable_18Row[] Rows;
        /// <summary>
        /// Record index of the top slot. After SetupRowsPosition, dataScrollPosition &lt;=
        /// DataScroll.Value &lt; dataScrollPosition + 12.
        /// </summary>
        private int dataScrollPosition;

        public Obsluga_wykazuTable_18()
        {
            InitializeComponent();
            Rows = new Obsluga_wykazuTable_18Row[12];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Obsluga_wykazuTable_18Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                // Slots are stacked 24 pixels apart, matching the control height of 12 * 24 + 2.
                Rows[i].Location = new Point(0, i * 24);
                // Hidden until InitializeData finds a record for the slot.
                Rows[i].Visible = false;
                DataPanel.Controls.Add(Rows[i]);
            }
        }

        public virtual bool DataInitialize(int RowNumber)
        {
            tableROBStawkiWar.ResetIdentity();
            // False before InitializeTable, without a source, or for a negative or missing index.
            // The identity was already reset, so no earlier month remains.
            if (dbInit || DataSourcetableROBStawkiWar == null || RowNumber < 0 || !DataSourcetableROBStawkiWar.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROBStawkiWar.ReadRow(RowNumber);
            tableROBStawkiWar.ReadIdentity(row);
            tableROBStawkiWar.ReadMc(row);
            tableROBStawkiWar.ReadAmBil(row);
            tableROBStawkiWar.ReadAmPod(row);
            tableROBStawkiWar.ReadCzynny(row);
            return true;
        }

        public virtual bool InitializeTable(bool first)
        {
            DataSourcetableROBStawkiWar = parentTask.DataSourcetableROBStawkiWar;
            dbInit = false;
            int count = DataSourcetableROBStawkiWar == null ? 0 : DataSourcetableROBStawkiWar.RowCount();
            DataScroll.Minimum = 0;
            // An empty source gives Maximum 0; RowLoadData(0) then fails and no slot is selected.
            DataScroll.Maximum = Math.Max(0, count - 1);
            // A refresh keeps the selection while it still fits. For example, with 12 months and
            // Value 5 it stays 5; if the count drops below Value + 1, it goes back to 0.
            if (first || DataScroll.Value > DataScroll.Maximum)
            {
                DataScroll.Value = 0;
                dataScrollPosition = 0;
            }
            return DataSourcetableROBStawkiWar != null;
        }

        public virtual bool FetchData()
        {
            return SetupRowsPosition();
        }

        public virtual bool ViewRefresh()
        {
            // Short-circuits: without a source FetchData is not called.
            return InitializeTable(false) && FetchData();
        }

        public virtual void ResetData()
        {
            DataSourcetableROBStawkiWar = null;
            SelectedRow = null;
            dbInit = true;
        }

        /// <summary>
        /// The row slot entered: its month becomes the selected one.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            // Slot index plus the window offset gives the record. For example, slot 3 with offset
            // 2 selects record 5, but only if that record exists and is not already selected.
            if (row + dataScrollPosition <= DataScroll.Maximum && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                SetupRowsPosition();
            }
        }

        public virtual void NextRow() { ChangeRow(1); }

        public virtual void PreviousRow() { ChangeRow(-1); }

        public virtual void NextScreen() { ChangeRow(Rows.Length); }

        public virtual void PreviousScreen() { ChangeRow(-Rows.Length); }

        /// <summary>
        /// A delta of minus Value targets record 0; LastRow likewise targets Maximum.
        /// </summary>
        public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

        public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }

        private void ChangeRow(int delta)
        {
            // Common.TableRowChange computes the new value from the current one, the delta and
            // Maximum. Only an actual change redraws the slots.
            int value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
            if (value != DataScroll.Value)
            {
                DataScroll.Value = value;
                SetupRowsPosition();
            }
        }

        private bool SetupRowsPosition()
        {
            // Shifts the window just enough. For example, with position 0, Value 13 gives position
            // 13 − 12 + 1 = 2; later, Value 1 with position 2 gives position 1.
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length + 1;
            }
            // The task loads the selected month before the slots are drawn, and a slot is marked
            // selected only if that load succeeded.
            bool loaded = parentTask.RowLoadData(DataScroll.Value);
            SelectedRow = null;
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i].InitializeData(i + dataScrollPosition);
                bool selected = loaded && i + dataScrollPosition == DataScroll.Value;
                if (selected)
                {
                    SelectedRow = Rows[i];
                }
                Rows[i].SelectRow(selected);
            }
            return loaded;
        }

        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll bar has already changed Value; only the slots and the task's month need
            // updating.
            SetupRowsPosition();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            DataScroll = new VScrollBar();
            DataScroll.Name = "DataScroll";
            DataScroll.LargeChange = 1;
            DataScroll.Dock = DockStyle.Right;
            DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
            DataPanel = new Panel();
            DataPanel.Name = "DataPanel";
            DataPanel.Dock = DockStyle.Fill;
            DataPanel.Controls.Add(DataScroll);
            Controls.Add(DataPanel);
            Name = "Obsluga_wykazuTable_18";
            Size = new Size(488, 12 * 24 + 2);
            ResumeLayout(false);
        }
    }
}
