/*
 * Shows the rows of a filtered data source as a scrolling grid of fourteen reusable row controls,
 * under a header of column captions, and keeps one selected row in step with the parent task.
 * DataScroll.Value holds the absolute filtered position of the selection, and dataScrollPosition
 * holds the position shown in the top row. SetupRowsPosition reconciles the two, redraws rows
 * through dataFilter.Index and asks the parent to load the selected record. A shared buffer,
 * tableRozKoszDodZd_KOP, is filled one record at a time by DataInitialize, which TableHandler
 * receives as a callback. InitializeTable must run after parentTask is set: it binds the data
 * source and filter, registers fields and search values, and hands the paging callbacks to a
 * TableHandler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using System.ComponentModel;

namespace ZenteNor.iImport_1_79
{
    public class Browse_RozKoszDodZd_KOPTable : UserControl
    {
        /// <summary>
        /// Field registry rebuilt by each RegisterFields call from parentTask; stays null while no
        /// parent task is assigned.
        /// </summary>
        public FieldStack reflect;

        // database bindings
        private DataFilter dataFilter;
        /// <summary>
        /// Single-record buffer: DataInitialize overwrites it with whichever row it is asked for,
        /// so its contents describe only the row recorded in TableDataRow. InitializeData swaps in
        /// a new instance when dbInit is set, and the search lambdas read this field at call time,
        /// so they follow the swap.
        /// </summary>
        public RalsaDex.TableRozKoszDodZd_KOP tableRozKoszDodZd_KOP = new RalsaDex.TableRozKoszDodZd_KOP();
        /// <summary>
        /// When true, the next InitializeData call recreates the buffer and rebinds the data source
        /// from parentTask; ResetData sets it again to force that rebuild.
        /// </summary>
        public bool dbInit = true;

        /// <summary>
        /// Owning browse task. RegisterFields, InitializeData and RegisterSearchableControls do
        /// nothing while it is null, but the wheel handler, DataInitialize and ViewRefresh
        /// dereference it without a check, so it must be set before those run.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_RozKoszDodZd_KOP parentTask;

        /// <summary>
        /// Hosts the row controls, stacked 20 pixels apart, and the scrollbar docked on its right.
        /// </summary>
        private Panel DataPanel;
        private VScrollBar DataScroll;
        /// <summary>
        /// Fixed pool of row controls reused for every scroll position; empty at design time.
        /// </summary>
        private Browse_RozKoszDodZd_KOPTableRow[] Rows;
        /// <summary>
        /// The row control whose window slot matches DataScroll.Value, set by SetupRowsPosition.
        /// </summary>
        public Browse_RozKoszDodZd_KOPTableRow SelectedRow;
        /// <summary>
        /// Created by InitializeTable with this control's callbacks; SetupRowsPosition uses it only
        /// to cancel a pending row search.
        /// </summary>
        public TableHandler tableHandler;
        /// <summary>
        /// Filtered position shown in Rows[0]. The window covers positions dataScrollPosition
        /// through dataScrollPosition + Rows.Length - 1, and SetupRowsPosition moves it so
        /// DataScroll.Value stays inside.
        /// </summary>
        private int dataScrollPosition;

        /// <summary>
        /// Data source taken from parentTask during InitializeData; DataInitialize reads rows from
        /// it and the filter is sized from its row count.
        /// </summary>
        public DataEngine DataSourcetableRozKoszDodZd_KOP;
 
        /// <summary>
        /// Row number currently held in the buffer, or TABLE_ROW_NOT_LOADED; lets DataInitialize
        /// skip reloading the same row.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        /// <summary>
        /// Thin sunken labels drawn as vertical column separators in the header.
        /// </summary>
        private Label borderLabel55;
        private Label borderLabel56;
        private Label borderLabel57;
        private Label borderLabel58;
        private Label borderLabel59;
        private Label borderLabel60;
        private Label borderLabel61;
        private Label borderLabel62;
        private Label borderLabel63;
        private Label borderLabel64;
        private Label borderLabel65;
        private Label borderLabel66;
        private Label borderLabel67;
        private Label borderLabel68;
        private Label borderLabel69;
        private Label borderLabel70;
        private Label borderLabel71;
        private Label borderLabel72;
        private Label borderLabel73;
        private Label borderLabel74;
        private Label borderLabel75;
        private Label borderLabel76;
        private Label borderLabel77;
        private Label borderLabel78;
        private Label borderLabel79;
        private Label borderLabel80;
        private Label borderLabel81;
        private Label borderLabel82;
        private Label borderLabel83;
        /// <summary>
        /// Column captions in the header strip above DataPanel, placed left to right from x 5 to x
        /// 2334.
        /// </summary>
        public WideLabel LabelRok;
        public WideLabel LabelMiesiac;
        public WideLabel LabelKRST;
        public WideLabel LabelNrInw;
        public WideLabel LabelNrKol;
        public WideLabel LabelSyZak;
        public WideLabel LabelSyStan;
        public WideLabel LabelAmBil;
        public WideLabel LabelAmPod;
        public WideLabel LabelAmNKUP;
        public WideLabel LabelFKAmPod;
        public WideLabel LabelFKAmNKUP;
        public WideLabel LabelKOP_FK_AmPod;
        public WideLabel LabelKOP_FK_AmNKUP;
        public WideLabel LabelWEdycji;
        public WideLabel LabelMPK_1_SKUP;
        public WideLabel LabelMPK_2_SKUP;
        public WideLabel LabelMPK_3_SKUP;
        public WideLabel LabelGrZdSKUP;
        public WideLabel LabelSyZdarzSKUP;
        public WideLabel LabelMPK_1_NSKUP;
        public WideLabel LabelMPK_2_NSKUP;
        public WideLabel LabelMPK_3_NSKUP;
        public WideLabel LabelGrZdNSKUP;
        public WideLabel LabelSyZdarzNSKUP;
        public WideLabel LabelLiczFK;
        public WideLabel LabelNrDowFK;
        public WideLabel LabelZestaw_SKUP;
        public WideLabel LabelZestaw_NKUP;
        
        /// <summary>
        /// Builds the designer layout, then creates the row pool. At design time only an empty pool
        /// is made, so the designer needs no data source or parent task.
        /// </summary>
        public Browse_RozKoszDodZd_KOPTable()
        {
            InitializeComponent();
 
            // this has to be in constructor because we need to call this from logic constructor
            // in order to have proper initial control visibility
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) 
            {
              Rows = new Browse_RozKoszDodZd_KOPTableRow[0];
              return;
            }

            SuspendLayout();

            // Fourteen rows at y = i * 20 (row 13 at 260); this count is the window size used by
            // SetupRowsPosition and the paging methods.
            Rows = new Browse_RozKoszDodZd_KOPTableRow[14];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Browse_RozKoszDodZd_KOPTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 20);
                Rows[i].Visible = (i == 0);
                DataPanel.Controls.Add(Rows[i]);
            }

            ResumeLayout(false);
            PerformLayout();

        }

        public virtual void UnregisterUpdateHandlers()
        {
        }

        /// <summary>
        /// Builds a new FieldStack for the parent task and registers each buffer field with it in
        /// column order. InitializeTable calls it right after InitializeData, so the registrations
        /// go through the buffer instance that is current at that moment.
        /// </summary>
        private void RegisterFields()
        {
            if (parentTask == null) 
            {
                return;
            }

            reflect = new FieldStack(parentTask, false);

            tableRozKoszDodZd_KOP.RegisterRok(reflect);
            tableRozKoszDodZd_KOP.RegisterMiesiac(reflect);
            tableRozKoszDodZd_KOP.RegisterKRST(reflect);
            tableRozKoszDodZd_KOP.RegisterNrInw(reflect);
            tableRozKoszDodZd_KOP.RegisterNrKol(reflect);
            tableRozKoszDodZd_KOP.RegisterSyZak(reflect);
            tableRozKoszDodZd_KOP.RegisterSyStan(reflect);
            tableRozKoszDodZd_KOP.RegisterAmBil(reflect);
            tableRozKoszDodZd_KOP.RegisterAmPod(reflect);
            tableRozKoszDodZd_KOP.RegisterAmNKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterFKAmPod(reflect);
            tableRozKoszDodZd_KOP.RegisterFKAmNKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterKOP_FK_AmPod(reflect);
            tableRozKoszDodZd_KOP.RegisterKOP_FK_AmNKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterWEdycji(reflect);
            tableRozKoszDodZd_KOP.RegisterKontoMPKSKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterGrZdSKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterSyZdarzSKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterKontoMPKNSKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterGrZdNSKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterSyZdarzNSKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterLiczFK(reflect);
            tableRozKoszDodZd_KOP.RegisterNrDowFK(reflect);
            tableRozKoszDodZd_KOP.RegisterZestaw_SKUP(reflect);
            tableRozKoszDodZd_KOP.RegisterZestaw_NKUP(reflect);
        }

        /// <summary>
        /// Loads the record at RowNumber into the shared buffer and returns whether that succeeded.
        /// A repeat call for the row already buffered returns true at once. In create mode, row 0
        /// is not read: the buffer is reset to zeros, empty strings and false instead. Otherwise it
        /// returns false when there is no data source or the row does not exist, leaving
        /// TableDataRow unloaded.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            // do not initialize if data is already in buffers
            if (RowNumber == TableDataRow)
            {
                return true;
            }

            // Marked unloaded before any work, so a false return below never leaves a stale row
            // number cached.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            UnregisterUpdateHandlers();

            // A new record being created in row 0 gets blank defaults rather than data from the
            // source; the data-source checks in the other branch are skipped here.
            if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
            {
                tableRozKoszDodZd_KOP.ResetIdentity();

                // initialize local database values
                tableRozKoszDodZd_KOP.Rok.Rok = 0;
                tableRozKoszDodZd_KOP.Miesiac.Miesiac = 0;
                tableRozKoszDodZd_KOP.KRST.KRST = 0;
                tableRozKoszDodZd_KOP.NrInw.S_Indeks = "";
                tableRozKoszDodZd_KOP.NrKol.Numer = 0;
                tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z = 0;
                tableRozKoszDodZd_KOP.SyStan.Konto_anal_ = 0;
                tableRozKoszDodZd_KOP.AmBil.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.AmPod.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.AmNKUP.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.FKAmPod.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota = 0M;
                tableRozKoszDodZd_KOP.WEdycji = false;
                tableRozKoszDodZd_KOP.KontoMPKSKUP = "";
                tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ = "";
                tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia = "";
                tableRozKoszDodZd_KOP.KontoMPKNSKUP = "";
                tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ = "";
                tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                tableRozKoszDodZd_KOP.LiczFK = 0;
                tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1 = "";
                tableRozKoszDodZd_KOP.Zestaw_SKUP = 0L;
                tableRozKoszDodZd_KOP.Zestaw_NKUP = 0L;

            }
            else
            {
                // Identity is cleared before the checks, so a failed read leaves no identity from
                // the previous row.
                tableRozKoszDodZd_KOP.ResetIdentity();

                if (DataSourcetableRozKoszDodZd_KOP == null) 
                {
                    return false;
                }

                if (!DataSourcetableRozKoszDodZd_KOP.HasRow(RowNumber)) 
                {
                    return false;
                }

                // ReadIdentity comes first, followed by each column in the same order the fields
                // were registered.
                DataRowView drv = DataSourcetableRozKoszDodZd_KOP.ReadRow(RowNumber);

                tableRozKoszDodZd_KOP.ReadIdentity(drv);

                tableRozKoszDodZd_KOP.ReadRok(drv);
                tableRozKoszDodZd_KOP.ReadMiesiac(drv);
                tableRozKoszDodZd_KOP.ReadKRST(drv);
                tableRozKoszDodZd_KOP.ReadNrInw(drv);
                tableRozKoszDodZd_KOP.ReadNrKol(drv);
                tableRozKoszDodZd_KOP.ReadSyZak(drv);
                tableRozKoszDodZd_KOP.ReadSyStan(drv);
                tableRozKoszDodZd_KOP.ReadAmBil(drv);
                tableRozKoszDodZd_KOP.ReadAmPod(drv);
                tableRozKoszDodZd_KOP.ReadAmNKUP(drv);
                tableRozKoszDodZd_KOP.ReadFKAmPod(drv);
                tableRozKoszDodZd_KOP.ReadFKAmNKUP(drv);
                tableRozKoszDodZd_KOP.ReadKOP_FK_AmPod(drv);
                tableRozKoszDodZd_KOP.ReadKOP_FK_AmNKUP(drv);
                tableRozKoszDodZd_KOP.ReadWEdycji(drv);
                tableRozKoszDodZd_KOP.ReadKontoMPKSKUP(drv);
                tableRozKoszDodZd_KOP.ReadGrZdSKUP(drv);
                tableRozKoszDodZd_KOP.ReadSyZdarzSKUP(drv);
                tableRozKoszDodZd_KOP.ReadKontoMPKNSKUP(drv);
                tableRozKoszDodZd_KOP.ReadGrZdNSKUP(drv);
                tableRozKoszDodZd_KOP.ReadSyZdarzNSKUP(drv);
                tableRozKoszDodZd_KOP.ReadLiczFK(drv);
                tableRozKoszDodZd_KOP.ReadNrDowFK(drv);
                tableRozKoszDodZd_KOP.ReadZestaw_SKUP(drv);
                tableRozKoszDodZd_KOP.ReadZestaw_NKUP(drv);

            }

            // Recorded only after a successful load, enabling the early return on the next call
            // for this row.
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Binds the buffer and data source on first use or after ResetData, and builds the filter
        /// when none exists. The filter is sized from the unfiltered row count; for example, a
        /// source of 250 rows gives a filter created with 250. Nothing happens while parentTask is
        /// null, which also leaves dataFilter null.
        /// </summary>
        private void InitializeData()
        {
            if (parentTask == null) 
            {
                return;
            }

            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

                // The cached row number was cleared just above because it refers to the buffer
                // being discarded here; the parent's current data source replaces the old one.
                tableRozKoszDodZd_KOP = new RalsaDex.TableRozKoszDodZd_KOP();
                DataSourcetableRozKoszDodZd_KOP = null;

                DataSourcetableRozKoszDodZd_KOP = parentTask.DataSourcetableRozKoszDodZd_KOP;

                dbInit = false;
            }

            if (dataFilter == null)
            {
                // unfiltered data count
                int size = DataSourcetableRozKoszDodZd_KOP.RowCount();

                dataFilter = new DataFilter(size);
            }
        }

        /// <summary>
        /// Repositions the rows for the current scroll value and reports whether the filter holds
        /// any rows; it also returns false when the selected record fails to load. Expects
        /// InitializeTable to have created dataFilter, since IndexSize is called on it.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
            {
                return false;
            }

            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Range and Locate are handed to TableHandler as callbacks; both always report success, so
        /// no range restriction or locate step is applied.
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
        /// Moves the selection one row per wheel event: a negative Delta (wheel turned toward the
        /// user) moves to the next row, any other Delta to the previous one. TableWheelLock is held
        /// around the move, so a wheel event arriving while ChangeRow runs is ignored; DisableKeys
        /// blocks wheel movement too.
        /// </summary>
        private void Browse_RozKoszDodZd_KOPTable_Wheel(object sender, MouseEventArgs e)
        {
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
            {
                return;
            }

            parentTask.executionControl.TableWheelLock = true;
            ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// Sets up data, field registration and search values, then builds a TableHandler around
        /// the scrollbar, filter and this control's callbacks, and lets it initialize the view with
        /// findRow. The handler starts from the saved dataScrollPosition, and the position it
        /// settles on is copied back. Returns true without a handler when no filter exists, which
        /// happens when parentTask is null.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();

            // Called here and in DataInitialize; the base implementation is empty, so only
            // overrides give it an effect.
            UnregisterUpdateHandlers();

            RegisterSearchableControls();

            bool r = true;
            if (dataFilter != null)
            {
                tableHandler = 
                    new TableHandler(
                        parentTask.executionControl, 
                        DataScroll,
                        dataFilter, 
                        DataSourcetableRozKoszDodZd_KOP,
                        Range, 
                        Locate, 
                        SetupRowsPosition, 
                        DataInitialize,
                        InitializeRow, 
                        Rows.Length, 
                        dataScrollPosition
                    );
                r = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return r;
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// TableHandler callback: passes a data index to the row control at window slot row.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// Rebinds data if a reset is pending, then lines the window up with the new scroll value;
        /// a failed record load ends the parent task.
        /// </summary>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            InitializeData();

            if (!SetupRowsPosition() && parentTask != null)
            {
                parentTask.Terminate();
            }
        }

        /// <summary>
        /// Selects the visible row at slot row. Its absolute position is row + dataScrollPosition;
        /// for example, slot 3 with the window at 10 is position 13. Positions at or past the
        /// filter's size are ignored, and nothing happens if that position is already selected.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition >= dataFilter.IndexSize())
            {
                return;
            }

            if (row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Core sync step after every scroll change: moves the window so it contains
        /// DataScroll.Value, marks the selected row, loads the selected record through the parent
        /// when it is not the current one, and redraws rows. Returns false only when RowLoadData
        /// reports failure; with no filter it does nothing and returns true.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (dataFilter == null) 
            {
                return true;
            }

            bool fetchRecord = true;

            int oldDataScrollPosition = dataScrollPosition;

            // check if dataScroll is above current scroll position
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }

            // check if dataScroll is below current scroll position
            if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int i = 0; i < Rows.Length; i++)
            {
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else
                {
                    Rows[i].SelectRow(false);
                }
            }

            // The record is loaded only while the parent is active, the scroll value is
            // non-negative, and the parent's current row differs from the filtered index at the
            // selection, so repeating the call for the same row does not reload it. A pending row
            // search is cancelled first.
            if (parentTask != null && parentTask.executionControl.IsActive &&
                DataScroll.Value >= 0 &&
                parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind();
                }
                // perform row load
                fetchRecord = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // Window unchanged: only the selected slot is refreshed, and slots whose position has
            // no filtered index (-1) are cleared. A moved window redraws every slot instead.
            if (oldDataScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                // clear rows that are past the end of the data
                for (int i = 0; i < Rows.Length; i++)
                {
                    if (dataFilter.Index(i + dataScrollPosition) == -1)
                    {
                        Rows[i].InitializeData(-1);
                    }
                }
            }
            else
            {
                // redraw rows
                for (int i = 0; i < Rows.Length; i++)
                {
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
                }
            }

            return fetchRecord;
        }

        /// <summary>
        /// Moves the selection to the value Common.TableRowChange returns for the current value,
        /// delta and DataScroll.Maximum. When that equals the current value, nothing is redrawn or
        /// loaded. A failed record load ends the parent task.
        /// </summary>
        private void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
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

        /// <summary>
        /// Paging moves by the window size, 14 rows.
        /// </summary>
        public virtual void NextScreen()
        {
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        /// <summary>
        /// Delta chosen so that the current value plus delta equals Maximum; FirstRow below uses
        /// -Value to aim at position 0.
        /// </summary>
        public virtual void LastRow()
        {
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            ChangeRow(-DataScroll.Value);
        }

        /// <summary>
        /// Empty hook that ResetData calls before discarding the filter.
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Discards the filter and requests a rebuild; the next InitializeData recreates the
        /// buffer, rebinds the data source and recounts rows.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds everything from the data source and reloads the selection. Setting
        /// CurrentDataRow to -1 before SetupRowsPosition makes it differ from any valid selected
        /// index, so that record is loaded again even if its index is unchanged. Returns whether
        /// the refreshed filter has rows.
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
        /// Replaces the parent's searchable values with one getter per buffer field, in column
        /// order. Each lambda reads the tableRozKoszDodZd_KOP field when invoked, so it returns the
        /// text of whatever row is buffered at that moment and follows a buffer replaced by
        /// InitializeData. Numeric and boolean fields are supplied through their _String forms;
        /// text fields are returned as they are.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (parentTask == null) 
            {
                return;
            }

            parentTask.executionControl.ClearSearchableValues();

            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.Rok.Rok_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.Miesiac.Miesiac_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.KRST.KRST_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.NrInw.S_Indeks;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.NrKol.Numer_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.SyStan.Konto_anal__String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.AmBil.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.AmPod.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.AmNKUP.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.FKAmPod.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.WEdycji_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.KontoMPKSKUP;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.KontoMPKNSKUP;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.LiczFK_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.Zestaw_SKUP_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => 
            {
                return tableRozKoszDodZd_KOP.Zestaw_NKUP_String;
            }));
        }

        /// <summary>
        /// Builds the header: sunken 2-pixel separators at column edges and a caption label for
        /// each column in the top 18 pixels, with DataPanel starting at y 18 beneath them. The
        /// scrollbar starts with range 0 to 1 and LargeChange 1, and sits inside DataPanel docked
        /// right. The Scroll and MouseWheel handlers wired at the end are the user-input paths into
        /// SetupRowsPosition.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelZestaw_NKUP = new WideLabel();
            this.LabelZestaw_SKUP = new WideLabel();
            this.LabelNrDowFK = new WideLabel();
            this.LabelLiczFK = new WideLabel();
            this.LabelSyZdarzNSKUP = new WideLabel();
            this.LabelGrZdNSKUP = new WideLabel();
            this.LabelMPK_3_NSKUP = new WideLabel();
            this.LabelMPK_2_NSKUP = new WideLabel();
            this.LabelMPK_1_NSKUP = new WideLabel();
            this.LabelSyZdarzSKUP = new WideLabel();
            this.LabelGrZdSKUP = new WideLabel();
            this.LabelMPK_3_SKUP = new WideLabel();
            this.LabelMPK_2_SKUP = new WideLabel();
            this.LabelMPK_1_SKUP = new WideLabel();
            this.LabelWEdycji = new WideLabel();
            this.LabelKOP_FK_AmNKUP = new WideLabel();
            this.LabelKOP_FK_AmPod = new WideLabel();
            this.LabelFKAmNKUP = new WideLabel();
            this.LabelFKAmPod = new WideLabel();
            this.LabelAmNKUP = new WideLabel();
            this.LabelAmPod = new WideLabel();
            this.LabelAmBil = new WideLabel();
            this.LabelSyStan = new WideLabel();
            this.LabelSyZak = new WideLabel();
            this.LabelNrKol = new WideLabel();
            this.LabelNrInw = new WideLabel();
            this.LabelKRST = new WideLabel();
            this.LabelMiesiac = new WideLabel();
            this.LabelRok = new WideLabel();
            this.DataPanel = new Panel();
            this.DataScroll = new VScrollBar();
            this.SuspendLayout();

            // 
            // borderLabel55
            // 
            this.borderLabel55 = new Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize=false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(0, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 18);
            this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel55);
            
            // 
            // borderLabel56
            // 
            this.borderLabel56 = new Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize=false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(42, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 18);
            this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel56);
            
            // 
            // borderLabel57
            // 
            this.borderLabel57 = new Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize=false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(94, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 18);
            this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel57);
            
            // 
            // borderLabel58
            // 
            this.borderLabel58 = new Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize=false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(138, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 18);
            this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel58);
            
            // 
            // borderLabel59
            // 
            this.borderLabel59 = new Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize=false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(232, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 18);
            this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel59);
            
            // 
            // borderLabel60
            // 
            this.borderLabel60 = new Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize=false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(274, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 18);
            this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel60);
            
            // 
            // borderLabel61
            // 
            this.borderLabel61 = new Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize=false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(320, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 18);
            this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel61);
            
            // 
            // borderLabel62
            // 
            this.borderLabel62 = new Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize=false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(384, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 18);
            this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel62);
            
            // 
            // borderLabel63
            // 
            this.borderLabel63 = new Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize=false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(488, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 18);
            this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel63);
            
            // 
            // borderLabel64
            // 
            this.borderLabel64 = new Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize=false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(591, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 18);
            this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel64);
            
            // 
            // borderLabel65
            // 
            this.borderLabel65 = new Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize=false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(695, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 18);
            this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel65);
            
            // 
            // borderLabel66
            // 
            this.borderLabel66 = new Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize=false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(799, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 18);
            this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel66);
            
            // 
            // borderLabel67
            // 
            this.borderLabel67 = new Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize=false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(902, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 18);
            this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel67);
            
            // 
            // borderLabel68
            // 
            this.borderLabel68 = new Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize=false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1006, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 18);
            this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel68);
            
            // 
            // borderLabel69
            // 
            this.borderLabel69 = new Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize=false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1110, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 18);
            this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel69);
            
            // 
            // borderLabel70
            // 
            this.borderLabel70 = new Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize=false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1164, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 18);
            this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel70);
            
            // 
            // borderLabel71
            // 
            this.borderLabel71 = new Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize=false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1242, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 18);
            this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel71);
            
            // 
            // borderLabel72
            // 
            this.borderLabel72 = new Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize=false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1321, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 18);
            this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel72);
            
            // 
            // borderLabel73
            // 
            this.borderLabel73 = new Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize=false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1400, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 18);
            this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel73);
            
            // 
            // borderLabel74
            // 
            this.borderLabel74 = new Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize=false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1468, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 18);
            this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel74);
            
            // 
            // borderLabel75
            // 
            this.borderLabel75 = new Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize=false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1602, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 18);
            this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel75);
            
            // 
            // borderLabel76
            // 
            this.borderLabel76 = new Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize=false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1690, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 18);
            this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel76);
            
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize=false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(1778, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 18);
            this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel77);
            
            // 
            // borderLabel78
            // 
            this.borderLabel78 = new Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize=false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(1865, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 18);
            this.borderLabel78.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel78);
            
            // 
            // borderLabel79
            // 
            this.borderLabel79 = new Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize=false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(1941, 0);
            this.borderLabel79.Size = new System.Drawing.Size(2, 18);
            this.borderLabel79.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel79);
            
            // 
            // borderLabel80
            // 
            this.borderLabel80 = new Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize=false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(2076, 0);
            this.borderLabel80.Size = new System.Drawing.Size(2, 18);
            this.borderLabel80.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel80);
            
            // 
            // borderLabel81
            // 
            this.borderLabel81 = new Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize=false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(2124, 0);
            this.borderLabel81.Size = new System.Drawing.Size(2, 18);
            this.borderLabel81.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel81);
            
            // 
            // borderLabel82
            // 
            this.borderLabel82 = new Label();
            this.borderLabel82.Name = "borderLabel82";
            this.borderLabel82.AutoSize=false;
            this.borderLabel82.Text = "";
            this.borderLabel82.Location = new System.Drawing.Point(2244, 0);
            this.borderLabel82.Size = new System.Drawing.Size(2, 18);
            this.borderLabel82.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel82);
            
            // 
            // borderLabel83
            // 
            this.borderLabel83 = new Label();
            this.borderLabel83.Name = "borderLabel83";
            this.borderLabel83.AutoSize=false;
            this.borderLabel83.Text = "";
            this.borderLabel83.Location = new System.Drawing.Point(2329, 0);
            this.borderLabel83.Size = new System.Drawing.Size(2, 18);
            this.borderLabel83.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel83);
            
            // 
            // LabelZestaw_NKUP
            // 
            this.LabelZestaw_NKUP.AllowBreak = true;
            this.LabelZestaw_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZestaw_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZestaw_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZestaw_NKUP.Location = new System.Drawing.Point(2334, 3);
            this.LabelZestaw_NKUP.Name = "LabelZestaw_NKUP";
            this.LabelZestaw_NKUP.Size = new System.Drawing.Size(72, 13);
            this.LabelZestaw_NKUP.TabIndex = 0;
            this.LabelZestaw_NKUP.TabStop = false;
            this.LabelZestaw_NKUP.Text = "Zestaw NKUP";
            // 
            // LabelZestaw_SKUP
            // 
            this.LabelZestaw_SKUP.AllowBreak = true;
            this.LabelZestaw_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZestaw_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZestaw_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZestaw_SKUP.Location = new System.Drawing.Point(2249, 3);
            this.LabelZestaw_SKUP.Name = "LabelZestaw_SKUP";
            this.LabelZestaw_SKUP.Size = new System.Drawing.Size(72, 13);
            this.LabelZestaw_SKUP.TabIndex = 0;
            this.LabelZestaw_SKUP.TabStop = false;
            this.LabelZestaw_SKUP.Text = "Zestaw SKUP";
            // 
            // LabelNrDowFK
            // 
            this.LabelNrDowFK.AllowBreak = true;
            this.LabelNrDowFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrDowFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNrDowFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDowFK.Location = new System.Drawing.Point(2129, 3);
            this.LabelNrDowFK.Name = "LabelNrDowFK";
            this.LabelNrDowFK.Size = new System.Drawing.Size(51, 13);
            this.LabelNrDowFK.TabIndex = 0;
            this.LabelNrDowFK.TabStop = false;
            this.LabelNrDowFK.Text = "NrDowFK";
            // 
            // LabelLiczFK
            // 
            this.LabelLiczFK.AllowBreak = true;
            this.LabelLiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelLiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelLiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLiczFK.Location = new System.Drawing.Point(2081, 3);
            this.LabelLiczFK.Name = "LabelLiczFK";
            this.LabelLiczFK.Size = new System.Drawing.Size(38, 13);
            this.LabelLiczFK.TabIndex = 0;
            this.LabelLiczFK.TabStop = false;
            this.LabelLiczFK.Text = "LiczFK";
            // 
            // LabelSyZdarzNSKUP
            // 
            this.LabelSyZdarzNSKUP.AllowBreak = true;
            this.LabelSyZdarzNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZdarzNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelSyZdarzNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZdarzNSKUP.Location = new System.Drawing.Point(1946, 3);
            this.LabelSyZdarzNSKUP.Name = "LabelSyZdarzNSKUP";
            this.LabelSyZdarzNSKUP.Size = new System.Drawing.Size(81, 13);
            this.LabelSyZdarzNSKUP.TabIndex = 0;
            this.LabelSyZdarzNSKUP.TabStop = false;
            this.LabelSyZdarzNSKUP.Text = "SyZdarzNSKUP";
            // 
            // LabelGrZdNSKUP
            // 
            this.LabelGrZdNSKUP.AllowBreak = true;
            this.LabelGrZdNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelGrZdNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrZdNSKUP.Location = new System.Drawing.Point(1870, 3);
            this.LabelGrZdNSKUP.Name = "LabelGrZdNSKUP";
            this.LabelGrZdNSKUP.Size = new System.Drawing.Size(66, 13);
            this.LabelGrZdNSKUP.TabIndex = 0;
            this.LabelGrZdNSKUP.TabStop = false;
            this.LabelGrZdNSKUP.Text = "GrZdNSKUP";
            // 
            // LabelMPK_3_NSKUP
            // 
            this.LabelMPK_3_NSKUP.AllowBreak = true;
            this.LabelMPK_3_NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK_3_NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMPK_3_NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK_3_NSKUP.Location = new System.Drawing.Point(1782, 3);
            this.LabelMPK_3_NSKUP.Name = "LabelMPK_3_NSKUP";
            this.LabelMPK_3_NSKUP.Size = new System.Drawing.Size(78, 13);
            this.LabelMPK_3_NSKUP.TabIndex = 0;
            this.LabelMPK_3_NSKUP.TabStop = false;
            this.LabelMPK_3_NSKUP.Text = "MPK 3 NSKUP";
            // 
            // LabelMPK_2_NSKUP
            // 
            this.LabelMPK_2_NSKUP.AllowBreak = true;
            this.LabelMPK_2_NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK_2_NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMPK_2_NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK_2_NSKUP.Location = new System.Drawing.Point(1695, 3);
            this.LabelMPK_2_NSKUP.Name = "LabelMPK_2_NSKUP";
            this.LabelMPK_2_NSKUP.Size = new System.Drawing.Size(78, 13);
            this.LabelMPK_2_NSKUP.TabIndex = 0;
            this.LabelMPK_2_NSKUP.TabStop = false;
            this.LabelMPK_2_NSKUP.Text = "MPK 2 NSKUP";
            // 
            // LabelMPK_1_NSKUP
            // 
            this.LabelMPK_1_NSKUP.AllowBreak = true;
            this.LabelMPK_1_NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK_1_NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMPK_1_NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK_1_NSKUP.Location = new System.Drawing.Point(1608, 3);
            this.LabelMPK_1_NSKUP.Name = "LabelMPK_1_NSKUP";
            this.LabelMPK_1_NSKUP.Size = new System.Drawing.Size(78, 13);
            this.LabelMPK_1_NSKUP.TabIndex = 0;
            this.LabelMPK_1_NSKUP.TabStop = false;
            this.LabelMPK_1_NSKUP.Text = "MPK 1 NSKUP";
            // 
            // LabelSyZdarzSKUP
            // 
            this.LabelSyZdarzSKUP.AllowBreak = true;
            this.LabelSyZdarzSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZdarzSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelSyZdarzSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZdarzSKUP.Location = new System.Drawing.Point(1472, 3);
            this.LabelSyZdarzSKUP.Name = "LabelSyZdarzSKUP";
            this.LabelSyZdarzSKUP.Size = new System.Drawing.Size(72, 13);
            this.LabelSyZdarzSKUP.TabIndex = 0;
            this.LabelSyZdarzSKUP.TabStop = false;
            this.LabelSyZdarzSKUP.Text = "SyZdarzSKUP";
            // 
            // LabelGrZdSKUP
            // 
            this.LabelGrZdSKUP.AllowBreak = true;
            this.LabelGrZdSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelGrZdSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrZdSKUP.Location = new System.Drawing.Point(1405, 3);
            this.LabelGrZdSKUP.Name = "LabelGrZdSKUP";
            this.LabelGrZdSKUP.Size = new System.Drawing.Size(58, 13);
            this.LabelGrZdSKUP.TabIndex = 0;
            this.LabelGrZdSKUP.TabStop = false;
            this.LabelGrZdSKUP.Text = "GrZdSKUP";
            // 
            // LabelMPK_3_SKUP
            // 
            this.LabelMPK_3_SKUP.AllowBreak = true;
            this.LabelMPK_3_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK_3_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMPK_3_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK_3_SKUP.Location = new System.Drawing.Point(1326, 3);
            this.LabelMPK_3_SKUP.Name = "LabelMPK_3_SKUP";
            this.LabelMPK_3_SKUP.Size = new System.Drawing.Size(69, 13);
            this.LabelMPK_3_SKUP.TabIndex = 0;
            this.LabelMPK_3_SKUP.TabStop = false;
            this.LabelMPK_3_SKUP.Text = "MPK 3 SKUP";
            // 
            // LabelMPK_2_SKUP
            // 
            this.LabelMPK_2_SKUP.AllowBreak = true;
            this.LabelMPK_2_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK_2_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMPK_2_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK_2_SKUP.Location = new System.Drawing.Point(1248, 3);
            this.LabelMPK_2_SKUP.Name = "LabelMPK_2_SKUP";
            this.LabelMPK_2_SKUP.Size = new System.Drawing.Size(69, 13);
            this.LabelMPK_2_SKUP.TabIndex = 0;
            this.LabelMPK_2_SKUP.TabStop = false;
            this.LabelMPK_2_SKUP.Text = "MPK 2 SKUP";
            // 
            // LabelMPK_1_SKUP
            // 
            this.LabelMPK_1_SKUP.AllowBreak = true;
            this.LabelMPK_1_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK_1_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMPK_1_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK_1_SKUP.Location = new System.Drawing.Point(1169, 3);
            this.LabelMPK_1_SKUP.Name = "LabelMPK_1_SKUP";
            this.LabelMPK_1_SKUP.Size = new System.Drawing.Size(69, 13);
            this.LabelMPK_1_SKUP.TabIndex = 0;
            this.LabelMPK_1_SKUP.TabStop = false;
            this.LabelMPK_1_SKUP.Text = "MPK 1 SKUP";
            // 
            // LabelWEdycji
            // 
            this.LabelWEdycji.AllowBreak = true;
            this.LabelWEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelWEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWEdycji.Location = new System.Drawing.Point(1115, 3);
            this.LabelWEdycji.Name = "LabelWEdycji";
            this.LabelWEdycji.Size = new System.Drawing.Size(44, 13);
            this.LabelWEdycji.TabIndex = 0;
            this.LabelWEdycji.TabStop = false;
            this.LabelWEdycji.Text = "WEdycji";
            // 
            // LabelKOP_FK_AmNKUP
            // 
            this.LabelKOP_FK_AmNKUP.AllowBreak = true;
            this.LabelKOP_FK_AmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKOP_FK_AmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKOP_FK_AmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKOP_FK_AmNKUP.Location = new System.Drawing.Point(1011, 3);
            this.LabelKOP_FK_AmNKUP.Name = "LabelKOP_FK_AmNKUP";
            this.LabelKOP_FK_AmNKUP.Size = new System.Drawing.Size(91, 13);
            this.LabelKOP_FK_AmNKUP.TabIndex = 0;
            this.LabelKOP_FK_AmNKUP.TabStop = false;
            this.LabelKOP_FK_AmNKUP.Text = "KOP-FK AmNKUP";
            // 
            // LabelKOP_FK_AmPod
            // 
            this.LabelKOP_FK_AmPod.AllowBreak = true;
            this.LabelKOP_FK_AmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKOP_FK_AmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKOP_FK_AmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKOP_FK_AmPod.Location = new System.Drawing.Point(908, 3);
            this.LabelKOP_FK_AmPod.Name = "LabelKOP_FK_AmPod";
            this.LabelKOP_FK_AmPod.Size = new System.Drawing.Size(80, 13);
            this.LabelKOP_FK_AmPod.TabIndex = 0;
            this.LabelKOP_FK_AmPod.TabStop = false;
            this.LabelKOP_FK_AmPod.Text = "KOP-FK AmPod";
            // 
            // LabelFKAmNKUP
            // 
            this.LabelFKAmNKUP.AllowBreak = true;
            this.LabelFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFKAmNKUP.Location = new System.Drawing.Point(804, 3);
            this.LabelFKAmNKUP.Name = "LabelFKAmNKUP";
            this.LabelFKAmNKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelFKAmNKUP.TabIndex = 0;
            this.LabelFKAmNKUP.TabStop = false;
            this.LabelFKAmNKUP.Text = "FKAmNKUP";
            // 
            // LabelFKAmPod
            // 
            this.LabelFKAmPod.AllowBreak = true;
            this.LabelFKAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFKAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelFKAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFKAmPod.Location = new System.Drawing.Point(700, 3);
            this.LabelFKAmPod.Name = "LabelFKAmPod";
            this.LabelFKAmPod.Size = new System.Drawing.Size(52, 13);
            this.LabelFKAmPod.TabIndex = 0;
            this.LabelFKAmPod.TabStop = false;
            this.LabelFKAmPod.Text = "FKAmPod";
            // 
            // LabelAmNKUP
            // 
            this.LabelAmNKUP.AllowBreak = true;
            this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUP.Location = new System.Drawing.Point(596, 3);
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
            this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod.Location = new System.Drawing.Point(492, 3);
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
            this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil.Location = new System.Drawing.Point(389, 3);
            this.LabelAmBil.Name = "LabelAmBil";
            this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
            this.LabelAmBil.TabIndex = 0;
            this.LabelAmBil.TabStop = false;
            this.LabelAmBil.Text = "AmBil";
            // 
            // LabelSyStan
            // 
            this.LabelSyStan.AllowBreak = true;
            this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyStan.Location = new System.Drawing.Point(325, 3);
            this.LabelSyStan.Name = "LabelSyStan";
            this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
            this.LabelSyStan.TabIndex = 0;
            this.LabelSyStan.TabStop = false;
            this.LabelSyStan.Text = "SyStan";
            // 
            // LabelSyZak
            // 
            this.LabelSyZak.AllowBreak = true;
            this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZak.Location = new System.Drawing.Point(279, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            // 
            // LabelNrKol
            // 
            this.LabelNrKol.AllowBreak = true;
            this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrKol.Location = new System.Drawing.Point(238, 3);
            this.LabelNrKol.Name = "LabelNrKol";
            this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
            this.LabelNrKol.TabIndex = 0;
            this.LabelNrKol.TabStop = false;
            this.LabelNrKol.Text = "NrKol";
            // 
            // LabelNrInw
            // 
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(142, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(99, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            // 
            // LabelMiesiac
            // 
            this.LabelMiesiac.AllowBreak = true;
            this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
            this.LabelMiesiac.Name = "LabelMiesiac";
            this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
            this.LabelMiesiac.TabIndex = 0;
            this.LabelMiesiac.TabStop = false;
            this.LabelMiesiac.Text = "Miesiac";
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.DataPanel.Size = new System.Drawing.Size(2431, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = DockStyle.Right;

            // 
            // Browse_RozKoszDodZd_KOPTable
            // 
            this.Controls.Add(LabelRok);
            this.Controls.Add(LabelMiesiac);
            this.Controls.Add(LabelKRST);
            this.Controls.Add(LabelNrInw);
            this.Controls.Add(LabelNrKol);
            this.Controls.Add(LabelSyZak);
            this.Controls.Add(LabelSyStan);
            this.Controls.Add(LabelAmBil);
            this.Controls.Add(LabelAmPod);
            this.Controls.Add(LabelAmNKUP);
            this.Controls.Add(LabelFKAmPod);
            this.Controls.Add(LabelFKAmNKUP);
            this.Controls.Add(LabelKOP_FK_AmPod);
            this.Controls.Add(LabelKOP_FK_AmNKUP);
            this.Controls.Add(LabelWEdycji);
            this.Controls.Add(LabelMPK_1_SKUP);
            this.Controls.Add(LabelMPK_2_SKUP);
            this.Controls.Add(LabelMPK_3_SKUP);
            this.Controls.Add(LabelGrZdSKUP);
            this.Controls.Add(LabelSyZdarzSKUP);
            this.Controls.Add(LabelMPK_1_NSKUP);
            this.Controls.Add(LabelMPK_2_NSKUP);
            this.Controls.Add(LabelMPK_3_NSKUP);
            this.Controls.Add(LabelGrZdNSKUP);
            this.Controls.Add(LabelSyZdarzNSKUP);
            this.Controls.Add(LabelLiczFK);
            this.Controls.Add(LabelNrDowFK);
            this.Controls.Add(LabelZestaw_SKUP);
            this.Controls.Add(LabelZestaw_NKUP);
            this.Controls.Add(this.DataPanel);
            DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2435, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new MouseEventHandler(Browse_RozKoszDodZd_KOPTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
