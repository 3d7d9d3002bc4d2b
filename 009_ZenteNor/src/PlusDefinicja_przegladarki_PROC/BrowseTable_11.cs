namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;

    /// <summary>
    /// The table of the Browse window: a panel of BrowseTable_11Row slots under the headers "Nazwa
    /// pola" and "Nr kol." and a scroll bar. Each slot shows one field of the browser's definition
    /// (ROB_Definicja) of the Browse data source with the column number that the browser
    /// definition (DefPrzegl) of the task's base and symbol gives it; the selected record is loaded
    /// into the task with its RowLoadData, so the task edits and saves that one.
    /// </summary>
    public class BrowseTable_11 : UserControl
    {
        /// <summary>
        /// The task the table belongs to; the rows reach it through their Table.
        /// </summary>
        public Browse parentTask;

        /// <summary>
        /// The slot of the selected record; Browse binds its editors to the task's record.
        /// </summary>
        public BrowseTable_11Row SelectedRow;

        /// <summary>
        /// The record shown by the slot being filled, and its column in the browser definition.
        /// </summary>
        public TableROB_Definicja tableROB_Definicja = new TableROB_Definicja();
        public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();

        /// <summary>
        /// True until InitializeTable took the task's data source; rows load no record before.
        /// </summary>
        public bool dbInit = true;

        public DataEngine DataSourcetableROB_Definicja;
        private DataEngine DataSourcetableDefPrzegl;
        private TableROB_Definicja boundDefinicja;
        private TableDefPrzegl boundDefPrzegl;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        private BrowseTable_11Row[] Rows;
        private int dataScrollPosition;

        public BrowseTable_11()
        {
            InitializeComponent();
            Rows = new BrowseTable_11Row[9];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new BrowseTable_11Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 20);
                Rows[i].Visible = false;
                DataPanel.Controls.Add(Rows[i]);
            }
        }

        /// <summary>
        /// Opens the browser definition that gives each shown field its column number.
        /// </summary>
        public virtual void LoadData()
        {
            tableDefPrzegl.SetFields("BAZA,Symbol,PoleZBazy,NrKolumny");
            tableDefPrzegl.CreateTable();
            tableDefPrzegl.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (PoleZBazy = @PoleZBazyMin)");
            tableDefPrzegl.SetOrder(tableDefPrzegl.GetKey(2, true));
            DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
        }

        /// <summary>
        /// Reads record RowNumber of the data source into tableROB_Definicja and its column into
        /// tableDefPrzegl (0 when the field has none); false when there is no such record.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            tableROB_Definicja.ResetIdentity();
            if (dbInit || DataSourcetableROB_Definicja == null || RowNumber < 0 || !DataSourcetableROB_Definicja.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Definicja.ReadRow(RowNumber);
            tableROB_Definicja.ReadIdentity(row);
            tableROB_Definicja.ReadNrZBazy(row);
            tableROB_Definicja.ReadNazwa(row);
            tableDefPrzegl.ResetIdentity();
            tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
            if (DataSourcetableDefPrzegl != null)
            {
                DataSourcetableDefPrzegl.AddQuery("BAZAMin", tableDefPrzegl.PrepareBAZA(parentTask.parent.P_BAZA.SySlownik));
                DataSourcetableDefPrzegl.AddQuery("SymbolMin", tableDefPrzegl.PrepareSymbol(parentTask.parent.P_IDENT.Operator));
                DataSourcetableDefPrzegl.AddQuery("PoleZBazyMin", tableDefPrzegl.PreparePoleZBazy(tableROB_Definicja.NrZBazy.Nr_kolejny));
                DataSourcetableDefPrzegl.ReinitSource();
                if (DataSourcetableDefPrzegl.HasRow(0))
                {
                    tableDefPrzegl.ReadNrKolumny(DataSourcetableDefPrzegl.ReadRow(0));
                }
            }
            return true;
        }

        /// <summary>
        /// Takes the task's data source and follows the task's record; first puts the selection on
        /// the first record. False when the task has no source.
        /// </summary>
        public virtual bool InitializeTable(bool first)
        {
            DataSourcetableROB_Definicja = parentTask.DataSourcetableROB_Definicja;
            dbInit = false;
            int count = DataSourcetableROB_Definicja == null ? 0 : DataSourcetableROB_Definicja.RowCount();
            DataScroll.Minimum = 0;
            DataScroll.Maximum = Math.Max(0, count - 1);
            if (first || DataScroll.Value > DataScroll.Maximum)
            {
                DataScroll.Value = 0;
                dataScrollPosition = 0;
            }
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            return DataSourcetableROB_Definicja != null;
        }

        /// <summary>
        /// Loads the selected record into the task and fills the slots; false when there is none.
        /// </summary>
        public virtual bool FetchData()
        {
            return SetupRowsPosition();
        }

        /// <summary>
        /// Takes the task's (rebuilt) data source again and shows it from the selected record on.
        /// </summary>
        public virtual bool ViewRefresh()
        {
            return InitializeTable(false) && FetchData();
        }

        /// <summary>
        /// Forgets the data source; the next InitializeTable takes the task's new one.
        /// </summary>
        public virtual void ResetData()
        {
            UnregisterUpdateHandlers();
            DataSourcetableROB_Definicja = null;
            SelectedRow = null;
            dbInit = true;
        }

        /// <summary>
        /// A change of the task's field name or column number shows at once in the selected slot.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            boundDefinicja = parentTask.tableROB_Definicja;
            boundDefPrzegl = parentTask.tableDefPrzeglLink7;
            boundDefinicja.Nazwa.eventUpdate_Nazwa += SelectedRecordChanged;
            boundDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += SelectedRecordChanged;
        }

        public virtual void UnregisterUpdateHandlers()
        {
            if (boundDefinicja != null)
            {
                boundDefinicja.Nazwa.eventUpdate_Nazwa -= SelectedRecordChanged;
                boundDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= SelectedRecordChanged;
            }
            boundDefinicja = null;
            boundDefPrzegl = null;
        }

        private void SelectedRecordChanged(object sender, EventArgs e)
        {
            if (SelectedRow != null)
            {
                SelectedRow.ShowRecord(parentTask.tableROB_Definicja.Nazwa.Nazwa, parentTask.tableDefPrzeglLink7.NrKolumny.Nr_kolejny);
            }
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

        public virtual void NextScreen()
        {
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        public virtual void FirstRow()
        {
            ChangeRow(-DataScroll.Value);
        }

        public virtual void LastRow()
        {
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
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
        /// Moves the window of shown records so that the selected one is in it, loads it into the
        /// task, refills the slots and marks the selected one.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length + 1;
            }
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
            SelectedRecordChanged(this, EventArgs.Empty);
            return loaded;
        }

        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            SetupRowsPosition();
        }

        private void BrowseTable_11_Wheel(object sender, MouseEventArgs e)
        {
            ChangeRow(e.Delta < 0 ? 1 : -1);
        }

        private void InitializeComponent()
        {
            string[] headers = { "Nazwa pola", "Nr kol." };
            int[] columns = { 5, 227 };
            this.SuspendLayout();
            for (int i = 0; i < headers.Length; i++)
            {
                WideLabel header = new WideLabel();
                header.Location = new Point(columns[i], 3);
                header.Name = "LabelKolumna" + i;
                header.Size = new Size(i == 0 ? 215 : 50, 13);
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
            this.DataPanel.Size = new Size(300, 182);
            this.DataPanel.Controls.Add(DataScroll);
            this.Controls.Add(DataPanel);
            this.Name = "BrowseTable_11";
            this.Size = new Size(302, 204);
            this.MouseWheel += new MouseEventHandler(BrowseTable_11_Wheel);
            this.ResumeLayout(false);
        }
    }
}
