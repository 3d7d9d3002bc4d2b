/*
 * Runs a parameter-driven task for one row. Run puts an execution control on the form stack, and
 * TaskInitialize calls helper programs to write a start entry, fetch the working year into v0_rok
 * and fetch a default value into vKobInwMob. InitDatabase then prepares a TableAMParAmor query
 * keyed by a period built from that year. Each row load reads that period's parameter row, or
 * zeroed values, copies its month and year into P_mc and P_rok, and runs Online; the vBylOK and
 * vJestStaryArkusz flags then choose between a message and the Selekcja subtask. A handler on
 * v0_rok's year event reloads the parameter row, and it is detached while a row loads. Terminate
 * and CloseForm cascade to every child the task created.
 */
using System;
using System.Collections;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.Wczytanie_arkusza_z_plikuMOB
{
    public class Wczytanie_arkusza_z_plikuMOB : IWczytanie_arkusza_z_plikuMOB
    {
        /// <summary>
        /// Formats handed to Language.Str and Language.ValInt for the two range bounds; the default
        /// upper bound 999 set in RowInitialize has three digits, the same as the three-character
        /// pattern.
        /// </summary>
        private const string format_P_NrDalrafen_od = "###";
        private const string format_P_NrDalrafen_do = "###";
        /// <summary>
        /// Format given to Language.ZeroStr on every assignment through the vKobInwMob property.
        /// </summary>
        private const string format_vKobInwMob = "XX";
        public ExecutionControl executionControl = default(ExecutionControl);
        public FieldStack reflect = default(FieldStack);
        /// <summary>
        /// Table record that DataInitialize and LoadTableRow6tableAMParAmor fill from the first
        /// matching row. Its ROK and MIES feed P_rok and P_mc in RowInitialize, and Run calls its
        /// Update in create, update or delete mode.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink6 = new TableAMParAmor();
        /// <summary>
        /// Working year. TaskInitialize fills it from the year helper program, the period key for
        /// the table query is built from it, and its change event reloads the parameter row.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        /// <summary>
        /// Backing value for the lower bound. Its dirty flag is set only by the property setter on
        /// a real change and is cleared by ResetDirty after each row load.
        /// </summary>
        public int field_P_NrDalrafen_od = 0;
        public bool isDirty_P_NrDalrafen_od = false;
        public int field_P_NrDalrafen_do = 0;
        public bool isDirty_P_NrDalrafen_do = false;
        /// <summary>
        /// Reset to false in TaskInitialize; after Online has run, it and vJestStaryArkusz choose
        /// between the message and Selekcja in RowInitialize.
        /// </summary>
        private DataTak_Nie_P data_vBylOK = new DataTak_Nie_P();
        public string field_vKobInwMob = Language.ZeroStr("", "XX");
        public bool isDirty_vKobInwMob = false;
        /// <summary>
        /// Reset to false in every DataInitialize, before RowInitialize reads it.
        /// </summary>
        private DataTak_Nie_P data_vJestStaryArkusz = new DataTak_Nie_P();
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Query source created by InitDatabase. It is null before InitDatabase and after
        /// Terminate, and both loaders skip all work while it is null.
        /// </summary>
        private DataEngine DataSource6tableAMParAmor;
        /// <summary>
        /// Created on demand in RowInitialize; Online is replaced on each row after the previous
        /// instance is terminated.
        /// </summary>
        public Selekcja TaskSelekcja;
        public Online TaskOnline;
        /// <summary>
        /// Helper programs are obtained from ClassRepository only when first needed, so any of them
        /// may still be null; Terminate, CloseForm and ProcessKeys check before calling.
        /// </summary>
        public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        /// <summary>
        /// Both constructors register the fields at once, so the FieldStack is ready before Run;
        /// this one leaves parent null.
        /// </summary>
        public Wczytanie_arkusza_z_plikuMOB(): base()
        {
            RegisterFields();
        }
        public Wczytanie_arkusza_z_plikuMOB(Object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual String FormatP_NrDalrafen_od
        {
            get
            {
                return format_P_NrDalrafen_od;
            }
        }
        /// <summary>
        /// The setter ignores an assignment of the current value. On a change it sets the dirty
        /// flag and raises eventUpdate_P_NrDalrafen_od with null event args; setting 1 twice raises
        /// it once.
        /// </summary>
        public virtual int P_NrDalrafen_od
        {
            get
            {
                return field_P_NrDalrafen_od;
            }
            set
            {
                if (field_P_NrDalrafen_od != value)
                {
                    field_P_NrDalrafen_od = value;
                    isDirty_P_NrDalrafen_od = true;
                    if (eventUpdate_P_NrDalrafen_od != null)
                    {
                        eventUpdate_P_NrDalrafen_od(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view using the "###" format. The setter parses with Language.ValInt and assigns
        /// through P_NrDalrafen_od, so the dirty flag and the event still apply.
        /// </summary>
        public virtual System.String P_NrDalrafen_od_String
        {
            get
            {
                return Language.Str(P_NrDalrafen_od, format_P_NrDalrafen_od);
            }
            set
            {
                P_NrDalrafen_od = Language.ValInt(value, format_P_NrDalrafen_od, null, 0);
            }
        }
        public virtual String FormatP_NrDalrafen_do
        {
            get
            {
                return format_P_NrDalrafen_do;
            }
        }
        public virtual int P_NrDalrafen_do
        {
            get
            {
                return field_P_NrDalrafen_do;
            }
            set
            {
                if (field_P_NrDalrafen_do != value)
                {
                    field_P_NrDalrafen_do = value;
                    isDirty_P_NrDalrafen_do = true;
                    if (eventUpdate_P_NrDalrafen_do != null)
                    {
                        eventUpdate_P_NrDalrafen_do(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Same text round trip as the lower bound, applied to P_NrDalrafen_do.
        /// </summary>
        public virtual System.String P_NrDalrafen_do_String
        {
            get
            {
                return Language.Str(P_NrDalrafen_do, format_P_NrDalrafen_do);
            }
            set
            {
                P_NrDalrafen_do = Language.ValInt(value, format_P_NrDalrafen_do, null, 0);
            }
        }
        public virtual DataTak_Nie_P vBylOK { get { return data_vBylOK; } }
        public virtual String FormatvKobInwMob
        {
            get
            {
                return format_vKobInwMob;
            }
        }
        public virtual System.String vKobInwMob
        {
            get
            {
                return field_vKobInwMob;
            }
            set
            {
                // Compares against the normalized value, so text that ZeroStr maps to the stored
                // value neither sets the dirty flag nor raises the event.
                if (field_vKobInwMob != Language.ZeroStr(value, format_vKobInwMob))
                {
                    field_vKobInwMob = Language.ZeroStr(value, format_vKobInwMob);
                    isDirty_vKobInwMob = true;
                    if (eventUpdate_vKobInwMob != null)
                    {
                        eventUpdate_vKobInwMob(this, null);
                    }
                }
            }
        }
        public virtual DataTak_Nie_P vJestStaryArkusz { get { return data_vJestStaryArkusz; } }
        /// <summary>
        /// Raised only from the property setters; the raw setters registered in RegisterFields
        /// write the backing fields and skip these events.
        /// </summary>
        public event System.EventHandler eventUpdate_P_NrDalrafen_od;
        public event System.EventHandler eventUpdate_P_NrDalrafen_do;
        public event System.EventHandler eventUpdate_vKobInwMob;
        /// <summary>
        /// Attached through RegisterUpdateHandlers, so a year change while handlers are attached
        /// re-queries the parameter row for the new year.
        /// </summary>
        private void Update_v0_rok(System.Object sender, System.EventArgs e)
        {
            LoadTableRow6tableAMParAmor();
        }
        /// <summary>
        /// Runs the same query and read as DataInitialize, but does not reset the identity first or
        /// touch handlers and flags. Both period parameters receive the same key built from
        /// v0_rok.Rok.
        /// </summary>
        private void LoadTableRow6tableAMParAmor()
        {
            if (DataSource6tableAMParAmor != null)
            {
                DataSource6tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink6.PrepareOkres_obrot(v0_rok.Rok));
                DataSource6tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink6.PrepareOkres_obrot(v0_rok.Rok));
                DataSource6tableAMParAmor.ReinitSource();
            }
            if (DataSource6tableAMParAmor != null)
            {
                // Only row 0 is read; any further rows the query returns are ignored.
                if (DataSource6tableAMParAmor.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource6tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink6.ReadIdentity(row);
                    tableAMParAmorLink6.ReadOkres_obrot(row);
                    tableAMParAmorLink6.ReadROK(row);
                    tableAMParAmorLink6.ReadMIES(row);
                    tableAMParAmorLink6.ReadWzorNrInw(row);
                    tableAMParAmorLink6.ReadMaxNrInw(row);
                    tableAMParAmorLink6.ReadWNP(row);
                    tableAMParAmorLink6.ReadNazwa(row);
                }
                else {
                    tableAMParAmorLink6.ResetIdentity();
                    tableAMParAmorLink6.Okres_obrot = 0;
                    tableAMParAmorLink6.ROK = 0;
                    tableAMParAmorLink6.MIES = 0;
                    tableAMParAmorLink6.WzorNrInw = "";
                    tableAMParAmorLink6.MaxNrInw = "";
                    tableAMParAmorLink6.WNP = false;
                    tableAMParAmorLink6.Nazwa = "";
                }
            }
        }
        /// <summary>
        /// DataInitialize detaches the handler before a load and attaches it again afterwards;
        /// Terminate detaches it at the end.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            v0_rok.eventUpdate_Rok += Update_v0_rok;
        }
        private void UnregisterUpdateHandlers()
        {
            v0_rok.eventUpdate_Rok -= Update_v0_rok;
        }
        /// <summary>
        /// Each field is registered under a display name such as "P-NrDalrafen od". Each entry has
        /// a getter, a setter that goes through the property, a raw setter that writes the backing
        /// field directly, and a dirty query. Compound data objects and the table record register
        /// their own parts.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            v0_rok.Register(reflect, "v0-rok");
            P_mc.Register(reflect, "P-mc");
            P_rok.Register(reflect, "P-rok");
            reflect.Register("P-NrDalrafen od", null, typeof(int), new FieldStack.GetValue(() => { return P_NrDalrafen_od; }), new FieldStack.SetValue((val) => { P_NrDalrafen_od = (int)val; }), new FieldStack.SetValue((val) => { field_P_NrDalrafen_od = (int)val; }), new FieldStack.IsDirty(() => { return isDirty_P_NrDalrafen_od; }));
            reflect.Register("P-NrDalrafen do", null, typeof(int), new FieldStack.GetValue(() => { return P_NrDalrafen_do; }), new FieldStack.SetValue((val) => { P_NrDalrafen_do = (int)val; }), new FieldStack.SetValue((val) => { field_P_NrDalrafen_do = (int)val; }), new FieldStack.IsDirty(() => { return isDirty_P_NrDalrafen_do; }));
            tableAMParAmorLink6.RegisterOkres_obrot(reflect);
            tableAMParAmorLink6.RegisterROK(reflect);
            tableAMParAmorLink6.RegisterMIES(reflect);
            tableAMParAmorLink6.RegisterWzorNrInw(reflect);
            tableAMParAmorLink6.RegisterMaxNrInw(reflect);
            tableAMParAmorLink6.RegisterWNP(reflect);
            tableAMParAmorLink6.RegisterNazwa(reflect);
            vBylOK.Register(reflect, "vBylOK");
            reflect.Register("vKobInwMob", null, typeof(string), new FieldStack.GetValue(() => { return vKobInwMob; }), new FieldStack.SetValue((val) => { vKobInwMob = (string)val; }), new FieldStack.SetValue((val) => { field_vKobInwMob = (string)val; }), new FieldStack.IsDirty(() => { return isDirty_vKobInwMob; }));
            vJestStaryArkusz.Register(reflect, "vJestStaryArkusz");
        }
        /// <summary>
        /// Clears every dirty flag, the table record's included, so the values DataInitialize just
        /// loaded do not count as changes.
        /// </summary>
        private void ResetDirty()
        {
            v0_rok.isDirty_Rok = false;
            P_mc.isDirty_Miesiac = false;
            P_rok.isDirty_Rok = false;
            isDirty_P_NrDalrafen_od = false;
            isDirty_P_NrDalrafen_do = false;
            vBylOK.isDirty_Tak_Nie_P = false;
            isDirty_vKobInwMob = false;
            vJestStaryArkusz.isDirty_Tak_Nie_P = false;
            tableAMParAmorLink6.ResetDirty();
        }
        /// <summary>
        /// Factory used by callers in place of the constructor; it passes the parent on.
        /// </summary>
        public static Wczytanie_arkusza_z_plikuMOB Provide(Object parentControl)
        {
            return new Wczytanie_arkusza_z_plikuMOB(parentControl);
        }
        /// <summary>
        /// The order matters. The start entry is written first, the year program receives the
        /// current v0_rok.Rok and its RET_Rok replaces it, and the default for vKobInwMob is
        /// requested with the current value and then overwritten from RET_ALFA.
        /// </summary>
        private void TaskInitialize()
        {
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
            // Run has already attached the handler, so this assignment can reach Update_v0_rok.
            // The data source is still null at this point, so that reload does nothing, and the
            // real query waits for DataInitialize.
            v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            vBylOK.Tak_Nie_P = false;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "KODINWMOB", false, 0, vKobInwMob);
            vKobInwMob = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
        }
        /// <summary>
        /// Writes the stop entry. Run calls this before Terminate, which then terminates this
        /// helper too.
        /// </summary>
        private void TaskFinalize()
        {
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }
        /// <summary>
        /// Sets up the row after DataInitialize. The range defaults to 1..999, and month and year
        /// come from the table record; they are 0 and 0 when no parameter row was found.
        /// </summary>
        private void RowInitialize()
        {
            P_NrDalrafen_od = 1;
            P_NrDalrafen_do = 999;
            P_mc.Miesiac = (int)tableAMParAmorLink6.MIES;
            P_rok.Rok = (int)tableAMParAmorLink6.ROK;
            // Any Online left from an earlier row is terminated before it is replaced.
            if (TaskOnline != null)
            {
                TaskOnline.Terminate();
            }
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // vBylOK was reset in TaskInitialize and vJestStaryArkusz in DataInitialize, so these
            // branches act only if the flags changed after the reset, for example during the
            // Online run. The message says the data cannot be fetched because the shared database
            // holds no data for this installation.
            if (vBylOK.Tak_Nie_P && !vJestStaryArkusz.Tak_Nie_P)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Pobranie niemożliwe - w bazie wspólnej brak jest danych dla tej instalacji");
            }
            // With both flags true the Selekcja subtask runs; its reference is kept so that
            // Terminate and CloseForm reach it.
            if (vBylOK.Tak_Nie_P && vJestStaryArkusz.Tak_Nie_P)
            {
                TaskSelekcja = Selekcja.Provide(this);
                TaskSelekcja.Run();
            }
        }
        private void InitDatabase()
        {
            tableAMParAmorLink6.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,MaxNrInw,WNP,Nazwa");
            tableAMParAmorLink6.CreateTable();
            tableAMParAmorLink6.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink6.SetOrder(tableAMParAmorLink6.GetKey(1, true));
            DataSource6tableAMParAmor = tableAMParAmorLink6.GetSource();
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            // Handlers go on before TaskInitialize, so the year assignment there already passes
            // through Update_v0_rok.
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData decides each pass. With CurrentDataRow at -1, the first call loads row
            // 0, sets CurrentDataRow to 0 and returns true; the next call then returns false, so
            // the body runs once.
            for (int iDataRow = 0; RowLoadData(iDataRow); iDataRow++)
            {
                RowInitialize();
                // All three modes make the same Update call on the table record; executionControl
                // decides which mode is active.
                if (executionControl.IsCreateMode)
                {
                    tableAMParAmorLink6.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMParAmorLink6.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMParAmorLink6.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Shutdown order: the stop entry, then Terminate (children, handler, forms, data
            // source), then the control leaves the form stack.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Every child is terminated before CloseForm, and the handler is detached before the data
        /// source is set to null. A later year change therefore no longer reaches the loader.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSelekcja != null)
            {
                TaskSelekcja.Terminate();
            }
            if (TaskOnline != null)
            {
                TaskOnline.Terminate();
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource6tableAMParAmor = null;
            // Leaves the record without an identity, as DataInitialize does before each load.
            tableAMParAmorLink6.ResetIdentity();
        }
        public virtual void CloseForm()
        {
            if (TaskSelekcja != null)
            {
                TaskSelekcja.CloseForm();
            }
            if (TaskOnline != null)
            {
                TaskOnline.CloseForm();
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        /// <summary>
        /// Keys are disabled while the row loads and enabled again on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            bool isEscape = true;
            // isEscape is already true, so the || short-circuits and Keyboard.PoolEscKey is not
            // called. Once CurrentDataRow is not -1, this check returns false.
            isEscape = isEscape || Keyboard.PoolEscKey();
            if ((executionControl.CurrentDataRow != -1))
            {
                if (isEscape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            // The row number is recorded whatever DataInitialize returned, so the next call stops
            // at the escape check.
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                // Dirty flags are cleared after a load on either outcome, so freshly read values
                // are not reported as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Detaches the year handler for the duration of the load, re-queries the parameter row for
        /// v0_rok.Rok, resets vJestStaryArkusz and attaches the handler again. It returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            tableAMParAmorLink6.ResetIdentity();
            if (DataSource6tableAMParAmor != null)
            {
                DataSource6tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink6.PrepareOkres_obrot(v0_rok.Rok));
                DataSource6tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink6.PrepareOkres_obrot(v0_rok.Rok));
                DataSource6tableAMParAmor.ReinitSource();
            }
            if (DataSource6tableAMParAmor != null)
            {
                if (DataSource6tableAMParAmor.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource6tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink6.ReadIdentity(row);
                    tableAMParAmorLink6.ReadOkres_obrot(row);
                    tableAMParAmorLink6.ReadROK(row);
                    tableAMParAmorLink6.ReadMIES(row);
                    tableAMParAmorLink6.ReadWzorNrInw(row);
                    tableAMParAmorLink6.ReadMaxNrInw(row);
                    tableAMParAmorLink6.ReadWNP(row);
                    tableAMParAmorLink6.ReadNazwa(row);
                }
                else {
                    tableAMParAmorLink6.ResetIdentity();
                    tableAMParAmorLink6.Okres_obrot = 0;
                    tableAMParAmorLink6.ROK = 0;
                    tableAMParAmorLink6.MIES = 0;
                    tableAMParAmorLink6.WzorNrInw = "";
                    tableAMParAmorLink6.MaxNrInw = "";
                    tableAMParAmorLink6.WNP = false;
                    tableAMParAmorLink6.Nazwa = "";
                }
            }
            // Cleared on every load, so RowInitialize's branch on this flag depends only on
            // changes made after this point.
            vJestStaryArkusz.Tak_Nie_P = false;
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Passes sendKeyBack to each existing child except TaskOnline, ignores their results and
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSelekcja != null)
            {
                TaskSelekcja.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
    /// <summary>
    /// Subtask started from RowInitialize. It shows a wait notice through a helper program, runs
    /// Tworz_pliki, then goes through the same one-pass row loop without loading data of its own.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl = default(ExecutionControl);
        public FieldStack reflect = default(FieldStack);
        [ParentProgram(false, true)]
        public Wczytanie_arkusza_z_plikuMOB parent = default(Wczytanie_arkusza_z_plikuMOB);
        public Tworz_pliki TaskTworz_pliki;
        /// <summary>
        /// Not assigned in this class; the null checks in Terminate, CloseForm and ProcessKeys
        /// allow for it being unset.
        /// </summary>
        public Zeruj_przed_wczytaniem TaskZeruj_przed_wczytaniem;
        public IPlusiCentr ProgPlusiCentr;
        public Selekcja()
        {
            RegisterFields();
        }
        public Selekcja(Wczytanie_arkusza_z_plikuMOB parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            // The FieldStack is created with false, where the parent uses true, and no fields are
            // registered on it.
            reflect = new FieldStack(this, false);
        }
        public static Selekcja Provide(Wczytanie_arkusza_z_plikuMOB parentControl)
        {
            return new Selekcja(parentControl);
        }
        /// <summary>
        /// Any earlier PlusiCentr or Tworz_pliki instance is terminated before being replaced. The
        /// "please wait" notice is started before Tworz_pliki runs.
        /// </summary>
        private void TaskInitialize()
        {
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr> (this);
            ProgPlusiCentr.Run("Proszę czekać");
            if (TaskTworz_pliki != null)
            {
                TaskTworz_pliki.Terminate();
            }
            TaskTworz_pliki = Tworz_pliki.Provide(this);
            TaskTworz_pliki.Run();
        }
        public virtual void Run()
        {
            // The control is on FormStack for the whole of Run and is removed only after
            // Terminate.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (int iDataRow = 0; RowLoadData(iDataRow); iDataRow++)
            {
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if (TaskTworz_pliki != null)
            {
                TaskTworz_pliki.Terminate();
            }
            if (TaskZeruj_przed_wczytaniem != null)
            {
                TaskZeruj_przed_wczytaniem.Terminate();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            CloseForm();
        }
        public virtual void CloseForm()
        {
            if (TaskTworz_pliki != null)
            {
                TaskTworz_pliki.CloseForm();
            }
            if (TaskZeruj_przed_wczytaniem != null)
            {
                TaskZeruj_przed_wczytaniem.CloseForm();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.CloseForm();
            }
        }
        /// <summary>
        /// Follows the parent's row gate; with no fields, no dirty flags need clearing.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            bool isEscape = true;
            isEscape = isEscape || Keyboard.PoolEscKey();
            if ((executionControl.CurrentDataRow != -1))
            {
                if (isEscape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Nothing to load; returning true lets the first pass of Run's loop go ahead.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Forwards keys only to TaskZeruj_przed_wczytaniem, not to Tworz_pliki or PlusiCentr, and
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskZeruj_przed_wczytaniem != null)
            {
                TaskZeruj_przed_wczytaniem.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
