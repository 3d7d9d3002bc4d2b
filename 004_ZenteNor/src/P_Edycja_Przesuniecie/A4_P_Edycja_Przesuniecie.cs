/*
 * Runs a chain of lookup tasks for one record of the parent program P_Edycja_Przesuniecie.
 * Kontrole.Run pushes an ExecutionControl on FormStack and clears the parent's vs_ale_rozchodowany
 * and vs_ale_ma_dokumenty flags. For each row that RowLoadData admits, it starts a progress
 * program and then its child tasks in a fixed order. Czy_jest_UQNQ queries AMNKaSTra by Rok,
 * Miesiac and NrInw, with or without KRST, sets vs_jest_rek_KASTRA and copies the chosen key into
 * the parent's v_wzor_ fields. Only when that flag is true does Peta step a date up to a stop
 * date, running Rozchodowany at each step; Przetran_Nie runs afterwards only if
 * vs_ale_rozchodowany is still false.
 */
namespace ZenteNor.P_Edycja_Przesuniecie {
    #region REGION A CODE

    using System;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    #endregion

    /// <summary>
    /// Top task of this chain: it owns v_czas, the three child tasks and the progress program, and
    /// it is the parent through which each child reaches the program's shared flags as
    /// parent.parent.
    /// </summary>
    public class Kontrole {
        private const string format_v_czas = "HH:MM:SS";

        /// <summary>
        /// Backing store for v_czas, zero-length at start. Set_v_czas writes here directly, so that
        /// path raises no event and leaves isDirty_v_czas unchanged.
        /// </summary>
        public System.TimeSpan field_v_czas = new System.TimeSpan(0);

        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Set by the v_czas setter on a real change and cleared by ResetDirty after each
        /// RowLoadData, so it reports only changes made since the row was loaded.
        /// </summary>
        public bool isDirty_v_czas;

        /// <summary>Wskaźnik na rekord w nadrzędnej tabeli (programie)
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie parent;

        /// <summary>
        /// Child task handles are kept so Terminate, CloseForm and ProcessKeys can forward to them.
        /// They stay null until RowInitialize creates them, and Peta and Przetran_Nie may never be
        /// created, hence the null checks.
        /// </summary>
        public Czy_jest_UQNQ TaskCzy_jest_UQNQ;
        public Peta TaskPeta;
        public Przetran_Nie TaskPrzetran_Nie;
        /// <summary>
        /// Progress program started in RowInitialize; any previous instance is terminated before a
        /// new one replaces this reference.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

        public Kontrole() {
            // Both constructors register the field with reflect; without a parent, TaskInitialize
            // and RowInitialize throw when they dereference parent.
            RegisterFields();
        }

        /// <summary>Konstruktor parametrowy
        /// </summary>
        /// <param name="parentControl">(void)</param>
        public Kontrole(ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>Format zmiennej v_czas
        /// </summary>
        public virtual string Formatv_czas {
            get { return format_v_czas; }
        }

        public event System.EventHandler eventUpdate_v_czas;

        /// <summary>(void)
        /// </summary>
        public virtual System.TimeSpan v_czas {
            get { return field_v_czas; }
            set {
                // Assigning the current value is a no-op with no dirty flag and no event, so
                // listeners hear only real changes.
                if (field_v_czas != value) {
                    field_v_czas = value;
                    isDirty_v_czas = true;
                    // The event is raised with null EventArgs, so handlers must not use the
                    // argument.
                    if (eventUpdate_v_czas != null) eventUpdate_v_czas(this, null);
                }
            }
        }

        /// <summary>(void)
        /// </summary>
        public virtual string v_czas_String {
            // The same format_v_czas string drives both directions, formatting through Str and
            // parsing through TVal.
            get { return KMPRuntime.Lang.Language.Str(v_czas, format_v_czas); }
            set { v_czas = KMPRuntime.Lang.Language.TVal(value, format_v_czas); }
        }

        /// <summary>Rejestracja pól na potrzeby obsługi
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);

            // Binds the external name v-czas to four delegates: a boxed getter, a notifying
            // setter, a raw setter that skips the dirty flag and event, and a dirty check.
            reflect.Register("v-czas", null, typeof (System.TimeSpan),
                GetVal_v_czas, SetVal_v_czas, Set_v_czas, IsDirty_v_czas);
        }

        // v_czas v2
        private object GetVal_v_czas() { 
            return v_czas;
        }
        private void SetVal_v_czas(object val) {
            // Unboxing cast: a null val throws NullReferenceException and a boxed value of another
            // type throws InvalidCastException.
            v_czas = (System.TimeSpan)val;
        }
        private void Set_v_czas(object val) {
            // Writes the backing field only, bypassing change detection and eventUpdate_v_czas;
            // the same cast rules apply.
            field_v_czas = (System.TimeSpan)val;
        }
        private bool IsDirty_v_czas() {
            return isDirty_v_czas;
        }
        /// <summary>Resetuje stan zmienionosci wszystkich pól
        /// </summary>
        private void ResetDirty() {
            // Called from RowLoadData after DataInitialize on both outcomes, so loading never
            // leaves the field marked as changed.
            isDirty_v_czas = false;
        }

        /// <summary>(void)
        /// </summary>
        public static Kontrole Provide(ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie parentControl) {
            // Factory used by callers; it only wraps the parameterized constructor.
            return new Kontrole(parentControl);
        }

        /// <summary>(void)
        /// </summary>
        private void TaskInitialize() {
            // Clears both parent flags before any row runs. RowInitialize and Peta.RowLoadData
            // read vs_ale_rozchodowany later, so a value left from an earlier run cannot skip
            // Przetran_Nie or cut Peta's loop short.
            this.parent.vs_ale_rozchodowany = false;
            this.parent.vs_ale_ma_dokumenty = false;
        }

        /// <summary>(void)
        /// </summary>
        private void RowInitialize() {
            // Ends a progress program left from a previous row before providing a new one, so the
            // field never drops a running instance unterminated.
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.Terminate();
            }
            ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
            // The progress program is started with a wait message before the checks below run.
            ProgPlusiCentr.Run("Proszę czekać - sprawdzam dane", true);
            TaskCzy_jest_UQNQ = ZenteNor.P_Edycja_Przesuniecie.Czy_jest_UQNQ.Provide(this);
            // Must run first, because it sets parent.vs_jest_rek_KASTRA, which both conditions
            // below read.
            TaskCzy_jest_UQNQ.Run();
            // Peta runs only when the lookup chosen by Czy_jest_UQNQ found an AMNKaSTra row.
            if (parent.vs_jest_rek_KASTRA) {
                TaskPeta = ZenteNor.P_Edycja_Przesuniecie.Peta.Provide(this);
                TaskPeta.Run();
            }
            // This condition is evaluated after Peta has run, so the vs_ale_rozchodowany value
            // left by Peta's run decides whether Przetran_Nie starts; with no AMNKaSTra row,
            // neither task runs.
            if (parent.vs_jest_rek_KASTRA && !parent.vs_ale_rozchodowany) {
                TaskPrzetran_Nie = ZenteNor.P_Edycja_Przesuniecie.Przetran_Nie.Provide(this);
                TaskPrzetran_Nie.Run();
            }
        }

        /// <summary>Uruchamia zadanie zgodnie z parametrami, pilnuje wymaganych stanow zmiennych przed uruchomieniem i reaguje na retcode przy bledach
        /// </summary>
        public virtual void Run() {
            // A new ExecutionControl per run is pushed on FormStack and removed only after
            // Terminate, so child tasks push theirs on top while this one is still present.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // RowLoadData decides how many times the body runs. With CurrentDataRow at -1 on
            // entry, the first call loads row 0 and sets CurrentDataRow to 0, so the second call
            // returns false and the body runs once.
            for (int Iterator = 0; RowLoadData(Iterator); Iterator += 1) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the ExecutionControl is removed, so the children shut down
            // while this task is still on FormStack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>Zamyka formularz i wywołuje metodę Terminate wszystkich używanych w zadaniu komponentów
        /// </summary>
        public virtual void Terminate() {
            // Children are terminated in creation order, then the progress program; CloseForm then
            // closes the forms of all of them as well.
            if (TaskCzy_jest_UQNQ != null) {
                TaskCzy_jest_UQNQ.Terminate();
            }
            if (TaskPeta != null) {
                TaskPeta.Terminate();
            }
            if (TaskPrzetran_Nie != null) {
                TaskPrzetran_Nie.Terminate();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.Terminate();
            }
            CloseForm();
        }

        /// <summary>Zamyka wszystkie formularze używane w zadaniu
        /// </summary>
        public virtual void CloseForm() {
            if (TaskCzy_jest_UQNQ != null) {
                TaskCzy_jest_UQNQ.CloseForm();
            }
            if (TaskPeta != null) {
                TaskPeta.CloseForm();
            }
            if (TaskPrzetran_Nie != null) {
                TaskPrzetran_Nie.CloseForm();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.CloseForm();
            }
        }

        /// <summary>Inicjalizacja danych w formatce (do edycji)
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row loads, and every return path below turns them back
            // on.
            executionControl.DisableKeys = true;
            // Once CurrentDataRow holds a row number, no further row is loaded and the caller's
            // loop ends.
            if (executionControl.CurrentDataRow != -1) {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize in this class always returns true, so a first call always admits row
            // 0.
            bool Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result) {
                // Clears dirty flags so that values set while loading do not count as changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>(void)
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // There is no data to load for this task; returning true lets RowLoadData admit the
            // row.
            return true;
        }

        /// <summary>
        /// Forwards the key flag to each child task that was created, but not to the progress
        /// program. The children's results are ignored, and false is returned regardless.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (TaskCzy_jest_UQNQ != null) {
                TaskCzy_jest_UQNQ.ProcessKeys(sendKeyBack);
            }
            if (TaskPeta != null) {
                TaskPeta.ProcessKeys(sendKeyBack);
            }
            if (TaskPrzetran_Nie != null) {
                TaskPrzetran_Nie.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }

}


namespace ZenteNor.P_Edycja_Przesuniecie {
    #region PLIK GENEROWANY, NIE MODYFIKOWAC
    using System;
    using System.Data;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    #endregion

    /// <summary>
    /// Looks up AMNKaSTra for the program's Rok and Miesiac in two ways: link 1 also matches the
    /// document's KRST and NrInw, while link 9 matches only NrInw. It flags which lookups found a
    /// row, and RowInitialize picks one according to tableAMParAmorLink13.NrInwUniq.
    /// </summary>
    public class Czy_jest_UQNQ {
        private const string format_v_jest_NQ = "X";

        private const string format_v_jest_UQ = "XXXXXXXXXXX";

        /// <summary>
        /// True after DataInitialize when link 1's lookup found a row, and false when it found
        /// none.
        /// </summary>
        public bool field_v_jest_NQ = false;

        public bool field_v_jest_UQ = false;

        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;

        public bool isDirty_v_jest_NQ ;
        public bool isDirty_v_jest_UQ ;

        /// <summary>Wskaźnik na rekord w nadrzędnej tabeli (programie)
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.P_Edycja_Przesuniecie.Kontrole parent;
        /// <summary>
        /// Each lookup has its own table object and data source. The table objects also hold the
        /// values read from the found row, or zeros and an empty NrInw when none matched.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
        private DataEngine DataSource1tableAMNKaSTra;
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink9 = new RalsaDex.TableAMNKaSTra();
        private DataEngine DataSource9tableAMNKaSTra;

        public Czy_jest_UQNQ() {
            RegisterFields();
        }

        /// <summary>Konstruktor parametrowy
        /// </summary>
        /// <param name="parentControl">(void)</param>
        public Czy_jest_UQNQ(ZenteNor.P_Edycja_Przesuniecie.Kontrole parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>Format zmiennej v_jest_NQ
        /// </summary>
        public virtual string Formatv_jest_NQ {
            get { return format_v_jest_NQ; }
        }

        public event System.EventHandler eventUpdate_v_jest_NQ;

        /// <summary>(void)
        /// </summary>
        public virtual bool v_jest_NQ {
            get { return field_v_jest_NQ; }
            set {
                // Uses the same change-only rule as v_czas. DataInitialize assigns this on every
                // load, which marks it dirty until RowLoadData's ResetDirty clears the flag.
                if (field_v_jest_NQ != value) {
                    field_v_jest_NQ = value;
                    isDirty_v_jest_NQ = true;
                    if (eventUpdate_v_jest_NQ != null) eventUpdate_v_jest_NQ(this, null);
                }
            }
        }

        /// <summary>(void)
        /// </summary>
        public virtual string v_jest_NQ_String {
            get { return KMPRuntime.Lang.Language.Str(v_jest_NQ, format_v_jest_NQ); }
            set { v_jest_NQ = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_NQ, null, false); }
        }

        /// <summary>Format zmiennej v_jest_UQ
        /// </summary>
        public virtual string Formatv_jest_UQ {
            get { return format_v_jest_UQ; }
        }

        public event System.EventHandler eventUpdate_v_jest_UQ;

        /// <summary>(void)
        /// </summary>
        public virtual bool v_jest_UQ {
            get { return field_v_jest_UQ; }
            set {
                if (field_v_jest_UQ != value) {
                    field_v_jest_UQ = value;
                    isDirty_v_jest_UQ = true;
                    if (eventUpdate_v_jest_UQ != null) eventUpdate_v_jest_UQ(this, null);
                }
            }
        }

        /// <summary>(void)
        /// </summary>
        public virtual string v_jest_UQ_String {
            get { return KMPRuntime.Lang.Language.Str(v_jest_UQ, format_v_jest_UQ); }
            set { v_jest_UQ = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_UQ, null, false); }
        }

        /// <summary>Rejestracja pól na potrzeby obsługi
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);

            // The registration order follows each link's column list in InitDatabase: Rok,
            // Miesiac, KRST, NrInw for link 1 and Rok, Miesiac, NrInw, KRST for link 9.
            reflect.Register("v-jest NQ", null, typeof (bool),
                GetVal_v_jest_NQ, SetVal_v_jest_NQ, Set_v_jest_NQ, IsDirty_v_jest_NQ);
            tableAMNKaSTraLink1.RegisterRok(reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(reflect);
            tableAMNKaSTraLink1.RegisterKRST(reflect);
            tableAMNKaSTraLink1.RegisterNrInw(reflect);

            reflect.Register("v-jest UQ", null, typeof (bool),
                GetVal_v_jest_UQ, SetVal_v_jest_UQ, Set_v_jest_UQ, IsDirty_v_jest_UQ);
            tableAMNKaSTraLink9.RegisterRok(reflect);
            tableAMNKaSTraLink9.RegisterMiesiac(reflect);
            tableAMNKaSTraLink9.RegisterNrInw(reflect);
            tableAMNKaSTraLink9.RegisterKRST(reflect);
        }

        // v_jest_NQ v2
        private object GetVal_v_jest_NQ() { 
            return v_jest_NQ;
        }
        private void SetVal_v_jest_NQ(object val) {
            v_jest_NQ = (System.Boolean)val;
        }
        private void Set_v_jest_NQ(object val) {
            field_v_jest_NQ = (System.Boolean)val;
        }
        private bool IsDirty_v_jest_NQ() {
            return isDirty_v_jest_NQ;
        }
        // v_jest_UQ v2
        private object GetVal_v_jest_UQ() { 
            return v_jest_UQ;
        }
        private void SetVal_v_jest_UQ(object val) {
            v_jest_UQ = (System.Boolean)val;
        }
        private void Set_v_jest_UQ(object val) {
            field_v_jest_UQ = (System.Boolean)val;
        }
        private bool IsDirty_v_jest_UQ() {
            return isDirty_v_jest_UQ;
        }
        /// <summary>Resetuje stan zmienionosci wszystkich pól
        /// </summary>
        private void ResetDirty() {
            isDirty_v_jest_NQ = false;
            isDirty_v_jest_UQ = false;
            // Also clears the dirty state of both table links, since DataInitialize fills their
            // columns during load.
            tableAMNKaSTraLink1.ResetDirty();
            tableAMNKaSTraLink9.ResetDirty();
        }

        /// <summary>(void)
        /// </summary>
        public static Czy_jest_UQNQ Provide(ZenteNor.P_Edycja_Przesuniecie.Kontrole parentControl) {
            return new Czy_jest_UQNQ(parentControl);
        }

        /// <summary>(void)
        /// </summary>
        private void RowInitialize() {
            // NrInwUniq true selects link 9's result, which matches without KRST; false selects
            // link 1, which matches with KRST. The chosen flag becomes vs_jest_rek_KASTRA, which
            // Kontrole uses to decide whether Peta runs.
            parent.parent.vs_jest_rek_KASTRA = (parent.parent.tableAMParAmorLink13.NrInwUniq == true ? v_jest_UQ : v_jest_NQ);
            // Copies the chosen link's key into the parent's v_wzor_ fields and sets
            // v_wzor_z_KASTRA true even when no row matched; in that case Rok, Miesiac and KRST
            // are 0 and NrInw is empty. Example: NrInwUniq false with no link 1 row gives
            // vs_jest_rek_KASTRA false and v_zwor_KRST 0.
            if (parent.parent.tableAMParAmorLink13.NrInwUniq == false) {
                parent.parent.v_wzor_z_KASTRA = true;
                parent.parent.v_wzor_ROK.Rok = (int)tableAMNKaSTraLink1.Rok;
                parent.parent.v_wzor_M_c.Miesiac = (int)tableAMNKaSTraLink1.Miesiac;
                parent.parent.v_zwor_KRST = (int)tableAMNKaSTraLink1.KRST;
                parent.parent.v_wzor_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
            }
            if (parent.parent.tableAMParAmorLink13.NrInwUniq == true) {
                parent.parent.v_wzor_z_KASTRA = true;
                parent.parent.v_wzor_ROK.Rok = (int)tableAMNKaSTraLink9.Rok;
                parent.parent.v_wzor_M_c.Miesiac = (int)tableAMNKaSTraLink9.Miesiac;
                parent.parent.v_zwor_KRST = (int)tableAMNKaSTraLink9.KRST;
                parent.parent.v_wzor_NrInw.S_Indeks = tableAMNKaSTraLink9.NrInw;
            }
        }

        /// <summary>Inicjalizacja bazy danych
        /// </summary>
        private void InitDatabase() {
            // The column list, filter and order are fixed before GetSource, and the saved data
            // source is what DataInitialize queries; if it stays null, that lookup is skipped
            // entirely.
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw");
            tableAMNKaSTraLink1.CreateTable();
            // This is an exact-match filter on all four key columns, each bound in DataInitialize
            // to a value taken from the parent program.
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
            this.DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();

            tableAMNKaSTraLink9.SetFields("Rok,Miesiac,NrInw,KRST");
            tableAMNKaSTraLink9.CreateTable();
            // The same lookup without KRST, so it can match a record whose KRST differs from the
            // document's.
            tableAMNKaSTraLink9.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink9.SetOrder(tableAMNKaSTraLink9.GetKey(8, true));
            this.DataSource9tableAMNKaSTra = tableAMNKaSTraLink9.GetSource();
        }

        /// <summary>Uruchamia zadanie zgodnie z parametrami, pilnuje wymaganych stanow zmiennych przed uruchomieniem i reaguje na retcode przy bledach
        /// </summary>
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Must precede the loop, because DataInitialize skips any data source that is still
            // null.
            InitDatabase();
            for (int Iterator = 0; RowLoadData(Iterator); Iterator += 1) {
                RowInitialize();
                // Both links are updated alike in create, update and delete mode; with none of
                // these modes set, nothing is written.
                if (executionControl.IsCreateMode) {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink9.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink9.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink9.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>Zamyka formularz i wywołuje metodę Terminate wszystkich używanych w zadaniu komponentów
        /// </summary>
        public virtual void Terminate() {
        }

        /// <summary>Zamyka wszystkie formularze używane w zadaniu
        /// </summary>
        public virtual void CloseForm() {
        }

        /// <summary>Inicjalizacja danych w formatce (do edycji)
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>(void)
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Identities are reset before querying, so a lookup that finds no row does not keep
            // the identity of an earlier row.
            tableAMNKaSTraLink1.ResetIdentity();
            tableAMNKaSTraLink9.ResetIdentity();
            if (this.DataSource1tableAMNKaSTra != null) {
                	// The parameters come from parent.parent: Rok from PAR_Rok_Wpr, Miesiac from
                	// PAR_M_c_Wpr, and KRST and NrInw from tableDokOper_KOP. ReinitSource is
                	// called only after all of them are added.
                	DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.parent.PAR_Rok_Wpr.Rok));
	                DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.parent.PAR_Rok_Wpr.Rok));
	                DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.PAR_M_c_Wpr.Miesiac));
	                DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.PAR_M_c_Wpr.Miesiac));
	                DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.parent.tableDokOper_KOP.KRST));
	                DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.parent.tableDokOper_KOP.KRST));
	                DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.tableDokOper_KOP.NrInw));
	                DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.tableDokOper_KOP.NrInw));
	                	DataSource1tableAMNKaSTra.ReinitSource();
            }
            if (this.DataSource1tableAMNKaSTra != null) {
                // Only the first row of the result is read, and any further matches are ignored.
                if (DataSource1tableAMNKaSTra.HasRow(0)) {
                    DataRowView Row = this.DataSource1tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink1.ReadIdentity(Row);
                    tableAMNKaSTraLink1.ReadRok(Row);
                    tableAMNKaSTraLink1.ReadMiesiac(Row);
                    tableAMNKaSTraLink1.ReadKRST(Row);
                    tableAMNKaSTraLink1.ReadNrInw(Row);
                    v_jest_NQ = true;
                } else {
                    // With no match, the columns fall back to 0 and an empty NrInw, which
                    // RowInitialize may still copy into the parent.
                    tableAMNKaSTraLink1.ResetIdentity();
                    tableAMNKaSTraLink1.Rok = 0;
                    tableAMNKaSTraLink1.Miesiac = 0;
                    tableAMNKaSTraLink1.KRST = 0;
                    tableAMNKaSTraLink1.NrInw = "";
                    v_jest_NQ = false;
                }
            }
            if (this.DataSource9tableAMNKaSTra != null) {
                	DataSource9tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink9.PrepareRok(parent.parent.PAR_Rok_Wpr.Rok));
	                DataSource9tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink9.PrepareRok(parent.parent.PAR_Rok_Wpr.Rok));
	                DataSource9tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink9.PrepareMiesiac(parent.parent.PAR_M_c_Wpr.Miesiac));
	                DataSource9tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink9.PrepareMiesiac(parent.parent.PAR_M_c_Wpr.Miesiac));
	                // KRST is not bound for link 9; it is only read back from the found row.
	                DataSource9tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink9.PrepareNrInw(parent.parent.tableDokOper_KOP.NrInw));
	                DataSource9tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink9.PrepareNrInw(parent.parent.tableDokOper_KOP.NrInw));
	                	DataSource9tableAMNKaSTra.ReinitSource();
            }
            if (this.DataSource9tableAMNKaSTra != null) {
                if (DataSource9tableAMNKaSTra.HasRow(0)) {
                    DataRowView Row = this.DataSource9tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink9.ReadIdentity(Row);
                    tableAMNKaSTraLink9.ReadRok(Row);
                    tableAMNKaSTraLink9.ReadMiesiac(Row);
                    tableAMNKaSTraLink9.ReadNrInw(Row);
                    tableAMNKaSTraLink9.ReadKRST(Row);
                    v_jest_UQ = true;
                } else {
                    tableAMNKaSTraLink9.ResetIdentity();
                    tableAMNKaSTraLink9.Rok = 0;
                    tableAMNKaSTraLink9.Miesiac = 0;
                    tableAMNKaSTraLink9.NrInw = "";
                    tableAMNKaSTraLink9.KRST = 0;
                    v_jest_UQ = false;
                }
            }
            // Returns true whatever the lookups found, so RowLoadData always admits the row and
            // the outcome is carried by the two flags instead.
            return true;
        }

        /// <summary>
        /// This task has no children, so key processing does nothing and reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }

}


namespace ZenteNor.P_Edycja_Przesuniecie {
    #region PLIK GENEROWANY, NIE MODYFIKOWAC
    using System;
    using KMPRuntime.Lang;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    #endregion

    /// <summary>
    /// Steps a date v_Data_Akt from the first day of the parameter month towards a stop date. It
    /// creates and runs a Rozchodowany task at each step, until the date passes the stop or
    /// parent.parent.vs_ale_rozchodowany becomes true.
    /// </summary>
    public class Peta {
        /// <summary>
        /// Date holders are exposed read-only through properties; callers change their Data, not
        /// the objects themselves.
        /// </summary>
        private RalsaDex.DataData data_v_data_Start = new RalsaDex.DataData();

        private RalsaDex.DataData data_v_data_Stop = new RalsaDex.DataData();

        private RalsaDex.DataData data_v_Data_Akt = new RalsaDex.DataData();

        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;


        /// <summary>Wskaźnik na rekord w nadrzędnej tabeli (programie)
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.P_Edycja_Przesuniecie.Kontrole parent;

        public Rozchodowany TaskRozchodowany;
        public ZenteNor.AllPrograms.IPlusOstatni_dokument_PROC ProgPlusOstatni_dokument_PROC;

        public Peta() {
            RegisterFields();
        }

        /// <summary>Konstruktor parametrowy
        /// </summary>
        /// <param name="parentControl">(void)</param>
        public Peta(ZenteNor.P_Edycja_Przesuniecie.Kontrole parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>(void)
        /// </summary>
        public virtual RalsaDex.DataData v_data_Start {
            get { return data_v_data_Start; }
        }

        /// <summary>(void)
        /// </summary>
        public virtual RalsaDex.DataData v_data_Stop {
            get { return data_v_data_Stop; }
        }

        /// <summary>(void)
        /// </summary>
        public virtual RalsaDex.DataData v_Data_Akt {
            get { return data_v_Data_Akt; }
        }

        /// <summary>Rejestracja pól na potrzeby obsługi
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);

            // Each date registers itself in reflect under its external name.
            data_v_data_Start.Register(reflect, "v-data Start");
            data_v_data_Stop.Register(reflect, "v-data Stop");
            data_v_Data_Akt.Register(reflect, "v-Data Akt");
        }

        /// <summary>Resetuje stan zmienionosci wszystkich pól
        /// </summary>
        private void ResetDirty() {
            v_data_Start.isDirty_Data = false;
            v_data_Stop.isDirty_Data = false;
            v_Data_Akt.isDirty_Data = false;
        }

        /// <summary>(void)
        /// </summary>
        public static Peta Provide(ZenteNor.P_Edycja_Przesuniecie.Kontrole parentControl) {
            return new Peta(parentControl);
        }

        /// <summary>(void)
        /// </summary>
        private void TaskInitialize() {
            // Builds text of the form 01.month.year from tableAMParAmorLink13.MIES (format #2) and
            // ROK (format #4) and parses it as DD.MM.YYYY, so the walk starts on the first day of
            // that month.
            v_data_Start.Data = KMPRuntime.Lang.Language.DVal(("01." + KMPRuntime.Lang.Language.Str(parent.parent.tableAMParAmorLink13.MIES, "#2") + "." + KMPRuntime.Lang.Language.Str(parent.parent.tableAMParAmorLink13.ROK, "#4")), "DD.MM.YYYY");
            ProgPlusOstatni_dokument_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusOstatni_dokument_PROC>(this);
            // v_data_Stop.Data is passed in before it is assigned here, so the program receives
            // whatever v_data_Stop holds at that point; its RET_Data result then becomes the stop
            // date.
            ProgPlusOstatni_dokument_PROC.Run(v_data_Stop.Data);
            v_data_Stop.Data = ProgPlusOstatni_dokument_PROC.RET_Data.Data;
            // The walk starts at v_data_Start, and RowInitialize moves it forward at each step.
            v_Data_Akt.Data = v_data_Start.Data;
        }

        /// <summary>(void)
        /// </summary>
        private void RowInitialize() {
            // A new Rozchodowany is created at every step. The field keeps only the latest one,
            // which is the one that Terminate, CloseForm and ProcessKeys reach.
            TaskRozchodowany = ZenteNor.P_Edycja_Przesuniecie.Rozchodowany.Provide(this);
            TaskRozchodowany.Run();
            // Advancing v_Data_Akt after each run is what lets RowLoadData's comparison with
            // v_data_Stop end the loop.
            v_Data_Akt.Data = KMPRuntime.Lang.Dates.Add(v_Data_Akt.Data, 0, 1, 0);
        }

        /// <summary>Uruchamia zadanie zgodnie z parametrami, pilnuje wymaganych stanow zmiennych przed uruchomieniem i reaguje na retcode przy bledach
        /// </summary>
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (int Iterator = 0; RowLoadData(Iterator); Iterator += 1) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>Zamyka formularz i wywołuje metodę Terminate wszystkich używanych w zadaniu komponentów
        /// </summary>
        public virtual void Terminate() {
            // Unlike Kontrole.Terminate, this does not call CloseForm afterwards.
            if (TaskRozchodowany != null) {
                TaskRozchodowany.Terminate();
            }
            if (ProgPlusOstatni_dokument_PROC != null) {
                ProgPlusOstatni_dokument_PROC.Terminate();
            }
        }

        /// <summary>Zamyka wszystkie formularze używane w zadaniu
        /// </summary>
        public virtual void CloseForm() {
            if (TaskRozchodowany != null) {
                TaskRozchodowany.CloseForm();
            }
            if (ProgPlusOstatni_dokument_PROC != null) {
                ProgPlusOstatni_dokument_PROC.CloseForm();
            }
        }

        /// <summary>Inicjalizacja danych w formatce (do edycji)
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // When CurrentDataRow starts at -1, row 0 always loads, even if the start date is
            // already past the stop date. Afterwards the loop ends once v_Data_Akt is later than
            // v_data_Stop or vs_ale_rozchodowany is true. Example: with stop equal to start, row 0
            // runs, and the next call stops as soon as the advanced date is later than stop.
            if (executionControl.CurrentDataRow != -1 && ((v_Data_Akt.Data > v_data_Stop.Data) || parent.parent.vs_ale_rozchodowany == true)) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>(void)
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // There is nothing to load per step; returning true leaves the decision to
            // RowLoadData's date and flag checks alone.
            return true;
        }

        /// <summary>
        /// Forwards to the latest Rozchodowany and to the stop-date program, ignores their results
        /// and returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (TaskRozchodowany != null) {
                TaskRozchodowany.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusOstatni_dokument_PROC != null) {
                ProgPlusOstatni_dokument_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }

}
