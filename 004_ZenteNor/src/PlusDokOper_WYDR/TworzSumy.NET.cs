/*
 * Reads the rows of one table filtered by two values taken from the parent's parent, and for each
 * row looks up four rows of a second table. Each lookup is keyed by the first row's
 * NrKolumny.Nr_kolejny plus a fixed ZnakOnChange code. Run drives it: it sets up the queries once,
 * then loads rows one by one through RowLoadData and DataInitialize. Depending on the active mode
 * it inserts, updates or deletes the main row and calls Write on all four linked rows. A change
 * handler on NrKolumny.Nr_kolejny reloads the four linked rows whenever that value changes outside
 * a row load.
 */
namespace ZenteNor.PlusDokOper_WYDR {
    /// <summary>
    /// All state lives in instance fields, so one instance serves one Run at a time.
    /// </summary>
    public class Tworz_sumy {
        /// <summary>
        /// Created in Run and read by InitDatabase, RowLoadData and DataInitialize, so none of
        /// these may be called before Run has assigned it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Rebuilt on each RegisterFields call; every table field registered there is attached to
        /// this stack.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// InitDatabase reads parent.parent.PAR_Baza and parent.parent.PAR_Ident_, so Run needs
        /// both levels of parent set.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// Row source for the main table, assigned in InitDatabase from GetSource; it can be null,
        /// and DataInitialize then reports no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDefPrzegl;
        /// <summary>
        /// The four linked sources stay null until InitDatabase runs, and each use below checks for
        /// null first.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource5tableROB_Sumy_wydruku;
        private KMPRuntime.Database.DataEngine DataSource10tableROB_Sumy_wydruku;
        private KMPRuntime.Database.DataEngine DataSource15tableROB_Sumy_wydruku;
        private KMPRuntime.Database.DataEngine DataSource20tableROB_Sumy_wydruku;

        /// <summary>
        /// Holds the current main row; its NrKolumny.Nr_kolejny is the key for all four linked
        /// lookups.
        /// </summary>
        public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
        /// <summary>
        /// The four instances share one table type and differ only in the fixed ZnakOnChange code:
        /// Link5 uses "3", Link10 "2", Link15 "1" and Link20 "O".
        /// </summary>
        public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink5 = new RalsaDex.TableROB_Sumy_wydruku();
        public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink10 = new RalsaDex.TableROB_Sumy_wydruku();
        public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink15 = new RalsaDex.TableROB_Sumy_wydruku();
        public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink20 = new RalsaDex.TableROB_Sumy_wydruku();

        /// <summary>
        /// Leaves parent null, so Run will fail in InitDatabase at parent.parent unless parent is
        /// assigned first.
        /// </summary>
        public Tworz_sumy() {
            RegisterFields();
        }

        /// <summary>
        /// Keeps the caller as parent, which InitDatabase uses to read its filter values.
        /// </summary>
        public Tworz_sumy(Selekcja parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Handler for changes to NrKolumny.Nr_kolejny. It re-queries all four linked rows so they
        /// keep matching the new column number. The order of the four calls does not matter,
        /// because each touches only its own source and link instance.
        /// </summary>
        private void Update_NrKolumnyTableDefPrzegl(object sender, System.EventArgs e) {
            LoadTableRow5tableROB_Sumy_wydruku();
            LoadTableRow10tableROB_Sumy_wydruku();
            LoadTableRow15tableROB_Sumy_wydruku();
            LoadTableRow20tableROB_Sumy_wydruku();
        }

        /// <summary>
        /// Refreshes Link5 from the current NrKolumny value. It binds the filter parameters,
        /// re-runs the query and copies row 0 into the link. When nothing matches, it prefills the
        /// key fields so a later Write carries them. DataInitialize repeats these steps inline, so
        /// a change here must be made there as well.
        /// </summary>
        private void LoadTableRow5tableROB_Sumy_wydruku() {
            if (DataSource5tableROB_Sumy_wydruku != null) {
                // The filter set in InitDatabase reads @NrSumyMin and @ZnakOnChangeMin; the
                // decimal cast matches the Prepare method's parameter.
                DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("3"));
                DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("3"));
                // Re-executes the query so that HasRow and ReadRow below see rows for the
                // parameters just bound.
                DataSource5tableROB_Sumy_wydruku.ReinitSource();
            }
            // Only row 0 is used. With several matches, the first one in GetKey(1, true) order
            // wins.
            if (DataSource5tableROB_Sumy_wydruku != null) {
                // Example: if Nr_kolejny is 4 and a row has NrSumy 4 and ZnakOnChange "3", its
                // identity and both fields are read into Link5.
                if (DataSource5tableROB_Sumy_wydruku.HasRow(0)) {
                    System.Data.DataRowView rowData = DataSource5tableROB_Sumy_wydruku.ReadRow(0);
                    tableROB_Sumy_wydrukuLink5.ReadIdentity(rowData);
                    tableROB_Sumy_wydrukuLink5.ReadNrSumy(rowData);
                    tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(rowData);
                } else {
                    // No match: the identity is cleared and the key is filled in. With Nr_kolejny
                    // 4, Link5 ends up holding NrSumy 4 and ZnakOnChange "3".
                    tableROB_Sumy_wydrukuLink5.ResetIdentity();
                    tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                    tableROB_Sumy_wydrukuLink5.ZnakOnChange = "3";
                }
            }
        }

        /// <summary>
        /// Same steps as the Link5 loader, but for Link10 with ZnakOnChange "2".
        /// </summary>
        private void LoadTableRow10tableROB_Sumy_wydruku() {
            if (DataSource10tableROB_Sumy_wydruku != null) {
                DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("2"));
                DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("2"));
                DataSource10tableROB_Sumy_wydruku.ReinitSource();
            }
            if (DataSource10tableROB_Sumy_wydruku != null) {
                if (DataSource10tableROB_Sumy_wydruku.HasRow(0)) {
                    System.Data.DataRowView rowData = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
                    tableROB_Sumy_wydrukuLink10.ReadIdentity(rowData);
                    tableROB_Sumy_wydrukuLink10.ReadNrSumy(rowData);
                    tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(rowData);
                } else {
                    tableROB_Sumy_wydrukuLink10.ResetIdentity();
                    tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                    tableROB_Sumy_wydrukuLink10.ZnakOnChange = "2";
                }
            }
        }

        /// <summary>
        /// Same steps as the Link5 loader, but for Link15 with ZnakOnChange "1".
        /// </summary>
        private void LoadTableRow15tableROB_Sumy_wydruku() {
            if (DataSource15tableROB_Sumy_wydruku != null) {
                DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("1"));
                DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("1"));
                DataSource15tableROB_Sumy_wydruku.ReinitSource();
            }
            if (DataSource15tableROB_Sumy_wydruku != null) {
                if (DataSource15tableROB_Sumy_wydruku.HasRow(0)) {
                    System.Data.DataRowView rowData = DataSource15tableROB_Sumy_wydruku.ReadRow(0);
                    tableROB_Sumy_wydrukuLink15.ReadIdentity(rowData);
                    tableROB_Sumy_wydrukuLink15.ReadNrSumy(rowData);
                    tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(rowData);
                } else {
                    tableROB_Sumy_wydrukuLink15.ResetIdentity();
                    tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                    tableROB_Sumy_wydrukuLink15.ZnakOnChange = "1";
                }
            }
        }

        /// <summary>
        /// Same steps as the Link5 loader, but for Link20 with ZnakOnChange "O".
        /// </summary>
        private void LoadTableRow20tableROB_Sumy_wydruku() {
            if (DataSource20tableROB_Sumy_wydruku != null) {
                DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("O"));
                DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("O"));
                DataSource20tableROB_Sumy_wydruku.ReinitSource();
            }
            if (DataSource20tableROB_Sumy_wydruku != null) {
                if (DataSource20tableROB_Sumy_wydruku.HasRow(0)) {
                    System.Data.DataRowView rowData = DataSource20tableROB_Sumy_wydruku.ReadRow(0);
                    tableROB_Sumy_wydrukuLink20.ReadIdentity(rowData);
                    tableROB_Sumy_wydrukuLink20.ReadNrSumy(rowData);
                    tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(rowData);
                } else {
                    tableROB_Sumy_wydrukuLink20.ResetIdentity();
                    tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                    tableROB_Sumy_wydrukuLink20.ZnakOnChange = "O";
                }
            }
        }

        /// <summary>
        /// Subscribes the reload handler. Run calls this once, and DataInitialize calls it again on
        /// every return path after detaching the handler on entry.
        /// </summary>
        private void RegisterUpdateHandlers() {
            tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += Update_NrKolumnyTableDefPrzegl;
        }

        /// <summary>
        /// Detaching with -= is a no-op if the handler is not attached, so Terminate and
        /// DataInitialize can call this without checking.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= Update_NrKolumnyTableDefPrzegl;
        }

        /// <summary>
        /// Called by both constructors, before any table is used. It registers the four main-table
        /// fields and two fields of each link instance with a fresh FieldStack.
        /// </summary>
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableDefPrzegl.RegisterBAZA(reflect);
            tableDefPrzegl.RegisterSymbol(reflect);
            tableDefPrzegl.RegisterNrKolumny(reflect);
            tableDefPrzegl.RegisterPodsumowywac(reflect);
            // Only NrSumy and ZnakOnChange are registered on the links, matching the columns set
            // by SetFields in InitDatabase.
            tableROB_Sumy_wydrukuLink5.RegisterNrSumy(reflect);
            tableROB_Sumy_wydrukuLink5.RegisterZnakOnChange(reflect);
            tableROB_Sumy_wydrukuLink10.RegisterNrSumy(reflect);
            tableROB_Sumy_wydrukuLink10.RegisterZnakOnChange(reflect);
            tableROB_Sumy_wydrukuLink15.RegisterNrSumy(reflect);
            tableROB_Sumy_wydrukuLink15.RegisterZnakOnChange(reflect);
            tableROB_Sumy_wydrukuLink20.RegisterNrSumy(reflect);
            tableROB_Sumy_wydrukuLink20.RegisterZnakOnChange(reflect);
        }

        /// <summary>
        /// Called after each row load, so values just read or prefilled do not count as user
        /// changes.
        /// </summary>
        private void ResetDirty() {
            tableDefPrzegl.ResetDirty();
            tableROB_Sumy_wydrukuLink5.ResetDirty();
            tableROB_Sumy_wydrukuLink10.ResetDirty();
            tableROB_Sumy_wydrukuLink15.ResetDirty();
            tableROB_Sumy_wydrukuLink20.ResetDirty();
        }

        /// <summary>
        /// Factory that does the same as the parent constructor.
        /// </summary>
        public static Tworz_sumy Provide(Selekcja parentControl) {
            return new Tworz_sumy(parentControl);
        }

        /// <summary>
        /// Run calls this once, after creating executionControl. It builds the filtered main query
        /// and executes it, then prepares the four linked queries. Those are only executed later,
        /// per row, once their parameters are known.
        /// </summary>
        private void InitDatabase() {
            // Must run before IsCustomSort is read below, since that property belongs to the same
            // control.
            executionControl.RestoreCurrentMode();
            // These four columns are the ones DataInitialize reads back with ReadBAZA, ReadSymbol,
            // ReadNrKolumny and ReadPodsumowywac.
            tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,Podsumowywac");
            tableDefPrzegl.CreateTable();
            // BAZA and Symbol each drop out of the filter when their @...MinOption parameter
            // equals 1. NrKolumny must be at least @NrKolumnyMin, and Podsumowywac must equal
            // @PodsumowywacMin.
            tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin) AND (Podsumowywac = @PodsumowywacMin)");
            // A custom sort from the execution control replaces the table key order. With no
            // custom sort, rows come in GetKey(1, true) order, and RowNumber in DataInitialize
            // indexes into that order.
            tableDefPrzegl.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true)));
            // GetSource may return null, and the block below is then skipped; DataInitialize then
            // returns false on the first row, so the loop in Run does nothing.
            DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
            if (DataSourcetableDefPrzegl != null) {
                // BAZA and Symbol values come from the parent's parent and are bound with
                // AddOption, unlike the other values, which use AddQuery.
                DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.PAR_Ident_.Operator));
                // With 1M here, rows with NrKolumny 0 or below are excluded. For example, a row
                // with NrKolumny 3 passes, and a row with 0 does not.
                DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1M));
                // Only rows with Podsumowywac true are loaded.
                DataSourcetableDefPrzegl.AddQuery("PodsumowywacMin", tableDefPrzegl.PreparePodsumowywac(true));
                DataSourcetableDefPrzegl.AddQuery("PodsumowywacMax", tableDefPrzegl.PreparePodsumowywac(true));
                // The main source is started once with InitSource; the linked sources are
                // restarted per row with ReinitSource.
                DataSourcetableDefPrzegl.InitSource();
            }
            // Each link instance gets the same column list, filter and order. Only the
            // ZnakOnChange value bound later tells them apart.
            tableROB_Sumy_wydrukuLink5.SetFields("NrSumy,ZnakOnChange");
            tableROB_Sumy_wydrukuLink5.CreateTable();
            // Uses the @NrSumyMin and @ZnakOnChangeMin parameters that the loaders bind before
            // each ReinitSource.
            tableROB_Sumy_wydrukuLink5.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
            tableROB_Sumy_wydrukuLink5.SetOrder(tableROB_Sumy_wydrukuLink5.GetKey(1, true));
            // The source is stored without being started. The first use is the AddQuery and
            // ReinitSource pair in DataInitialize or in a loader.
            DataSource5tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink5.GetSource();
            tableROB_Sumy_wydrukuLink10.SetFields("NrSumy,ZnakOnChange");
            tableROB_Sumy_wydrukuLink10.CreateTable();
            tableROB_Sumy_wydrukuLink10.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
            tableROB_Sumy_wydrukuLink10.SetOrder(tableROB_Sumy_wydrukuLink10.GetKey(1, true));
            DataSource10tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink10.GetSource();
            tableROB_Sumy_wydrukuLink15.SetFields("NrSumy,ZnakOnChange");
            tableROB_Sumy_wydrukuLink15.CreateTable();
            tableROB_Sumy_wydrukuLink15.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
            tableROB_Sumy_wydrukuLink15.SetOrder(tableROB_Sumy_wydrukuLink15.GetKey(1, true));
            DataSource15tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink15.GetSource();
            tableROB_Sumy_wydrukuLink20.SetFields("NrSumy,ZnakOnChange");
            tableROB_Sumy_wydrukuLink20.CreateTable();
            tableROB_Sumy_wydrukuLink20.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
            tableROB_Sumy_wydrukuLink20.SetOrder(tableROB_Sumy_wydrukuLink20.GetKey(1, true));
            DataSource20tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink20.GetSource();
        }

        /// <summary>
        /// Main loop. It creates the execution control, attaches the change handler, pushes the
        /// control onto the shared FormStack and builds the queries. It then processes main rows
        /// from index 0 until RowLoadData returns false, unsubscribes and pops the control.
        /// </summary>
        public virtual void Run() {
            // Must come first: InitDatabase and RowLoadData both read this control.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // The handler stays attached between rows. DataInitialize detaches it only while it
            // loads a row.
            RegisterUpdateHandlers();
            // The control stays on the shared stack for the whole loop and is removed after
            // Terminate.
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop index is passed as RowNumber. Outside create mode, the loop ends at the
            // first index with no main row, so 3 matching rows give indices 0, 1 and 2, and index
            // 3 stops the loop.
            for (int currentDataRow = 0; RowLoadData(currentDataRow); currentDataRow++) {
                // The mode checks are separate if statements, not else-if, so every mode flag that
                // is true runs its own block for the same row.
                if (executionControl.IsCreateMode) {
                    tableDefPrzegl.Insert();
                    tableROB_Sumy_wydrukuLink5.Write();
                    tableROB_Sumy_wydrukuLink10.Write();
                    tableROB_Sumy_wydrukuLink15.Write();
                    tableROB_Sumy_wydrukuLink20.Write();
                }
                // Update mode writes the main row back with Update, then writes each linked row.
                if (executionControl.IsUpdateMode) {
                    tableDefPrzegl.Update();
                    tableROB_Sumy_wydrukuLink5.Write();
                    tableROB_Sumy_wydrukuLink10.Write();
                    tableROB_Sumy_wydrukuLink15.Write();
                    tableROB_Sumy_wydrukuLink20.Write();
                }
                // Select mode leaves the main row alone but still calls Write on all four linked
                // rows.
                if (executionControl.IsSelectMode) {
                    tableROB_Sumy_wydrukuLink5.Write();
                    tableROB_Sumy_wydrukuLink10.Write();
                    tableROB_Sumy_wydrukuLink15.Write();
                    tableROB_Sumy_wydrukuLink20.Write();
                }
                // Delete mode deletes the main row, then calls Write on the four linked rows,
                // which hold the values loaded for it.
                if (executionControl.IsDeleteMode) {
                    tableDefPrzegl.Delete();
                    tableROB_Sumy_wydrukuLink5.Write();
                    tableROB_Sumy_wydrukuLink10.Write();
                    tableROB_Sumy_wydrukuLink15.Write();
                    tableROB_Sumy_wydrukuLink20.Write();
                }
                // Runs once per row, after any writes for that row.
                executionControl.ApplicationEvents();
            }
            // Runs before the control is removed from the stack, so the handler is detached while
            // the control is still registered.
            Terminate();
            // Removes the same instance that was added in Run.
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        // finish
        public virtual void Terminate() {
            // Detaches the NrKolumny change handler, so later changes to that field no longer
            // reload the linked rows.
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm() {
        }

        /// <summary>
        /// Loads one row by index and returns whether one was available. Keys stay disabled during
        /// the load. CurrentDataRow is set even when no row was found, so after the loop it holds
        /// the index that ended it.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Turned off before loading and turned back on by both return paths below.
            executionControl.DisableKeys = true;
            // DataInitialize does the loading; this method only wraps it with key and dirty-state
            // handling.
            bool helpVariable = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool someSettings = false;
            if (helpVariable && !someSettings) {
                // Clearing dirty state after the load means the values just read are not seen as
                // changes by the writes in Run.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // The failure path clears dirty state and re-enables keys too, so the control is left
            // in the same state either way.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills the main row and the four linked rows for RowNumber. Outside create mode, it reads
        /// main row RowNumber and returns false if there is none. In create mode, it blanks the
        /// main fields and always returns true. The linked rows are then loaded from the resulting
        /// Nr_kolejny.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // The change handler is detached first, so setting Nr_kolejny during the load does not
            // also trigger Update_NrKolumnyTableDefPrzegl. Every return path attaches it again.
            UnregisterUpdateHandlers();
            // Identities are cleared first, so a failed read never leaves the previous row's
            // identity in place.
            if (!executionControl.IsCreateMode) {
                tableDefPrzegl.ResetIdentity();
                tableROB_Sumy_wydrukuLink5.ResetIdentity();
                tableROB_Sumy_wydrukuLink10.ResetIdentity();
                tableROB_Sumy_wydrukuLink15.ResetIdentity();
                tableROB_Sumy_wydrukuLink20.ResetIdentity();
                // No source at all counts as having no rows. The handler is re-attached before
                // returning false.
                if (DataSourcetableDefPrzegl == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Past the last row: the handler is re-attached and false ends the loop in Run.
                if (!DataSourcetableDefPrzegl.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Reads the identity and all four registered columns of the chosen row.
                System.Data.DataRowView tempDataRowTableDefPrzegl = DataSourcetableDefPrzegl.ReadRow(RowNumber);
                tableDefPrzegl.ReadIdentity(tempDataRowTableDefPrzegl);
                tableDefPrzegl.ReadBAZA(tempDataRowTableDefPrzegl);
                tableDefPrzegl.ReadSymbol(tempDataRowTableDefPrzegl);
                // This is the value used as the NrSumy key for all four lookups below, so it must
                // be read before them.
                tableDefPrzegl.ReadNrKolumny(tempDataRowTableDefPrzegl);
                tableDefPrzegl.ReadPodsumowywac(tempDataRowTableDefPrzegl);
                // Same steps as LoadTableRow5tableROB_Sumy_wydruku, repeated here inline. For
                // example, a main row with NrKolumny 7 looks up NrSumy 7 with ZnakOnChange "3".
                if (DataSource5tableROB_Sumy_wydruku != null) {
                    DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("3"));
                    DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("3"));
                    DataSource5tableROB_Sumy_wydruku.ReinitSource();
                }
                // No match leaves Link5 with a cleared identity, NrSumy 7 and ZnakOnChange "3",
                // ready for Write in Run.
                if (DataSource5tableROB_Sumy_wydruku != null) {
                    if (DataSource5tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku5 = DataSource5tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink5.ReadIdentity(tempDataRowTableROB_Sumy_wydruku5);
                        tableROB_Sumy_wydrukuLink5.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku5);
                        tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku5);
                    } else {
                        tableROB_Sumy_wydrukuLink5.ResetIdentity();
                        tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink5.ZnakOnChange = "3";
                    }
                }
                // The Link10 lookup uses ZnakOnChange "2"; its steps mirror
                // LoadTableRow10tableROB_Sumy_wydruku.
                if (DataSource10tableROB_Sumy_wydruku != null) {
                    DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("2"));
                    DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("2"));
                    DataSource10tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource10tableROB_Sumy_wydruku != null) {
                    if (DataSource10tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku10 = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink10.ReadIdentity(tempDataRowTableROB_Sumy_wydruku10);
                        tableROB_Sumy_wydrukuLink10.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku10);
                        tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku10);
                    } else {
                        tableROB_Sumy_wydrukuLink10.ResetIdentity();
                        tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink10.ZnakOnChange = "2";
                    }
                }
                if (DataSource15tableROB_Sumy_wydruku != null) {
                    DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("1"));
                    DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("1"));
                    DataSource15tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource15tableROB_Sumy_wydruku != null) {
                    if (DataSource15tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku15 = DataSource15tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink15.ReadIdentity(tempDataRowTableROB_Sumy_wydruku15);
                        tableROB_Sumy_wydrukuLink15.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku15);
                        tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku15);
                    } else {
                        tableROB_Sumy_wydrukuLink15.ResetIdentity();
                        tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink15.ZnakOnChange = "1";
                    }
                }
                // The Link20 lookup uses ZnakOnChange "O", the last of the four codes.
                if (DataSource20tableROB_Sumy_wydruku != null) {
                    DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("O"));
                    DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("O"));
                    DataSource20tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource20tableROB_Sumy_wydruku != null) {
                    if (DataSource20tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku20 = DataSource20tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink20.ReadIdentity(tempDataRowTableROB_Sumy_wydruku20);
                        tableROB_Sumy_wydrukuLink20.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku20);
                        tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku20);
                    } else {
                        tableROB_Sumy_wydrukuLink20.ResetIdentity();
                        tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink20.ZnakOnChange = "O";
                    }
                }
            } else {
                // Create mode reads no main row, so the identities are cleared and every main
                // field gets a blank value.
                tableDefPrzegl.ResetIdentity();
                tableROB_Sumy_wydrukuLink5.ResetIdentity();
                tableROB_Sumy_wydrukuLink10.ResetIdentity();
                tableROB_Sumy_wydrukuLink15.ResetIdentity();
                tableROB_Sumy_wydrukuLink20.ResetIdentity();
                // The empty strings, zero and false become the starting values of the new main
                // row.
                tableDefPrzegl.BAZA.SySlownik = "";
                tableDefPrzegl.Symbol.Operator = "";
                // With Nr_kolejny at 0, each linked lookup below searches for NrSumy 0 with its
                // own ZnakOnChange code.
                tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
                tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
                // The same four lookups as in the other branch, now keyed by the blank value 0.
                if (DataSource5tableROB_Sumy_wydruku != null) {
                    DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("3"));
                    DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("3"));
                    DataSource5tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource5tableROB_Sumy_wydruku != null) {
                    if (DataSource5tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku5 = DataSource5tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink5.ReadIdentity(tempDataRowTableROB_Sumy_wydruku5);
                        tableROB_Sumy_wydrukuLink5.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku5);
                        tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku5);
                    } else {
                        tableROB_Sumy_wydrukuLink5.ResetIdentity();
                        tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink5.ZnakOnChange = "3";
                    }
                }
                if (DataSource10tableROB_Sumy_wydruku != null) {
                    DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("2"));
                    DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("2"));
                    DataSource10tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource10tableROB_Sumy_wydruku != null) {
                    if (DataSource10tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku10 = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink10.ReadIdentity(tempDataRowTableROB_Sumy_wydruku10);
                        tableROB_Sumy_wydrukuLink10.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku10);
                        tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku10);
                    } else {
                        tableROB_Sumy_wydrukuLink10.ResetIdentity();
                        tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink10.ZnakOnChange = "2";
                    }
                }
                if (DataSource15tableROB_Sumy_wydruku != null) {
                    DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("1"));
                    DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("1"));
                    DataSource15tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource15tableROB_Sumy_wydruku != null) {
                    if (DataSource15tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku15 = DataSource15tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink15.ReadIdentity(tempDataRowTableROB_Sumy_wydruku15);
                        tableROB_Sumy_wydrukuLink15.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku15);
                        tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku15);
                    } else {
                        tableROB_Sumy_wydrukuLink15.ResetIdentity();
                        tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink15.ZnakOnChange = "1";
                    }
                }
                if (DataSource20tableROB_Sumy_wydruku != null) {
                    DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                    DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("O"));
                    DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("O"));
                    DataSource20tableROB_Sumy_wydruku.ReinitSource();
                }
                if (DataSource20tableROB_Sumy_wydruku != null) {
                    if (DataSource20tableROB_Sumy_wydruku.HasRow(0)) {
                        System.Data.DataRowView tempDataRowTableROB_Sumy_wydruku20 = DataSource20tableROB_Sumy_wydruku.ReadRow(0);
                        tableROB_Sumy_wydrukuLink20.ReadIdentity(tempDataRowTableROB_Sumy_wydruku20);
                        tableROB_Sumy_wydrukuLink20.ReadNrSumy(tempDataRowTableROB_Sumy_wydruku20);
                        tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(tempDataRowTableROB_Sumy_wydruku20);
                    } else {
                        tableROB_Sumy_wydrukuLink20.ResetIdentity();
                        tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
                        tableROB_Sumy_wydrukuLink20.ZnakOnChange = "O";
                    }
                }
            }
            // Reached on both successful branches, so the handler is attached again before
            // returning true.
            RegisterUpdateHandlers();
            // In create mode this is returned for every RowNumber, because no main row is checked.
            return true;
        }

        /// <summary>
        /// Returns false for every call; sendKeyBack does not affect the result.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
