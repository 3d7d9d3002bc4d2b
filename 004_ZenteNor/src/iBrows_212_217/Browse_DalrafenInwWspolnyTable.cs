namespace ZenteNor.iBrows_212_217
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
    /// The table of the Browse_DalrafenInwWspolny window: column headers over a panel of
    /// Browse_DalrafenInwWspolnyTableRow slots and a scroll bar. Each slot shows one line of the shared
    /// stock-take sheet (DalrafenInwWspolny) of the task's data source, read into tableDalrafenInwWspolny by
    /// DataInitialize; the selected line is loaded into the task with its RowLoadData, so the task edits
    /// and saves that one.
    /// </summary>
    public class Browse_DalrafenInwWspolnyTable : UserControl
    {
        /// <summary>
        /// The task the table belongs to; the rows reach it through their Table.
        /// </summary>
        public Browse_DalrafenInwWspolny parentTask;

        /// <summary>
        /// The record shown by the row being filled.
        /// </summary>
        public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();

        /// <summary>
        /// True until InitializeTable took the task's data source; rows load no record before.
        /// </summary>
        public bool dbInit = true;

        public DataEngine DataSourcetableDalrafenInwWspolny;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        private Browse_DalrafenInwWspolnyTableRow[] Rows;
        private int dataScrollPosition;

        public Browse_DalrafenInwWspolnyTable()
        {
            InitializeComponent();
            Rows = new Browse_DalrafenInwWspolnyTableRow[15];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Browse_DalrafenInwWspolnyTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 21);
                Rows[i].Visible = false;
                DataPanel.Controls.Add(Rows[i]);
            }
        }

        /// <summary>
        /// Reads line RowNumber of the data source into tableDalrafenInwWspolny; false when there is none.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            tableDalrafenInwWspolny.ResetIdentity();
            if (DataSourcetableDalrafenInwWspolny == null || RowNumber < 0 || !DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
            tableDalrafenInwWspolny.ReadIdentity(row);
            tableDalrafenInwWspolny.ReadRok(row);
            tableDalrafenInwWspolny.ReadKodKreskowy(row);
            tableDalrafenInwWspolny.ReadKodInwMob(row);
            tableDalrafenInwWspolny.ReadKRST(row);
            tableDalrafenInwWspolny.ReadNrInw(row);
            tableDalrafenInwWspolny.ReadNazwa(row);
            tableDalrafenInwWspolny.ReadIlosc(row);
            tableDalrafenInwWspolny.ReadZakOld(row);
            tableDalrafenInwWspolny.ReadZakNew(row);
            tableDalrafenInwWspolny.ReadUwagi(row);
            tableDalrafenInwWspolny.ReadWskEdycji(row);
            tableDalrafenInwWspolny.ReadSyMod(row);
            return true;
        }

        /// <summary>
        /// Takes the task's data source and shows its first records; false when it has none.
        /// </summary>
        public virtual bool InitializeTable()
        {
            DataSourcetableDalrafenInwWspolny = parentTask.DataSourcetableDalrafenInwWspolny;
            dbInit = false;
            int count = DataSourcetableDalrafenInwWspolny == null ? 0 : DataSourcetableDalrafenInwWspolny.RowCount();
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

        private void Browse_DalrafenInwWspolnyTable_Wheel(object sender, MouseEventArgs e)
        {
            ChangeRow(e.Delta < 0 ? 1 : -1);
        }

        private void InitializeComponent()
        {
            string[] headers = { "Rok", "Kod kreskowy", "Kod", "KRST", "Nr inw.", "Nazwa", "Ilość", "Zakł. st.", "Zakł. now.", "Uwagi", "E", "Mod." };
            int[] columns = { 5, 48, 342, 415, 459, 554, 888, 924, 974, 1030, 1465, 1530 };
            this.SuspendLayout();
            for (int i = 0; i < headers.Length; i++)
            {
                WideLabel header = new WideLabel();
                header.Location = new Point(columns[i], 3);
                header.Name = "LabelKolumna" + i;
                header.Size = new Size(i + 1 < columns.Length ? columns[i + 1] - columns[i] - 4 : 110, 13);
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
            this.DataPanel.Size = new Size(1628, 315);
            this.DataPanel.Controls.Add(DataScroll);
            this.Controls.Add(DataPanel);
            this.Name = "Browse_DalrafenInwWspolnyTable";
            this.Size = new Size(1630, 337);
            this.MouseWheel += new MouseEventHandler(Browse_DalrafenInwWspolnyTable_Wheel);
            this.ResumeLayout(false);
        }
    }
}
