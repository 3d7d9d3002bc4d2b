/*
 * Works out the next Zestaw number and stamps it onto Zestawy_zdarzen records built from
 * DefDodZdarzMPK rows. Ustal_zestaw reads the first Zestawy_zdarzen row for the outer program's
 * Rok, Mies and KontoMPK and stores that row's Zestaw plus one in v_zestaw. It then runs Def as a
 * child task. Def walks the DefDodZdarzMPK rows selected by the outer program's parameters and,
 * for each row, fills a Zestawy_zdarzen record with that row's keys, the outer v_rob_klucz and the
 * new number, then writes it. Def also hands the number back through the outer program's
 * RET_Zestaw. Each task keeps its own ExecutionControl on FormStack only while its Run is
 * executing.
 */
namespace ZenteNor.PlusZnajdz_zestaw_PROC {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using ZenteNor;
    using RalsaDex;

    /// <summary>
    /// Outer task that computes v_zestaw from a single lookup and then starts Def. Def reaches back
    /// through parent for v_zestaw and through parent.parent for the outer program's parameters, so
    /// parent must be set, as Provide does, before Run is called.
    /// </summary>
    public class Ustal_zestaw {

        /// <summary>
        /// Display mask used by v_zestaw_String for both formatting and parsing, so the string form
        /// and the number stay consistent.
        /// </summary>
        const string format_v_zestaw = "##########";
        /// <summary>
        /// Backing value of v_zestaw. It is public so the raw-set delegate in RegisterFields can
        /// write it without marking it dirty or raising the update event.
        /// </summary>
        public long field_v_zestaw = 0;
        /// <summary>
        /// Set by the v_zestaw setter on a real change and cleared by ResetDirty after each row
        /// load. FieldStack reads it through the dirty delegate registered in RegisterFields.
        /// </summary>
        public bool isDirty_v_zestaw = false;

        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusZnajdz_zestaw_PROC parent;
        DataEngine DataSource0tableZestawy_zdarzen;
        /// <summary>
        /// Subscribers of eventUpdate_v_zestaw. The field stays null until someone subscribes,
        /// which is why the setter checks it before invoking it.
        /// </summary>
        private EventHandler handlerUpdate_v_zestaw;
        public Def TaskDef;

        /// <summary>
        /// Lookup row used only to read the current Zestaw for the outer program's Rok, Mies and
        /// KontoMPK. Its fields are registered in the constructor, before InitDatabase gives it a
        /// source.
        /// </summary>
        public TableZestawy_zdarzen tableZestawy_zdarzenLink0 = new TableZestawy_zdarzen();

        public Ustal_zestaw() {
            RegisterFields();
        }

        public Ustal_zestaw(PlusZnajdz_zestaw_PROC parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual String Formatv_zestaw {
            get {
                return format_v_zestaw;
            }
        }
        /// <summary>
        /// Writing the same value is a no-op. For example, setting 5 when the field already holds 5
        /// leaves the dirty flag and the subscribers alone. Only a different value marks the field
        /// dirty and raises the event, with null as the EventArgs.
        /// </summary>
        public virtual long v_zestaw {
            get {
                return field_v_zestaw; 
            }
            set {
                if (field_v_zestaw != value) {
                    field_v_zestaw = value;
                    isDirty_v_zestaw = true;
                    if (handlerUpdate_v_zestaw != null) {
                        handlerUpdate_v_zestaw(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text form of v_zestaw. The setter parses through Language.ValLong with the same mask and
        /// then goes through the numeric setter, so dirty tracking and the update event still
        /// apply.
        /// </summary>
        public virtual String v_zestaw_String {
            get {
                return Language.Str(v_zestaw, format_v_zestaw);
            }
            set {
                v_zestaw = Language.ValLong(value, format_v_zestaw);
            }
        }
        public event EventHandler eventUpdate_v_zestaw {
            add { handlerUpdate_v_zestaw += value; }
            remove { handlerUpdate_v_zestaw -= value; }
        }
        /// <summary>
        /// Builds the FieldStack and registers four columns of the lookup table, then v_zestaw
        /// itself. This runs from both constructors, so reflect is always in place before Run.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);

            this.tableZestawy_zdarzenLink0.RegisterRok(reflect);
            this.tableZestawy_zdarzenLink0.RegisterMies(reflect);
            this.tableZestawy_zdarzenLink0.RegisterKontoMPK(reflect);
            this.tableZestawy_zdarzenLink0.RegisterZestaw(reflect);
            // The four delegates are, in order: read, set through the property (which marks dirty
            // and fires the event), set the backing field directly (no dirty flag, no event), and
            // report the dirty flag. The values are cast to Int64, so anything stored through them
            // must already be a long.
            reflect.Register("v-zestaw", null, typeof(System.Int64), delegate() {
                return v_zestaw;
            }, delegate(object val) {
                v_zestaw = (System.Int64) val;
            }, delegate(object val) {
                field_v_zestaw = (System.Int64) val;
            }, delegate() {
                return isDirty_v_zestaw;
            });
        }
        /// <summary>
        /// Clears the dirty state of both v_zestaw and the lookup table, so values loaded from the
        /// database do not count as user changes.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_zestaw = false;
            tableZestawy_zdarzenLink0.ResetDirty();
        }
        public static Ustal_zestaw Provide(PlusZnajdz_zestaw_PROC parentControl) {
            return new Ustal_zestaw(parentControl);
        }
        /// <summary>
        /// Must run after DataInitialize has filled the lookup row, because it reads that row's
        /// Zestaw.
        /// </summary>
        private void RowInitialize() {
            // When no row matched, DataInitialize sets Zestaw to 0, so v_zestaw becomes 1. When
            // the first row in key order has Zestaw 4, v_zestaw becomes 5.
            this.v_zestaw = this.tableZestawy_zdarzenLink0.Zestaw + 1 ;

            // Def is created only after v_zestaw has been set, because Def's queries, its
            // RowInitialize and its copy to RET_Zestaw all read parent.v_zestaw. Def.Run returns
            // only after Def has finished all its rows.
            TaskDef = Def.Provide(this);
            TaskDef.Run();
            
        }
        /// <summary>
        /// Declares the lookup columns, creates the table, filters it by exact Rok, Mies and
        /// KontoMPK, and orders it by key 1. The parameter values are supplied later, in
        /// DataInitialize.
        /// </summary>
        private void InitDatabase() {
            tableZestawy_zdarzenLink0.SetFields("Rok,Mies,KontoMPK,Zestaw,GrZdarz,Zdarz");
            tableZestawy_zdarzenLink0.CreateTable();
            // Only the Min parameters appear in the filter. DataInitialize passes the same value
            // as Min and Max, so each test matches one exact key.
            tableZestawy_zdarzenLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KontoMPK = @KontoMPKMin)");
            tableZestawy_zdarzenLink0.SetOrder(tableZestawy_zdarzenLink0.GetKey(1, false));
            DataSource0tableZestawy_zdarzen = tableZestawy_zdarzenLink0.GetSource();
        }
        /// <summary>
        /// Pushes this task's ExecutionControl, prepares the lookup, runs the row loop, then
        /// terminates Def before popping the control. The order of the Update calls in the loop
        /// follows the mode flags, and more than one can fire if more than one mode flag is true.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData stops the loop once CurrentDataRow is no longer -1. After the first load
            // it holds 0, so the body runs at most once per Run.
            for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber) {
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    // Create defaults
                    tableZestawy_zdarzenLink0.Update();
                } 
                if (executionControl.IsUpdateMode) {
                    // Retrieve defaults
                    tableZestawy_zdarzenLink0.Update();
                }
                if (executionControl.IsDeleteMode) {
                    // Delete defaults
                    tableZestawy_zdarzenLink0.Update();
                }
                // Dispatch application events.
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control is removed, so Def can detach its handlers while
            // the stack still holds this task.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() {
            if (TaskDef != null) TaskDef.Terminate();
        }
        public virtual void CloseForm() {
            if (TaskDef != null) TaskDef.CloseForm();
        }
        /// <summary>
        /// Returns false at once if a row was already loaded, which ends the loop in Run. Otherwise
        /// it loads row RowNumber and records it in CurrentDataRow. Keys stay disabled while the
        /// load runs and are re-enabled on every path out.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool loaded = true;
            bool continue_ = true;
            // continue_ is always true here, so any CurrentDataRow other than -1 ends the loop
            // without loading.
            if (executionControl.CurrentDataRow != -1) {
                if (continue_) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the else branch below is not reached through
            // this path.
            loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (loaded) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                // DatabaseEnd.
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Binds the outer program's Rok, Mies and KontoMPK to the lookup query and re-runs it,
        /// then reads only row 0 whatever RowNumber is. A null source skips both the query and the
        /// read, leaving the identity reset and the previous values in the fields.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableZestawy_zdarzenLink0.ResetIdentity();
            if (DataSource0tableZestawy_zdarzen != null) {
                // KontoMPK comes from the outer program's DefDodZdarzMPK link, not from this
                // task's own parameters.
                DataSource0tableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzenLink0.PrepareRok(parent.PAR_Rok.Rok));
                DataSource0tableZestawy_zdarzen.AddQuery("RokMax", tableZestawy_zdarzenLink0.PrepareRok(parent.PAR_Rok.Rok));
                DataSource0tableZestawy_zdarzen.AddQuery("MiesMin", tableZestawy_zdarzenLink0.PrepareMies(parent.PAR_Mies.Miesiac));
                DataSource0tableZestawy_zdarzen.AddQuery("MiesMax", tableZestawy_zdarzenLink0.PrepareMies(parent.PAR_Mies.Miesiac));
                DataSource0tableZestawy_zdarzen.AddQuery("KontoMPKMin", tableZestawy_zdarzenLink0.PrepareKontoMPK(parent.tableDefDodZdarzMPKLink10.KontoMPK));
                DataSource0tableZestawy_zdarzen.AddQuery("KontoMPKMax", tableZestawy_zdarzenLink0.PrepareKontoMPK(parent.tableDefDodZdarzMPKLink10.KontoMPK));
                DataSource0tableZestawy_zdarzen.ReinitSource();
            }
            // select
            if (DataSource0tableZestawy_zdarzen != null) {
                // Row 0 is the first row in the key-1 order set in InitDatabase, and it is the row
                // whose Zestaw feeds RowInitialize.
                if (DataSource0tableZestawy_zdarzen.HasRow(0)) {
                    DataRowView row_tableZestawy_zdarzen = DataSource0tableZestawy_zdarzen.ReadRow(0);
                    tableZestawy_zdarzenLink0.ReadIdentity(row_tableZestawy_zdarzen);
                    tableZestawy_zdarzenLink0.ReadRok(row_tableZestawy_zdarzen);
                    tableZestawy_zdarzenLink0.ReadMies(row_tableZestawy_zdarzen);
                    tableZestawy_zdarzenLink0.ReadKontoMPK(row_tableZestawy_zdarzen);
                    tableZestawy_zdarzenLink0.ReadZestaw(row_tableZestawy_zdarzen);
                } else {
                    // With no match, the fields are zeroed or set to empty text. Zestaw 0 makes
                    // the next number 1.
                    tableZestawy_zdarzenLink0.ResetIdentity();
                    tableZestawy_zdarzenLink0.Rok.Rok = 0;
                    tableZestawy_zdarzenLink0.Mies.Miesiac = 0;
                    tableZestawy_zdarzenLink0.KontoMPK = "";
                    tableZestawy_zdarzenLink0.Zestaw = 0;
                }
            }
            return true;
        }
        /// <summary>
        /// Passes keys on to the running Def task, if there is one. Its result is not used, and
        /// this method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (TaskDef != null) TaskDef.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    /// <summary>
    /// Child task that pairs each selected DefDodZdarzMPK row with a Zestawy_zdarzen record
    /// carrying parent.v_zestaw. Its queries use parent for the number and parent.parent for Rok,
    /// Mies, KRST, NrInw, NrKol, SKUPNKUP and v_rob_klucz.
    /// </summary>
    public class Def {

        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Ustal_zestaw parent;
        /// <summary>
        /// Main row source. DataInitialize reads it row by row, using the loop index from Run.
        /// </summary>
        public DataEngine DataSourcetableDefDodZdarzMPK;
        /// <summary>
        /// Source for the Zestawy_zdarzen record that belongs to the current main row. It is
        /// re-queried whenever that row or its KontoMPK changes.
        /// </summary>
        DataEngine DataSource10tableZestawy_zdarzen;

        public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();
        public TableZestawy_zdarzen tableZestawy_zdarzenLink10 = new TableZestawy_zdarzen();

        public Def() {
            RegisterFields();
        }

        public Def(Ustal_zestaw parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Raised when KontoMPK changes on the main table, so the linked record follows the new
        /// account. DataInitialize detaches this handler while it loads rows, so reads from the
        /// database do not trigger it.
        /// </summary>
        private void Update_KontoMPKTableDefDodZdarzMPK(object sender, EventArgs e) {
            LoadTableRow10tableZestawy_zdarzen();
        }

        /// <summary>
        /// Re-runs the linked query with the current Rok, Mies, KontoMPK, v_rob_klucz and v_zestaw,
        /// then copies the keys into the linked record. The copy happens even when the source is
        /// null, so the record is always ready for Write.
        /// </summary>
        private void LoadTableRow10tableZestawy_zdarzen() {
            if (DataSource10tableZestawy_zdarzen != null) {
                DataSource10tableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzenLink10.PrepareRok(parent.parent.PAR_Rok.Rok));
                DataSource10tableZestawy_zdarzen.AddQuery("RokMax", tableZestawy_zdarzenLink10.PrepareRok(parent.parent.PAR_Rok.Rok));
                DataSource10tableZestawy_zdarzen.AddQuery("MiesMin", tableZestawy_zdarzenLink10.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                DataSource10tableZestawy_zdarzen.AddQuery("MiesMax", tableZestawy_zdarzenLink10.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                DataSource10tableZestawy_zdarzen.AddQuery("KontoMPKMin", tableZestawy_zdarzenLink10.PrepareKontoMPK(tableDefDodZdarzMPK.KontoMPK));
                DataSource10tableZestawy_zdarzen.AddQuery("KontoMPKMax", tableZestawy_zdarzenLink10.PrepareKontoMPK(tableDefDodZdarzMPK.KontoMPK));
                DataSource10tableZestawy_zdarzen.AddQuery("KluczMin", tableZestawy_zdarzenLink10.PrepareKlucz(parent.parent.v_rob_klucz));
                DataSource10tableZestawy_zdarzen.AddQuery("KluczMax", tableZestawy_zdarzenLink10.PrepareKlucz(parent.parent.v_rob_klucz));
                DataSource10tableZestawy_zdarzen.AddQuery("ZestawMin", tableZestawy_zdarzenLink10.PrepareZestaw(parent.v_zestaw));
                DataSource10tableZestawy_zdarzen.AddQuery("ZestawMax", tableZestawy_zdarzenLink10.PrepareZestaw(parent.v_zestaw));
                DataSource10tableZestawy_zdarzen.ReinitSource();
            }
            // These assignments make the linked record describe the current main row under the new
            // number. GrZdarz and Zdarz come from the main row's GRZd and Zd, and Zestaw comes
            // from the parent.
            tableZestawy_zdarzenLink10.Rok.Rok = parent.parent.PAR_Rok.Rok;
            tableZestawy_zdarzenLink10.Mies.Miesiac = parent.parent.PAR_Mies.Miesiac;
            tableZestawy_zdarzenLink10.KontoMPK = tableDefDodZdarzMPK.KontoMPK;
            tableZestawy_zdarzenLink10.Klucz = parent.parent.v_rob_klucz;
            tableZestawy_zdarzenLink10.GrZdarz.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
            tableZestawy_zdarzenLink10.Zdarz.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
            tableZestawy_zdarzenLink10.Zestaw = parent.v_zestaw;
        }

        /// <summary>
        /// Attaches the KontoMPK handler. It is paired with UnregisterUpdateHandlers, and every
        /// path out of DataInitialize re-attaches it, so a single subscription stays in place
        /// between loads.
        /// </summary>
        private void RegisterUpdateHandlers() {
            tableDefDodZdarzMPK.eventUpdate_KontoMPK += Update_KontoMPKTableDefDodZdarzMPK;
        }

        private void UnregisterUpdateHandlers() {
            tableDefDodZdarzMPK.eventUpdate_KontoMPK -= Update_KontoMPKTableDefDodZdarzMPK;
        }
        /// <summary>
        /// Registers the main table's columns and then the linked table's columns. Both
        /// constructors call it, so reflect exists before Run.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);

            this.tableDefDodZdarzMPK.RegisterRok(reflect);
            this.tableDefDodZdarzMPK.RegisterMies(reflect);
            this.tableDefDodZdarzMPK.RegisterKRST(reflect);
            this.tableDefDodZdarzMPK.RegisterNrInw(reflect);
            this.tableDefDodZdarzMPK.RegisterNrKol(reflect);
            this.tableDefDodZdarzMPK.RegisterSKUPNKUP(reflect);
            this.tableDefDodZdarzMPK.RegisterKontoMPK(reflect);
            this.tableDefDodZdarzMPK.RegisterGRZd(reflect);
            this.tableDefDodZdarzMPK.RegisterZd(reflect);
            this.tableZestawy_zdarzenLink10.RegisterRok(reflect);
            this.tableZestawy_zdarzenLink10.RegisterMies(reflect);
            this.tableZestawy_zdarzenLink10.RegisterKontoMPK(reflect);
            this.tableZestawy_zdarzenLink10.RegisterKlucz(reflect);
            this.tableZestawy_zdarzenLink10.RegisterGrZdarz(reflect);
            this.tableZestawy_zdarzenLink10.RegisterZdarz(reflect);
            this.tableZestawy_zdarzenLink10.RegisterZestaw(reflect);
        }
        private void ResetDirty() {
            tableDefDodZdarzMPK.ResetDirty();
            tableZestawy_zdarzenLink10.ResetDirty();
        }
        public static Def Provide(Ustal_zestaw parentControl) {
            return new Def(parentControl);
        }
        /// <summary>
        /// Runs for each loaded row before the mode actions, so each Write stores the current
        /// v_zestaw.
        /// </summary>
        private void RowInitialize() {
            
            tableZestawy_zdarzenLink10.Zestaw = parent.v_zestaw;
            
            // Returns the number to the outer program. It is overwritten with the same value on
            // every row, so it is set even if the caller reads it after a single row.
            parent.parent.RET_Zestaw = parent.v_zestaw;
        }
        /// <summary>
        /// Must run after executionControl is created in Run, because it restores the mode from
        /// that control and reads its custom sort.
        /// </summary>
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
            tableDefDodZdarzMPK.CreateTable();
            // NrInw and SKUPNKUP are optional filters. When the matching Option parameter equals
            // 1, its OR branch passes every row. Those two are bound with AddOption, while the
            // exact-match keys use AddQuery.
            tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin) AND ((@SKUPNKUPMinOption = 1) OR ((SKUPNKUP = @SKUPNKUPMin)))");
            // A custom sort on the control replaces key 1. That changes which row has which
            // RowNumber, and so the order in which linked records are written.
            tableDefDodZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefDodZdarzMPK.GetKey(1, true));
            DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
            if (DataSourcetableDefDodZdarzMPK != null) {
                DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPK.PrepareRok(parent.parent.PAR_Rok.Rok));
                DataSourcetableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPK.PrepareRok(parent.parent.PAR_Rok.Rok));
                DataSourcetableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPK.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                DataSourcetableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPK.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPK.PrepareKRST(parent.parent.PAR_KRST.KRST));
                DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPK.PrepareKRST(parent.parent.PAR_KRST.KRST));
                // NrInw comes from the outer program's S_Indeks, and SKUPNKUP is passed as the
                // whole PAR_SKUPNKUP value.
                DataSourcetableDefDodZdarzMPK.AddOption("NrInwMin", tableDefDodZdarzMPK.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                DataSourcetableDefDodZdarzMPK.AddOption("NrInwMax", tableDefDodZdarzMPK.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                DataSourcetableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPK.PrepareNrKol(parent.parent.PAR_NrKol.Numer));
                DataSourcetableDefDodZdarzMPK.AddQuery("NrKolMax", tableDefDodZdarzMPK.PrepareNrKol(parent.parent.PAR_NrKol.Numer));
                DataSourcetableDefDodZdarzMPK.AddOption("SKUPNKUPMin", tableDefDodZdarzMPK.PrepareSKUPNKUP(parent.parent.PAR_SKUPNKUP));
                DataSourcetableDefDodZdarzMPK.AddOption("SKUPNKUPMax", tableDefDodZdarzMPK.PrepareSKUPNKUP(parent.parent.PAR_SKUPNKUP));
                // InitSource is called once here. The linked source, by contrast, is
                // re-initialised on every row with ReinitSource.
                DataSourcetableDefDodZdarzMPK.InitSource();
            }
            // The linked filter includes Zestaw, so the query only finds records that already
            // carry the new number.
            tableZestawy_zdarzenLink10.SetFields("Rok,Mies,KontoMPK,Klucz,GrZdarz,Zdarz,Zestaw");
            tableZestawy_zdarzenLink10.CreateTable();
            tableZestawy_zdarzenLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KontoMPK = @KontoMPKMin) AND (Klucz = @KluczMin) AND (Zestaw = @ZestawMin)");
            tableZestawy_zdarzenLink10.SetOrder(tableZestawy_zdarzenLink10.GetKey(2, true));
            DataSource10tableZestawy_zdarzen = tableZestawy_zdarzenLink10.GetSource();
        }
        /// <summary>
        /// Attaches the KontoMPK handler before loading, pushes the control, prepares both sources
        /// and loops until RowLoadData returns false. Terminate detaches the handler again before
        /// the control is removed.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber) {
                RowInitialize();
                // In every mode the linked record is written after the main row's own action.
                // Select mode writes only the linked record and leaves DefDodZdarzMPK unchanged.
                if (executionControl.IsCreateMode) {
                    // Create defaults
                    tableDefDodZdarzMPK.Insert();
                    tableZestawy_zdarzenLink10.Write();
                } 
                if (executionControl.IsUpdateMode) {
                    // Retrieve defaults
                    tableDefDodZdarzMPK.Update();
                    tableZestawy_zdarzenLink10.Write();
                }
                if (executionControl.IsSelectMode) {
                    tableZestawy_zdarzenLink10.Write();
                }
                if (executionControl.IsDeleteMode) {
                    // Delete defaults
                    tableDefDodZdarzMPK.Delete();
                    tableZestawy_zdarzenLink10.Write();
                }
                // Dispatch application events.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
       }
        
        /// <summary>
        /// Detaches the KontoMPK handler. Ustal_zestaw.Terminate also reaches this after Def has
        /// finished.
        /// </summary>
        public virtual void Terminate() {
            UnregisterUpdateHandlers();
        }
        public virtual void CloseForm() {
        }
        /// <summary>
        /// continue_ is always false, so the result is simply whatever DataInitialize returned.
        /// Dirty flags are cleared and keys are re-enabled on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool continue_ = false;
            if (loaded && !continue_) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                // DatabaseEnd.
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Fills both tables for row RowNumber. In create mode it blanks the main row and always
        /// returns true. In every other mode it returns false once the main source is null or has
        /// no row at RowNumber, and that ends Run's loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Detached so that the reads and assignments to KontoMPK below do not call
            // LoadTableRow10tableZestawy_zdarzen a second time.
            UnregisterUpdateHandlers();
            if (executionControl.IsCreateMode) {
                tableDefDodZdarzMPK.ResetIdentity();
                tableZestawy_zdarzenLink10.ResetIdentity();
                // Initialize.
                tableDefDodZdarzMPK.Rok.Rok = 0;
                // Create mode starts from an empty main row, so the linked query below runs with
                // an empty KontoMPK.
                tableDefDodZdarzMPK.Mies.Miesiac = 0;
                tableDefDodZdarzMPK.KRST.KRST = 0;
                tableDefDodZdarzMPK.NrInw.S_Indeks = "";
                tableDefDodZdarzMPK.NrKol.Numer = 0;
                tableDefDodZdarzMPK.SKUPNKUP = "";
                tableDefDodZdarzMPK.KontoMPK = "";
                tableDefDodZdarzMPK.GRZd.Symb_GRZ = "";
                tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia = "";
                // Load tableZestawy_zdarzenLink10.
                if (DataSource10tableZestawy_zdarzen != null) {
                    // Same query and copy as LoadTableRow10tableZestawy_zdarzen, done inline while
                    // the handler is detached.
                    DataSource10tableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzenLink10.PrepareRok(parent.parent.PAR_Rok.Rok));
                    DataSource10tableZestawy_zdarzen.AddQuery("RokMax", tableZestawy_zdarzenLink10.PrepareRok(parent.parent.PAR_Rok.Rok));
                    DataSource10tableZestawy_zdarzen.AddQuery("MiesMin", tableZestawy_zdarzenLink10.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                    DataSource10tableZestawy_zdarzen.AddQuery("MiesMax", tableZestawy_zdarzenLink10.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                    DataSource10tableZestawy_zdarzen.AddQuery("KontoMPKMin", tableZestawy_zdarzenLink10.PrepareKontoMPK(tableDefDodZdarzMPK.KontoMPK));
                    DataSource10tableZestawy_zdarzen.AddQuery("KontoMPKMax", tableZestawy_zdarzenLink10.PrepareKontoMPK(tableDefDodZdarzMPK.KontoMPK));
                    DataSource10tableZestawy_zdarzen.AddQuery("KluczMin", tableZestawy_zdarzenLink10.PrepareKlucz(parent.parent.v_rob_klucz));
                    DataSource10tableZestawy_zdarzen.AddQuery("KluczMax", tableZestawy_zdarzenLink10.PrepareKlucz(parent.parent.v_rob_klucz));
                    DataSource10tableZestawy_zdarzen.AddQuery("ZestawMin", tableZestawy_zdarzenLink10.PrepareZestaw(parent.v_zestaw));
                    DataSource10tableZestawy_zdarzen.AddQuery("ZestawMax", tableZestawy_zdarzenLink10.PrepareZestaw(parent.v_zestaw));
                    DataSource10tableZestawy_zdarzen.ReinitSource();
                }
                tableZestawy_zdarzenLink10.Rok.Rok = parent.parent.PAR_Rok.Rok;
                tableZestawy_zdarzenLink10.Mies.Miesiac = parent.parent.PAR_Mies.Miesiac;
                tableZestawy_zdarzenLink10.KontoMPK = tableDefDodZdarzMPK.KontoMPK;
                tableZestawy_zdarzenLink10.Klucz = parent.parent.v_rob_klucz;
                tableZestawy_zdarzenLink10.GrZdarz.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
                tableZestawy_zdarzenLink10.Zdarz.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
                tableZestawy_zdarzenLink10.Zestaw = parent.v_zestaw;
            } else {
                // select or delete.
                tableDefDodZdarzMPK.ResetIdentity();
                tableZestawy_zdarzenLink10.ResetIdentity();
                // Both early returns re-attach the handler before leaving, keeping the one
                // subscription that Terminate later removes.
                if (DataSourcetableDefDodZdarzMPK == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // RowNumber is the loop index from Run. For example, with three matching rows,
                // indexes 0, 1 and 2 load and index 3 ends the loop.
                if (!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The identity is read before the columns, so the Update or Delete in Run acts on
                // this exact record.
                DataRowView row_tableDefDodZdarzMPK = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
                tableDefDodZdarzMPK.ReadIdentity(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadRok(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadMies(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadKRST(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadNrInw(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadNrKol(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadSKUPNKUP(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadKontoMPK(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadGRZd(row_tableDefDodZdarzMPK);
                tableDefDodZdarzMPK.ReadZd(row_tableDefDodZdarzMPK);
                // Load tableZestawy_zdarzenLink10.
                if (DataSource10tableZestawy_zdarzen != null) {
                    // The linked query uses the KontoMPK just read from the main row, so each main
                    // row is matched with its own Zestawy_zdarzen record.
                    DataSource10tableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzenLink10.PrepareRok(parent.parent.PAR_Rok.Rok));
                    DataSource10tableZestawy_zdarzen.AddQuery("RokMax", tableZestawy_zdarzenLink10.PrepareRok(parent.parent.PAR_Rok.Rok));
                    DataSource10tableZestawy_zdarzen.AddQuery("MiesMin", tableZestawy_zdarzenLink10.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                    DataSource10tableZestawy_zdarzen.AddQuery("MiesMax", tableZestawy_zdarzenLink10.PrepareMies(parent.parent.PAR_Mies.Miesiac));
                    DataSource10tableZestawy_zdarzen.AddQuery("KontoMPKMin", tableZestawy_zdarzenLink10.PrepareKontoMPK(tableDefDodZdarzMPK.KontoMPK));
                    DataSource10tableZestawy_zdarzen.AddQuery("KontoMPKMax", tableZestawy_zdarzenLink10.PrepareKontoMPK(tableDefDodZdarzMPK.KontoMPK));
                    DataSource10tableZestawy_zdarzen.AddQuery("KluczMin", tableZestawy_zdarzenLink10.PrepareKlucz(parent.parent.v_rob_klucz));
                    DataSource10tableZestawy_zdarzen.AddQuery("KluczMax", tableZestawy_zdarzenLink10.PrepareKlucz(parent.parent.v_rob_klucz));
                    DataSource10tableZestawy_zdarzen.AddQuery("ZestawMin", tableZestawy_zdarzenLink10.PrepareZestaw(parent.v_zestaw));
                    DataSource10tableZestawy_zdarzen.AddQuery("ZestawMax", tableZestawy_zdarzenLink10.PrepareZestaw(parent.v_zestaw));
                    DataSource10tableZestawy_zdarzen.ReinitSource();
                }
                // Keys are copied from the main row and the outer program even when no linked
                // record was found, so Write always has a complete record.
                tableZestawy_zdarzenLink10.Rok.Rok = parent.parent.PAR_Rok.Rok;
                tableZestawy_zdarzenLink10.Mies.Miesiac = parent.parent.PAR_Mies.Miesiac;
                tableZestawy_zdarzenLink10.KontoMPK = tableDefDodZdarzMPK.KontoMPK;
                tableZestawy_zdarzenLink10.Klucz = parent.parent.v_rob_klucz;
                tableZestawy_zdarzenLink10.GrZdarz.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
                tableZestawy_zdarzenLink10.Zdarz.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
                tableZestawy_zdarzenLink10.Zestaw = parent.v_zestaw;
            }
            // Re-attached only after every field is in place, so later edits to KontoMPK refresh
            // the linked record.
            RegisterUpdateHandlers();

            return true;
        }
        /// <summary>
        /// Def handles no keys itself and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
