namespace ZenteNor.PlusSciezki_programu_PR
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.UI;
    using RalsaDex;

    /// <summary>
    /// The table of the path list BROWS: column headers over a panel of BROWSTable_6Row slots and a
    /// scroll bar. Each slot shows one program of Sciezki (program and logical name, current, next
    /// and first archive path), read into tableSciezki by DataInitialize; the selected one is loaded
    /// into the task with its RowLoadData.
    /// </summary>
    public class BROWSTable_6 : UserControl
    {
        /// <summary>
        /// The task the table belongs to; the rows reach it through their Table.
        /// </summary>
        public BROWS parentTask;

        /// <summary>
        /// The program shown by the row being filled.
        /// </summary>
        public TableSciezki tableSciezki = new TableSciezki();

        /// <summary>
        /// True until InitializeTable took the task's data source; rows load no record before.
        /// </summary>
        public bool dbInit = true;

        public DataEngine DataSourcetableSciezki;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        private BROWSTable_6Row[] Rows;
        private int dataScrollPosition;

        public BROWSTable_6()
        {
            InitializeComponent();
            Rows = new BROWSTable_6Row[6];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new BROWSTable_6Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 55);
                Rows[i].Visible = false;
                DataPanel.Controls.Add(Rows[i]);
            }
        }

        /// <summary>
        /// Reads program RowNumber of the data source into tableSciezki; false when there is none.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            tableSciezki.ResetIdentity();
            if (DataSourcetableSciezki == null || RowNumber < 0 || !DataSourcetableSciezki.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableSciezki.ReadRow(RowNumber);
            tableSciezki.ReadIdentity(row);
            tableSciezki.ReadNaza_programu(row);
            tableSciezki.ReadNazwa_Logiczna(row);
            tableSciezki.ReadSC_biezacy(row);
            tableSciezki.ReadSC_nastepny(row);
            tableSciezki.ReadSc_A1(row);
            return true;
        }

        /// <summary>
        /// Takes the task's data source and shows its first records; false when it has none.
        /// </summary>
        public virtual bool InitializeTable()
        {
            DataSourcetableSciezki = parentTask.DataSourcetableSciezki;
            dbInit = false;
            int count = DataSourcetableSciezki == null ? 0 : DataSourcetableSciezki.RowCount();
            DataScroll.Minimum = 0;
            DataScroll.Maximum = Math.Max(0, count - 1);
            DataScroll.Value = 0;
            dataScrollPosition = 0;
            SetupRowsPosition();
            return count > 0;
        }

        /// <summary>
        /// The row slot entered: its record becomes the selected one.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition <= DataScroll.Maximum && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                SetupRowsPosition();
            }
        }

        public virtual void NextRow()
        {
            ChangeRow(1);
        }

        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        private void ChangeRow(int delta)
        {
            int value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
            if (value != DataScroll.Value)
            {
                DataScroll.Value = value;
                SetupRowsPosition();
            }
        }

        /// <summary>
        /// Moves the window of shown records so that the selected one is in it, marks its slot,
        /// loads it into the task and refills the slots.
        /// </summary>
        private void SetupRowsPosition()
        {
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length + 1;
            }
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value != parentTask.executionControl.CurrentDataRow)
            {
                parentTask.RowLoadData(DataScroll.Value);
            }
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i].InitializeData(i + dataScrollPosition);
                Rows[i].SelectRow(i + dataScrollPosition == DataScroll.Value);
            }
        }

        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            SetupRowsPosition();
        }

        private void BROWSTable_6_Wheel(object sender, MouseEventArgs e)
        {
            ChangeRow(e.Delta < 0 ? 1 : -1);
        }

        private void InitializeComponent()
        {
            string[] headers = { "Program", "Nazwa logiczna", "Ścieżki: bieżąca, następna, archiwum" };
            int[] columns = { 5, 150, 300 };
            this.SuspendLayout();
            for (int i = 0; i < headers.Length; i++)
            {
                WideLabel header = new WideLabel();
                header.Location = new Point(columns[i], 3);
                header.Name = "LabelKolumna" + i;
                header.Size = new Size(i + 1 < columns.Length ? columns[i + 1] - columns[i] - 4 : 370, 13);
                header.TabStop = false;
                header.Text = headers[i];
                this.Controls.Add(header);
            }
            this.DataScroll = new VScrollBar();
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = DockStyle.Right;
            this.DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
            this.DataPanel = new Panel();
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new Point(0, 20);
            this.DataPanel.Size = new Size(696, 332);
            this.DataPanel.Controls.Add(DataScroll);
            this.Controls.Add(DataPanel);
            this.Name = "BROWSTable_6";
            this.Size = new Size(698, 354);
            this.MouseWheel += new MouseEventHandler(BROWSTable_6_Wheel);
            this.ResumeLayout(false);
        }
    }
}
