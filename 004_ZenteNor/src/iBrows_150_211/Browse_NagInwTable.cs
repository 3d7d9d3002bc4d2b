/*
 * Shows records from the parent task's DataSourcetableNagInw as a scrolling grid of row controls
 * in DataPanel, with the header labels above. The vertical scrollbar's Value is the selected
 * position in dataFilter, and dataScrollPosition is the position shown in the top row.
 * InitializeTable binds the source and builds the filter (InitializeData), registers fields and
 * search values, then builds a TableHandler that calls back into Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow. Scrolling, the wheel and the navigation methods all end in
 * SetupRowsPosition; if it returns false, the parent task is terminated. tableNagInw is a single
 * record buffer shared by DataInitialize, RegisterFields and the search lambdas.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using KMPRuntime.Attribute;

    using RalsaDex;

    public partial class Browse_NagInwTable : UserControl
    {
        /// <summary>
        /// Built over parentTask, with every tableNagInw field registered on it; each
        /// RegisterFields call replaces it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Created from the source's row count and used to map scroll positions to data row indexes
        /// through Index(), which SetupRowsPosition treats as -1 where a position has no row. Null
        /// until InitializeData runs and again after ResetData.
        /// </summary>
        private DataFilter dataFilter;

        /// <summary>
        /// Set from outside the control; most methods use it without a null check, so it must be
        /// assigned before InitializeTable, scrolling or navigation.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_NagInw parentTask;

        private Panel DataPanel;
        private VScrollBar DataScroll;
        /// <summary>
        /// Holds 14 row controls at run time and is empty in the designer, so Rows.Length is always
        /// safe to use.
        /// </summary>
        private Browse_NagInwTableRow[] Rows;
        public Browse_NagInwTableRow SelectedRow;
        public TableHandler tableHandler;
        /// <summary>
        /// Filter position shown in Rows[0]. It is passed into TableHandler and read back after
        /// InitializeView, so the window survives a re-initialisation.
        /// </summary>
        private int dataScrollPosition = 0;


        public DataEngine DataSourcetableNagInw;
        public TableNagInw tableNagInw = new TableNagInw();
        /// <summary>
        /// While true, InitializeData rebinds the data source and replaces tableNagInw; ResetData
        /// sets it back to true.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Data row currently held in tableNagInw, letting DataInitialize skip reading the same row
        /// twice.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        public Browse_NagInwTable()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // In the designer only the header controls are built; an empty Rows array keeps
            // Length-based loops working without creating rows.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                this.Rows = new Browse_NagInwTableRow[0];

                return;
            }

            this.SuspendLayout();
            //
            // Create row controls
            //
            this.Rows = new Browse_NagInwTableRow[14];
            for (int i = 0; i < Rows.Length; ++i)
            {
                Rows[i] = new Browse_NagInwTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                // Rows are stacked 20 pixels apart, so row 3 sits at y = 60. Only row 0 starts
                // visible, and nothing in this control changes that.
                Rows[i].Location = new System.Drawing.Point(0, i * 20);
                Rows[i].Visible = (i == 0);
                DataPanel.Controls.Add(Rows[i]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Empty hook, called before data is reloaded, before re-registration and on termination;
        /// subclasses can detach handlers here.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }


        /// <summary>
        /// Does nothing without a parent task, since the FieldStack is tied to it.
        /// </summary>
        private void RegisterFields()
        {
            if (parentTask == null) return;
            reflect = new FieldStack(parentTask,false);
			
			tableNagInw.RegisterRok(reflect);
			tableNagInw.RegisterMies(reflect);
			tableNagInw.RegisterSyRoInw(reflect);
			tableNagInw.RegisterSyPoSpis(reflect);
			tableNagInw.RegisterNaPoSpis(reflect);
			tableNagInw.RegisterOpis1(reflect);
			tableNagInw.RegisterOpis2(reflect);
			tableNagInw.RegisterDzSpisu(reflect);
			tableNagInw.RegisterDzKsieg(reflect);
			tableNagInw.RegisterDzRozp(reflect);
			tableNagInw.RegisterDzZak(reflect);
			tableNagInw.RegisterGodzRozp(reflect);
			tableNagInw.RegisterGodzZak(reflect);
			tableNagInw.RegisterSposPrzepr(reflect);
			tableNagInw.RegisterJestArkusz(reflect);
			tableNagInw.RegisterPrzewod(reflect);
			tableNagInw.RegisterCzl1(reflect);
			tableNagInw.RegisterCzl2(reflect);
			tableNagInw.RegisterCzl3(reflect);
			tableNagInw.RegisterCzl4(reflect);
			tableNagInw.RegisterCzl5(reflect);
			tableNagInw.RegisterCzl6(reflect);
			tableNagInw.RegisterWycenil(reflect);
			tableNagInw.RegisterSprawdzil(reflect);
			tableNagInw.RegisterKoment(reflect);
			tableNagInw.RegisterPrzeTran(reflect);
			tableNagInw.RegisterIloPust(reflect);
			tableNagInw.RegisterPodkresl(reflect);
			tableNagInw.RegisterZnakPodkr(reflect);
			tableNagInw.RegisterRoznice(reflect);
			tableNagInw.RegisterPodmiot(reflect);

        }

        /// <summary>
        /// Loads data row RowNumber into tableNagInw and returns whether that succeeded. Asking
        /// again for the loaded row returns true without reading. TableDataRow is invalidated
        /// first, so a failed read leaves no row marked as loaded. Example: with row 5 loaded, a
        /// request for 7 that HasRow rejects returns false and the next request for 5 reads again.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {

            if (RowNumber == TableDataRow)
                return true;
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            UnregisterUpdateHandlers();
            // Reads from the source in every case except create mode on row 0, which gets a blank
            // record instead.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                // Clears the identity before any early return so the previous record's identity
                // does not outlive a failed read.
                tableNagInw.ResetIdentity();
                if (DataSourcetableNagInw == null) return false;
                if (!DataSourcetableNagInw.HasRow(RowNumber))
                    return false;
                System.Data.DataRowView Row = DataSourcetableNagInw.ReadRow(RowNumber);

                tableNagInw.ReadIdentity(Row);
				tableNagInw.ReadRok(Row);
				tableNagInw.ReadMies(Row);
				tableNagInw.ReadSyRoInw(Row);
				tableNagInw.ReadSyPoSpis(Row);
				tableNagInw.ReadNaPoSpis(Row);
				tableNagInw.ReadOpis1(Row);
				tableNagInw.ReadOpis2(Row);
				tableNagInw.ReadDzSpisu(Row);
				tableNagInw.ReadDzKsieg(Row);
				tableNagInw.ReadDzRozp(Row);
				tableNagInw.ReadDzZak(Row);
				tableNagInw.ReadGodzRozp(Row);
				tableNagInw.ReadGodzZak(Row);
				tableNagInw.ReadSposPrzepr(Row);
				tableNagInw.ReadJestArkusz(Row);
				tableNagInw.ReadPrzewod(Row);
				tableNagInw.ReadCzl1(Row);
				tableNagInw.ReadCzl2(Row);
				tableNagInw.ReadCzl3(Row);
				tableNagInw.ReadCzl4(Row);
				tableNagInw.ReadCzl5(Row);
				tableNagInw.ReadCzl6(Row);
				tableNagInw.ReadWycenil(Row);
				tableNagInw.ReadSprawdzil(Row);
				tableNagInw.ReadKoment(Row);
				tableNagInw.ReadPrzeTran(Row);
				tableNagInw.ReadIloPust(Row);
				tableNagInw.ReadPodkresl(Row);
				tableNagInw.ReadZnakPodkr(Row);
				tableNagInw.ReadRoznice(Row);
				tableNagInw.ReadPodmiot(Row);
            }
            else
            {
                // Create mode, row 0: every field gets a zero, empty, false or initial-date
                // default.
                tableNagInw.ResetIdentity();
                tableNagInw.Rok.Rok =  0;
				tableNagInw.Mies.Miesiac =  0;
				tableNagInw.SyRoInw.SySlownik =  "";
				tableNagInw.SyPoSpis.SySlownik =  "";
				tableNagInw.NaPoSpis.Nazwa =  "";
				tableNagInw.Opis1.S_Opis =  "";
				tableNagInw.Opis2.S_Opis =  "";
				tableNagInw.DzSpisu =  Dates.InitialDate;
				tableNagInw.DzKsieg =  Dates.InitialDate;
				tableNagInw.DzRozp =  Dates.InitialDate;
				tableNagInw.DzZak.Data =  Dates.InitialDate;
				tableNagInw.GodzRozp =  new System.TimeSpan(0);
				tableNagInw.GodzZak =  new System.TimeSpan(0);
				tableNagInw.SposPrzepr.Tresc =  "";
				tableNagInw.JestArkusz.Tak_Nie_P =  false;
				tableNagInw.Przewod.nazwa_1 =  "";
				tableNagInw.Czl1.nazwa_1 =  "";
				tableNagInw.Czl2.nazwa_1 =  "";
				tableNagInw.Czl3.nazwa_1 =  "";
				tableNagInw.Czl4.nazwa_1 =  "";
				tableNagInw.Czl5.nazwa_1 =  "";
				tableNagInw.Czl6.nazwa_1 =  "";
				tableNagInw.Wycenil.nazwa_1 =  "";
				tableNagInw.Sprawdzil.nazwa_1 =  "";
				tableNagInw.Koment.S_Opis =  "";
				tableNagInw.PrzeTran.Tak_Nie_P =  false;
				tableNagInw.IloPust =  0;
				tableNagInw.Podkresl.Tak_Nie_P =  false;
				tableNagInw.ZnakPodkr =  "";
				tableNagInw.Roznice.Tak_Nie_P =  false;
				tableNagInw.Podmiot =  "";

            }
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Rebinds to the parent's data source and replaces tableNagInw only when dbInit is set,
        /// then resets the loaded-row marker so DataInitialize reads again.
        /// </summary>
        private void InitializeData()
        {
            if (parentTask == null) return;
            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableNagInw = new TableNagInw();
                this.DataSourcetableNagInw = null;
                this.DataSourcetableNagInw = parentTask.DataSourcetableNagInw;
                dbInit = false;
            }

            // The filter is sized once per reset from the current row count; rows added later are
            // not counted until ResetData clears it. DataSourcetableNagInw must be non-null here.
            if (dataFilter == null)
                dataFilter = new DataFilter(DataSourcetableNagInw.RowCount());
        }


        /// <summary>
        /// True when the window could be set up and the filter holds at least one entry.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition()) return false;
            return dataFilter.IndexSize() > 0;
        }


        /// <summary>
        /// Range and Locate accept everything; they exist only as callbacks for TableHandler.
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
        /// TableWheelLock blocks re-entry while a row change is in progress. A negative Delta
        /// (wheel down, e.g. -120) moves one row forward and a positive one moves one row back.
        /// </summary>
        private void Browse_NagInwTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null ||
                parentTask.executionControl.TableWheelLock ||
                parentTask.executionControl.DisableKeys)
                return;

            parentTask.executionControl.TableWheelLock = true;
            this.ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;

        }

        /// <summary>
        /// The order matters: the source and filter must exist before TableHandler is built, and
        /// fields and search values are registered against the current tableNagInw. If the filter
        /// is still null, no handler is created and the result stays true.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            // register searchable controls
            RegisterSearchableControls();
            bool result = true;

            if (dataFilter != null)
            {
                tableHandler = new TableHandler(parentTask.executionControl,
                                                DataScroll,
                                                dataFilter,
                                                DataSourcetableNagInw,
                                                Range, Locate, SetupRowsPosition,
                                                DataInitialize,
                                                InitializeRow,
                                                Rows.Length,
                                                dataScrollPosition
                    );
                result = tableHandler.InitializeView(findRow);
                // Takes over the window position TableHandler settled on, so the next
                // SetupRowsPosition compares against it.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
			
            return result;
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// row is a visible row index from 0 to 13; data is the data row index passed through.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// InitializeData runs first so the source and filter exist even if scrolling comes before
        /// InitializeTable.
        /// </summary>
        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            InitializeData();
            if (!SetupRowsPosition() && parentTask != null)
                parentTask.Terminate();
        }

        /// <summary>
        /// row is a visible row, so its filter position is row + dataScrollPosition. Example: with
        /// dataScrollPosition 10 and row 3, the scrollbar moves to 13, but only if 13 is below
        /// IndexSize and differs from the current Value.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + this.dataScrollPosition < dataFilter.IndexSize() && row + this.dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + this.dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
            }
        }

        /// <summary>
        /// Slides the 14-row window just enough to contain DataScroll.Value, marks the selected row
        /// and refreshes row contents. Example: with position 0 and Value 20, 20 &gt;= 0 + 14, so
        /// the position becomes 20 - 14 + 1 = 7, rows show 7 to 20 and Rows[13] is selected. With
        /// Value 3 and position 7, the position becomes 3 and Rows[0] is selected.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (dataFilter == null) return true;

            bool result = true;
            int oldDataScrollPosition = this.dataScrollPosition;
            if (DataScroll.Value < this.dataScrollPosition)
                this.dataScrollPosition = DataScroll.Value;
            if (DataScroll.Value >= this.dataScrollPosition + Rows.Length)
            {
                this.dataScrollPosition = DataScroll.Value - Rows.Length;
                this.dataScrollPosition++;
            }

            for (int i = 0; i < Rows.Length; ++i)
            {
                if (i + (this.dataScrollPosition) == DataScroll.Value)
                {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else
                    Rows[i].SelectRow(false);
            }
            // Loads the selected record into the parent task only when it is active and holds a
            // different data row. Any pending row search is cancelled first so it does not compete
            // with this load.
            if (parentTask != null &&
                parentTask.executionControl.IsActive &&
                DataScroll.Value >= 0 &&
                parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                    tableHandler.CancelRowFind();
                result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }
            // If the window did not move, only the selected row is refreshed and rows past the end
            // of the filter are cleared with -1. Otherwise every row is reloaded for its new
            // position.
            if (oldDataScrollPosition == this.dataScrollPosition)
            {
                Rows[DataScroll.Value - (this.dataScrollPosition)].InitializeData(dataFilter.Index(DataScroll.Value));

                for (int i = 0; i < Rows.Length; ++i)
                {
                    if (dataFilter.Index(i + this.dataScrollPosition) == -1)
                        Rows[i].InitializeData(-1);
                }
            }
            else
            {
                for (int i = 0; i < Rows.Length; ++i)
                {
                    Rows[i].InitializeData(dataFilter.Index(i + this.dataScrollPosition));
                }
            }

            return result;
        }

        /// <summary>
        /// Common.TableRowChange works out the target position from the current value, the delta
        /// and the maximum; nothing happens when the result equals the current value.
        /// </summary>
        private void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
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

        /// <summary>
        /// A delta that reaches Maximum, e.g. Value 4 and Maximum 30 give +26.
        /// </summary>
        public virtual void LastRow()
        {
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            // A delta that would bring Value to 0, subject to Common.TableRowChange.
            ChangeRow(- DataScroll.Value);
        }

        public virtual void LoadData()
        {
        }

        /// <summary>
        /// After the LoadData hook, clearing the filter and setting dbInit makes the next
        /// InitializeData rebind the source and rebuild the filter from a fresh row count.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the view from scratch. Setting CurrentDataRow to -1 makes the comparison in
        /// SetupRowsPosition differ for any real data index, so the selected record is reloaded
        /// into the parent.
        /// </summary>
        virtual public bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Cleared first so repeated calls do not add duplicates. Each lambda reads
        /// this.tableNagInw when the search runs, so it sees the record loaded at that moment, even
        /// after InitializeData has replaced the buffer.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (parentTask == null) return;
            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Rok.Rok_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Mies.Miesiac_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.SyRoInw.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.SyPoSpis.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.NaPoSpis.Nazwa));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Opis1.S_Opis));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Opis2.S_Opis));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.DzSpisu_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.DzKsieg_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.DzRozp_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.DzZak.Data_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.GodzRozp_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.GodzZak_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.SposPrzepr.Tresc));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.JestArkusz.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Przewod.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Czl1.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Czl2.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Czl3.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Czl4.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Czl5.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Czl6.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Wycenil.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Sprawdzil.nazwa_1));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Koment.S_Opis));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.PrzeTran.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.IloPust_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Podkresl.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.ZnakPodkr));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Roznice.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNagInw.Podmiot));
        }
    }
}
