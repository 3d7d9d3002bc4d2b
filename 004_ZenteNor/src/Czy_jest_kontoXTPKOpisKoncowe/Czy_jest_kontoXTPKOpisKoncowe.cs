/*
 * Works out a yes/no answer in RET_JestKonto for the value in PAR_Konto. Run first reads three
 * AMOR settings through IDaj_parametry_Wpisz_domyslne. It then loads the AMOR/NIESPRFK row of the
 * linked Tableparamdod table, or a built-in default row, and copies that row's Logiczny flag into
 * vNieSprFK. After the row loop, TaskFinalize either calls an external user function with the
 * trimmed PAR_Konto and the current user's MAG_ name, or answers true straight away when vNieSprFK
 * is set. Every field is registered in a FieldStack so the runtime can read, write and check dirty
 * flags by name.
 */
namespace ZenteNor.Czy_jest_kontoXTPKOpisKoncowe
{
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Data;
    using Model;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Database;

    public class Czy_jest_kontoXTPKOpisKoncowe : ICzy_jest_kontoXTPKOpisKoncowe
    {
        /// <summary>
        /// Edit masks handed to Language.Str, ZeroStr, ValInt and ValBool. The X masks are 30
        /// characters wide, matching the Length 30 notes on the string setters, and vNieSprFK uses
        /// a one-character mask.
        /// </summary>
        private const string format_PAR_OkresO = "####";
        private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vWynik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vInfraUser = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vInfraUserPass = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vNieSprFK = "X";
        public ExecutionControl executionControl;
        /// <summary>
        /// Record buffer for the linked Tableparamdod row. DataInitialize fills it and
        /// RowInitialize reads its Logiczny flag.
        /// </summary>
        public RalsaDex.Tableparamdod tableparamdodLink10 = new RalsaDex.Tableparamdod();
        /// <summary>
        /// Name-based field registry built by RegisterFields, which both constructors call before
        /// anything else can run.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        // PARAMETER: OkresO
        // Klasa: OkresO
        public int field_PAR_OkresO;
        /// <summary>
        /// Set by the PAR_OkresO setter only when the value changes, and cleared by ResetDirty
        /// after every row load. Run(int?, string, bool?) writes the backing field directly, so
        /// that path never sets it.
        /// </summary>
        public bool isDirty_PAR_OkresO;
        // PARAMETER: Konto
        // Klasa: Konto
        public string field_PAR_Konto = Language.ZeroStr("", format_PAR_Konto);
        public bool isDirty_PAR_Konto;
        // RET: JestKonto
        // Klasa: Tak_Nie_P
        // DESC: Jest konto
        private RalsaDex.DataTak_Nie_P data_RET_JestKonto = new RalsaDex.DataTak_Nie_P();
        // DEF: vWynik
        // Klasa: CharCoreshtl
        // DESC: vWynik
        public string field_vWynik = Language.ZeroStr("", format_vWynik);
        public bool isDirty_vWynik;
        // DEF: vInfraEXE
        // Klasa: Pelny_plik
        private RalsaDex.DataPelny_plik data_vInfraEXE = new RalsaDex.DataPelny_plik();
        // DEF: vInfraUser
        // Klasa: CharCoreshtl
        // DESC: vInfraUser
        public string field_vInfraUser = Language.ZeroStr("", format_vInfraUser);
        public bool isDirty_vInfraUser;
        // DEF: vInfraUserPass
        // Klasa: CharCoreshtl
        // DESC: vInfraUserPass
        public string field_vInfraUserPass = Language.ZeroStr("", format_vInfraUserPass);
        public bool isDirty_vInfraUserPass;
        // DEF: vNieSprFK
        // Klasa: Logiczny
        public bool field_vNieSprFK;
        public bool isDirty_vNieSprFK;
        
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Source created by InitDatabase. DataInitialize re-queries it for each row and skips all
        /// reading while it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource10tableparamdod;
        // Linked Tableparamdod

        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

        public Czy_jest_kontoXTPKOpisKoncowe() { RegisterFields(); }
        public Czy_jest_kontoXTPKOpisKoncowe(object parentControl) { parent = parentControl; RegisterFields(); }

        public virtual string FormatPAR_OkresO { get { return format_PAR_OkresO; } }
        public virtual int PAR_OkresO
        {
            get { return field_PAR_OkresO; }
            // Assigning an equal value does nothing. A change marks the field dirty and raises
            // eventUpdate_PAR_OkresO with null event args.
            set { if (field_PAR_OkresO != value) { field_PAR_OkresO = value; isDirty_PAR_OkresO = true; if (eventUpdate_PAR_OkresO != null) { eventUpdate_PAR_OkresO(this, null); } } }
        }

        /// <summary>
        /// Text view of PAR_OkresO through the "####" mask. Setting it parses the text and goes
        /// through the PAR_OkresO setter, so the dirty flag and event still apply.
        /// </summary>
        public virtual string PAR_OkresO_String { get { return Language.Str(PAR_OkresO, format_PAR_OkresO); } set { PAR_OkresO = Language.ValInt(value, format_PAR_OkresO, null, 0); } }
        public virtual string FormatPAR_Konto { get { return format_PAR_Konto; } }
        /// <summary>
        /// The setter runs the incoming value through ZeroStr with the 30-character mask before
        /// comparing. Two inputs that ZeroStr turns into the same string therefore count as equal
        /// and raise no event. The same pattern is used by vWynik, vInfraUser and vInfraUserPass.
        /// </summary>
        public virtual string PAR_Konto
        {
            get { return field_PAR_Konto; }
            // # Length : 30, Len : 30, Ed : XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX, Dec : 0 [NotAllocClass]
            set { if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto)) { field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto); isDirty_PAR_Konto = true; if (eventUpdate_PAR_Konto != null) { eventUpdate_PAR_Konto(this, null); } } }
        }

        public virtual RalsaDex.DataTak_Nie_P RET_JestKonto { get { return data_RET_JestKonto; } }
        public virtual string FormatvWynik { get { return format_vWynik; } }
        public virtual string vWynik
        {
            get { return field_vWynik; }
            // # Length : 30, Len : 30, Ed : XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX, Dec : 0 [NotAllocClass]
            set { if (field_vWynik != Language.ZeroStr(value, format_vWynik)) { field_vWynik = Language.ZeroStr(value, format_vWynik); isDirty_vWynik = true; if (eventUpdate_vWynik != null) { eventUpdate_vWynik(this, null); } } }
        }

        public virtual RalsaDex.DataPelny_plik vInfraEXE { get { return data_vInfraEXE; } }
        public virtual string FormatvInfraUser { get { return format_vInfraUser; } }
        public virtual string vInfraUser
        {
            get { return field_vInfraUser; }
            // # Length : 30, Len : 30, Ed : XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX, Dec : 0 [NotAllocClass]
            set { if (field_vInfraUser != Language.ZeroStr(value, format_vInfraUser)) { field_vInfraUser = Language.ZeroStr(value, format_vInfraUser); isDirty_vInfraUser = true; if (eventUpdate_vInfraUser != null) { eventUpdate_vInfraUser(this, null); } } }
        }

        public virtual string FormatvInfraUserPass { get { return format_vInfraUserPass; } }
        public virtual string vInfraUserPass
        {
            get { return field_vInfraUserPass; }
            // # Length : 30, Len : 30, Ed : XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX, Dec : 0 [NotAllocClass]
            set { if (field_vInfraUserPass != Language.ZeroStr(value, format_vInfraUserPass)) { field_vInfraUserPass = Language.ZeroStr(value, format_vInfraUserPass); isDirty_vInfraUserPass = true; if (eventUpdate_vInfraUserPass != null) { eventUpdate_vInfraUserPass(this, null); } } }
        }

        public virtual string FormatvNieSprFK { get { return format_vNieSprFK; } }
        public virtual bool vNieSprFK
        {
            get { return field_vNieSprFK; }
            set { if (field_vNieSprFK != value) { field_vNieSprFK = value; isDirty_vNieSprFK = true; if (eventUpdate_vNieSprFK != null) { eventUpdate_vNieSprFK(this, null); } } }
        }

        /// <summary>
        /// Text view of the flag through the one-character mask. Parsing goes through the vNieSprFK
        /// setter.
        /// </summary>
        public virtual string vNieSprFK_String { get { return Language.Str(vNieSprFK, format_vNieSprFK); } set { vNieSprFK = Language.ValBool(value, format_vNieSprFK, null, false); } }

        public event EventHandler eventUpdate_PAR_OkresO;
        public event EventHandler eventUpdate_PAR_Konto;
        public event EventHandler eventUpdate_vWynik;
        public event EventHandler eventUpdate_vInfraUser;
        public event EventHandler eventUpdate_vInfraUserPass;
        public event EventHandler eventUpdate_vNieSprFK;
        /// <summary>
        /// Each scalar entry gets four delegates: a getter; a setter routed through the property,
        /// so dirty flags and events fire; a raw setter on the backing field that bypasses both;
        /// and a dirty-flag getter. Compound values and the linked table's columns register
        /// themselves under their own names.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("PAR OkresO", null, typeof(int), delegate { return PAR_OkresO; }, delegate(object val) { this.PAR_OkresO = (int)val; }, delegate(object val) { this.field_PAR_OkresO = (int)val; }, delegate { return isDirty_PAR_OkresO; });
            reflect.Register("PAR Konto", null, typeof(string), delegate { return PAR_Konto; }, delegate(object val) { this.PAR_Konto = (string)val; }, delegate(object val) { this.field_PAR_Konto = (string)val; }, delegate { return isDirty_PAR_Konto; });
            data_RET_JestKonto.Register(reflect, "RET JestKonto");
            reflect.Register("vWynik", null, typeof(string), delegate { return vWynik; }, delegate(object val) { this.vWynik = (string)val; }, delegate(object val) { this.field_vWynik = (string)val; }, delegate { return isDirty_vWynik; });
            data_vInfraEXE.Register(reflect, "vInfraEXE");
            reflect.Register("vInfraUser", null, typeof(string), delegate { return vInfraUser; }, delegate(object val) { this.vInfraUser = (string)val; }, delegate(object val) { this.field_vInfraUser = (string)val; }, delegate { return isDirty_vInfraUser; });
            reflect.Register("vInfraUserPass", null, typeof(string), delegate { return vInfraUserPass; }, delegate(object val) { this.vInfraUserPass = (string)val; }, delegate(object val) { this.field_vInfraUserPass = (string)val; }, delegate { return isDirty_vInfraUserPass; });
            reflect.Register("vNieSprFK", null, typeof(bool), delegate { return vNieSprFK; }, delegate(object val) { this.vNieSprFK = (bool)val; }, delegate(object val) { this.field_vNieSprFK = (bool)val; }, delegate { return isDirty_vNieSprFK; });

            // Linked Tableparamdod

            tableparamdodLink10.RegisterProgram(reflect);
            tableparamdodLink10.RegisterRokS(reflect);
            tableparamdodLink10.RegisterParametr(reflect);
            tableparamdodLink10.RegisterLogiczny(reflect);
            tableparamdodLink10.RegisterOpis(reflect);
        }

        /// <summary>
        /// Clears every dirty flag, including those inside the compound values and the linked row.
        /// RowLoadData calls it after each load, so flags only reflect changes made after that row
        /// was read.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_OkresO = false;
            isDirty_PAR_Konto = false;
            RET_JestKonto.isDirty_Tak_Nie_P = false;
            isDirty_vWynik = false;
            vInfraEXE.isDirty_Pelny_plik = false;
            isDirty_vInfraUser = false;
            isDirty_vInfraUserPass = false;
            isDirty_vNieSprFK = false;
            // Linked Tableparamdod

            tableparamdodLink10.ResetDirty();
        }

        /// <summary>
        /// Factory used to build an instance bound to a parent control.
        /// </summary>
        public static Czy_jest_kontoXTPKOpisKoncowe Provide(object parentControl) { return new Czy_jest_kontoXTPKOpisKoncowe(parentControl); }

        /// <summary>
        /// Each of the three lookups takes a fresh subprogram from the repository. It runs that
        /// subprogram for program AMOR with a key name and the current value, then copies
        /// RET_ALFA.NazwaTresc_operacji back into the matching field. Only the instance from the
        /// last lookup stays in ProgDaj_parametry_Wpisz_domyslne, so Terminate, CloseForm and
        /// ProcessKeys reach only that one.
        /// </summary>
        private void TaskInitialize()
        {
            // INITIALIZE TASK
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAEXE", true, 0, vInfraEXE.Pelny_plik, "AMOR", "AMOR");
            vInfraEXE.Pelny_plik = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;

            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAUSER", true, 0, vInfraUser, "AMOR", "AMOR");
            vInfraUser = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;

            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAPASS", true, 0, vInfraUserPass, "AMOR", "AMOR");
            vInfraUserPass = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;

            // Starts with a no answer. TaskFinalize overwrites it in whichever of its branches
            // runs.
            RET_JestKonto.Tak_Nie_P = false;
        }

        private void TaskFinalize()
        {
            // FINALIZE TASK
            if (!vNieSprFK)
            {
                // The single argument is pipe-separated. For a user "abc" and PAR_Konto "  123 ",
                // it reads "AMOR| |MAG_ABC|MAG_ABC|123". The call's result is cast to string and
                // stored in vWynik through its setter.
                vWynik = (string)External.ExecuteUserFunction("MELVONIAMagic.CzyOstatnieKonto", new object[] { "AMOR| |" + Strings.STrim("MAG_" + KMPRuntime.Auth.Users.User(0).ToUpper()) + "|" + Strings.STrim("MAG_" + KMPRuntime.Auth.Users.User(0).ToUpper()) + "|" + Strings.STrim(this.PAR_Konto) });
            }
            // vNieSprFK does not change between these checks, so exactly one branch assigns the
            // answer. With the check enabled, a result of " true" trims and upper-cases to "TRUE",
            // giving true; any other text, such as "FALSE" or an empty string, gives false.
            if (!vNieSprFK)
            {
                RET_JestKonto.Tak_Nie_P = Strings.StrEquals(Strings.STrim(vWynik).ToUpper(), "TRUE");
            }
            if (vNieSprFK)
            {
                RET_JestKonto.Tak_Nie_P = true;
            }
        }

        private void RowInitialize()
        {
            // Copies the flag from the row just loaded or defaulted. If the loop never reaches
            // this line, vNieSprFK keeps its earlier value and TaskFinalize acts on that.
            vNieSprFK = tableparamdodLink10.Logiczny.Tak_Nie_P;
        }

        private void InitDatabase()
        {
            // Limits the buffer to these five columns before the table is created.
            tableparamdodLink10.SetFields("Program,RokS,Parametr,Logiczny,Opis");
            tableparamdodLink10.CreateTable();
            // Each condition is skipped when its @...Option parameter is 1. Otherwise rows must
            // match @ProgramMin and @ParametrMin, which DataInitialize sets to AMOR and NIESPRFK.
            tableparamdodLink10.SetWhereFilter("((@ProgramMinOption = 1) OR ((Program = @ProgramMin))) AND ((@ParametrMinOption = 1) OR ((Parametr = @ParametrMin)))");
            tableparamdodLink10.SetOrder(tableparamdodLink10.GetKey(1, false));
            DataSource10tableparamdod = tableparamdodLink10.GetSource();
        }

        public virtual void Run()
        {
            // Pushed on FormStack for the length of Run and removed only after TaskFinalize and
            // Terminate.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // The settings lookups run before the table is opened and before any row is read.
            TaskInitialize();

            InitDatabase();
            // DataInitialize always returns true, so the loop ends only through the early-return
            // check at the top of RowLoadData.
            for (int RowNo = 0; RowLoadData(RowNo); RowNo++)
            {
                RowInitialize();
                if (executionControl.IsCreateMode == true)
                {
                    // The row buffer is written in each of these modes. When several mode flags
                    // are true, it is written once per true flag.
                    tableparamdodLink10.Write();
                }
                if (executionControl.IsUpdateMode == true)
                {
                    tableparamdodLink10.Write();
                }
                if (executionControl.IsSelectMode == true)
                {
                    tableparamdodLink10.Write();
                }
                if (executionControl.IsDeleteMode == true)
                {
                    tableparamdodLink10.Write();
                }

                // Lets the runtime handle pending events between rows.
                executionControl.ApplicationEvents();
            }

            // Runs after the loop so it sees the vNieSprFK value taken from the last row read.
            TaskFinalize();

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_OkresO, string ParamPAR_Konto, bool? ParamRET_JestKonto)
        {
            // A null parameter keeps the field's current value. All three assignments write
            // backing fields directly, so no dirty flag is set and no event is raised.
            if (ParamPAR_OkresO != null) { field_PAR_OkresO = ParamPAR_OkresO.Value; }
            // Unlike the nullable parameters, PAR_Konto is always overwritten with the ZeroStr
            // form of the argument.
            field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
            if (ParamRET_JestKonto != null) { RET_JestKonto.field_Tak_Nie_P = ParamRET_JestKonto.Value; }
            Run();
        }

        /// <summary>
        /// Forwards only to the subprogram instance kept from TaskInitialize. This does nothing if
        /// TaskInitialize has not run.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
        }

        /// <summary>
        /// Forwards the close request to the same kept subprogram instance, if there is one.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // keyBreak starts true, so the OR below is always true and PoolEscKey only matters for
            // its side effects. Once CurrentDataRow is not -1, the method returns false without
            // loading anything.
            bool keyBreak = true;

            keyBreak = keyBreak || Keyboard.PoolEscKey();

            if (executionControl.CurrentDataRow != -1)
            {
                if (keyBreak == true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // CurrentDataRow is updated whether or not the load succeeds, which arms the early
            // return for the next call.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (result == true)
            {
                ResetDirty();
                // Keys are disabled for the whole load and re-enabled on every return path.
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Rebinds the query parameters and re-queries on every call, then reads only the first
        /// result row whatever RowNumber is. The method always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableparamdodLink10.ResetIdentity();
            if (DataSource10tableparamdod != null)
            {
                DataSource10tableparamdod.AddOption("ProgramMin", tableparamdodLink10.PrepareProgram("AMOR"));
                DataSource10tableparamdod.AddOption("ProgramMax", tableparamdodLink10.PrepareProgram("AMOR"));
                DataSource10tableparamdod.AddOption("ParametrMin", tableparamdodLink10.PrepareParametr("NIESPRFK"));
                DataSource10tableparamdod.AddOption("ParametrMax", tableparamdodLink10.PrepareParametr("NIESPRFK"));
                DataSource10tableparamdod.ReinitSource();
            }

            if (DataSource10tableparamdod != null)
            {
                // Fills the buffer from the first matching row, including its identity, so a later
                // Write targets that row.
                if (DataSource10tableparamdod.HasRow(0))
                {
                    DataRowView row = DataSource10tableparamdod.ReadRow(0);
                    tableparamdodLink10.ReadIdentity(row);
                    tableparamdodLink10.ReadProgram(row);
                    tableparamdodLink10.ReadRokS(row);
                    tableparamdodLink10.ReadParametr(row);
                    tableparamdodLink10.ReadLogiczny(row);
                    tableparamdodLink10.ReadOpis(row);
                }
                else
                {
                    // When no row matches, a fresh row is built with the identity cleared. Its
                    // Logiczny flag is false, so the external check in TaskFinalize runs.
                    tableparamdodLink10.ResetIdentity();
                    tableparamdodLink10.Program = "AMOR";
                    tableparamdodLink10.RokS.Rok = 0;
                    tableparamdodLink10.Parametr = "NIESPRFK";
                    tableparamdodLink10.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink10.Opis.S_Opis = "Nie sprawdzać kont w FK";
                }
            }

            return true;
        }

        /// <summary>
        /// Passes keys on to the kept subprogram, if there is one. It always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) { if (ProgDaj_parametry_Wpisz_domyslne != null) { ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack); } return false; }
    }
}
