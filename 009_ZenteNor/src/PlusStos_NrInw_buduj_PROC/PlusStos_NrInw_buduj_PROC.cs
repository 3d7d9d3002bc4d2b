/*
 * Runs a single pass over a set of helper programs and child tasks. Run pushes an execution
 * control onto the form stack. TaskInitialize gets a working file name, looks up the year when it
 * is 0, reads the start and NRINWUNIQ parameters, runs Parametry and builds v_Rng_NrInw from
 * RET_NrInw. The row loop calls RowInitialize, which picks either the STOS, Okno_Kasowanie and
 * Wybor chain or the NrInwUNIQ task by v_NrInwUNIQ. TaskFinalize hands the working file to the
 * cleanup program, and Terminate ends and closes every child created. Child tasks get this
 * instance as parent, and its fields report changes through dirty flags and update events.
 */
namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    public class PlusStos_NrInw_buduj_PROC : ZenteNor.AllPrograms.IPlusStos_NrInw_buduj_PROC
    {
        /// <summary>
        /// Format masks passed to the KMPRuntime conversion calls for the matching field; as
        /// constants they are the same for every instance.
        /// </summary>
        private const string? format_v_NrStart = "##";
        private const string? format_v_KrstwNrInw = "X";
        private const string? format_v_Picture = "XXXXXXXXXXXXXXXXXXXX";
        private const string? format_v_Dl_Nr_Inw = "##";
        private const string? format_v_NrInwUNIQ = "X";

        /// <summary>
        /// Created anew on each Run call; RowLoadData dereferences it, so RowLoadData must not be
        /// called before Run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields from both constructors; holds named accessors for this program's
        /// fields.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Raw backing fields; writing them directly, as Run with parameters and the raw-setter
        /// delegates do, sets no dirty flag and raises no event.
        /// </summary>
        public int field_v_NrStart;
        /// <summary>
        /// Set by the property setters only on a real change, and cleared together in ResetDirty
        /// each time a row is loaded.
        /// </summary>
        public bool isDirty_v_NrStart;
        public bool field_v_KrstwNrInw;
        public bool isDirty_v_KrstwNrInw;
        /// <summary>
        /// Starts from the same ZeroStr normalisation the setter applies, so the setter always
        /// compares like with like.
        /// </summary>
        public string? field_v_Picture = KMPRuntime.Lang.Language.ZeroStr("", format_v_Picture);
        public bool isDirty_v_Picture;
        public int field_v_Dl_Nr_Inw;
        public bool isDirty_v_Dl_Nr_Inw;
        public bool field_v_NrInwUNIQ;
        public bool isDirty_v_NrInwUNIQ;

        /// <summary>
        /// Created by field initialisers, which run before any constructor body, so RegisterFields
        /// can call Register on them without null checks.
        /// </summary>
        private RalsaDex.DataRok? data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataKRST? data_PAR_KRST = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks? data_RET_NrInw = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataS_Indeks data_v_Rng_NrInw = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataPelny_plik data_v_plik_ROB = new RalsaDex.DataPelny_plik();
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public System.Object? parent;
        /// <summary>
        /// Child tasks and helper programs stay null until first provided; Terminate, CloseForm and
        /// ProcessKeys skip the null ones.
        /// </summary>
        public STOS? TaskSTOS;
        public Parametry? TaskParametry;
        public Okno_Kasowanie? TaskOkno_Kasowanie;
        public Wybor? TaskWybor;
        public NrInwUNIQ? TaskNrInwUNIQ;
        public ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy? ProgPlusiNazwa_ROB_losowy;
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX? ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne? ProgDaj_parametry_Wpisz_domyslne;
        public ZenteNor.AllPrograms.IPlusiKasuj_ROB? ProgPlusiKasuj_ROB;


        public PlusStos_NrInw_buduj_PROC()
        {
            RegisterFields();
        }
        public PlusStos_NrInw_buduj_PROC(System.Object? parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get
            {
                return data_PAR_Rok_S;
            }
        }
        public virtual RalsaDex.DataKRST PAR_KRST
        {
            get
            {
                return data_PAR_KRST;
            }
        }
        public virtual RalsaDex.DataS_Indeks RET_NrInw
        {
            get
            {
                return data_RET_NrInw;
            }
        }
        public virtual System.String? Formatv_NrStart
        {
            get
            {
                return format_v_NrStart;
            }
        }
        public virtual System.Int32 v_NrStart
        {
            get
            {
                return field_v_NrStart;
            }
            set
            {
                // Setting the same value does nothing; a change marks the field dirty and raises
                // eventUpdate_v_NrStart with this as sender and null event args.
                if (field_v_NrStart != value)
                {
                    field_v_NrStart = value;
                    isDirty_v_NrStart = true;
                    if (eventUpdate_v_NrStart != null)
                    {
                        eventUpdate_v_NrStart(this, null);
                    }
                }
            }
        }
        public virtual System.String? v_NrStart_String
        {
            get
            {
                // Converts through format_v_NrStart; the setter goes through the v_NrStart
                // property, so parsed text counts as a change only when the number differs.
                return KMPRuntime.Lang.Language.Str(v_NrStart, format_v_NrStart);
            }
            set
            {
                v_NrStart = KMPRuntime.Lang.Language.ValInt(value, format_v_NrStart);
            }
        }
        public virtual System.String? Formatv_KrstwNrInw
        {
            get
            {
                return format_v_KrstwNrInw;
            }
        }
        public virtual System.Boolean v_KrstwNrInw
        {
            get
            {
                return field_v_KrstwNrInw;
            }
            set
            {
                // Same change-only rule as v_NrStart: a dirty flag and an event only when the
                // value really changes.
                if (field_v_KrstwNrInw != value)
                {
                    field_v_KrstwNrInw = value;
                    isDirty_v_KrstwNrInw = true;
                    if (eventUpdate_v_KrstwNrInw != null)
                    {
                        eventUpdate_v_KrstwNrInw(this, null);
                    }
                }
            }
        }
        public virtual System.String? v_KrstwNrInw_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v_KrstwNrInw, format_v_KrstwNrInw);
            }
            set
            {
                // Parses text to a boolean through the mask and routes it through the property,
                // keeping the change-only rule.
                v_KrstwNrInw = KMPRuntime.Lang.Language.ValBool(value, format_v_KrstwNrInw);
            }
        }
        public virtual System.String? Formatv_Picture
        {
            get
            {
                return format_v_Picture;
            }
        }
        public virtual System.String? v_Picture
        {
            get
            {
                return field_v_Picture;
            }
            set
            {
                // Compares after normalising the input with the picture mask, so text that
                // normalises to the current value changes nothing; the stored value is the
                // normalised one, not the raw input.
                if (field_v_Picture != KMPRuntime.Lang.Language.ZeroStr(value, format_v_Picture))
                {
                    field_v_Picture = KMPRuntime.Lang.Language.ZeroStr(value, format_v_Picture);
                    isDirty_v_Picture = true;
                    if (eventUpdate_v_Picture != null)
                    {
                        eventUpdate_v_Picture(this, null);
                    }
                }
            }
        }
        public virtual System.String? Formatv_Dl_Nr_Inw
        {
            get
            {
                return format_v_Dl_Nr_Inw;
            }
        }
        public virtual System.Int32 v_Dl_Nr_Inw
        {
            get
            {
                return field_v_Dl_Nr_Inw;
            }
            set
            {
                // Same change-only rule as v_NrStart.
                if (field_v_Dl_Nr_Inw != value)
                {
                    field_v_Dl_Nr_Inw = value;
                    isDirty_v_Dl_Nr_Inw = true;
                    if (eventUpdate_v_Dl_Nr_Inw != null)
                    {
                        eventUpdate_v_Dl_Nr_Inw(this, null);
                    }
                }
            }
        }
        public virtual System.String? v_Dl_Nr_Inw_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v_Dl_Nr_Inw, format_v_Dl_Nr_Inw);
            }
            set
            {
                v_Dl_Nr_Inw = KMPRuntime.Lang.Language.ValInt(value, format_v_Dl_Nr_Inw);
            }
        }
        /// <summary>
        /// Returns the same object every time; callers change its S_Indeks in place, as
        /// TaskInitialize does.
        /// </summary>
        public virtual RalsaDex.DataS_Indeks v_Rng_NrInw
        {
            get
            {
                return data_v_Rng_NrInw;
            }
        }
        public virtual RalsaDex.DataPelny_plik v_plik_ROB
        {
            get
            {
                return data_v_plik_ROB;
            }
        }
        public virtual System.String? Formatv_NrInwUNIQ
        {
            get
            {
                return format_v_NrInwUNIQ;
            }
        }
        public virtual System.Boolean v_NrInwUNIQ
        {
            get
            {
                return field_v_NrInwUNIQ;
            }
            set
            {
                // Same change-only rule as v_NrStart.
                if (field_v_NrInwUNIQ != value)
                {
                    field_v_NrInwUNIQ = value;
                    isDirty_v_NrInwUNIQ = true;
                    if (eventUpdate_v_NrInwUNIQ != null)
                    {
                        eventUpdate_v_NrInwUNIQ(this, null);
                    }
                }
            }
        }
        public virtual System.String? v_NrInwUNIQ_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v_NrInwUNIQ, format_v_NrInwUNIQ);
            }
            set
            {
                v_NrInwUNIQ = KMPRuntime.Lang.Language.ValBool(value, format_v_NrInwUNIQ);
            }
        }

        private void RegisterFields()
        {
            // Created with true, where STOS passes false; each scalar entry below supplies a
            // getter, a setter through the property with dirty flag and event, a raw setter
            // straight to the field, and a dirty probe.
            reflect = new KMPRuntime.Lang.FieldStack(this, true);
            // Composite data objects register themselves under the given name, which keeps its
            // spaces and hyphens.
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_RET_NrInw.Register(reflect, "RET NrInw");
            reflect.Register("v-NrStart", null, typeof(System.Int32), delegate () { return v_NrStart; }, delegate (System.Object val) { v_NrStart = (System.Int32)val; }, delegate (System.Object val) { field_v_NrStart = (System.Int32)val; }, delegate () { return isDirty_v_NrStart; });
            reflect.Register("v-KrstwNrInw", null, typeof(System.Boolean), delegate () { return v_KrstwNrInw; }, delegate (System.Object val) { v_KrstwNrInw = (System.Boolean)val; }, delegate (System.Object val) { field_v_KrstwNrInw = (System.Boolean)val; }, delegate () { return isDirty_v_KrstwNrInw; });
            reflect.Register("v-Picture", null, typeof(System.String), delegate () { return v_Picture; }, delegate (System.Object val) { v_Picture = (System.String?)val; }, delegate (System.Object val) { field_v_Picture = (System.String?)val; }, delegate () { return isDirty_v_Picture; });
            reflect.Register("v-Dl.Nr Inw", null, typeof(System.Int32), delegate () { return v_Dl_Nr_Inw; }, delegate (System.Object val) { v_Dl_Nr_Inw = (System.Int32)val; }, delegate (System.Object val) { field_v_Dl_Nr_Inw = (System.Int32)val; }, delegate () { return isDirty_v_Dl_Nr_Inw; });
            data_v_Rng_NrInw.Register(reflect, "v-Rng NrInw");
            data_v_plik_ROB.Register(reflect, "v-plik ROB");
            reflect.Register("v-NrInwUNIQ", null, typeof(System.Boolean), delegate () { return v_NrInwUNIQ; }, delegate (System.Object val) { v_NrInwUNIQ = (System.Boolean)val; }, delegate (System.Object val) { field_v_NrInwUNIQ = (System.Boolean)val; }, delegate () { return isDirty_v_NrInwUNIQ; });
        }
        private void ResetDirty()
        {
            // Clears every dirty flag, including those inside the composite data objects;
            // RowLoadData calls it after each load, so changes made in TaskInitialize no longer
            // read as dirty when RowInitialize runs.
            PAR_Rok_S.isDirty_Rok = false;
            PAR_KRST.isDirty_KRST = false;
            RET_NrInw.isDirty_S_Indeks = false;
            isDirty_v_NrStart = false;
            isDirty_v_KrstwNrInw = false;
            isDirty_v_Picture = false;
            isDirty_v_Dl_Nr_Inw = false;
            v_Rng_NrInw.isDirty_S_Indeks = false;
            v_plik_ROB.isDirty_Pelny_plik = false;
            isDirty_v_NrInwUNIQ = false;
        }
        /// <summary>
        /// Factory used in place of the constructor; same as new with the given parent.
        /// </summary>
        public static PlusStos_NrInw_buduj_PROC Provide(System.Object? parentControl)
        {
            return new PlusStos_NrInw_buduj_PROC(parentControl);
        }

        public event System.EventHandler? eventUpdate_v_NrStart;
        public event System.EventHandler? eventUpdate_v_KrstwNrInw;
        public event System.EventHandler? eventUpdate_v_Picture;
        public event System.EventHandler? eventUpdate_v_Dl_Nr_Inw;
        public event System.EventHandler? eventUpdate_v_NrInwUNIQ;
        void TaskInitialize()
        {
            //run ProgPlusiNazwa_ROB losowy
            ProgPlusiNazwa_ROB_losowy = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy>(this);
            // Runs with the current file name, then copies back the name the helper returns;
            // TaskFinalize later passes this same name to the cleanup program.
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_ROB.Pelny_plik);
            v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;

            //rok, gdy nie został podany
            if (PAR_Rok_S.Rok == 0)
            {
                // The year must be settled before the two parameter reads below, which both pass
                // PAR_Rok_S.Rok; a caller-supplied nonzero year skips this lookup.
                ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
                ProgPlusDaj_Rok_ZENREREX.Run(PAR_Rok_S.Rok);
                PAR_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }

            //Start numeru inwentarzowego
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            // The current v_NrStart is passed along with the section, year and key; the numeric
            // result comes from RET_NUM.S_Kwota, cast to Int32 and set through the property, so a
            // new value marks it dirty.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "STARTNRINW", false, v_NrStart);
            v_NrStart = (System.Int32)ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota;

            //NrInwUNIQ parametr
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "NRINWUNIQ", v_NrInwUNIQ);
            v_NrInwUNIQ = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;

            //odczytaj parametry
            TaskParametry = ZenteNor.PlusStos_NrInw_buduj_PROC.Parametry.Provide(this);
            TaskParametry.Run();
            // Depends on v_NrStart from above: takes SSubstring of RET_NrInw.S_Indeks from
            // position 1 with v_NrStart as its extent and appends ten question marks, so the
            // pattern ends in "??????????" whatever the start value is.
            v_Rng_NrInw.S_Indeks = KMPRuntime.Lang.Strings.SSubstring(RET_NrInw.S_Indeks, 1, v_NrStart) + KMPRuntime.Lang.Strings.Repeat("?", 10);
        }
        void TaskFinalize()
        {
            //used to clean temporary files
            ProgPlusiKasuj_ROB = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKasuj_ROB>(this);
            // Receives the file name set in TaskInitialize and stores back P_Plik_roboczy from the
            // cleanup program.
            ProgPlusiKasuj_ROB.Run(v_plik_ROB.Pelny_plik);
            v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }
        void RowInitialize()
        {
            // v_NrInwUNIQ comes from the parameter read in TaskInitialize; when it is false, STOS,
            // Okno_Kasowanie and Wybor run in that order, each Run returning before the next
            // starts.
            if (v_NrInwUNIQ != true)
            {
                //buduj stos numerów
                TaskSTOS = ZenteNor.PlusStos_NrInw_buduj_PROC.STOS.Provide(this);
                TaskSTOS.Run();

                //okno kasowania
                TaskOkno_Kasowanie = ZenteNor.PlusStos_NrInw_buduj_PROC.Okno_Kasowanie.Provide(this);
                TaskOkno_Kasowanie.Run();

                // An earlier Wybor instance is terminated before the reference is overwritten, so
                // it is not left behind unterminated.
                if (TaskWybor != null)
                {
                    TaskWybor.Terminate();
                }

                TaskWybor = ZenteNor.PlusStos_NrInw_buduj_PROC.Wybor.Provide(this);
                TaskWybor.Run();

            }

            // A separate check rather than an else, so v_NrInwUNIQ is read again after the first
            // branch has run.
            if (v_NrInwUNIQ == true)
            {
                TaskNrInwUNIQ = ZenteNor.PlusStos_NrInw_buduj_PROC.NrInwUNIQ.Provide(this);
                TaskNrInwUNIQ.Run();
            }
        }
        public virtual void Run()
        {
            // Each run gets a new execution control on the shared FormStack, removed only after
            // Terminate.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // RowLoadData decides how often the body runs: with CurrentDataRow starting at -1, row
            // 0 loads and sets it to 0, and the next call returns false, so RowInitialize runs
            // once.
            for (System.Int32 row = 0; RowLoadData(row); ++row)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // TaskFinalize runs before Terminate, so the cleanup program it provides is also
            // terminated and closed there.
            TaskFinalize();
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Writes the backing fields directly, so no dirty flag or event. A null year or KRST keeps
        /// the existing value, and if the year ends up 0, TaskInitialize looks one up. RET_NrInw is
        /// always replaced, even by null, after normalising with its format.
        /// </summary>
        public virtual void Run(System.Nullable<System.Int32> ParamPAR_Rok_S, System.Nullable<System.Int32> ParamPAR_KRST, System.String? ParamRET_NrInw)
        {
            if (ParamPAR_Rok_S != null)
            {
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            }
            if (ParamPAR_KRST != null)
            {
                PAR_KRST.field_KRST = ParamPAR_KRST.Value;
            }
            RET_NrInw.field_S_Indeks = KMPRuntime.Lang.Language.ZeroStr(ParamRET_NrInw, RET_NrInw.FormatS_Indeks);
            Run();
        }
        /// <summary>
        /// Terminates each existing child and then calls CloseForm, which closes the same set; Run
        /// calls it after the row loop and TaskFinalize.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSTOS != null)
            {
                TaskSTOS.Terminate();
            }
            if (TaskParametry != null)
            {
                TaskParametry.Terminate();
            }
            if (TaskOkno_Kasowanie != null)
            {
                TaskOkno_Kasowanie.Terminate();
            }
            if (TaskWybor != null)
            {
                TaskWybor.Terminate();
            }
            if (TaskNrInwUNIQ != null)
            {
                TaskNrInwUNIQ.Terminate();
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.Terminate();
            }
            CloseForm();
        }
        public virtual void CloseForm()
        {
            if (TaskSTOS != null)
            {
                TaskSTOS.CloseForm();
            }
            if (TaskParametry != null)
            {
                TaskParametry.CloseForm();
            }
            if (TaskOkno_Kasowanie != null)
            {
                TaskOkno_Kasowanie.CloseForm();
            }
            if (TaskWybor != null)
            {
                TaskWybor.CloseForm();
            }
            if (TaskNrInwUNIQ != null)
            {
                TaskNrInwUNIQ.CloseForm();
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.CloseForm();
            }
        }
        public virtual System.Boolean RowLoadData(System.Int32 RowNumber)
        {
            // Keys are disabled while the row is decided and loaded, and re-enabled on every
            // return path.
            executionControl.DisableKeys = true;
            //End Of File loop
            //before_eof = True
            System.Boolean couldLoadData;
            //if before_eof
            if (executionControl.CurrentDataRow != -1)
            {
                //eof
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            //data load
            couldLoadData = DataInitialize(RowNumber);
            // CurrentDataRow is set even when loading fails, so the next call ends the loop either
            // way.
            executionControl.CurrentDataRow = RowNumber;
            //if record load
            if (couldLoadData)
            {
                // Dirty flags are cleared on both outcomes, success or failure.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Always reports success, so the failure branch in RowLoadData is not reached through it.
        /// </summary>
        private System.Boolean DataInitialize(System.Int32 RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Passes the flag to each existing child and helper, ignores their results and always
        /// returns false.
        /// </summary>
        public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
        {
            if (TaskSTOS != null)
            {
                TaskSTOS.ProcessKeys(sendKeyBack);
            }
            if (TaskParametry != null)
            {
                TaskParametry.ProcessKeys(sendKeyBack);
            }
            if (TaskOkno_Kasowanie != null)
            {
                TaskOkno_Kasowanie.ProcessKeys(sendKeyBack);
            }
            if (TaskNrInwUNIQ != null)
            {
                TaskNrInwUNIQ.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
