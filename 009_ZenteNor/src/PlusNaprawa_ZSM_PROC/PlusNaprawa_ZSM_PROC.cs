/*
 * Loads at most one matching record from each of three tables, the DokPrzerz, AMNKaSTra and
 * WykazUb links, using the year, month, KRST and NrInw parameters, and fills three values of the
 * WykazUb record from one of the other two. Run asks a defaults program for the PAR_Rok_S year and
 * the vs_wielokr_przerz flag, builds the filters of the three tables, then drives the RowLoadData,
 * RowFinalize and per-mode save loop before Terminate. The table link objects hold the current row
 * of each table and are shared by the loaders, RowFinalize and the saves. Parameter update events
 * reload only the tables whose filters use the changed parameter, and only once InitDatabase has
 * created their data sources.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Data;
namespace ZenteNor.PlusNaprawa_ZSM_PROC {
    using ZenteNor.AllPrograms;
    using RalsaDex;

    /// <summary>
    /// Member state lives in public fields and properties so that the enclosing runtime and the
    /// FieldStack registrations can read and write it by name.
    /// </summary>
    public class PlusNaprawa_ZSM_PROC : IPlusNaprawa_ZSM_PROC {
        /// <summary>
        /// Created in Run; RowLoadData and the save loop dereference it, so calling RowLoadData
        /// before Run throws a NullReferenceException.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields during construction, so it exists before any Run call.
        /// </summary>
        public FieldStack reflect;
        //***** Variables section *****
        private KMPRuntime.Database.DataEngine DataSource7tableDokPrzerz = null;
        /// <summary>
        /// Holds the fields of the currently loaded row; RowFinalize reads NrKol and the Part
        /// values from here.
        /// </summary>
        public TableDokPrzerz tableDokPrzerzLink7  = new TableDokPrzerz();
        private KMPRuntime.Database.DataEngine DataSource17tableAMNKaSTra = null;
        public TableAMNKaSTra tableAMNKaSTraLink17  = new TableAMNKaSTra();
        private KMPRuntime.Database.DataEngine DataSource27tableWykazUb = null;
        public TableWykazUb tableWykazUbLink27  = new TableWykazUb();
        /// <summary>
        /// Assigned only in TaskInitialize, which is why Terminate, CloseForm and ProcessKeys check
        /// it for null first.
        /// </summary>
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        /// <summary>
        /// Year used only by the WykazUb filter, separate from PAR_Rok, which filters the other two
        /// tables.
        /// </summary>
        private DataRok data_PAR_Rok_S = new DataRok();
        public virtual DataRok PAR_Rok_S {
            get {
                return data_PAR_Rok_S;
            }
        }
        private DataRok data_PAR_Rok = new DataRok();
        public virtual DataRok PAR_Rok {
            get {
                return data_PAR_Rok;
            }
        }
        private DataMiesiac data_PAR_Mc = new DataMiesiac();
        public virtual DataMiesiac PAR_Mc {
            get {
                return data_PAR_Mc;
            }
        }
        private DataKRST data_PAR_KRST = new DataKRST();
        public virtual DataKRST PAR_KRST {
            get {
                return data_PAR_KRST;
            }
        }
        private DataS_Indeks data_PAR_NRInw = new DataS_Indeks();
        public virtual DataS_Indeks PAR_NRInw {
            get {
                return data_PAR_NRInw;
            }
        }
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool for the text form of the flag.
        /// </summary>
        private const string format_vs_wielokr_przerz = "X";
        public virtual string Formatvs_wielokr_przerz {
            get {
                return format_vs_wielokr_przerz;
            }
        }
        /// <summary>
        /// Public backing field; writing it directly skips the dirty flag and the update event that
        /// the property setter raises.
        /// </summary>
        public bool field_vs_wielokr_przerz;
        public bool isDirty_vs_wielokr_przerz;
        public virtual bool vs_wielokr_przerz {
            get {
                return field_vs_wielokr_przerz;
            }
            set {
                // Assigning the value the field already holds marks nothing dirty and raises no
                // event.
                if (field_vs_wielokr_przerz != value) {
                    field_vs_wielokr_przerz = value;
                    isDirty_vs_wielokr_przerz = true;
                    if (updated_vs_wielokr_przerz != null)
                        updated_vs_wielokr_przerz(this, null);
                }
            }
        }
        public virtual string vs_wielokr_przerz_String {
            get {
                return Language.Str(vs_wielokr_przerz, format_vs_wielokr_przerz);
            }
            set {
                vs_wielokr_przerz = Language.ValBool(value, format_vs_wielokr_przerz);
            }
        }
        /// <summary>
        /// The event itself is private; outside code subscribes through the
        /// eventUpdate_vs_wielokr_przerz accessors.
        /// </summary>
        event EventHandler updated_vs_wielokr_przerz;
        public event EventHandler eventUpdate_vs_wielokr_przerz {
            add {
                updated_vs_wielokr_przerz += value;
            }
            remove {
                updated_vs_wielokr_przerz -= value;
            }
        }
        /// <summary>
        /// Each handler reloads exactly the tables whose where filter uses that parameter:
        /// PAR_Rok_S feeds only WykazUb, PAR_Rok and PAR_Mc feed DokPrzerz and AMNKaSTra, PAR_KRST
        /// feeds AMNKaSTra and WykazUb, and PAR_NRInw feeds all three.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, EventArgs e) {
            LoadTableRow27tableWykazUb();
        }
        private void Update_PAR_Rok(object sender, EventArgs e) {
            LoadTableRow7tableDokPrzerz();
            LoadTableRow17tableAMNKaSTra();
        }
        private void Update_PAR_Mc(object sender, EventArgs e) {
            LoadTableRow7tableDokPrzerz();
            LoadTableRow17tableAMNKaSTra();
        }
        private void Update_PAR_KRST(object sender, EventArgs e) {
            LoadTableRow17tableAMNKaSTra();
            LoadTableRow27tableWykazUb();
        }
        private void Update_PAR_NRInw(object sender, EventArgs e) {
            LoadTableRow7tableDokPrzerz();
            LoadTableRow17tableAMNKaSTra();
            LoadTableRow27tableWykazUb();
        }
        /// <summary>
        /// Same WykazUb load as the one in DataInitialize, run alone when PAR_Rok_S, PAR_KRST or
        /// PAR_NRInw changes after the sources exist.
        /// </summary>
        private void LoadTableRow27tableWykazUb() {
            if (DataSource27tableWykazUb != null) {
                // Each key is given the same value under its Min and Max names; the where filter
                // set in InitDatabase compares against the Min names.
                DataSource27tableWykazUb.AddQuery("RokMin", tableWykazUbLink27.PrepareRok(PAR_Rok_S.Rok));
                DataSource27tableWykazUb.AddQuery("RokMax", tableWykazUbLink27.PrepareRok(PAR_Rok_S.Rok));
                DataSource27tableWykazUb.AddQuery("KRSTMin", tableWykazUbLink27.PrepareKRST(PAR_KRST.KRST));
                DataSource27tableWykazUb.AddQuery("KRSTMax", tableWykazUbLink27.PrepareKRST(PAR_KRST.KRST));
                DataSource27tableWykazUb.AddQuery("NrInwMin", tableWykazUbLink27.PrepareNrInw(PAR_NRInw.S_Indeks));
                DataSource27tableWykazUb.AddQuery("NrInwMax", tableWykazUbLink27.PrepareNrInw(PAR_NRInw.S_Indeks));

                // Re-runs the query so the parameters set above take effect before HasRow and
                // ReadRow.
                DataSource27tableWykazUb.ReinitSource();
            }
            if (DataSource27tableWykazUb != null) {
                // Only the first matching row is read; any further matches are ignored.
                if (DataSource27tableWykazUb.HasRow(0)) {
                    DataRowView Row = DataSource27tableWykazUb.ReadRow(0);
                    tableWykazUbLink27.ReadIdentity(Row);
                    tableWykazUbLink27.ReadRok(Row);
                    tableWykazUbLink27.ReadKRST(Row);
                    tableWykazUbLink27.ReadNrInw(Row);
                    tableWykazUbLink27.ReadSyZak(Row);
                    tableWykazUbLink27.ReadSyStan(Row);
                    tableWykazUbLink27.ReadSyMod(Row);
                } else {
                    // With no match, the key fields take the parameter values and the three value
                    // fields are zeroed, so a later Write works on a record keyed by the current
                    // parameters.
                    tableWykazUbLink27.ResetIdentity();
                    tableWykazUbLink27.Rok.Rok = PAR_Rok_S.Rok;
                    tableWykazUbLink27.KRST.KRST = PAR_KRST.KRST;
                    tableWykazUbLink27.NrInw.S_Indeks = PAR_NRInw.S_Indeks;
                    tableWykazUbLink27.SyZak.SY_zakladu_Z = 0;
                    tableWykazUbLink27.SyStan.Konto_anal_ = 0;
                    tableWykazUbLink27.SyMod.Konto_anal_ = 0;
                }
            }
        }
        /// <summary>
        /// Reloads the DokPrzerz row for PAR_Rok, PAR_Mc and PAR_NRInw.
        /// </summary>
        private void LoadTableRow7tableDokPrzerz() {
            if (DataSource7tableDokPrzerz != null) {
                DataSource7tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink7.PrepareRok(PAR_Rok.Rok));
                DataSource7tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink7.PrepareRok(PAR_Rok.Rok));
                DataSource7tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink7.PrepareMc(PAR_Mc.Miesiac));
                DataSource7tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink7.PrepareMc(PAR_Mc.Miesiac));
                DataSource7tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink7.PrepareNrInw(PAR_NRInw.S_Indeks));
                DataSource7tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink7.PrepareNrInw(PAR_NRInw.S_Indeks));

                DataSource7tableDokPrzerz.ReinitSource();
            }
            if (DataSource7tableDokPrzerz != null) {
                if (DataSource7tableDokPrzerz.HasRow(0)) {
                    DataRowView Row = DataSource7tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink7.ReadIdentity(Row);
                    tableDokPrzerzLink7.ReadRok(Row);
                    tableDokPrzerzLink7.ReadMc(Row);
                    tableDokPrzerzLink7.ReadNrInw(Row);
                    tableDokPrzerzLink7.ReadNrKol(Row);
                    tableDokPrzerzLink7.ReadPartSyZak(Row);
                    tableDokPrzerzLink7.ReadPartSyStan(Row);
                    tableDokPrzerzLink7.ReadPartSyMod(Row);
                } else {
                    // With no match, every field including NrKol becomes zero, which makes
                    // RowFinalize take the AMNKaSTra values.
                    tableDokPrzerzLink7.ResetIdentity();
                    tableDokPrzerzLink7.Rok.Rok = 0;
                    tableDokPrzerzLink7.Mc.Miesiac = 0;
                    tableDokPrzerzLink7.NrInw.S_Indeks = "";
                    tableDokPrzerzLink7.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink7.PartSyZak.SY_zakladu_Z = 0;
                    tableDokPrzerzLink7.PartSyStan.Konto_anal_ = 0;
                    tableDokPrzerzLink7.PartSyMod.Konto_anal_ = 0;
                }
            }
        }
        /// <summary>
        /// Reloads the AMNKaSTra row, filtered on all four keys PAR_Rok, PAR_Mc, PAR_KRST and
        /// PAR_NRInw.
        /// </summary>
        private void LoadTableRow17tableAMNKaSTra() {
            if (DataSource17tableAMNKaSTra != null) {
                DataSource17tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink17.PrepareRok(PAR_Rok.Rok));
                DataSource17tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink17.PrepareRok(PAR_Rok.Rok));
                DataSource17tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink17.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource17tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink17.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource17tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink17.PrepareKRST(PAR_KRST.KRST));
                DataSource17tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink17.PrepareKRST(PAR_KRST.KRST));
                DataSource17tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink17.PrepareNrInw(PAR_NRInw.S_Indeks));
                DataSource17tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink17.PrepareNrInw(PAR_NRInw.S_Indeks));

                DataSource17tableAMNKaSTra.ReinitSource();
            }
            if (DataSource17tableAMNKaSTra != null) {
                if (DataSource17tableAMNKaSTra.HasRow(0)) {
                    DataRowView Row = DataSource17tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink17.ReadIdentity(Row);
                    tableAMNKaSTraLink17.ReadRok(Row);
                    tableAMNKaSTraLink17.ReadMiesiac(Row);
                    tableAMNKaSTraLink17.ReadKRST(Row);
                    tableAMNKaSTraLink17.ReadNrInw(Row);
                    tableAMNKaSTraLink17.ReadSyZak(Row);
                    tableAMNKaSTraLink17.ReadSyStan(Row);
                    tableAMNKaSTraLink17.ReadSyMod(Row);
                } else {
                    // With no match, the link's members are set to zero or the empty string
                    // directly, so RowFinalize then copies zeros into WykazUb when it picks this
                    // table.
                    tableAMNKaSTraLink17.ResetIdentity();
                    tableAMNKaSTraLink17.Rok = 0;
                    tableAMNKaSTraLink17.Miesiac = 0;
                    tableAMNKaSTraLink17.KRST = 0;
                    tableAMNKaSTraLink17.NrInw = "";
                    tableAMNKaSTraLink17.SyZak = 0;
                    tableAMNKaSTraLink17.SyStan = 0;
                    tableAMNKaSTraLink17.SyMod = 0;
                }
            }
        }
        /// <summary>
        /// Subscribes the five reload handlers; Run calls this once and DataInitialize removes and
        /// re-adds them, so each stays subscribed once until Terminate removes them.
        /// </summary>
        private void RegisterUpdateHandlers() {
            PAR_Rok_S.eventUpdate_Rok += new EventHandler(Update_PAR_Rok_S);
            PAR_Rok.eventUpdate_Rok += new EventHandler(Update_PAR_Rok);
            PAR_Mc.eventUpdate_Miesiac += new EventHandler(Update_PAR_Mc);
            PAR_KRST.eventUpdate_KRST += new EventHandler(Update_PAR_KRST);
            PAR_NRInw.eventUpdate_S_Indeks += new EventHandler(Update_PAR_NRInw);

        }
        private void UnregisterUpdateHandlers() {
            // A new delegate removes the earlier subscription because delegates with the same
            // target and method compare equal.
            PAR_Rok_S.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok_S);
            PAR_Rok.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok);
            PAR_Mc.eventUpdate_Miesiac -= new EventHandler(Update_PAR_Mc);
            PAR_KRST.eventUpdate_KRST -= new EventHandler(Update_PAR_KRST);
            PAR_NRInw.eventUpdate_S_Indeks -= new EventHandler(Update_PAR_NRInw);

        }
        /// <summary>
        /// Set only by the constructor overload that takes a parent control; the parameterless
        /// constructor leaves it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;

        // Constructor
        public PlusNaprawa_ZSM_PROC() {
            // Both constructors register the fields by name, so dynamic access works before Run.
            RegisterFields();
        }
        public PlusNaprawa_ZSM_PROC(object parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        // Register fields for dynamic access.
        private void RegisterFields() {
            // Registration names such as "PAR Rok S" are the names used for dynamic access, not
            // the C# member names.
            reflect = new FieldStack(this, true);

            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_PAR_NRInw.Register(reflect, "PAR NRInw");
            // The delegates are, in order, a getter, a setter through the property that marks it
            // dirty and raises the event, a raw setter writing the backing field, and a dirty
            // query.
            reflect.Register("vs-wielokr.przerz", null, typeof(bool),
                delegate() { return vs_wielokr_przerz; },
                delegate(object val) { vs_wielokr_przerz = (bool)val; },
                delegate(object val) { field_vs_wielokr_przerz = (bool)val; },
                delegate() { return isDirty_vs_wielokr_przerz; });
            // Only the data fields of each table link are registered; the identity read by
            // ReadIdentity is not.
            tableDokPrzerzLink7.RegisterRok(reflect);
            tableDokPrzerzLink7.RegisterMc(reflect);
            tableDokPrzerzLink7.RegisterNrInw(reflect);
            tableDokPrzerzLink7.RegisterNrKol(reflect);
            tableDokPrzerzLink7.RegisterPartSyZak(reflect);
            tableDokPrzerzLink7.RegisterPartSyStan(reflect);
            tableDokPrzerzLink7.RegisterPartSyMod(reflect);
            tableAMNKaSTraLink17.RegisterRok(reflect);
            tableAMNKaSTraLink17.RegisterMiesiac(reflect);
            tableAMNKaSTraLink17.RegisterKRST(reflect);
            tableAMNKaSTraLink17.RegisterNrInw(reflect);
            tableAMNKaSTraLink17.RegisterSyZak(reflect);
            tableAMNKaSTraLink17.RegisterSyStan(reflect);
            tableAMNKaSTraLink17.RegisterSyMod(reflect);
            tableWykazUbLink27.RegisterRok(reflect);
            tableWykazUbLink27.RegisterKRST(reflect);
            tableWykazUbLink27.RegisterNrInw(reflect);
            tableWykazUbLink27.RegisterSyZak(reflect);
            tableWykazUbLink27.RegisterSyStan(reflect);
            tableWykazUbLink27.RegisterSyMod(reflect);
        }
        //***** Member section *****
        private void ResetDirty() {
            // Clears every dirty flag after each row load so that dirty means changed since that
            // row was loaded.
            PAR_Rok_S.isDirty_Rok = false;
            PAR_Rok.isDirty_Rok = false;
            PAR_Mc.isDirty_Miesiac = false;
            PAR_KRST.isDirty_KRST = false;
            PAR_NRInw.isDirty_S_Indeks = false;
            isDirty_vs_wielokr_przerz = false;
            tableDokPrzerzLink7.ResetDirty();
            tableAMNKaSTraLink17.ResetDirty();
            tableWykazUbLink27.ResetDirty();
        }
        /// <summary>
        /// Static factory returning a new instance bound to the given parent control.
        /// </summary>
        public static PlusNaprawa_ZSM_PROC Provide(object parentControl) {
            return new PlusNaprawa_ZSM_PROC(parentControl);
        }
        /// <summary>
        /// Called from Run after the handlers are registered and before InitDatabase creates the
        /// data sources.
        /// </summary>
        private void TaskInitialize() {
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Passes the current year and flag in; the values this run uses come from the
            // properties read back below.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "WIELEPRZ", vs_wielokr_przerz);
            // Any update event this assignment raises reaches Update_PAR_Rok_S, whose load does
            // nothing yet because DataSource27tableWykazUb is still null.
            PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            vs_wielokr_przerz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        }
        private void RowFinalize() {
            // The condition reduces to "flag off or NrKol is 0". Example: flag true and NrKol 3
            // copy the DokPrzerz Part values; flag true and NrKol 0, or flag false, copy the
            // AMNKaSTra values. The same choice is made in each of the three lines.
            tableWykazUbLink27.SyZak.SY_zakladu_Z = (int)(!vs_wielokr_przerz || (vs_wielokr_przerz && tableDokPrzerzLink7.NrKol.Nr_kolejny == 0) ? tableAMNKaSTraLink17.SyZak : tableDokPrzerzLink7.PartSyZak.SY_zakladu_Z);
            tableWykazUbLink27.SyStan.Konto_anal_ = (int)(!vs_wielokr_przerz || (vs_wielokr_przerz && tableDokPrzerzLink7.NrKol.Nr_kolejny == 0) ? tableAMNKaSTraLink17.SyStan : tableDokPrzerzLink7.PartSyStan.Konto_anal_);
            tableWykazUbLink27.SyMod.Konto_anal_ = (int)(!vs_wielokr_przerz || (vs_wielokr_przerz && tableDokPrzerzLink7.NrKol.Nr_kolejny == 0) ? tableAMNKaSTraLink17.SyMod : tableDokPrzerzLink7.PartSyMod.Konto_anal_);
        }
        /// <summary>
        /// Each table gets its field list, a where filter on named parameters, and a sort order
        /// before its data source is taken; the loaders fill in those parameter names later.
        /// </summary>
        private void InitDatabase() {
            tableDokPrzerzLink7.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
            tableDokPrzerzLink7.CreateTable();
            // DokPrzerz ignores KRST, and WykazUb below ignores the month, matching the parameters
            // each loader supplies.
            tableDokPrzerzLink7.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            tableDokPrzerzLink7.SetOrder(tableDokPrzerzLink7.GetKey(1, false));
            DataSource7tableDokPrzerz = tableDokPrzerzLink7.GetSource();

            tableAMNKaSTraLink17.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod");
            tableAMNKaSTraLink17.CreateTable();
            tableAMNKaSTraLink17.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink17.SetOrder(tableAMNKaSTraLink17.GetKey(1, true));
            DataSource17tableAMNKaSTra = tableAMNKaSTraLink17.GetSource();

            tableWykazUbLink27.SetFields("Rok,KRST,NrInw,SyZak,SyStan,SyMod");
            tableWykazUbLink27.CreateTable();
            tableWykazUbLink27.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableWykazUbLink27.SetOrder(tableWykazUbLink27.GetKey(1, true));
            DataSource27tableWykazUb = tableWykazUbLink27.GetSource();
        }
        /// <summary>
        /// Order matters: handlers are registered and the control is pushed onto FormStack before
        /// TaskInitialize, the data sources exist before the first RowLoadData, and the control is
        /// removed from FormStack only after Terminate.
        /// </summary>
        public virtual void Run() {
            // Attach Form to Stack;
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData returns false once CurrentDataRow holds a value other than -1, so when
            // it starts at -1 the body runs for row 0 only and the second call ends the loop.
            for (int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
                RowFinalize();
                // Create, update and delete modes save all three tables, calling Update on
                // DokPrzerz and AMNKaSTra and Write on WykazUb.
                if (executionControl.IsCreateMode) {
                    tableDokPrzerzLink7.Update();
                    tableAMNKaSTraLink17.Update();
                    tableWykazUbLink27.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableDokPrzerzLink7.Update();
                    tableAMNKaSTraLink17.Update();
                    tableWykazUbLink27.Write();
                }
                // Select mode saves only the WykazUb record.
                if (executionControl.IsSelectMode) {
                    tableWykazUbLink27.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableDokPrzerzLink7.Update();
                    tableAMNKaSTraLink17.Update();
                    tableWykazUbLink27.Write();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate nulls the data sources and resets the identities before the control leaves
            // FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Writes the backing fields directly, before Run registers any handler; a null argument
        /// keeps the current value.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NRInw) {
            if (ParamPAR_Rok_S != null)
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok != null)
                PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null)
                PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
            if (ParamPAR_KRST != null)
                PAR_KRST.field_KRST = ParamPAR_KRST.Value;
            // PAR_NRInw is overwritten on every call, with the argument passed through
            // Language.ZeroStr and the S_Indeks format, null included.
            PAR_NRInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NRInw, PAR_NRInw.FormatS_Indeks);
            this.Run();
        }
        /// <summary>
        /// Nulling the data sources turns later LoadTableRow calls into no-ops; the table
        /// identities are then reset.
        /// </summary>
        public virtual void Terminate() {
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource7tableDokPrzerz = null;
            tableDokPrzerzLink7.ResetIdentity();
            DataSource17tableAMNKaSTra = null;
            tableAMNKaSTraLink17.ResetIdentity();
            DataSource27tableWykazUb = null;
            tableWykazUbLink27.ResetIdentity();
        }
        /// <summary>
        /// Only forwards the close to the defaults program.
        /// </summary>
        public virtual void CloseForm() {
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
        }
        /// <summary>
        /// Keys are disabled while a row is prepared and re-enabled on each return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool RET_LOG;
            bool Break1 = true;
            // Break1 is already true, so the || short-circuits, Keyboard.PoolEscKey is not called
            // and Break1 stays true.
            Break1 = Break1 || Keyboard.PoolEscKey();
            // End of conditions.
            // Test for EOF.
            if (executionControl.CurrentDataRow != -1) {
                // On any call after CurrentDataRow was set by a load, this returns false before
                // loading again.
                if (Break1) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Initialize data
            RET_LOG = DataInitialize(RowNumber);
            // Set EOF flag;
            executionControl.CurrentDataRow = RowNumber;
            // DataInitialize returns true here, so this path returns true after clearing the dirty
            // flags.
            if (RET_LOG) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Runs the same three loads as the LoadTableRow methods in a row, with the update handlers
        /// detached throughout.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Detached so that no update event raised during the load starts a per-table reload in
            // the middle of this one; they are reattached before returning.
            UnregisterUpdateHandlers();
            // Identities are cleared first, so a table with a null data source keeps no identity
            // from an earlier row.
            tableDokPrzerzLink7.ResetIdentity();
            tableAMNKaSTraLink17.ResetIdentity();
            tableWykazUbLink27.ResetIdentity();
            if (DataSource7tableDokPrzerz != null) {
                DataSource7tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink7.PrepareRok(PAR_Rok.Rok));
                DataSource7tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink7.PrepareRok(PAR_Rok.Rok));
                DataSource7tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink7.PrepareMc(PAR_Mc.Miesiac));
                DataSource7tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink7.PrepareMc(PAR_Mc.Miesiac));
                DataSource7tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink7.PrepareNrInw(PAR_NRInw.S_Indeks));
                DataSource7tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink7.PrepareNrInw(PAR_NRInw.S_Indeks));

                DataSource7tableDokPrzerz.ReinitSource();
            }
            if (DataSource7tableDokPrzerz != null) {
                if (DataSource7tableDokPrzerz.HasRow(0)) {
                    DataRowView Row = DataSource7tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink7.ReadIdentity(Row);
                    tableDokPrzerzLink7.ReadRok(Row);
                    tableDokPrzerzLink7.ReadMc(Row);
                    tableDokPrzerzLink7.ReadNrInw(Row);
                    tableDokPrzerzLink7.ReadNrKol(Row);
                    tableDokPrzerzLink7.ReadPartSyZak(Row);
                    tableDokPrzerzLink7.ReadPartSyStan(Row);
                    tableDokPrzerzLink7.ReadPartSyMod(Row);
                } else {
                    tableDokPrzerzLink7.ResetIdentity();
                    tableDokPrzerzLink7.Rok.Rok = 0;
                    tableDokPrzerzLink7.Mc.Miesiac = 0;
                    tableDokPrzerzLink7.NrInw.S_Indeks = "";
                    tableDokPrzerzLink7.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink7.PartSyZak.SY_zakladu_Z = 0;
                    tableDokPrzerzLink7.PartSyStan.Konto_anal_ = 0;
                    tableDokPrzerzLink7.PartSyMod.Konto_anal_ = 0;
                }
            }
            if (DataSource17tableAMNKaSTra != null) {
                DataSource17tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink17.PrepareRok(PAR_Rok.Rok));
                DataSource17tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink17.PrepareRok(PAR_Rok.Rok));
                DataSource17tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink17.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource17tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink17.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource17tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink17.PrepareKRST(PAR_KRST.KRST));
                DataSource17tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink17.PrepareKRST(PAR_KRST.KRST));
                DataSource17tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink17.PrepareNrInw(PAR_NRInw.S_Indeks));
                DataSource17tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink17.PrepareNrInw(PAR_NRInw.S_Indeks));

                DataSource17tableAMNKaSTra.ReinitSource();
            }
            if (DataSource17tableAMNKaSTra != null) {
                if (DataSource17tableAMNKaSTra.HasRow(0)) {
                    DataRowView Row = DataSource17tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink17.ReadIdentity(Row);
                    tableAMNKaSTraLink17.ReadRok(Row);
                    tableAMNKaSTraLink17.ReadMiesiac(Row);
                    tableAMNKaSTraLink17.ReadKRST(Row);
                    tableAMNKaSTraLink17.ReadNrInw(Row);
                    tableAMNKaSTraLink17.ReadSyZak(Row);
                    tableAMNKaSTraLink17.ReadSyStan(Row);
                    tableAMNKaSTraLink17.ReadSyMod(Row);
                } else {
                    tableAMNKaSTraLink17.ResetIdentity();
                    tableAMNKaSTraLink17.Rok = 0;
                    tableAMNKaSTraLink17.Miesiac = 0;
                    tableAMNKaSTraLink17.KRST = 0;
                    tableAMNKaSTraLink17.NrInw = "";
                    tableAMNKaSTraLink17.SyZak = 0;
                    tableAMNKaSTraLink17.SyStan = 0;
                    tableAMNKaSTraLink17.SyMod = 0;
                }
            }
            if (DataSource27tableWykazUb != null) {
                DataSource27tableWykazUb.AddQuery("RokMin", tableWykazUbLink27.PrepareRok(PAR_Rok_S.Rok));
                DataSource27tableWykazUb.AddQuery("RokMax", tableWykazUbLink27.PrepareRok(PAR_Rok_S.Rok));
                DataSource27tableWykazUb.AddQuery("KRSTMin", tableWykazUbLink27.PrepareKRST(PAR_KRST.KRST));
                DataSource27tableWykazUb.AddQuery("KRSTMax", tableWykazUbLink27.PrepareKRST(PAR_KRST.KRST));
                DataSource27tableWykazUb.AddQuery("NrInwMin", tableWykazUbLink27.PrepareNrInw(PAR_NRInw.S_Indeks));
                DataSource27tableWykazUb.AddQuery("NrInwMax", tableWykazUbLink27.PrepareNrInw(PAR_NRInw.S_Indeks));

                DataSource27tableWykazUb.ReinitSource();
            }
            if (DataSource27tableWykazUb != null) {
                if (DataSource27tableWykazUb.HasRow(0)) {
                    DataRowView Row = DataSource27tableWykazUb.ReadRow(0);
                    tableWykazUbLink27.ReadIdentity(Row);
                    tableWykazUbLink27.ReadRok(Row);
                    tableWykazUbLink27.ReadKRST(Row);
                    tableWykazUbLink27.ReadNrInw(Row);
                    tableWykazUbLink27.ReadSyZak(Row);
                    tableWykazUbLink27.ReadSyStan(Row);
                    tableWykazUbLink27.ReadSyMod(Row);
                } else {
                    tableWykazUbLink27.ResetIdentity();
                    tableWykazUbLink27.Rok.Rok = PAR_Rok_S.Rok;
                    tableWykazUbLink27.KRST.KRST = PAR_KRST.KRST;
                    tableWykazUbLink27.NrInw.S_Indeks = PAR_NRInw.S_Indeks;
                    tableWykazUbLink27.SyZak.SY_zakladu_Z = 0;
                    tableWykazUbLink27.SyStan.Konto_anal_ = 0;
                    tableWykazUbLink27.SyMod.Konto_anal_ = 0;
                }
            }
            // Restores the single subscription that Run made, keeping registrations balanced for
            // Terminate.
            RegisterUpdateHandlers();
            // Always succeeds; whether a row exists is shown by the defaulted fields, not by this
            // result.
            return true;
        }
        /// <summary>
        /// Forwards keys to the defaults program when it exists and always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
