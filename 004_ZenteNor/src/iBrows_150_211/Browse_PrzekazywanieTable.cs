/*
 * Shows a scrollable grid of record rows under a header strip of column captions and 3D separator
 * labels. InitializeTable takes the data source from the parent task and binds the shared record
 * buffer's fields and search values. It then builds a TableHandler that calls back into Range,
 * Locate, SetupRowsPosition, DataInitialize and InitializeRow to page through a DataFilter. The
 * scroll bar's Value is the selected filter position and dataScrollPosition is the position shown
 * in the top row slot; SetupRowsPosition keeps the two consistent and asks the parent task to load
 * the selected record. ResetData and ViewRefresh drop the filter and set dbInit so the next
 * InitializeData refetches everything.
 */
namespace ZenteNor.iBrows_150_211
{
    #region Usings
    
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using RalsaDex;
    
    #endregion
    
    public class Browse_PrzekazywanieTable :
        UserControl
    {
        /// <summary>
        /// Rebuilt by every RegisterFields call, so it always belongs to the current
        /// tablePrzekazywanie and parentTask.
        /// </summary>
        public FieldStack reflect = null;
     

        /// <summary>
        /// Stays null until InitializeData creates it, and null again after ResetData; while null,
        /// SetupRowsPosition does nothing and InitializeTable builds no TableHandler.
        /// </summary>
        DataFilter dataFilter = null;
        /// <summary>
        /// Supplies the execution control, the data source, RowLoadData and Terminate; several
        /// methods return early when it is null, but DataInitialize, the wheel handler and
        /// ViewRefresh use it without checking.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_Przekazywanie parentTask = null;
        
        
        #region Field Rows
        
        private Panel DataPanel;
        private VScrollBar DataScroll;
        /// <summary>
        /// Fixed set of row controls, each 20 px high; its length is the page size used in window
        /// calculations, paging and the TableHandler.
        /// </summary>
        private Browse_PrzekazywanieTableRow[] Rows;
        
        #endregion
        
        /// <summary>
        /// Points at the last row that SetupRowsPosition marked selected; it is not cleared when no
        /// slot matches the scroll value.
        /// </summary>
        public Browse_PrzekazywanieTableRow SelectedRow;
        /// <summary>
        /// Created only by InitializeTable when a filter exists, so SetupRowsPosition checks it for
        /// null before cancelling a row find.
        /// </summary>
        public TableHandler tableHandler = null;
        
        
        /// <summary>
        /// One record buffer shared by all rows: DataInitialize overwrites it for whichever row is
        /// requested, and the search lambdas read it when evaluated.
        /// </summary>
        public RalsaDex.TablePrzekazywanie tablePrzekazywanie = new RalsaDex.TablePrzekazywanie();
        /// <summary>
        /// Copied from the parent task in InitializeData; its RowCount sizes the DataFilter.
        /// </summary>
        public DataEngine DataSourcetablePrzekazywanie = null;



        /// <summary>
        /// True means InitializeData must replace the record buffer and take the data source again;
        /// InitializeData clears it and ResetData sets it.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Filter position shown in Rows[0]; passed into the TableHandler and read back after
        /// InitializeView.
        /// </summary>
        int dataScrollPosition = 0;
        
        /// <summary>
        /// Row number currently held in tablePrzekazywanie; TABLE_ROW_NOT_LOADED makes the next
        /// DataInitialize read again.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        
        #region Controls
        
        /// <summary>
        /// Thin sunken labels drawn at the column boundaries of the header.
        /// </summary>
        private Label borderLabel37;
        private Label borderLabel38;
        private Label borderLabel39;
        private Label borderLabel40;
        private Label borderLabel41;
        private Label borderLabel42;
        private Label borderLabel43;
        private Label borderLabel44;
        private Label borderLabel45;
        private Label borderLabel46;
        private Label borderLabel47;
        private Label borderLabel48;
        private Label borderLabel49;
        private Label borderLabel50;
        private Label borderLabel51;
        private Label borderLabel52;
        private Label borderLabel53;
        private Label borderLabel54;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelGrNum;
        public KMPRuntime.UI.WideLabel LabelNrDok;
        public KMPRuntime.UI.WideLabel LabelWskPrzychCa;
        public KMPRuntime.UI.WideLabel LabelWskPrzychCz;
        public KMPRuntime.UI.WideLabel LabelWskRozchCa;
        public KMPRuntime.UI.WideLabel LabelWskRozchCz;
        public KMPRuntime.UI.WideLabel LabelWskZmianyOdpisu;
        public KMPRuntime.UI.WideLabel LabelSyDok;
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMc;
        public KMPRuntime.UI.WideLabel LabelKomentarz;
        public KMPRuntime.UI.WideLabel LabelKontrolaOk;
        public KMPRuntime.UI.WideLabel LabelPrzeTran;
        
        
        
        #endregion
        
        /// <summary>
        /// Under the designer the row array is left empty, so no row controls are built or laid out
        /// there.
        /// </summary>
        public Browse_PrzekazywanieTable()
        {
            InitializeComponent();
            
            // Initialize Table display
            
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
                Rows = new Browse_PrzekazywanieTableRow[0];
                return;
            }
            SuspendLayout();
            
            // Rows are stacked at y = i * 20, so the 14th row (i = 13) sits at y 260 inside the
            // 272 px DataPanel; every row except the first starts hidden.
            Rows = new Browse_PrzekazywanieTableRow[14];
            for (int i = 0; i < Rows.Length; i += 1)
            {
                Rows[i] = new Browse_PrzekazywanieTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 20);
                Rows[i].Visible = i == 0;
                DataPanel.Controls.Add(Rows[i]);
            }
            
           
            
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Empty virtual hook run before every reload and on termination, so an override can detach
        /// handlers tied to the old record.
        /// </summary>
        public virtual void UnregisterUpdateHandlers() {
        }



        /// <summary>
        /// Must run after InitializeData, because InitializeData may replace tablePrzekazywanie and
        /// the new buffer's fields need registering on a fresh FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            if (parentTask == null)
                return;
            reflect = new FieldStack(parentTask, false);
            

            tablePrzekazywanie.RegisterRokS(reflect);

            tablePrzekazywanie.RegisterGrNum(reflect);

            tablePrzekazywanie.RegisterNrDok(reflect);

            tablePrzekazywanie.RegisterWskPrzychCa(reflect);

            tablePrzekazywanie.RegisterWskPrzychCz(reflect);

            tablePrzekazywanie.RegisterWskRozchCa(reflect);

            tablePrzekazywanie.RegisterWskRozchCz(reflect);

            tablePrzekazywanie.RegisterWskZmianyOdpisu(reflect);

            tablePrzekazywanie.RegisterSyDok(reflect);

            tablePrzekazywanie.RegisterSyZak(reflect);

            tablePrzekazywanie.RegisterSyStan(reflect);

            tablePrzekazywanie.RegisterKRST(reflect);

            tablePrzekazywanie.RegisterNrInw(reflect);

            tablePrzekazywanie.RegisterRok(reflect);

            tablePrzekazywanie.RegisterMc(reflect);

            tablePrzekazywanie.RegisterKomentarz(reflect);

            tablePrzekazywanie.RegisterKontrolaOk(reflect);

            tablePrzekazywanie.RegisterPrzeTran(reflect);

        }
        
        /// <summary>
        /// Cached: if the requested row is already in the buffer nothing is read. With TableDataRow
        /// 5, a call for 5 returns true at once, while a call for 6 clears the cache and reads row
        /// 6.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber) {
            
            if (RowNumber == TableDataRow)
                return true;
            
            // Cleared first so that an early false return (no source, missing row) leaves no stale
            // claim, and the next call tries the read again.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            
            UnregisterUpdateHandlers();
            
            // Reads from the source unless the task is in create mode and row 0 is requested; in
            // create mode any other row is still read.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0) {
                
                // Identity is reset before the checks, so on a false return the identity is reset
                // while the other fields keep their previous values.
                tablePrzekazywanie.ResetIdentity();
                
                
                if (DataSourcetablePrzekazywanie == null)
                    return false;
                if (!DataSourcetablePrzekazywanie.HasRow(RowNumber))
                    return false;

                // Each Read call that follows copies one column of this row view into the buffer.
                DataRowView DataRowView = DataSourcetablePrzekazywanie.ReadRow(RowNumber);

                tablePrzekazywanie.ReadIdentity(DataRowView);
                

                tablePrzekazywanie.ReadRokS(DataRowView);

                tablePrzekazywanie.ReadGrNum(DataRowView);

                tablePrzekazywanie.ReadNrDok(DataRowView);

                tablePrzekazywanie.ReadWskPrzychCa(DataRowView);

                tablePrzekazywanie.ReadWskPrzychCz(DataRowView);

                tablePrzekazywanie.ReadWskRozchCa(DataRowView);

                tablePrzekazywanie.ReadWskRozchCz(DataRowView);

                tablePrzekazywanie.ReadWskZmianyOdpisu(DataRowView);

                tablePrzekazywanie.ReadSyDok(DataRowView);

                tablePrzekazywanie.ReadSyZak(DataRowView);

                tablePrzekazywanie.ReadSyStan(DataRowView);

                tablePrzekazywanie.ReadKRST(DataRowView);

                tablePrzekazywanie.ReadNrInw(DataRowView);

                tablePrzekazywanie.ReadRok(DataRowView);

                tablePrzekazywanie.ReadMc(DataRowView);

                tablePrzekazywanie.ReadKomentarz(DataRowView);

                tablePrzekazywanie.ReadKontrolaOk(DataRowView);

                tablePrzekazywanie.ReadPrzeTran(DataRowView);
            } else {
                // This is the create mode, so ini table with 0s (this is only done once)

                tablePrzekazywanie.ResetIdentity();
                

                // Nested field objects are kept and only their inner values are set to zero, empty
                // string or false.
                tablePrzekazywanie.RokS.Rok = 0;

                tablePrzekazywanie.GrNum = "";

                tablePrzekazywanie.NrDok.NR_dokumentu = 0;

                tablePrzekazywanie.WskPrzychCa = false;

                tablePrzekazywanie.WskPrzychCz = false;

                tablePrzekazywanie.WskRozchCa = false;

                tablePrzekazywanie.WskRozchCz = false;

                tablePrzekazywanie.WskZmianyOdpisu = false;

                tablePrzekazywanie.SyDok.SY_dokumentu_Z = "";

                tablePrzekazywanie.SyZak.SY_zakladu_Z = 0;

                tablePrzekazywanie.SyStan.Konto_anal_ = 0;

                tablePrzekazywanie.KRST.KRST = 0;

                tablePrzekazywanie.NrInw.S_Indeks = "";

                tablePrzekazywanie.Rok.Rok = 0;

                tablePrzekazywanie.Mc.Miesiac = 0;

                tablePrzekazywanie.Komentarz.Komentarz = "";

                tablePrzekazywanie.KontrolaOk = false;

                tablePrzekazywanie.PrzeTran = false;
            }
            
            // Recorded only after the buffer has been filled, so the cache never names a row that
            // failed to load.
            TableDataRow = RowNumber;
            
            return true;
        }

        /// <summary>
        /// Does nothing without a parent task. The filter is sized from the source's row count when
        /// it is created and then kept until ResetData clears it.
        /// </summary>
        void InitializeData()
        {
            if (parentTask == null)
                return;

            if (dbInit) {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

                tablePrzekazywanie = new RalsaDex.TablePrzekazywanie();

                DataSourcetablePrzekazywanie = null;
                DataSourcetablePrzekazywanie = parentTask.DataSourcetablePrzekazywanie;

                dbInit = false;
            }
            
            
            if (dataFilter == null) {
                dataFilter = new DataFilter(DataSourcetablePrzekazywanie.RowCount());
            }
        }
        /// <summary>
        /// False when the selected record fails to load or when the filter holds no positions.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
                return false;

            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Always accepts; handed to the TableHandler as its range callback.
        /// </summary>
        bool Range()
        {

            return true;
        }
        /// <summary>
        /// Always accepts; handed to the TableHandler as its locate callback.
        /// </summary>
        bool Locate()
        {
                        
            return true;
        }
        
        #region Wheel handler
        
        /// <summary>
        /// Ignored when there is no execution control, another wheel move is running, or keys are
        /// disabled.
        /// </summary>
        void Browse_PrzekazywanieTable_Wheel(object sender, MouseEventArgs e)
        {
            if (parentTask.executionControl == null ||
                    parentTask.executionControl.TableWheelLock ||
                    parentTask.executionControl.DisableKeys)
                return;
            
            // The lock is held across ChangeRow so wheel events raised during the move are
            // dropped. A negative Delta (wheel turned toward the user) moves down one row, a
            // positive one moves up one row.
            parentTask.executionControl.TableWheelLock = true;
            ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
            
        }
        
        #endregion



        /// <summary>
        /// Order matters: InitializeData provides the buffer and source, RegisterFields and
        /// RegisterSearchableControls bind to that buffer, and only then is the TableHandler built.
        /// Without a filter (no parent task) it returns true and builds nothing.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
          


            bool res = true;

            if (dataFilter != null) {
                tableHandler = new TableHandler(parentTask.executionControl,
                                               DataScroll,
                                               dataFilter,
                                               DataSourcetablePrzekazywanie as DataEngine,
                                               new TableHandler.BoolDelegate(Range),
                                               new TableHandler.BoolDelegate(Locate),
                                               new TableHandler.BoolDelegate(SetupRowsPosition),
                                               new TableHandler.BoolDelegateInt(DataInitialize),
                                               new TableHandler.DelegateIntInt(InitializeRow),
                                               Rows.Length,
                                               dataScrollPosition
                                              );
                // The handler may move the view, so its scroll position is copied back for
                // SetupRowsPosition.
                res = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return res;
        }

        public virtual void TerminateTable() {
            UnregisterUpdateHandlers();
        }
        /// <summary>
        /// TableHandler callback that fills one row slot from a filter index; -1 is passed for
        /// slots with no data.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {

            Rows[row].InitializeData(data);
            
        }

        /// <summary>
        /// InitializeData runs first in case ResetData dropped the filter; a failed record load
        /// ends the parent task.
        /// </summary>
        void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {

            // Make sure, that we have any up-to-date data
            InitializeData();
            
            if (!SetupRowsPosition()) {
                if (parentTask != null)
                    parentTask.Terminate();
            }
        }
        
        /// <summary>
        /// The row is relative to the top visible slot: with dataScrollPosition 10 and row 3 the
        /// scroll value becomes 13, but only if 13 is inside the filter and is not already
        /// selected.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {

            if ((row + dataScrollPosition) < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) {
                DataScroll.Value = row + dataScrollPosition;

                if (!SetupRowsPosition()) {
                    if (parentTask != null)
                        parentTask.Terminate();
                }
            }
        }
        
        /// <summary>
        /// If the selection is above the window, the window starts at the selection; if it is
        /// below, the window ends at it. With 14 rows, position 0 and Value 20: 20 - 14 + 1 = 7, so
        /// slots show 7 to 20 and Rows[13] is selected.
        /// </summary>
        bool SetupRowsPosition()
        {
            if (dataFilter == null)
                return true;
            
            bool res = true;

            int oldDataScrollPosition = dataScrollPosition;

            if (DataScroll.Value < dataScrollPosition)
                dataScrollPosition = DataScroll.Value;
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }
            
            for (int i = 0; i < Rows.Length; i++)
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else
                    Rows[i].SelectRow(false);
            
            // The record is reloaded only when the task is active and the selected filter index
            // differs from the task's current row; a pending row find is cancelled first so it
            // does not compete with this load.
            if (parentTask != null &&
                    parentTask.executionControl.IsActive &&
                    DataScroll.Value >= 0 &&
                    parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
                
                if (tableHandler != null)
                    tableHandler.CancelRowFind();

                res = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // If the window did not move, only the selected slot is refreshed and slots whose
            // filter index is -1 are blanked; if it moved, every slot is refilled.
            if (oldDataScrollPosition == dataScrollPosition) {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

                for (int i = 0; i < Rows.Length; i++)
                    if (dataFilter.Index(i + dataScrollPosition) == -1)
                        Rows[i].InitializeData(-1);
            } else {
                // Initialize grid rows with data indexes
                for (int i = 0; i < Rows.Length; i++)
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
            }
            
            return res;
        }
        
        /// <summary>
        /// Common.TableRowChange computes the target value from the current value, the delta and
        /// the scroll maximum; nothing happens when the target equals the current value.
        /// </summary>
        void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition())
                    if (parentTask != null)
                        parentTask.Terminate();
            }
        }
        
        public virtual void NextRow()
        {
            ChangeRow(1);
        }
        
        public virtual void PreviousRow()
        {
            ChangeRow( -1);
        }
        
        /// <summary>
        /// Moves by a full page of Rows.Length (14) rows.
        /// </summary>
        public virtual void NextScreen()
        {
            ChangeRow(Rows.Length);
        }
        
        public virtual void PreviousScreen()
        {
            ChangeRow( -Rows.Length);
        }
        
        /// <summary>
        /// The delta lands on the maximum: with Value 3 and Maximum 40 it is +37.
        /// </summary>
        public virtual void LastRow()
        {
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }
        
        /// <summary>
        /// The delta -Value lands on position 0.
        /// </summary>
        public virtual void FirstRow()
        {
            ChangeRow( -DataScroll.Value);
        }
        
        /// <summary>
        /// Empty virtual hook that ResetData calls before dropping the filter.
        /// </summary>
        public virtual void LoadData()
        {
        }
        /// <summary>
        /// Only marks state as stale; the reload happens on the next InitializeData or
        /// InitializeTable.
        /// </summary>
        public virtual void ResetData()
        {


            LoadData();

            // Mark data, that it needs to be reloaded
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Setting CurrentDataRow to -1 makes SetupRowsPosition see a difference and call
        /// RowLoadData again for the selected row, unless the filter index at that position is also
        /// -1.
        /// </summary>
        public virtual bool ViewRefresh()
        {
            ResetData();

            InitializeTable(false);


            parentTask.executionControl.CurrentDataRow = -1;

            SetupRowsPosition();

            return dataFilter.IndexSize() > 0;
        }
        /// <summary>
        /// Clears the task's list and adds one search value per column, in column order. Each
        /// lambda reads the tablePrzekazywanie field when evaluated, so it follows both the row
        /// last loaded by DataInitialize and any buffer replaced by InitializeData.
        /// </summary>
        void RegisterSearchableControls() {
            
            if (parentTask == null)
                return;
            
            parentTask.executionControl.ClearSearchableValues();

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.RokS.Rok_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.GrNum;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.NrDok.NR_dokumentu_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.WskPrzychCa_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.WskPrzychCz_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.WskRozchCa_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.WskRozchCz_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.WskZmianyOdpisu_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.SyDok.SY_dokumentu_Z;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.SyZak.SY_zakladu_Z_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.SyStan.Konto_anal__String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.KRST.KRST_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.NrInw.S_Indeks;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.Rok.Rok_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.Mc.Miesiac_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.Komentarz.Komentarz;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.KontrolaOk_String;}
                )
            );

            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    () => { return tablePrzekazywanie.PrzeTran_String;}
                )
            );
        }
        
        #region Windows Forms Designer generated code
        
        /// <summary>
        /// Builds 18 caption labels and 18 two-pixel border labels along an 18 px header, with
        /// DataPanel at y 18 below it and the scroll bar docked right inside DataPanel. The scroll
        /// bar starts with Maximum 1 and LargeChange 1. Scroll and MouseWheel are wired here to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            
            LabelPrzeTran = new KMPRuntime.UI.WideLabel();
            LabelKontrolaOk = new KMPRuntime.UI.WideLabel();
            LabelKomentarz = new KMPRuntime.UI.WideLabel();
            LabelMc = new KMPRuntime.UI.WideLabel();
            LabelRok = new KMPRuntime.UI.WideLabel();
            LabelNrInw = new KMPRuntime.UI.WideLabel();
            LabelKRST = new KMPRuntime.UI.WideLabel();
            LabelSyStan = new KMPRuntime.UI.WideLabel();
            LabelSyZak = new KMPRuntime.UI.WideLabel();
            LabelSyDok = new KMPRuntime.UI.WideLabel();
            LabelWskZmianyOdpisu = new KMPRuntime.UI.WideLabel();
            LabelWskRozchCz = new KMPRuntime.UI.WideLabel();
            LabelWskRozchCa = new KMPRuntime.UI.WideLabel();
            LabelWskPrzychCz = new KMPRuntime.UI.WideLabel();
            LabelWskPrzychCa = new KMPRuntime.UI.WideLabel();
            LabelNrDok = new KMPRuntime.UI.WideLabel();
            LabelGrNum = new KMPRuntime.UI.WideLabel();
            LabelRokS = new KMPRuntime.UI.WideLabel();
            DataPanel = new System.Windows.Forms.Panel();
            DataScroll = new System.Windows.Forms.VScrollBar();
            
            SuspendLayout();
            // 
            // borderLabel37
            // 
            borderLabel37 = new System.Windows.Forms.Label();
            borderLabel37.Name = "borderLabel37";
            borderLabel37.AutoSize = false;
            borderLabel37.Text = "";
            borderLabel37.Location = new System.Drawing.Point(0, 0);
            borderLabel37.Size = new System.Drawing.Size(2, 18);
            borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel37);
            // 
            // borderLabel38
            // 
            borderLabel38 = new System.Windows.Forms.Label();
            borderLabel38.Name = "borderLabel38";
            borderLabel38.AutoSize = false;
            borderLabel38.Text = "";
            borderLabel38.Location = new System.Drawing.Point(42, 0);
            borderLabel38.Size = new System.Drawing.Size(2, 18);
            borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel38);
            // 
            // borderLabel39
            // 
            borderLabel39 = new System.Windows.Forms.Label();
            borderLabel39.Name = "borderLabel39";
            borderLabel39.AutoSize = false;
            borderLabel39.Text = "";
            borderLabel39.Location = new System.Drawing.Point(90, 0);
            borderLabel39.Size = new System.Drawing.Size(2, 18);
            borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel39);
            // 
            // borderLabel40
            // 
            borderLabel40 = new System.Windows.Forms.Label();
            borderLabel40.Name = "borderLabel40";
            borderLabel40.AutoSize = false;
            borderLabel40.Text = "";
            borderLabel40.Location = new System.Drawing.Point(148, 0);
            borderLabel40.Size = new System.Drawing.Size(2, 18);
            borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel40);
            // 
            // borderLabel41
            // 
            borderLabel41 = new System.Windows.Forms.Label();
            borderLabel41.Name = "borderLabel41";
            borderLabel41.AutoSize = false;
            borderLabel41.Text = "";
            borderLabel41.Location = new System.Drawing.Point(230, 0);
            borderLabel41.Size = new System.Drawing.Size(2, 18);
            borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel41);
            // 
            // borderLabel42
            // 
            borderLabel42 = new System.Windows.Forms.Label();
            borderLabel42.Name = "borderLabel42";
            borderLabel42.AutoSize = false;
            borderLabel42.Text = "";
            borderLabel42.Location = new System.Drawing.Point(311, 0);
            borderLabel42.Size = new System.Drawing.Size(2, 18);
            borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel42);
            // 
            // borderLabel43
            // 
            borderLabel43 = new System.Windows.Forms.Label();
            borderLabel43.Name = "borderLabel43";
            borderLabel43.AutoSize = false;
            borderLabel43.Text = "";
            borderLabel43.Location = new System.Drawing.Point(392, 0);
            borderLabel43.Size = new System.Drawing.Size(2, 18);
            borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel43);
            // 
            // borderLabel44
            // 
            borderLabel44 = new System.Windows.Forms.Label();
            borderLabel44.Name = "borderLabel44";
            borderLabel44.AutoSize = false;
            borderLabel44.Text = "";
            borderLabel44.Location = new System.Drawing.Point(472, 0);
            borderLabel44.Size = new System.Drawing.Size(2, 18);
            borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel44);
            // 
            // borderLabel45
            // 
            borderLabel45 = new System.Windows.Forms.Label();
            borderLabel45.Name = "borderLabel45";
            borderLabel45.AutoSize = false;
            borderLabel45.Text = "";
            borderLabel45.Location = new System.Drawing.Point(576, 0);
            borderLabel45.Size = new System.Drawing.Size(2, 18);
            borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel45);
            // 
            // borderLabel46
            // 
            borderLabel46 = new System.Windows.Forms.Label();
            borderLabel46.Name = "borderLabel46";
            borderLabel46.AutoSize = false;
            borderLabel46.Text = "";
            borderLabel46.Location = new System.Drawing.Point(624, 0);
            borderLabel46.Size = new System.Drawing.Size(2, 18);
            borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel46);
            // 
            // borderLabel47
            // 
            borderLabel47 = new System.Windows.Forms.Label();
            borderLabel47.Name = "borderLabel47";
            borderLabel47.AutoSize = false;
            borderLabel47.Text = "";
            borderLabel47.Location = new System.Drawing.Point(670, 0);
            borderLabel47.Size = new System.Drawing.Size(2, 18);
            borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel47);
            // 
            // borderLabel48
            // 
            borderLabel48 = new System.Windows.Forms.Label();
            borderLabel48.Name = "borderLabel48";
            borderLabel48.AutoSize = false;
            borderLabel48.Text = "";
            borderLabel48.Location = new System.Drawing.Point(734, 0);
            borderLabel48.Size = new System.Drawing.Size(2, 18);
            borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel48);
            // 
            // borderLabel49
            // 
            borderLabel49 = new System.Windows.Forms.Label();
            borderLabel49.Name = "borderLabel49";
            borderLabel49.AutoSize = false;
            borderLabel49.Text = "";
            borderLabel49.Location = new System.Drawing.Point(778, 0);
            borderLabel49.Size = new System.Drawing.Size(2, 18);
            borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel49);
            // 
            // borderLabel50
            // 
            borderLabel50 = new System.Windows.Forms.Label();
            borderLabel50.Name = "borderLabel50";
            borderLabel50.AutoSize = false;
            borderLabel50.Text = "";
            borderLabel50.Location = new System.Drawing.Point(872, 0);
            borderLabel50.Size = new System.Drawing.Size(2, 18);
            borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel50);
            // 
            // borderLabel51
            // 
            borderLabel51 = new System.Windows.Forms.Label();
            borderLabel51.Name = "borderLabel51";
            borderLabel51.AutoSize = false;
            borderLabel51.Text = "";
            borderLabel51.Location = new System.Drawing.Point(915, 0);
            borderLabel51.Size = new System.Drawing.Size(2, 18);
            borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel51);
            // 
            // borderLabel52
            // 
            borderLabel52 = new System.Windows.Forms.Label();
            borderLabel52.Name = "borderLabel52";
            borderLabel52.AutoSize = false;
            borderLabel52.Text = "";
            borderLabel52.Location = new System.Drawing.Point(945, 0);
            borderLabel52.Size = new System.Drawing.Size(2, 18);
            borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel52);
            // 
            // borderLabel53
            // 
            borderLabel53 = new System.Windows.Forms.Label();
            borderLabel53.Name = "borderLabel53";
            borderLabel53.AutoSize = false;
            borderLabel53.Text = "";
            borderLabel53.Location = new System.Drawing.Point(1450, 0);
            borderLabel53.Size = new System.Drawing.Size(2, 18);
            borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel53);
            // 
            // borderLabel54
            // 
            borderLabel54 = new System.Windows.Forms.Label();
            borderLabel54.Name = "borderLabel54";
            borderLabel54.AutoSize = false;
            borderLabel54.Text = "";
            borderLabel54.Location = new System.Drawing.Point(1518, 0);
            borderLabel54.Size = new System.Drawing.Size(2, 18);
            borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel54);
            // 
            // LabelPrzeTran
            // 
            LabelPrzeTran.AllowBreak = true;
            LabelPrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelPrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelPrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelPrzeTran.Location = new System.Drawing.Point(1522, 3);
            LabelPrzeTran.Name = "LabelPrzeTran";
            LabelPrzeTran.Size = new System.Drawing.Size(48, 13);
            LabelPrzeTran.TabIndex = 0;
            LabelPrzeTran.TabStop = false;
            LabelPrzeTran.Text = "PrzeTran";
            // 
            // LabelKontrolaOk
            // 
            LabelKontrolaOk.AllowBreak = true;
            LabelKontrolaOk.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKontrolaOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelKontrolaOk.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKontrolaOk.Location = new System.Drawing.Point(1455, 3);
            LabelKontrolaOk.Name = "LabelKontrolaOk";
            LabelKontrolaOk.Size = new System.Drawing.Size(58, 13);
            LabelKontrolaOk.TabIndex = 0;
            LabelKontrolaOk.TabStop = false;
            LabelKontrolaOk.Text = "KontrolaOk";
            // 
            // LabelKomentarz
            // 
            LabelKomentarz.AllowBreak = true;
            LabelKomentarz.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKomentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelKomentarz.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKomentarz.Location = new System.Drawing.Point(950, 3);
            LabelKomentarz.Name = "LabelKomentarz";
            LabelKomentarz.Size = new System.Drawing.Size(55, 13);
            LabelKomentarz.TabIndex = 0;
            LabelKomentarz.TabStop = false;
            LabelKomentarz.Text = "Komentarz";
            // 
            // LabelMc
            // 
            LabelMc.AllowBreak = true;
            LabelMc.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelMc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelMc.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelMc.Location = new System.Drawing.Point(920, 3);
            LabelMc.Name = "LabelMc";
            LabelMc.Size = new System.Drawing.Size(20, 13);
            LabelMc.TabIndex = 0;
            LabelMc.TabStop = false;
            LabelMc.Text = "Mc";
            // 
            // LabelRok
            // 
            LabelRok.AllowBreak = true;
            LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelRok.Location = new System.Drawing.Point(878, 3);
            LabelRok.Name = "LabelRok";
            LabelRok.Size = new System.Drawing.Size(25, 13);
            LabelRok.TabIndex = 0;
            LabelRok.TabStop = false;
            LabelRok.Text = "Rok";
            // 
            // LabelNrInw
            // 
            LabelNrInw.AllowBreak = true;
            LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNrInw.Location = new System.Drawing.Point(782, 3);
            LabelNrInw.Name = "LabelNrInw";
            LabelNrInw.Size = new System.Drawing.Size(32, 13);
            LabelNrInw.TabIndex = 0;
            LabelNrInw.TabStop = false;
            LabelNrInw.Text = "NrInw";
            // 
            // LabelKRST
            // 
            LabelKRST.AllowBreak = true;
            LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKRST.Location = new System.Drawing.Point(739, 3);
            LabelKRST.Name = "LabelKRST";
            LabelKRST.Size = new System.Drawing.Size(34, 13);
            LabelKRST.TabIndex = 0;
            LabelKRST.TabStop = false;
            LabelKRST.Text = "KRST";
            // 
            // LabelSyStan
            // 
            LabelSyStan.AllowBreak = true;
            LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyStan.Location = new System.Drawing.Point(675, 3);
            LabelSyStan.Name = "LabelSyStan";
            LabelSyStan.Size = new System.Drawing.Size(39, 13);
            LabelSyStan.TabIndex = 0;
            LabelSyStan.TabStop = false;
            LabelSyStan.Text = "SyStan";
            // 
            // LabelSyZak
            // 
            LabelSyZak.AllowBreak = true;
            LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyZak.Location = new System.Drawing.Point(629, 3);
            LabelSyZak.Name = "LabelSyZak";
            LabelSyZak.Size = new System.Drawing.Size(36, 13);
            LabelSyZak.TabIndex = 0;
            LabelSyZak.TabStop = false;
            LabelSyZak.Text = "SyZak";
            // 
            // LabelSyDok
            // 
            LabelSyDok.AllowBreak = true;
            LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyDok.Location = new System.Drawing.Point(581, 3);
            LabelSyDok.Name = "LabelSyDok";
            LabelSyDok.Size = new System.Drawing.Size(38, 13);
            LabelSyDok.TabIndex = 0;
            LabelSyDok.TabStop = false;
            LabelSyDok.Text = "SyDok";
            // 
            // LabelWskZmianyOdpisu
            // 
            LabelWskZmianyOdpisu.AllowBreak = true;
            LabelWskZmianyOdpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskZmianyOdpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelWskZmianyOdpisu.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskZmianyOdpisu.Location = new System.Drawing.Point(478, 3);
            LabelWskZmianyOdpisu.Name = "LabelWskZmianyOdpisu";
            LabelWskZmianyOdpisu.Size = new System.Drawing.Size(94, 13);
            LabelWskZmianyOdpisu.TabIndex = 0;
            LabelWskZmianyOdpisu.TabStop = false;
            LabelWskZmianyOdpisu.Text = "WskZmianyOdpisu";
            // 
            // LabelWskRozchCz
            // 
            LabelWskRozchCz.AllowBreak = true;
            LabelWskRozchCz.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskRozchCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelWskRozchCz.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskRozchCz.Location = new System.Drawing.Point(398, 3);
            LabelWskRozchCz.Name = "LabelWskRozchCz";
            LabelWskRozchCz.Size = new System.Drawing.Size(70, 13);
            LabelWskRozchCz.TabIndex = 0;
            LabelWskRozchCz.TabStop = false;
            LabelWskRozchCz.Text = "WskRozchCz";
            // 
            // LabelWskRozchCa
            // 
            LabelWskRozchCa.AllowBreak = true;
            LabelWskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelWskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskRozchCa.Location = new System.Drawing.Point(316, 3);
            LabelWskRozchCa.Name = "LabelWskRozchCa";
            LabelWskRozchCa.Size = new System.Drawing.Size(71, 13);
            LabelWskRozchCa.TabIndex = 0;
            LabelWskRozchCa.TabStop = false;
            LabelWskRozchCa.Text = "WskRozchCa";
            // 
            // LabelWskPrzychCz
            // 
            LabelWskPrzychCz.AllowBreak = true;
            LabelWskPrzychCz.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskPrzychCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelWskPrzychCz.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskPrzychCz.Location = new System.Drawing.Point(235, 3);
            LabelWskPrzychCz.Name = "LabelWskPrzychCz";
            LabelWskPrzychCz.Size = new System.Drawing.Size(71, 13);
            LabelWskPrzychCz.TabIndex = 0;
            LabelWskPrzychCz.TabStop = false;
            LabelWskPrzychCz.Text = "WskPrzychCz";
            // 
            // LabelWskPrzychCa
            // 
            LabelWskPrzychCa.AllowBreak = true;
            LabelWskPrzychCa.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskPrzychCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelWskPrzychCa.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskPrzychCa.Location = new System.Drawing.Point(152, 3);
            LabelWskPrzychCa.Name = "LabelWskPrzychCa";
            LabelWskPrzychCa.Size = new System.Drawing.Size(72, 13);
            LabelWskPrzychCa.TabIndex = 0;
            LabelWskPrzychCa.TabStop = false;
            LabelWskPrzychCa.Text = "WskPrzychCa";
            // 
            // LabelNrDok
            // 
            LabelNrDok.AllowBreak = true;
            LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNrDok.Location = new System.Drawing.Point(95, 3);
            LabelNrDok.Name = "LabelNrDok";
            LabelNrDok.Size = new System.Drawing.Size(36, 13);
            LabelNrDok.TabIndex = 0;
            LabelNrDok.TabStop = false;
            LabelNrDok.Text = "NrDok";
            // 
            // LabelGrNum
            // 
            LabelGrNum.AllowBreak = true;
            LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelGrNum.Location = new System.Drawing.Point(48, 3);
            LabelGrNum.Name = "LabelGrNum";
            LabelGrNum.Size = new System.Drawing.Size(38, 13);
            LabelGrNum.TabIndex = 0;
            LabelGrNum.TabStop = false;
            LabelGrNum.Text = "GrNum";
            // 
            // LabelRokS
            // 
            LabelRokS.AllowBreak = true;
            LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelRokS.Location = new System.Drawing.Point(5, 3);
            LabelRokS.Name = "LabelRokS";
            LabelRokS.Size = new System.Drawing.Size(32, 13);
            LabelRokS.TabIndex = 0;
            LabelRokS.TabStop = false;
            LabelRokS.Text = "RokS";
            // 
            // DataPanel
            // 
            DataPanel.Name = "DataPanel";
            DataPanel.Location = new System.Drawing.Point(0, 18);
            DataPanel.Size = new System.Drawing.Size(1592, 272);
            // 
            // DataScroll
            // 
            DataScroll.Name = "DataScroll";
            DataScroll.Minimum = 0;
            DataScroll.Maximum = 1;
            DataScroll.Size = new System.Drawing.Size(20, 50);
            DataScroll.LargeChange = 1;
            DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            
            
            Controls.Add(LabelRokS);
            Controls.Add(LabelGrNum);
            Controls.Add(LabelNrDok);
            Controls.Add(LabelWskPrzychCa);
            Controls.Add(LabelWskPrzychCz);
            Controls.Add(LabelWskRozchCa);
            Controls.Add(LabelWskRozchCz);
            Controls.Add(LabelWskZmianyOdpisu);
            Controls.Add(LabelSyDok);
            Controls.Add(LabelSyZak);
            Controls.Add(LabelSyStan);
            Controls.Add(LabelKRST);
            Controls.Add(LabelNrInw);
            Controls.Add(LabelRok);
            Controls.Add(LabelMc);
            Controls.Add(LabelKomentarz);
            Controls.Add(LabelKontrolaOk);
            Controls.Add(LabelPrzeTran);
            Controls.Add(DataPanel);
            DataPanel.Controls.Add(DataScroll);
            
            Location = new System.Drawing.Point(5, 13);
            Size = new System.Drawing.Size(1596, 294);
            DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
            MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_PrzekazywanieTable_Wheel);
            ResumeLayout(false);
            PerformLayout();
            
            
            
        }
        
        #endregion
    }
}
