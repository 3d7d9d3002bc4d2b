namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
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
    /// The table of the Brows window: column headers over a panel of BrowsTable_2Row slots and a
    /// scroll bar. Each slot shows one hand-over record (Przekazywanie) of the Brows data source,
    /// read into tablePrzekazywanie by DataInitialize; the selected record is loaded into the task
    /// with its RowLoadData, so the task edits and saves that one.
    /// </summary>
    public class BrowsTable_2 : UserControl
    {
        /// <summary>
        /// The task the table belongs to; the rows reach it through their Table.
        /// </summary>
        public Brows parentTask;

        /// <summary>
        /// The record shown by the row being filled.
        /// </summary>
        public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();

        /// <summary>
        /// True until InitializeTable took the task's data source; rows load no record before.
        /// </summary>
        public bool dbInit = true;

        public DataEngine DataSourcetablePrzekazywanie;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        private BrowsTable_2Row[] Rows;
        private int dataScrollPosition;

        public BrowsTable_2()
        {
            InitializeComponent();
            Rows = new BrowsTable_2Row[15];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new BrowsTable_2Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 23);
                Rows[i].Visible = false;
                DataPanel.Controls.Add(Rows[i]);
            }
        }

        /// <summary>
        /// Reads record RowNumber of the data source into tablePrzekazywanie; false when there is none.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            tablePrzekazywanie.ResetIdentity();
            if (DataSourcetablePrzekazywanie == null || RowNumber < 0 || !DataSourcetablePrzekazywanie.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
            tablePrzekazywanie.ReadIdentity(row);
            tablePrzekazywanie.ReadRokS(row);
            tablePrzekazywanie.ReadGrNum(row);
            tablePrzekazywanie.ReadNrDok(row);
            tablePrzekazywanie.ReadSyDok(row);
            tablePrzekazywanie.ReadSyZak(row);
            tablePrzekazywanie.ReadSyStan(row);
            tablePrzekazywanie.ReadKRST(row);
            tablePrzekazywanie.ReadNrInw(row);
            tablePrzekazywanie.ReadRok(row);
            tablePrzekazywanie.ReadMc(row);
            tablePrzekazywanie.ReadPrzeTran(row);
            return true;
        }

        /// <summary>
        /// Takes the task's data source and shows its first records; false when it has none.
        /// </summary>
        public virtual bool InitializeTable()
        {
            DataSourcetablePrzekazywanie = parentTask.DataSourcetablePrzekazywanie;
            dbInit = false;
            int count = DataSourcetablePrzekazywanie == null ? 0 : DataSourcetablePrzekazywanie.RowCount();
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

        private void BrowsTable_2_Wheel(object sender, MouseEventArgs e)
        {
            ChangeRow(e.Delta < 0 ? 1 : -1);
        }

        private void InitializeComponent()
        {
            string[] headers = { "Rok S", "Grupa", "Nr dok.", "Sy dok.", "Zakł.", "Stan.", "KRST", "Nr inw.", "Rok", "Mc", "Przek." };
            int[] columns = { 5, 48, 95, 152, 200, 246, 310, 354, 449, 491, 521 };
            this.SuspendLayout();
            for (int i = 0; i < headers.Length; i++)
            {
                WideLabel header = new WideLabel();
                header.Location = new Point(columns[i], 3);
                header.Name = "LabelKolumna" + i;
                header.Size = new Size(i + 1 < columns.Length ? columns[i + 1] - columns[i] - 4 : 80, 13);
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
            this.DataPanel.Size = new Size(648, 345);
            this.DataPanel.Controls.Add(DataScroll);
            this.Controls.Add(DataPanel);
            this.Name = "BrowsTable_2";
            this.Size = new Size(650, 367);
            this.MouseWheel += new MouseEventHandler(BrowsTable_2_Wheel);
            this.ResumeLayout(false);
        }
    }
}
