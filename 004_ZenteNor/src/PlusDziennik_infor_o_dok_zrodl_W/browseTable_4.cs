/*
 * Shows a scrolling grid of 26 row controls over a data source, where the scroll bar's Value is
 * the selected position in a filtered index and dataScrollPosition is the position shown in the
 * top row. InitializeTable prepares the shared record buffer, binds its fields and search getters,
 * and gives a TableHandler delegates for loading records and placing rows. Every navigation path
 * (wheel, scroll bar, keys, TaskRecordInitialize) ends in SetupRowsPosition, which moves the
 * window, marks the selected row, asks the parent task to load that record and refills the row
 * controls. DataInitialize fills the single tableROB_DokOper_Dzienik buffer for one data row and
 * skips the read when that row is already loaded. ResetData clears the filter and raises dbInit,
 * so the next InitializeData rebuilds the buffer and the filter from the parent's data source.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public partial class browseTable_4 : System.Windows.Forms.UserControl
    {
        public browseTable_4()
        {
            InitializeComponent();
            // In the designer the grid gets an empty Rows array and no row controls, so every
            // later loop over Rows runs zero times.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                Rows = new browseTable_4Row[0];
                return;
            }
            this.SuspendLayout();
            // Row i is placed at y = i * 20, so row 0 sits at 0, row 3 at 60 and row 25 at 500
            // inside DataPanel; each row keeps its index in RowNumber and a back reference to this
            // table.
            Rows = new browseTable_4Row[26];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new browseTable_4Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new System.Drawing.Point(0, i * 20);
                // Only row 0 starts visible; the other rows are hidden until something else shows
                // them.
                Rows[i].Visible = i == 0;
                DataPanel.Controls.Add(Rows[i]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Does nothing here, but DataInitialize, InitializeTable and TerminateTable all call it,
        /// so an override runs at each of those points.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }

        private void RegisterFields()
        {
            // Without a parent task there is no FieldStack to bind to, so no field is registered.
            if (parentTask == null)
            {
                return;
            }
            // A new FieldStack is built on every call, and each column of the current buffer
            // object is registered on it in column order; InitializeTable calls this after
            // InitializeData, because InitializeData may have replaced the buffer.
            reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
            tableROB_DokOper_Dzienik.RegisterRok(reflect);
            tableROB_DokOper_Dzienik.RegisterMies(reflect);
            tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
            tableROB_DokOper_Dzienik.RegisterGrDok(reflect);
            tableROB_DokOper_Dzienik.RegisterSyOper(reflect);
            tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
            tableROB_DokOper_Dzienik.RegisterGrpNum(reflect);
            tableROB_DokOper_Dzienik.RegisterRokS(reflect);
            tableROB_DokOper_Dzienik.RegisterDzSyst(reflect);
            tableROB_DokOper_Dzienik.RegisterDzWyst(reflect);
            tableROB_DokOper_Dzienik.RegisterDzReal(reflect);
            tableROB_DokOper_Dzienik.RegisterDzEksl(reflect);
            tableROB_DokOper_Dzienik.RegisterDzZakup(reflect);
            tableROB_DokOper_Dzienik.RegisterKRST(reflect);
            tableROB_DokOper_Dzienik.RegisterDSP(reflect);
            tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
            tableROB_DokOper_Dzienik.RegisterNazwa(reflect);
            tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
            tableROB_DokOper_Dzienik.RegisterLiczUmAm(reflect);
            tableROB_DokOper_Dzienik.RegisterRachBilPod(reflect);
            tableROB_DokOper_Dzienik.RegisterMetodaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterMetodaPod(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaUstBil(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaUstPod(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaBil(reflect);
        }

        public virtual bool DataInitialize(int RowNumber)
        {
            // TableDataRow caches the row last loaded into the buffer, so asking for the same row
            // again returns at once without reading the data source.
            if (RowNumber == TableDataRow)
            {
                return true;
            }
            // The cache is cleared before any read, so when a read below returns false the next
            // call for the same row tries again instead of hitting a stale cache.
            TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            // In create mode row 0 is a new record and gets default values; in any other mode, or
            // for any other row, the values are read from the data source, so in create mode row 1
            // is still read.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                // The identity is reset before the null and HasRow checks, so on a false return
                // the buffer no longer carries the previous row's identity.
                tableROB_DokOper_Dzienik.ResetIdentity();
                if (DataSourcetableROB_DokOper_Dzienik == null)
                {
                    return false;
                }
                if (!DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
                {
                    return false;
                }
                // Identity is read first and then each column in the same order as RegisterFields.
                System.Data.DataRowView rowView = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
                tableROB_DokOper_Dzienik.ReadIdentity(rowView);
                tableROB_DokOper_Dzienik.ReadRok(rowView);
                tableROB_DokOper_Dzienik.ReadMies(rowView);
                tableROB_DokOper_Dzienik.ReadSyDok(rowView);
                tableROB_DokOper_Dzienik.ReadGrDok(rowView);
                tableROB_DokOper_Dzienik.ReadSyOper(rowView);
                tableROB_DokOper_Dzienik.ReadNRDokumentu(rowView);
                tableROB_DokOper_Dzienik.ReadGrpNum(rowView);
                tableROB_DokOper_Dzienik.ReadRokS(rowView);
                tableROB_DokOper_Dzienik.ReadDzSyst(rowView);
                tableROB_DokOper_Dzienik.ReadDzWyst(rowView);
                tableROB_DokOper_Dzienik.ReadDzReal(rowView);
                tableROB_DokOper_Dzienik.ReadDzEksl(rowView);
                tableROB_DokOper_Dzienik.ReadDzZakup(rowView);
                tableROB_DokOper_Dzienik.ReadKRST(rowView);
                tableROB_DokOper_Dzienik.ReadDSP(rowView);
                tableROB_DokOper_Dzienik.ReadNrInw(rowView);
                tableROB_DokOper_Dzienik.ReadNazwa(rowView);
                tableROB_DokOper_Dzienik.ReadSyZak(rowView);
                tableROB_DokOper_Dzienik.ReadSyStan(rowView);
                tableROB_DokOper_Dzienik.ReadSyMod(rowView);
                tableROB_DokOper_Dzienik.ReadLiczUmAm(rowView);
                tableROB_DokOper_Dzienik.ReadRachBilPod(rowView);
                tableROB_DokOper_Dzienik.ReadMetodaBil(rowView);
                tableROB_DokOper_Dzienik.ReadMetodaPod(rowView);
                tableROB_DokOper_Dzienik.ReadStopaUstBil(rowView);
                tableROB_DokOper_Dzienik.ReadStopaUstPod(rowView);
                tableROB_DokOper_Dzienik.ReadStopaBil(rowView);
            }
            else
            {
                // Defaults for a new record are zero for numbers, an empty string for text,
                // Dates.InitialDate for dates, false for flags and 0m for the percentage.
                tableROB_DokOper_Dzienik.ResetIdentity();
                tableROB_DokOper_Dzienik.Rok.Rok = 0;
                tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
                tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
                tableROB_DokOper_Dzienik.GrDok = "";
                tableROB_DokOper_Dzienik.SyOper.SySlownik = "";
                tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
                tableROB_DokOper_Dzienik.GrpNum = "";
                tableROB_DokOper_Dzienik.RokS.Rok = 0;
                tableROB_DokOper_Dzienik.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzReal = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.KRST.KRST = 0;
                tableROB_DokOper_Dzienik.DSP.DSP = "";
                tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
                tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
                tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
                tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = "";
                tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
                tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = "";
                tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0m;
            }
            // The row is recorded as loaded only after a read or a default fill has finished.
            TableDataRow = RowNumber;
            return true;
        }

        private void InitializeData()
        {
            if (parentTask == null)
            {
                return;
            }
            // While dbInit is set, a fresh buffer object replaces the old one and the data source
            // is taken from the parent again; the flag is cleared so later calls keep both until
            // ResetData sets it again.
            if (dbInit)
            {
                TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
                tableROB_DokOper_Dzienik = new RalsaDex.TableROB_DokOper_Dzienik();
                DataSourcetableROB_DokOper_Dzienik = null;
                DataSourcetableROB_DokOper_Dzienik = parentTask.DataSourcetableROB_DokOper_Dzienik;
                dbInit = false;
            }
            // The filter is sized from the data source's row count when it is created and is kept
            // until ResetData sets it to null, so the data source must be set by the time this
            // runs.
            if (dataFilter == null)
            {
                dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableROB_DokOper_Dzienik.RowCount());
            }
        }

        public virtual bool FetchData()
        {
            // Returns false when the rows could not be positioned, and otherwise true only when
            // the filter holds at least one entry.
            if (!SetupRowsPosition())
            {
                return false;
            }
            return dataFilter.IndexSize() > 0;
        }

        private bool Range()
        {
            // Always true, so the handler's range check accepts every row.
            return true;
        }

        private bool Locate()
        {
            // Always true, so the handler's locate step succeeds for every row.
            return true;
        }

        private void browseTable_4_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // TableWheelLock stops a second wheel event from starting while one is still being
            // handled; DisableKeys also blocks the wheel.
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
            {
                return;
            }
            parentTask.executionControl.TableWheelLock = true;
            // A negative delta (wheel turned toward the user, for example -120) moves one row
            // forward, and any positive delta moves one row back.
            ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }

        public virtual bool InitializeTable(bool findRow)
        {
            // InitializeData must run first because it may replace the buffer and creates the
            // filter; RegisterFields and RegisterSearchableControls then bind to the current
            // buffer.
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            bool result = true;
            // With no parent task the filter is never created, so no handler is built and the
            // method returns true.
            if (dataFilter != null)
            {
                tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_DokOper_Dzienik, new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
                result = tableHandler.InitializeView(findRow);
                // The handler may move the window while it sets up the view, so its top position
                // is copied back.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return result;
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        public virtual void InitializeRow(int row, int data)
        {
            // Callback for the handler: row indexes Rows and data is the filtered data row to
            // show, where -1 marks an empty line.
            Rows[row].InitializeData(data);
        }

        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Called first in case ResetData cleared the filter since the last refresh; if the
            // selected record can't be loaded, the parent task is ended.
            InitializeData();
            if (!SetupRowsPosition() && parentTask != null)
            {
                parentTask.Terminate();
            }
        }

        public virtual void TaskRecordInitialize(int row)
        {
            // row is a screen row and is turned into a filter position by adding the top position;
            // for example, with the top at 10, row 3 selects position 13, and only when 13 lies
            // inside the filter and differs from the current Value.
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        private bool SetupRowsPosition()
        {
            // Before InitializeData has created the filter there is nothing to place, so this
            // reports success.
            if (dataFilter == null)
            {
                return true;
            }
            bool result = true;
            int previousPosition = dataScrollPosition;
            // The window moves only as far as needed to keep Value in view: with 26 rows and the
            // top at 5, Value 3 moves the top to 3, and Value 30 moves it to 30 - 26 + 1 = 5,
            // leaving the selection on the bottom row.
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }
            // Exactly one screen row, the one whose top position plus index equals Value, is
            // marked selected and stored in SelectedRow.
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
            // The parent reloads its record only while it is active and when the filter entry
            // under Value differs from its current data row; any pending row search is cancelled
            // first so it doesn't overwrite the new selection.
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind();
                }
                result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }
            // When the window did not move, only the selected row is refilled and rows past the
            // end of the data are blanked with -1; when it did move, every row is refilled from
            // its new filter position.
            if (previousPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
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
                for (int i = 0; i < Rows.Length; i++)
                {
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
                }
            }
            return result;
        }

        private void ChangeRow(int delta)
        {
            // TableRowChange gives the target position for the current Value, delta and scroll
            // Maximum; nothing happens when it equals the current Value, so no reload is
            // triggered.
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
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

        public virtual void NextScreen()
        {
            // A screen step is the number of row controls, 26 outside the designer.
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        public virtual void LastRow()
        {
            // The delta is the distance to Maximum; for example, Value 4 with Maximum 40 gives a
            // delta of 36.
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            // Subtracting the current Value targets position 0.
            ChangeRow(-DataScroll.Value);
        }

        public virtual void LoadData()
        {
        }

        public virtual void ResetData()
        {
            // Clearing the filter and setting dbInit makes the next InitializeData build a new
            // buffer, take the data source from the parent again and size a new filter from its
            // current row count.
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        public virtual bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            // Setting the parent's current row to -1 makes the comparison in SetupRowsPosition see
            // a different row, so the selected record is loaded again after the rebuild.
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            // True only when the rebuilt filter holds at least one entry.
            return dataFilter.IndexSize() > 0;
        }

        private void RegisterSearchableControls()
        {
            if (parentTask == null)
            {
                return;
            }
            // The earlier list is cleared first so repeated table setups don't add duplicate
            // entries; one getter is then added per column in column order.
            parentTask.executionControl.ClearSearchableValues();
            // Each getter reads the field tableROB_DokOper_Dzienik when it is called, so it
            // returns values from whatever row DataInitialize loaded last, and from the new buffer
            // after InitializeData replaces it.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.Rok.Rok_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.Mies.Miesiac_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.GrDok));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.SyOper.SySlownik));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.GrpNum));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.RokS.Rok_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.DzSyst_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.DzWyst_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.DzReal_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.DzEksl_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.DzZakup_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.KRST.KRST_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.DSP.DSP));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.NrInw.S_Indeks));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.SyStan.Konto_anal__String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.SyMod.Konto_anal__String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tableROB_DokOper_Dzienik.StopaBil.S_Procent_String));
        }
    }
}
