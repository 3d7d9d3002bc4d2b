/*
 * Runs a screen that builds a centred header from the operator and database parameters, creates a
 * working file name and runs the Czytaj_pola task before the row loop. Run drives the sequence:
 * TaskInitialize, then a row loop of RowLoadData, RowInitialize and ApplicationEvents, then
 * TaskFinalize, Terminate and removal of the ExecutionControl from FormStack. The called programs
 * are kept in fields so that Terminate, CloseForm and ProcessKeys can reach whichever of them were
 * created. The v_modyfikacja flag ties the loop together: RowInitialize clears it, and only a true
 * value on the next RowLoadData call keeps the loop going.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
    public class PlusDefinicja_przegladarki_PROC : ZenteNor.AllPrograms.IPlusDefinicja_przegladarki_PROC
    {
        private DataSySlownik data_P_BAZA = new DataSySlownik();
        private DataOperator data_P_IDENT = new DataOperator();
        /// <summary>
        /// Holds the working file name; TaskInitialize fills it from Nazwa_ROB_losowy and
        /// TaskFinalize hands it to Kasuj_ROB.
        /// </summary>
        private DataPelny_plik data_v_nazwa_ROB = new DataPelny_plik();
        private const string format_v_naglowek = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Backing store for v_naglowek, kept normalised through ZeroStr with format_v_naglowek by
        /// the property setter.
        /// </summary>
        public string field_v_naglowek = Language.ZeroStr("", format_v_naglowek);
        private const string format_v_modyfikacja = "X";
        /// <summary>
        /// Drives the row loop: RowInitialize sets it to false and RowLoadData stops the loop when
        /// it is still false.
        /// </summary>
        public bool field_v_modyfikacja = false;
        private DataNazwa data_v_nazwa = new DataNazwa();
        private DataNr_kolejny data_v_nr_kolumny = new DataNr_kolejny();
        private DataNr_kolejny data_v_klucz = new DataNr_kolejny();
        /// <summary>
        /// Created anew by each parameterless Run call and used by RowLoadData, so RowLoadData must
        /// not be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Rebuilt by RegisterFields, which both constructors call, so each instance gets its own
        /// FieldStack.
        /// </summary>
        public FieldStack reflect;
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Child tasks; Terminate and CloseForm check each one for null because they may not have
        /// been created yet.
        /// </summary>
        public Czytaj_pola TaskCzytaj_pola;
        public Browse TaskBrowse;
        public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public ZenteNor.AllPrograms.IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        /// <summary>
        /// Set by the setters and by nothing else shown; ResetDirty clears them after every row
        /// load.
        /// </summary>
        public bool isDirty_v_naglowek;
        private System.EventHandler handlerUpdate_v_naglowek;
        public bool isDirty_v_modyfikacja;
        private System.EventHandler handlerUpdate_v_modyfikacja;

        public PlusDefinicja_przegladarki_PROC()
        {
            RegisterFields();
        }

        public PlusDefinicja_przegladarki_PROC(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }


        #region Property initialization

        public virtual DataSySlownik P_BAZA { get { return data_P_BAZA; } }
        public virtual DataOperator P_IDENT { get { return data_P_IDENT; } }
        public virtual DataPelny_plik v_nazwa_ROB { get { return data_v_nazwa_ROB; } }
        public virtual string Formatv_naglowek { get { return format_v_naglowek; } }
        /// <summary>
        /// The setter compares the normalised value, not the raw one, so assigning text that
        /// normalises to the current value neither marks the field dirty nor raises the update
        /// event.
        /// </summary>
        public virtual string v_naglowek 
        {
            get {
                return field_v_naglowek;
            }
            set
            {
                if(field_v_naglowek != Language.ZeroStr(value, format_v_naglowek))
                {
                    field_v_naglowek = Language.ZeroStr(value, format_v_naglowek);
                    isDirty_v_naglowek = true;

                    // The handler receives null instead of EventArgs, so subscribers must not use
                    // the second argument.
                    if (handlerUpdate_v_naglowek != null)
                        handlerUpdate_v_naglowek(this, null);
                }
            }
        }
        public virtual string Formatv_modyfikacja { get { return format_v_modyfikacja; } }
        public virtual bool v_modyfikacja 
        {
            get {
                return field_v_modyfikacja;
            }
            set
            {
                // The dirty flag and event fire only on a real change, so setting false when the
                // value is already false is silent.
                if(field_v_modyfikacja != value)
                {
                    field_v_modyfikacja = value;
                    isDirty_v_modyfikacja = true;

                    if (handlerUpdate_v_modyfikacja != null)
                        handlerUpdate_v_modyfikacja(this, null);
                }
            }
        }
        /// <summary>
        /// Offers the flag as text through Str and ValBool with format_v_modyfikacja; the setter
        /// passes false and null as its extra arguments.
        /// </summary>
        public virtual string v_modyfikacja_String 
        {
            get {
                return Language.Str(v_modyfikacja, format_v_modyfikacja);
            }
            set
            {
                v_modyfikacja = Language.ValBool(value, format_v_modyfikacja, null, false);
            }
        }
        public virtual DataNazwa v_nazwa { get { return data_v_nazwa; } }
        public virtual DataNr_kolejny v_nr_kolumny { get { return data_v_nr_kolumny; } }
        public virtual DataNr_kolejny v_klucz { get { return data_v_klucz; } }

        /// <summary>
        /// Custom accessors wire subscribers straight into the private delegates that the setters
        /// invoke.
        /// </summary>
        public event System.EventHandler eventUpdate_v_naglowek { add { handlerUpdate_v_naglowek += value; } remove { handlerUpdate_v_naglowek -= value; } }
        public event System.EventHandler eventUpdate_v_modyfikacja { add { handlerUpdate_v_modyfikacja += value; } remove { handlerUpdate_v_modyfikacja -= value; } }

        #endregion

        /// <summary>
        /// Registers every field with the FieldStack under a display name. The two plain fields
        /// supply four delegates: a getter, a setter that goes through the property and so fires
        /// dirty flags and events, a raw setter that writes the backing field only, and a
        /// dirty-flag query.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_P_BAZA.Register(reflect, "P BAZA");
            data_P_IDENT.Register(reflect, "P IDENT");
            data_v_nazwa_ROB.Register(reflect, "v-nazwa ROB");
            reflect.Register("v-naglowek", null, typeof(string),
                delegate() { return v_naglowek; },
                delegate(object val) { v_naglowek = (string)val; },
                delegate(object val) { field_v_naglowek = (string)val; },
                delegate() { return isDirty_v_naglowek; });
            reflect.Register("v-modyfikacja", null, typeof(bool),
                delegate() { return v_modyfikacja; },
                delegate(object val) { v_modyfikacja = (bool)val; },
                delegate(object val) { field_v_modyfikacja = (bool)val; },
                delegate() { return isDirty_v_modyfikacja; });
            data_v_nazwa.Register(reflect, "v-nazwa");
            data_v_nr_kolumny.Register(reflect, "v-nr kolumny");
            data_v_klucz.Register(reflect, "v-klucz");
        }
        /// <summary>
        /// Clears every dirty flag, including those held inside the Data wrapper objects, so dirty
        /// state always describes changes since the latest row load.
        /// </summary>
        private void ResetDirty()
        {
            P_BAZA.isDirty_SySlownik = false;
            P_IDENT.isDirty_Operator = false;
            v_nazwa_ROB.isDirty_Pelny_plik = false;
            isDirty_v_naglowek = false;
            isDirty_v_modyfikacja = false;
            v_nazwa.isDirty_Nazwa = false;
            v_nr_kolumny.isDirty_Nr_kolejny = false;
            v_klucz.isDirty_Nr_kolejny = false;
        }

        public static PlusDefinicja_przegladarki_PROC Provide(object parentControl){return new PlusDefinicja_przegladarki_PROC(parentControl);}

        /// <summary>
        /// The order matters here. The START menu record is written first, and then the working
        /// file name is generated from the current value and replaced by the returned one.
        /// </summary>
        private void TaskInitialize()
        {
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this); 
            ProgPlusiZapisz_START_pozycja_menu_PR.Run(); 
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy>(this); 
            ProgPlusiNazwa_ROB_losowy.Run(v_nazwa_ROB.Pelny_plik);
            v_nazwa_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            // The header is built from the trimmed operator and database values before centring;
            // for example, " ABC " and "XY" give "Definicja przeglądarki ABC dla bazy XY".
            v_naglowek = "Definicja przeglądarki " + Strings.STrim(P_IDENT.Operator) + " dla bazy " + Strings.STrim(P_BAZA.SySlownik);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this); 
            // The second argument is the width used for centring, and the centred result replaces
            // v_naglowek through the property, which marks it dirty.
            ProgPlusCentruj_tekst_PROC.Run(v_naglowek, 80);
            v_naglowek = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            // Any earlier Czytaj_pola task is terminated before a new one is provided, so only one
            // is held at a time.
            if(TaskCzytaj_pola != null)
            {
                TaskCzytaj_pola.Terminate();
            }

            TaskCzytaj_pola = Czytaj_pola.Provide(this);
            TaskCzytaj_pola.Run();
            // Assigned after Czytaj_pola.Run returns, so that task sees the value v_klucz held
            // before this line.
            v_klucz.Nr_kolejny = 2;
        }

        /// <summary>
        /// The working file name is passed to Kasuj_ROB and overwritten with its P_Plik_roboczy
        /// result before the STOP menu record is written.
        /// </summary>
        private void TaskFinalize()
        {
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKasuj_ROB>(this); 
            ProgPlusiKasuj_ROB.Run(v_nazwa_ROB.Pelny_plik);
            v_nazwa_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this); 
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run(); 
        }

        /// <summary>
        /// Clearing v_modyfikacja before Browse runs means the loop continues only if the flag is
        /// true again by the next RowLoadData call.
        /// </summary>
        private void RowInitialize()
        {
            v_modyfikacja = false;
            // As with Czytaj_pola, a previous Browse task is terminated before it is replaced.
            if(TaskBrowse != null)
            {
                TaskBrowse.Terminate();
            }

            TaskBrowse = Browse.Provide(this);
            TaskBrowse.Run();
        }


        #region Run

        public virtual void Run()
        {
            // The ExecutionControl is pushed onto FormStack here and removed only after Terminate,
            // so it stays on the stack for the whole run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Trace: RowLoadData(0) loads and RowInitialize clears v_modyfikacja. If nothing sets
            // it again, RowLoadData(1) sees CurrentDataRow 0 and aborts, so the loop ends after
            // one pass.
            for (int i = 0; this.RowLoadData(i); i++)
            {
                this.RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate follows TaskFinalize, so every called program created during the run also
            // gets Terminate and CloseForm.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamP_BAZA, string ParamP_IDENT)
        {
            // Parameters are written to the raw backing fields, which bypasses the dirty flags,
            // and each is normalised with its own format.
            P_BAZA.field_SySlownik = Language.ZeroStr(ParamP_BAZA, P_BAZA.FormatSySlownik);
            P_IDENT.field_Operator = Language.ZeroStr(ParamP_IDENT, P_IDENT.FormatOperator);
            this.Run();
        }

        #endregion

        /// <summary>
        /// Terminates the child tasks and then the called programs in a fixed order, skipping null
        /// references, and finishes with CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if(TaskCzytaj_pola != null)
            {
                TaskCzytaj_pola.Terminate();
            }
            if(TaskBrowse != null)
            {
                TaskBrowse.Terminate();
            }
            if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }
            if(ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if(ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
            if(ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.Terminate();
            }
            if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            CloseForm();
        }

        /// <summary>
        /// Closes forms in the same order as Terminate but does not terminate anything, so it can
        /// be called on its own.
        /// </summary>
        public virtual void CloseForm()
        {
            if(TaskCzytaj_pola != null)
            {
                TaskCzytaj_pola.CloseForm();
            }
            if(TaskBrowse != null)
            {
                TaskBrowse.CloseForm();
            }
            if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }
            if(ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if(ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
            if(ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.CloseForm();
            }
            if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
        }

        /// <summary>
        /// Keys stay disabled while the row loads, and every return path enables them again.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // The loop is aborted when v_modyfikacja is false or when Esc is waiting in the
            // keyboard pool.
            bool abortInitialize = !this.v_modyfikacja;
            abortInitialize = abortInitialize || Keyboard.PoolEscKey();
            // The abort check is skipped while CurrentDataRow is -1, so in that state a row loads
            // even if v_modyfikacja is false.
            if(executionControl.CurrentDataRow != -1)
            {
                if(abortInitialize)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            bool rowInitSuccess;
            // DataInitialize always returns true, so once past the abort check this method records
            // RowNumber as CurrentDataRow and returns true.
            rowInitSuccess = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(rowInitSuccess)
            {
                // Dirty flags are cleared on both branches, so the loaded state counts as
                // unchanged.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to each created called program and ignores their results; the
        /// Czytaj_pola and Browse tasks are not given keys here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            // Always reports false, whatever the called programs did.
            return false;
        }
    }
}
