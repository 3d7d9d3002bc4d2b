/*
 * A scrolling grid control that shows records of the ROB_PK_Odpis data source taken from the
 * parent Browse task, using a fixed pool of row controls on a panel and a vertical scrollbar whose
 * Value is the selected data position. InitializeTable loads the data source, registers fields and
 * search values, and hands this control's callbacks to a TableHandler. Scrollbar, wheel and
 * navigation calls all change DataScroll.Value and then run SetupRowsPosition, which moves the
 * visible window, marks the selected row, asks the parent task to load that record and repaints
 * rows. DataInitialize copies one record into the shared tableROB_PK_Odpis buffer, which the rows
 * and the search delegates read.
 */
namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    public class BrowseTable_9 : UserControl
    {
        /// <summary>
        /// Rebuilt by each RegisterFields call on parentTask, and filled with the buffer's thirteen
        /// field registrations.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Maps scroll positions to data row numbers. Null until InitializeData creates it.
        /// ResetData sets it back to null so the next initialization rebuilds it with a fresh row
        /// count.
        /// </summary>
        private DataFilter dataFilter;
        [ParentProgram(false, false)]
        public Browse parentTask;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        /// <summary>
        /// Fixed pool of row controls reused while scrolling. Rows[i] shows data position i +
        /// dataScrollPosition. The array is empty at design time.
        /// </summary>
        private BrowseTable_9Row[] Rows;
        public BrowseTable_9Row SelectedRow;
        public TableHandler tableHandler;
        /// <summary>
        /// Data position shown in the top row. TableHandler receives it and returns an updated
        /// value, and SetupRowsPosition shifts it to keep DataScroll.Value on screen.
        /// </summary>
        private int dataScrollPosition;
        private Label borderLabel27;
        private Label borderLabel28;
        private Label borderLabel29;
        private Label borderLabel30;
        private Label borderLabel31;
        private Label borderLabel32;
        private Label borderLabel33;
        private Label borderLabel34;
        private Label borderLabel35;
        private Label borderLabel36;
        private Label borderLabel37;
        private Label borderLabel38;
        private Label borderLabel39;
        public WideLabel LabelRok;
        public WideLabel LabelMies;
        public WideLabel LabelPrzedmiot;
        public WideLabel LabelStrKonta;
        public WideLabel LabelDodKlucz;
        public WideLabel LabelSyZak;
        public WideLabel LabelNrInw;
        public WideLabel LabelAmBil;
        public WideLabel LabelAmPod;
        public WideLabel LabelAmNKUP;
        public WideLabel LabelKontoAmBilMa;
        public WideLabel LabelKontoAmPodWn;
        public WideLabel LabelKontoAmNKUPWn;

        public RalsaDex.TableROB_PK_Odpis tableROB_PK_Odpis = new RalsaDex.TableROB_PK_Odpis();
        public DataEngine DataSourcetableROB_PK_Odpis;
        /// <summary>
        /// While true, the next InitializeData call replaces the record buffer and fetches the data
        /// source again from parentTask.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Data row currently held in tableROB_PK_Odpis. It lets DataInitialize skip reloading the
        /// same row.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        public BrowseTable_9()
        {
            this.InitializeComponent();
            // In the designer no rows are built, so the control can be shown without runtime data.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            { 
                this.Rows = new BrowseTable_9Row[0];
                return; 
            }
            this.SuspendLayout();
            // Fourteen rows at 20 px each: row i sits at y = i * 20, so row 13 sits at y = 260,
            // inside the 272 px DataPanel. Only row 0 starts visible.
            this.Rows = new BrowseTable_9Row[14];
            for (int i = 0; i < this.Rows.Length; i++)
            { 
                this.Rows[i] = new BrowseTable_9Row();
                this.Rows[i].Table = this;
                this.Rows[i].RowNumber = i;
                this.Rows[i].Location = new System.Drawing.Point(0, i * 20);
                this.Rows[i].Visible = i == 0;
                this.DataPanel.Controls.Add(this.Rows[i]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public virtual void UnregisterUpdateHandlers()
        { 
        }

        private void RegisterFields()
        {
            if (this.parentTask == null)
            {
                return;
            }
            // With no parent task nothing is registered and reflect keeps its old value.
            this.reflect = new FieldStack(this.parentTask, false);
            this.tableROB_PK_Odpis.RegisterRok(this.reflect);
            this.tableROB_PK_Odpis.RegisterMies(this.reflect);
            this.tableROB_PK_Odpis.RegisterPrzedmiot(this.reflect);
            this.tableROB_PK_Odpis.RegisterStrKonta(this.reflect);
            this.tableROB_PK_Odpis.RegisterDodKlucz(this.reflect);
            this.tableROB_PK_Odpis.RegisterSyZak(this.reflect);
            this.tableROB_PK_Odpis.RegisterNrInw(this.reflect);
            this.tableROB_PK_Odpis.RegisterAmBil(this.reflect);
            this.tableROB_PK_Odpis.RegisterAmPod(this.reflect);
            this.tableROB_PK_Odpis.RegisterAmNKUP(this.reflect);
            this.tableROB_PK_Odpis.RegisterKontoAmBilMa(this.reflect);
            this.tableROB_PK_Odpis.RegisterKontoAmPodWn(this.reflect);
            this.tableROB_PK_Odpis.RegisterKontoAmNKUPWn(this.reflect);
        }

        /// <summary>
        /// Returns true at once when the requested row is already loaded. The cache mark is cleared
        /// before any work, so a failed read leaves the row marked as not loaded instead of stale.
        /// Returns false when there is no data source or the row is absent.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == this.TableDataRow)
            { 
                return true;
            }
            this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            this.UnregisterUpdateHandlers();
            // Row 0 in create mode gets a blank record. Every other case reads the row from the
            // data source.
            if (!this.parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                this.tableROB_PK_Odpis.ResetIdentity();
                if (this.DataSourcetableROB_PK_Odpis == null)
                    return false;
                if (!this.DataSourcetableROB_PK_Odpis.HasRow(RowNumber))
                    return false;
                DataRowView RowBuffer = this.DataSourcetableROB_PK_Odpis.ReadRow(RowNumber);
                this.tableROB_PK_Odpis.ReadIdentity(RowBuffer);
                this.tableROB_PK_Odpis.ReadRok(RowBuffer);
                this.tableROB_PK_Odpis.ReadMies(RowBuffer);
                this.tableROB_PK_Odpis.ReadPrzedmiot(RowBuffer);
                this.tableROB_PK_Odpis.ReadStrKonta(RowBuffer);
                this.tableROB_PK_Odpis.ReadDodKlucz(RowBuffer);
                this.tableROB_PK_Odpis.ReadSyZak(RowBuffer);
                this.tableROB_PK_Odpis.ReadNrInw(RowBuffer);
                this.tableROB_PK_Odpis.ReadAmBil(RowBuffer);
                this.tableROB_PK_Odpis.ReadAmPod(RowBuffer);
                this.tableROB_PK_Odpis.ReadAmNKUP(RowBuffer);
                this.tableROB_PK_Odpis.ReadKontoAmBilMa(RowBuffer);
                this.tableROB_PK_Odpis.ReadKontoAmPodWn(RowBuffer);
                this.tableROB_PK_Odpis.ReadKontoAmNKUPWn(RowBuffer);
            }
            else
            {
                // Blank record for create mode: zero numbers, zero amounts and empty strings in
                // every field.
                this.tableROB_PK_Odpis.ResetIdentity();
                this.tableROB_PK_Odpis.Rok.Rok = 0;
                this.tableROB_PK_Odpis.Mies.Miesiac = 0;
                this.tableROB_PK_Odpis.Przedmiot = "";
                this.tableROB_PK_Odpis.StrKonta.Strona_Ksiegowa = "";
                this.tableROB_PK_Odpis.DodKlucz = "";
                this.tableROB_PK_Odpis.SyZak.SY_zakladu_Z = 0;
                this.tableROB_PK_Odpis.NrInw.S_Indeks = "";
                this.tableROB_PK_Odpis.AmBil.S_Kwota = 0.00M;
                this.tableROB_PK_Odpis.AmPod.S_Kwota = 0.00M;
                this.tableROB_PK_Odpis.AmNKUP.S_Kwota = 0.00M;
                this.tableROB_PK_Odpis.KontoAmBilMa = "";
                this.tableROB_PK_Odpis.KontoAmPodWn = "";
                this.tableROB_PK_Odpis.KontoAmNKUPWn = "";
            }
            this.TableDataRow = RowNumber;
            return true;
        }

        private void InitializeData()
        {
            if (this.parentTask == null)
            {
                return;
            }
            // dbInit guards the full reload, so repeated calls from the scroll handler keep the
            // current buffer and data source.
            if (this.dbInit)
            {
                this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                this.tableROB_PK_Odpis = new RalsaDex.TableROB_PK_Odpis();
                this.DataSourcetableROB_PK_Odpis = null;
                this.DataSourcetableROB_PK_Odpis = this.parentTask.DataSourcetableROB_PK_Odpis;
                this.dbInit = false;
            }
            if (this.dataFilter == null)
            {
                // The filter size comes from the row count at creation time. Only ResetData, by
                // clearing the filter, causes a recount.
                this.dataFilter = new DataFilter(this.DataSourcetableROB_PK_Odpis.RowCount());
            }
        }

        public virtual bool FetchData()
        {
            if (!this.SetupRowsPosition())
            { 
                return false;
            }
            // Succeeds only if repositioning worked and the filter holds at least one entry.
            return this.dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Passed to TableHandler as callbacks. Both accept every case, so no range limit or locate
        /// step is applied.
        /// </summary>
        private bool Range()
        { 
            return true;
        }

        private bool Locate()
        { 
            return true;
        }

        /// <summary>
        /// A negative Delta moves one row down, and any other Delta moves one row up.
        /// TableWheelLock is held during the move so a second wheel event arriving meanwhile is
        /// ignored.
        /// </summary>
        private void BrowseTable_9_Wheel(object sender, MouseEventArgs e)
        {
            if (this.parentTask.executionControl == null || this.parentTask.executionControl.TableWheelLock || this.parentTask.executionControl.DisableKeys)
            { 
                return;
            }
            this.parentTask.executionControl.TableWheelLock = true;
            this.ChangeRow(e.Delta < 0 ? 1 : -1);
            this.parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// The order matters. Data and the filter must exist before fields and search values are
        /// registered, and the TableHandler is built only when a filter exists.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            this.InitializeData();
            this.RegisterFields();
            this.UnregisterUpdateHandlers();
            this.RegisterSearchableControls();
            bool Result = true;
            if (this.dataFilter != null)
            {
                tableHandler = new TableHandler
                (
                    this.parentTask.executionControl, 
                    this.DataScroll, 
                    this.dataFilter, 
                    this.DataSourcetableROB_PK_Odpis, 
                    this.Range, 
                    this.Locate, 
                    this.SetupRowsPosition, 
                    this.DataInitialize, 
                    this.InitializeRow, 
                    this.Rows.Length, 
                    this.dataScrollPosition
                );
                Result = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return Result;
        }

        public virtual void TerminateTable()
        { 
            this.UnregisterUpdateHandlers();
        }

        /// <summary>
        /// TableHandler callback: row is the index into Rows and data is the data row number passed
        /// on to that row.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        { 
            this.Rows[row].InitializeData(data);
        }

        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        { 
            // Ensures the data source and filter exist before repositioning. If the record load
            // fails, the parent task is terminated.
            this.InitializeData();
            if (!this.SetupRowsPosition() && this.parentTask != null)
            { 
                this.parentTask.Terminate();
            }
        }

        /// <summary>
        /// row counts from the top visible row. For example, with dataScrollPosition 10 and row 3,
        /// the scrollbar moves to position 13, but only if 13 is inside the filter and differs from
        /// the current Value.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if ((row + this.dataScrollPosition < this.dataFilter.IndexSize()) && (row + this.dataScrollPosition != DataScroll.Value))
            { 
                DataScroll.Value = row + dataScrollPosition;
                if (!this.SetupRowsPosition() && this.parentTask != null)
                {
                    this.parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Keeps the selected position inside the 14-row window. With dataScrollPosition 0 and
        /// Value 20, 20 &gt;= 14 gives 20 - 14 + 1 = 7, so position 20 lands on the bottom row 13.
        /// With dataScrollPosition 7 and Value 5, the window moves up so 5 becomes the top row.
        /// Returns the parent's record-load result, or true if no load was needed.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (this.dataFilter == null)
            { 
                return true;
            }
            bool Result = true;
            int oldScrollPosition = dataScrollPosition;
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }
            for (int i = 0; i < Rows.Length; i++)
            {
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    this.Rows[i].SelectRow(true);
                    this.SelectedRow = Rows[i];
                }
                else 
                {
                    this.Rows[i].SelectRow(false);
                }
            }
            // Loads the record into the parent only when the task is active and the selected data
            // row differs from the current one. A pending row find is cancelled first.
            if (this.parentTask != null && this.parentTask.executionControl.IsActive && DataScroll.Value >= 0 && this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind();
                }
                Result = this.parentTask.RowLoadData(this.dataFilter.Index(DataScroll.Value));
            }
            // If the window did not move, only the selected row is repainted, plus rows whose
            // position maps to -1, which get -1. If the window moved, all rows are repainted from
            // the filter.
            if (oldScrollPosition == dataScrollPosition)
            {
                this.Rows[DataScroll.Value - dataScrollPosition].InitializeData(this.dataFilter.Index(DataScroll.Value));
                for (int i = 0; i < this.Rows.Length; i++)
                {
                    if (this.dataFilter.Index(i + dataScrollPosition) == -1)
                    {
                        this.Rows[i].InitializeData(-1);
                    }
                }
            }
            else 
            {
                for (int i = 0; i < this.Rows.Length; i++)
                {
                    this.Rows[i].InitializeData(this.dataFilter.Index(i + dataScrollPosition));
                }
            }
            return Result;
        }

        private void ChangeRow(int delta)
        {
            // Common.TableRowChange derives the target position from the current Value, delta and
            // Maximum. Nothing happens when the target equals the current Value.
            if (KMPRuntime.Lang.Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) != this.DataScroll.Value)
            { 
                this.DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum);
                if (!this.SetupRowsPosition() && this.parentTask != null)
                {
                    this.parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow()
        { 
            this.ChangeRow(1);
        }

        public virtual void PreviousRow()
        { 
            this.ChangeRow(-1);
        }

        public virtual void NextScreen()
        { 
            // Moves by one screen, that is, by the row count of 14.
            this.ChangeRow(this.Rows.Length);
        }

        public virtual void PreviousScreen()
        { 
            this.ChangeRow(-this.Rows.Length);
        }

        public virtual void LastRow()
        { 
            // A delta of Maximum - Value lands on Maximum. FirstRow uses -Value to land on 0.
            this.ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            this.ChangeRow(-this.DataScroll.Value);
        }

        public virtual void LoadData()
        { 
        }

        /// <summary>
        /// Clearing the filter and setting dbInit forces the next InitializeTable to rebuild the
        /// buffer, the data source and the filter.
        /// </summary>
        public virtual void ResetData()
        {   
            this.LoadData();
            this.dataFilter = null;
            this.dbInit = true;
        }

        public virtual bool ViewRefresh()
        {
            this.ResetData();
            this.InitializeTable(false);
            // Setting CurrentDataRow to -1 makes SetupRowsPosition see a different row and reload
            // the selected record into the parent.
            this.parentTask.executionControl.CurrentDataRow = -1;
            this.SetupRowsPosition();
            return dataFilter.IndexSize() > 0;
        }

        private void RegisterSearchableControls()
        {
            if (this.parentTask == null)
            {
                return;
            }
            // The list is cleared first so repeated initialization does not add duplicates. Each
            // delegate reads the buffer when the search runs, so it sees whichever row
            // DataInitialize loaded last.
            this.parentTask.executionControl.ClearSearchableValues();
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.Rok.Rok_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.Mies.Miesiac_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.Przedmiot; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.StrKonta.Strona_Ksiegowa; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.DodKlucz; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.SyZak.SY_zakladu_Z_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.NrInw.S_Indeks; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.AmBil.S_Kwota_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.AmPod.S_Kwota_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.AmNKUP.S_Kwota_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.KontoAmBilMa; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.KontoAmPodWn; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return this.tableROB_PK_Odpis.KontoAmNKUPWn; }));
        }

        /// <summary>
        /// Builds the header: thirteen 2 px sunken border labels mark column edges, and each
        /// caption sits just right of its border (border at 42, Mies at 48). Also builds the data
        /// panel below the 18 px header, with the scrollbar docked right inside it, and hooks up
        /// the scroll and wheel handlers. The scrollbar starts with range 0 to 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelKontoAmNKUPWn = new KMPRuntime.UI.WideLabel();
            this.LabelKontoAmPodWn = new KMPRuntime.UI.WideLabel();
            this.LabelKontoAmBilMa = new KMPRuntime.UI.WideLabel();
            this.LabelAmNKUP = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelSyZak = new KMPRuntime.UI.WideLabel();
            this.LabelDodKlucz = new KMPRuntime.UI.WideLabel();
            this.LabelStrKonta = new KMPRuntime.UI.WideLabel();
            this.LabelPrzedmiot = new KMPRuntime.UI.WideLabel();
            this.LabelMies = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            //
            // borderLabel27
            //
            this.borderLabel27 = new Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(0, 0);
            this.borderLabel27.Size = new System.Drawing.Size(2, 18);
            this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel27);
            //
            // borderLabel28
            //
            this.borderLabel28 = new Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(42, 0);
            this.borderLabel28.Size = new System.Drawing.Size(2, 18);
            this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel28);
            //
            // borderLabel29
            //
            this.borderLabel29 = new Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(80, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 18);
            this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel29);
            //
            // borderLabel30
            //
            this.borderLabel30 = new Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(141, 0);
            this.borderLabel30.Size = new System.Drawing.Size(2, 18);
            this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel30);
            //
            // borderLabel31
            //
            this.borderLabel31 = new Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(198, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 18);
            this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);
            //
            // borderLabel32
            //
            this.borderLabel32 = new Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(772, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 18);
            this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);
            //
            // borderLabel33
            //
            this.borderLabel33 = new Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(819, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 18);
            this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);
            //
            // borderLabel34
            //
            this.borderLabel34 = new Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point(914, 0);
            this.borderLabel34.Size = new System.Drawing.Size(2, 18);
            this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);
            //
            // borderLabel35
            //
            this.borderLabel35 = new Label();
            this.borderLabel35.Name = "borderLabel35";
            this.borderLabel35.AutoSize = false;
            this.borderLabel35.Text = "";
            this.borderLabel35.Location = new System.Drawing.Point(1018, 0);
            this.borderLabel35.Size = new System.Drawing.Size(2, 18);
            this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel35);
            //
            // borderLabel36
            //
            this.borderLabel36 = new Label();
            this.borderLabel36.Name = "borderLabel36";
            this.borderLabel36.AutoSize = false;
            this.borderLabel36.Text = "";
            this.borderLabel36.Location = new System.Drawing.Point(1121, 0);
            this.borderLabel36.Size = new System.Drawing.Size(2, 18);
            this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel36);
            //
            // borderLabel37
            //
            this.borderLabel37 = new Label();
            this.borderLabel37.Name = "borderLabel37";
            this.borderLabel37.AutoSize = false;
            this.borderLabel37.Text = "";
            this.borderLabel37.Location = new System.Drawing.Point(1225, 0);
            this.borderLabel37.Size = new System.Drawing.Size(2, 18);
            this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel37);
            //
            // borderLabel38
            //
            this.borderLabel38 = new Label();
            this.borderLabel38.Name = "borderLabel38";
            this.borderLabel38.AutoSize = false;
            this.borderLabel38.Text = "";
            this.borderLabel38.Location = new System.Drawing.Point(1590, 0);
            this.borderLabel38.Size = new System.Drawing.Size(2, 18);
            this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel38);
            //
            // borderLabel39
            //
            this.borderLabel39 = new Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new System.Drawing.Point(1955, 0);
            this.borderLabel39.Size = new System.Drawing.Size(2, 18);
            this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);
            //
            // LabelKontoAmNKUPWn
            //
            this.LabelKontoAmNKUPWn.AllowBreak = true;
            this.LabelKontoAmNKUPWn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKontoAmNKUPWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelKontoAmNKUPWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKontoAmNKUPWn.Location = new System.Drawing.Point(1960, 3);
            this.LabelKontoAmNKUPWn.Name = "LabelKontoAmNKUPWn";
            this.LabelKontoAmNKUPWn.Size = new System.Drawing.Size(95, 13);
            this.LabelKontoAmNKUPWn.TabIndex = 0;
            this.LabelKontoAmNKUPWn.TabStop = false;
            this.LabelKontoAmNKUPWn.Text = "KontoAmNKUPWn";
            //
            // LabelKontoAmPodWn
            //
            this.LabelKontoAmPodWn.AllowBreak = true;
            this.LabelKontoAmPodWn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKontoAmPodWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelKontoAmPodWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKontoAmPodWn.Location = new System.Drawing.Point(1595, 3);
            this.LabelKontoAmPodWn.Name = "LabelKontoAmPodWn";
            this.LabelKontoAmPodWn.Size = new System.Drawing.Size(84, 13);
            this.LabelKontoAmPodWn.TabIndex = 0;
            this.LabelKontoAmPodWn.TabStop = false;
            this.LabelKontoAmPodWn.Text = "KontoAmPodWn";
            //
            // LabelKontoAmBilMa
            //
            this.LabelKontoAmBilMa.AllowBreak = true;
            this.LabelKontoAmBilMa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKontoAmBilMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelKontoAmBilMa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKontoAmBilMa.Location = new System.Drawing.Point(1230, 3);
            this.LabelKontoAmBilMa.Name = "LabelKontoAmBilMa";
            this.LabelKontoAmBilMa.Size = new System.Drawing.Size(74, 13);
            this.LabelKontoAmBilMa.TabIndex = 0;
            this.LabelKontoAmBilMa.TabStop = false;
            this.LabelKontoAmBilMa.Text = "KontoAmBilMa";
            //
            // LabelAmNKUP
            //
            this.LabelAmNKUP.AllowBreak = true;
            this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUP.Location = new System.Drawing.Point(1126, 3);
            this.LabelAmNKUP.Name = "LabelAmNKUP";
            this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
            this.LabelAmNKUP.TabIndex = 0;
            this.LabelAmNKUP.TabStop = false;
            this.LabelAmNKUP.Text = "AmNKUP";
            //
            // LabelAmPod
            //
            this.LabelAmPod.AllowBreak = true;
            this.LabelAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod.Location = new System.Drawing.Point(1022, 3);
            this.LabelAmPod.Name = "LabelAmPod";
            this.LabelAmPod.Size = new System.Drawing.Size(39, 13);
            this.LabelAmPod.TabIndex = 0;
            this.LabelAmPod.TabStop = false;
            this.LabelAmPod.Text = "AmPod";
            //
            // LabelAmBil
            //
            this.LabelAmBil.AllowBreak = true;
            this.LabelAmBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil.Location = new System.Drawing.Point(919, 3);
            this.LabelAmBil.Name = "LabelAmBil";
            this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
            this.LabelAmBil.TabIndex = 0;
            this.LabelAmBil.TabStop = false;
            this.LabelAmBil.Text = "AmBil";
            //
            // LabelNrInw
            //
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(824, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            //
            // LabelSyZak
            //
            this.LabelSyZak.AllowBreak = true;
            this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZak.Location = new System.Drawing.Point(778, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            //
            // LabelDodKlucz
            //
            this.LabelDodKlucz.AllowBreak = true;
            this.LabelDodKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDodKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDodKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDodKlucz.Location = new System.Drawing.Point(202, 3);
            this.LabelDodKlucz.Name = "LabelDodKlucz";
            this.LabelDodKlucz.Size = new System.Drawing.Size(51, 13);
            this.LabelDodKlucz.TabIndex = 0;
            this.LabelDodKlucz.TabStop = false;
            this.LabelDodKlucz.Text = "DodKlucz";
            //
            // LabelStrKonta
            //
            this.LabelStrKonta.AllowBreak = true;
            this.LabelStrKonta.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStrKonta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelStrKonta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStrKonta.Location = new System.Drawing.Point(146, 3);
            this.LabelStrKonta.Name = "LabelStrKonta";
            this.LabelStrKonta.Size = new System.Drawing.Size(46, 13);
            this.LabelStrKonta.TabIndex = 0;
            this.LabelStrKonta.TabStop = false;
            this.LabelStrKonta.Text = "StrKonta";
            //
            // LabelPrzedmiot
            //
            this.LabelPrzedmiot.AllowBreak = true;
            this.LabelPrzedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelPrzedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzedmiot.Location = new System.Drawing.Point(85, 3);
            this.LabelPrzedmiot.Name = "LabelPrzedmiot";
            this.LabelPrzedmiot.Size = new System.Drawing.Size(51, 13);
            this.LabelPrzedmiot.TabIndex = 0;
            this.LabelPrzedmiot.TabStop = false;
            this.LabelPrzedmiot.Text = "Przedmiot";
            //
            // LabelMies
            //
            this.LabelMies.AllowBreak = true;
            this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMies.Location = new System.Drawing.Point(48, 3);
            this.LabelMies.Name = "LabelMies";
            this.LabelMies.Size = new System.Drawing.Size(28, 13);
            this.LabelMies.TabIndex = 0;
            this.LabelMies.TabStop = false;
            this.LabelMies.Text = "Mies";
            //
            // LabelRok
            //
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            //
            // DataPanel
            //
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(2338, 272);
            //
            // DataScroll
            //
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            //
            // BrowseTable_9
            //
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMies);
            this.Controls.Add(this.LabelPrzedmiot);
            this.Controls.Add(this.LabelStrKonta);
            this.Controls.Add(this.LabelDodKlucz);
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelAmBil);
            this.Controls.Add(this.LabelAmPod);
            this.Controls.Add(this.LabelAmNKUP);
            this.Controls.Add(this.LabelKontoAmBilMa);
            this.Controls.Add(this.LabelKontoAmPodWn);
            this.Controls.Add(this.LabelKontoAmNKUPWn);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2342, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_9_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
