/*
 * Holds a set of parameters, mostly _od/_do pairs plus a few options, and runs them as one task.
 * Both constructors register every parameter with a FieldStack so it can be read, written and
 * dirty-checked by display name. Run pushes a fresh ExecutionControl onto FormStack.Stack and
 * loads rows through RowLoadData, starting a new Selekcja task for each row. It then runs
 * TaskFinalize, which calls a message program only for the user INFRA, terminates any child
 * programs and pops the control. The many-argument Run overload writes its arguments straight into
 * backing fields and then calls the plain Run.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusBudowanie_zakresu_PROC {
    public class PlusBudowanie_zakresu_PROC: IPlusBudowanie_zakresu_PROC
    {
        /// <summary>
        /// A new instance is created at the start of every Run call. RowLoadData reads and writes
        /// it, so calling RowLoadData before Run has set it throws a NullReferenceException.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Rebuilt by RegisterFields on every construction. It maps display names such as "P-KRST
        /// od" to getters, setters and dirty checks for every parameter.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Passed to Language.Str and Language.ValInt to convert between the int value and its text
        /// form.
        /// </summary>
        private const string format_P_KRST_od = "###Z0";
        /// <summary>
        /// The public field and dirty flag can be written directly. A direct write to the field
        /// skips the dirty flag and the update event, as the many-argument Run and the FieldStack
        /// raw setter do.
        /// </summary>
        public int field_P_KRST_od; public bool isDirty_P_KRST_od;

        private const string format_P_KRST_do = "###Z0";
        public int field_P_KRST_do; public bool isDirty_P_KRST_do;

        private const string format_PAR_Opcja = "XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// The initial value goes through Language.ZeroStr with the same format the setter uses, so
        /// the stored value has the same shape as any later assignment.
        /// </summary>
        public string field_PAR_Opcja = Language.ZeroStr("", format_PAR_Opcja); public bool isDirty_PAR_Opcja;

        private const string format_P_Esc = "X";
        public bool field_P_Esc; public bool isDirty_P_Esc;

        private const string format_P_MiesRoczNarast = "X";
        /// <summary>
        /// Normalized with its one-character format, in the same way as PAR_Opcja.
        /// </summary>
        public string field_P_MiesRoczNarast = Language.ZeroStr("", format_P_MiesRoczNarast); public bool isDirty_P_MiesRoczNarast;

        [ParentProgram(isSetSoft: true, isGetSoft: true)]
        public object parent = null;

        /// <summary>
        /// Replaced by a new Selekcja on each RowInitialize. Terminate, CloseForm and ProcessKeys
        /// skip it while it is null.
        /// </summary>
        public Selekcja TaskSelekcja = null;

        /// <summary>
        /// Assigned only in TaskFinalize, and only for the INFRA user. In every other case it stays
        /// null and the forwarding methods skip it.
        /// </summary>
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        public IPlusSKRST ProgPlusSKRST;

        /// <summary>
        /// Each of these holder objects registers itself under a display name in RegisterFields.
        /// Each keeps its own field and dirty flag, which the many-argument Run and ResetDirty
        /// reach through the read-only properties below.
        /// </summary>
        private RalsaDex.DataPelny_plik data_P_Plik = new RalsaDex.DataPelny_plik();
        private RalsaDex.DataRok data_v0_rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_P_mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataRok data_P_rok = new RalsaDex.DataRok();
        private RalsaDex.DataTak_Nie_P data_P_ST = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_P_WNP = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataSY_zakladu_Z data_P_zakl_od = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataSY_zakladu_Z data_P_zakl_do = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataKonto_anal_ data_P_StanKosz_od = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_P_StanKosz_do = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataS_Indeks data_P_NrInw_od = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataS_Indeks data_P_NrInw_do = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataSySlownik data_P_GrMaj_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_GrMaj_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_RoMaj_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_RoMaj_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_SSGW_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_SSGW_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_RodzDz_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_RodzDz_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_Typ_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_P_Typ_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataData data_P_DzEkspl_od = new RalsaDex.DataData();
        private RalsaDex.DataData data_P_DzEkspl_do = new RalsaDex.DataData();
        private RalsaDex.DataOperator data_PAR_Operator = new RalsaDex.DataOperator();

        /// <summary>
        /// Registers all fields but leaves parent null.
        /// </summary>
        public PlusBudowanie_zakresu_PROC()
        {
            RegisterFields();
        }

        public PlusBudowanie_zakresu_PROC(object parentControl)
        {
            // Sets parent before registration, although RegisterFields does not read it.
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Each getter returns the same instance every time, so callers change this program's value
        /// in place rather than a copy.
        /// </summary>
        public virtual RalsaDex.DataPelny_plik P_Plik { get { return this.data_P_Plik; } }
        public virtual RalsaDex.DataRok v0_rok { get { return this.data_v0_rok; } }
        public virtual RalsaDex.DataMiesiac P_mc { get { return this.data_P_mc; } }
        public virtual RalsaDex.DataRok P_rok { get { return this.data_P_rok; } }
        public virtual RalsaDex.DataTak_Nie_P P_ST { get { return this.data_P_ST; } }
        public virtual RalsaDex.DataTak_Nie_P P_WNP { get { return this.data_P_WNP; } }
        public virtual RalsaDex.DataSY_zakladu_Z P_zakl_od { get { return this.data_P_zakl_od; } }
        public virtual RalsaDex.DataSY_zakladu_Z P_zakl_do { get { return this.data_P_zakl_do; } }
        public virtual RalsaDex.DataKonto_anal_ P_StanKosz_od { get { return this.data_P_StanKosz_od; } }
        public virtual RalsaDex.DataKonto_anal_ P_StanKosz_do { get { return this.data_P_StanKosz_do; } }
        public virtual string FormatP_KRST_od { get { return format_P_KRST_od; } }

        /// <summary>
        /// The setter acts only on a real change. Assigning the current value does nothing. A new
        /// value is stored, the dirty flag is set, and eventUpdate_P_KRST_od is raised with this as
        /// sender and null as its arguments.
        /// </summary>
        public virtual int P_KRST_od
        {
            get { return field_P_KRST_od; }
            set
            {
                if (field_P_KRST_od != value) {
                    field_P_KRST_od = value;
                    isDirty_P_KRST_od = true;
                    if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null);
                }
            }
        }

        /// <summary>
        /// Text access goes through the int property. The getter formats with Language.Str, and the
        /// setter parses with Language.ValInt and then assigns P_KRST_od, so a parsed change still
        /// sets the dirty flag and raises the event.
        /// </summary>
        public virtual string P_KRST_od_String
        {
            get { return Language.Str(P_KRST_od, format_P_KRST_od); }
            set { P_KRST_od = Language.ValInt(value, format_P_KRST_od); }
        }

        public virtual string FormatP_KRST_do { get { return format_P_KRST_do; } }

        /// <summary>
        /// Works the same way as P_KRST_od, with its own flag and event.
        /// </summary>
        public virtual int P_KRST_do
        {
            get { return field_P_KRST_do; }
            set
            {
                if (field_P_KRST_do != value) {
                    field_P_KRST_do = value;
                    isDirty_P_KRST_do = true;
                    if (eventUpdate_P_KRST_do != null) eventUpdate_P_KRST_do(this, null);
                }
            }
        }

        public virtual string P_KRST_do_String
        {
            get { return Language.Str(P_KRST_do, format_P_KRST_do); }
            set { P_KRST_do = Language.ValInt(value, format_P_KRST_do); }
        }

        public virtual RalsaDex.DataS_Indeks P_NrInw_od { get { return this.data_P_NrInw_od; } }
        public virtual RalsaDex.DataS_Indeks P_NrInw_do { get { return this.data_P_NrInw_do; } }
        public virtual RalsaDex.DataSySlownik P_GrMaj_od { get { return this.data_P_GrMaj_od; } }
        public virtual RalsaDex.DataSySlownik P_GrMaj_do { get { return this.data_P_GrMaj_do; } }
        public virtual RalsaDex.DataSySlownik P_RoMaj_od { get { return this.data_P_RoMaj_od; } }
        public virtual RalsaDex.DataSySlownik P_RoMaj_do { get { return this.data_P_RoMaj_do; } }
        public virtual RalsaDex.DataSySlownik P_SSGW_od { get { return this.data_P_SSGW_od; } }
        public virtual RalsaDex.DataSySlownik P_SSGW_do { get { return this.data_P_SSGW_do; } }
        public virtual RalsaDex.DataSySlownik P_RodzDz_od { get { return this.data_P_RodzDz_od; } }
        public virtual RalsaDex.DataSySlownik P_RodzDz_do { get { return this.data_P_RodzDz_do; } }
        public virtual RalsaDex.DataSySlownik P_Typ_od { get { return this.data_P_Typ_od; } }
        public virtual RalsaDex.DataSySlownik P_Typ_do { get { return this.data_P_Typ_do; } }
        public virtual RalsaDex.DataData P_DzEkspl_od { get { return this.data_P_DzEkspl_od; } }
        public virtual RalsaDex.DataData P_DzEkspl_do { get { return this.data_P_DzEkspl_do; } }
        public virtual RalsaDex.DataOperator PAR_Operator { get { return this.data_PAR_Operator; } }

        public virtual string FormatPAR_Opcja { get { return format_PAR_Opcja; } }

        /// <summary>
        /// The incoming value is normalized with Language.ZeroStr before it is compared, so a value
        /// that normalizes to the stored string counts as no change. The same normalized form is
        /// then stored.
        /// </summary>
        public virtual string PAR_Opcja
        {
            get { return field_PAR_Opcja; }
            set
            {
                if (field_PAR_Opcja != Language.ZeroStr(value, format_PAR_Opcja)) {
                    field_PAR_Opcja = Language.ZeroStr(value, format_PAR_Opcja);
                    isDirty_PAR_Opcja = true;
                    if (eventUpdate_PAR_Opcja != null) eventUpdate_PAR_Opcja(this, null);
                }
            }
        }

        public virtual string FormatP_Esc { get { return format_P_Esc; } }

        /// <summary>
        /// A bool with the same change check. Setting it to its current value raises no event.
        /// </summary>
        public virtual bool P_Esc
        {
            get { return field_P_Esc; }
            set
            {
                if (field_P_Esc != value) {
                    field_P_Esc = value;
                    isDirty_P_Esc = true;
                    if (eventUpdate_P_Esc != null) eventUpdate_P_Esc(this, null);
                }
            }
        }

        /// <summary>
        /// Parses with Language.ValBool and assigns through P_Esc, so dirty tracking and the event
        /// still apply.
        /// </summary>
        public virtual string P_Esc_String
        {
            get { return Language.Str(P_Esc, format_P_Esc); }
            set { P_Esc = Language.ValBool(value, format_P_Esc); }
        }

        public virtual string FormatP_MiesRoczNarast { get { return format_P_MiesRoczNarast; } }

        /// <summary>
        /// Uses the same normalize, compare and store pattern as PAR_Opcja, with a one-character
        /// format.
        /// </summary>
        public virtual string P_MiesRoczNarast
        {
            get { return field_P_MiesRoczNarast; }
            set
            {
                if (field_P_MiesRoczNarast != Language.ZeroStr(value, format_P_MiesRoczNarast)) {
                    field_P_MiesRoczNarast = Language.ZeroStr(value, format_P_MiesRoczNarast);
                    isDirty_P_MiesRoczNarast = true;
                    if (eventUpdate_P_MiesRoczNarast != null) eventUpdate_P_MiesRoczNarast(this, null);
                }
            }
        }


        /// <summary>
        /// Raised only from the property setters, after the new value is stored. Direct field
        /// writes, FieldStack raw setters and ResetDirty never raise them.
        /// </summary>
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_PAR_Opcja;
        public event EventHandler eventUpdate_P_Esc;
        public event EventHandler eventUpdate_P_MiesRoczNarast;

        /// <summary>
        /// Registration order follows the parameter list of the many-argument Run. Holder objects
        /// register themselves. The five scalars declared in this class are registered with a
        /// getter, a setter through the property that tracks changes, a raw setter that writes the
        /// field alone, and a dirty check.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack is created here, so a second call would drop every earlier
            // registration.
            reflect = new FieldStack(this, true);

            this.data_P_Plik.Register(reflect, "P Plik");
            this.data_v0_rok.Register(reflect, "v0-rok");
            this.data_P_mc.Register(reflect, "P-mc");
            this.data_P_rok.Register(reflect, "P-rok");
            this.data_P_ST.Register(reflect, "P-ST");
            this.data_P_WNP.Register(reflect, "P-WNP");
            this.data_P_zakl_od.Register(reflect, "P-zakł.od");
            this.data_P_zakl_do.Register(reflect, "P-zakł.do");
            this.data_P_StanKosz_od.Register(reflect, "P-StanKosz od");
            this.data_P_StanKosz_do.Register(reflect, "P-StanKosz do");
            // The raw setter lambda writes field_P_KRST_od directly. A FieldStack caller can
            // therefore load a value without marking it dirty or raising eventUpdate_P_KRST_od.
            reflect.Register("P-KRST od", null, typeof(int), () => P_KRST_od, val => P_KRST_od = (int)val, val => field_P_KRST_od = (int)val, () => isDirty_P_KRST_od);
            reflect.Register("P-KRST do", null, typeof(int), () => P_KRST_do, val => P_KRST_do = (int)val, val => field_P_KRST_do = (int)val, () => isDirty_P_KRST_do);
            this.data_P_NrInw_od.Register(reflect, "P-NrInw od");
            this.data_P_NrInw_do.Register(reflect, "P-NrInw do");
            this.data_P_GrMaj_od.Register(reflect, "P-GrMaj od");
            this.data_P_GrMaj_do.Register(reflect, "P-GrMaj do");
            this.data_P_RoMaj_od.Register(reflect, "P-RoMaj od");
            this.data_P_RoMaj_do.Register(reflect, "P-RoMaj do");
            this.data_P_SSGW_od.Register(reflect, "P-SSGW od");
            this.data_P_SSGW_do.Register(reflect, "P-SSGW do");
            this.data_P_RodzDz_od.Register(reflect, "P-RodzDz od");
            this.data_P_RodzDz_do.Register(reflect, "P-RodzDz do");
            this.data_P_Typ_od.Register(reflect, "P-Typ od");
            this.data_P_Typ_do.Register(reflect, "P-Typ do");
            this.data_P_DzEkspl_od.Register(reflect, "P-DzEkspl od");
            this.data_P_DzEkspl_do.Register(reflect, "P-DzEkspl do");
            this.data_PAR_Operator.Register(reflect, "PAR Operator");
            reflect.Register("PAR Opcja", null, typeof(string), () => PAR_Opcja, val => PAR_Opcja = (string)val, val => field_PAR_Opcja = (string)val, () => isDirty_PAR_Opcja);
            reflect.Register("P Esc", null, typeof(bool), () => P_Esc, val => P_Esc = (bool)val, val => field_P_Esc = (bool)val, () => isDirty_P_Esc);
            reflect.Register("P Mies/Rocz/Narast", null, typeof(string), () => P_MiesRoczNarast, val => P_MiesRoczNarast = (string)val, val => field_P_MiesRoczNarast = (string)val, () => isDirty_P_MiesRoczNarast);
        }

        /// <summary>
        /// Clears all thirty dirty flags, the holder objects' flags and this class's own. It
        /// changes no values and raises no events, so any change made before a row load stops
        /// counting as dirty.
        /// </summary>
        private void ResetDirty()
        {
            P_Plik.isDirty_Pelny_plik = false;
            v0_rok.isDirty_Rok = false;
            P_mc.isDirty_Miesiac = false;
            P_rok.isDirty_Rok = false;
            P_ST.isDirty_Tak_Nie_P = false;
            P_WNP.isDirty_Tak_Nie_P = false;
            P_zakl_od.isDirty_SY_zakladu_Z = false;
            P_zakl_do.isDirty_SY_zakladu_Z = false;
            P_StanKosz_od.isDirty_Konto_anal_ = false;
            P_StanKosz_do.isDirty_Konto_anal_ = false;
            isDirty_P_KRST_od = false;
            isDirty_P_KRST_do = false;
            P_NrInw_od.isDirty_S_Indeks = false;
            P_NrInw_do.isDirty_S_Indeks = false;
            P_GrMaj_od.isDirty_SySlownik = false;
            P_GrMaj_do.isDirty_SySlownik = false;
            P_RoMaj_od.isDirty_SySlownik = false;
            P_RoMaj_do.isDirty_SySlownik = false;
            P_SSGW_od.isDirty_SySlownik = false;
            P_SSGW_do.isDirty_SySlownik = false;
            P_RodzDz_od.isDirty_SySlownik = false;
            P_RodzDz_do.isDirty_SySlownik = false;
            P_Typ_od.isDirty_SySlownik = false;
            P_Typ_do.isDirty_SySlownik = false;
            P_DzEkspl_od.isDirty_Data = false;
            P_DzEkspl_do.isDirty_Data = false;
            PAR_Operator.isDirty_Operator = false;
            isDirty_PAR_Opcja = false;
            isDirty_P_Esc = false;
            isDirty_P_MiesRoczNarast = false;
        }

        /// <summary>
        /// Factory that builds an instance with parentControl as its parent.
        /// </summary>
        public static PlusBudowanie_zakresu_PROC Provide(object parentControl)
        {
            return new PlusBudowanie_zakresu_PROC(parentControl);
        }

        /// <summary>
        /// Runs once after the row loop.
        /// </summary>
        private void TaskFinalize()
        {
            // Users.User(0) is uppercased before the comparison, so INFRA matches in any letter
            // case.
            if (Strings.StrEquals(Users.User(0).ToUpper(), "INFRA")) {
                // Obtains an instance from ClassRepository and stores it, so Terminate and
                // CloseForm can reach it later.
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                // The text passed to Run ends with the trimmed full file name held in P_Plik.
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Sprawdz zakres, plik:" + Strings.STrim(this.P_Plik.Pelny_plik));
            }
        }

        /// <summary>
        /// Called once per loaded row. A new Selekcja is provided with this program as parent and
        /// run at once.
        /// </summary>
        private void RowInitialize()
        {
            // Overwrites any earlier TaskSelekcja, so only the most recent one is terminated
            // later.
            this.TaskSelekcja = Selekcja.Provide(this);
            this.TaskSelekcja.Run();
        }

        public virtual void Run()
        {
            // The control must exist and be on FormStack.Stack before the loop, because
            // RowLoadData reads CurrentDataRow and DisableKeys from it.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);

            // If CurrentDataRow starts at -1, row 0 loads and sets it to 0. The call for row 1
            // then hits the guard and returns false, so the body runs once. Any other starting
            // value ends the loop before the body runs.
            for (var no = 0; RowLoadData(no); no++) {
                this.RowInitialize();
                // Handles application events after each row's Selekcja has run.
                executionControl.ApplicationEvents();
            }
            TaskFinalize();

            // Terminate runs after TaskFinalize, so a message program started there is terminated
            // too.
            Terminate();

            // The control is removed only after children are terminated and forms closed. An
            // exception earlier in Run leaves it on the stack.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null nullable argument leaves that field at its current value. String arguments are
        /// always assigned through Language.ZeroStr, so they replace what was there. All writes go
        /// to backing fields, which sets no dirty flags and raises no update events.
        /// </summary>
        public virtual void Run(string ParamP_Plik,int? Paramv0_rok,int? ParamP_mc,int? ParamP_rok,bool? ParamP_ST,bool? ParamP_WNP,int? ParamP_zakl_od,int? ParamP_zakl_do,int? ParamP_StanKosz_od,int? ParamP_StanKosz_do,int? ParamP_KRST_od,int? ParamP_KRST_do,string ParamP_NrInw_od,string ParamP_NrInw_do,string ParamP_GrMaj_od,string ParamP_GrMaj_do,string ParamP_RoMaj_od,string ParamP_RoMaj_do,string ParamP_SSGW_od,string ParamP_SSGW_do,string ParamP_RodzDz_od,string ParamP_RodzDz_do,string ParamP_Typ_od,string ParamP_Typ_do,DateTime? ParamP_DzEkspl_od,DateTime? ParamP_DzEkspl_do,string ParamPAR_Operator,string ParamPAR_Opcja,bool? ParamP_Esc,string ParamP_MiesRoczNarast)
        {
            // Writes field_Pelny_plik on the holder directly, bypassing its setter.
            this.P_Plik.field_Pelny_plik = Language.ZeroStr(ParamP_Plik, this.P_Plik.FormatPelny_plik);
            if(Paramv0_rok != null) 
                this.v0_rok.field_Rok = (int)Paramv0_rok;
            if(ParamP_mc != null) 
                this.P_mc.field_Miesiac = (int)ParamP_mc;
            if(ParamP_rok != null) 
                this.P_rok.field_Rok = (int)ParamP_rok;
            if(ParamP_ST != null) 
                this.P_ST.field_Tak_Nie_P = (bool)ParamP_ST;
            if(ParamP_WNP != null) 
                this.P_WNP.field_Tak_Nie_P = (bool)ParamP_WNP;
            if(ParamP_zakl_od != null) 
                this.P_zakl_od.field_SY_zakladu_Z = (int)ParamP_zakl_od;
            if(ParamP_zakl_do != null) 
                this.P_zakl_do.field_SY_zakladu_Z = (int)ParamP_zakl_do;
            if(ParamP_StanKosz_od != null) 
                this.P_StanKosz_od.field_Konto_anal_ = (int)ParamP_StanKosz_od;
            if(ParamP_StanKosz_do != null) 
                this.P_StanKosz_do.field_Konto_anal_ = (int)ParamP_StanKosz_do;
            // The own scalar fields are also written directly rather than through P_KRST_od, so
            // eventUpdate_P_KRST_od stays silent.
            if(ParamP_KRST_od != null) 
                this.field_P_KRST_od = (int)ParamP_KRST_od;
            if(ParamP_KRST_do != null) 
                this.field_P_KRST_do = (int)ParamP_KRST_do;
            this.P_NrInw_od.field_S_Indeks = Language.ZeroStr(ParamP_NrInw_od, this.P_NrInw_od.FormatS_Indeks);
            this.P_NrInw_do.field_S_Indeks = Language.ZeroStr(ParamP_NrInw_do, this.P_NrInw_do.FormatS_Indeks);
            this.P_GrMaj_od.field_SySlownik = Language.ZeroStr(ParamP_GrMaj_od, this.P_GrMaj_od.FormatSySlownik);
            this.P_GrMaj_do.field_SySlownik = Language.ZeroStr(ParamP_GrMaj_do, this.P_GrMaj_do.FormatSySlownik);
            this.P_RoMaj_od.field_SySlownik = Language.ZeroStr(ParamP_RoMaj_od, this.P_RoMaj_od.FormatSySlownik);
            this.P_RoMaj_do.field_SySlownik = Language.ZeroStr(ParamP_RoMaj_do, this.P_RoMaj_do.FormatSySlownik);
            this.P_SSGW_od.field_SySlownik = Language.ZeroStr(ParamP_SSGW_od, this.P_SSGW_od.FormatSySlownik);
            this.P_SSGW_do.field_SySlownik = Language.ZeroStr(ParamP_SSGW_do, this.P_SSGW_do.FormatSySlownik);
            this.P_RodzDz_od.field_SySlownik = Language.ZeroStr(ParamP_RodzDz_od, this.P_RodzDz_od.FormatSySlownik);
            this.P_RodzDz_do.field_SySlownik = Language.ZeroStr(ParamP_RodzDz_do, this.P_RodzDz_do.FormatSySlownik);
            this.P_Typ_od.field_SySlownik = Language.ZeroStr(ParamP_Typ_od, this.P_Typ_od.FormatSySlownik);
            this.P_Typ_do.field_SySlownik = Language.ZeroStr(ParamP_Typ_do, this.P_Typ_do.FormatSySlownik);
            if(ParamP_DzEkspl_od != null) 
                this.P_DzEkspl_od.field_Data = (DateTime)ParamP_DzEkspl_od;
            if(ParamP_DzEkspl_do != null) 
                this.P_DzEkspl_do.field_Data = (DateTime)ParamP_DzEkspl_do;
            this.PAR_Operator.field_Operator = Language.ZeroStr(ParamPAR_Operator, this.PAR_Operator.FormatOperator);
            this.field_PAR_Opcja = Language.ZeroStr(ParamPAR_Opcja, this.FormatPAR_Opcja);
            if(ParamP_Esc != null) 
                this.field_P_Esc = (bool)ParamP_Esc;
            this.field_P_MiesRoczNarast = Language.ZeroStr(ParamP_MiesRoczNarast, this.FormatP_MiesRoczNarast);
            // The plain Run uses these preloaded values, and RowLoadData then clears all dirty
            // flags.
            Run();
        }

        /// <summary>
        /// Each existing child is terminated first, then CloseForm closes the children's forms in
        /// the same order.
        /// </summary>
        public virtual void Terminate()
        {
            if(this.TaskSelekcja != null) this.TaskSelekcja.Terminate();
            if(this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if(this.ProgPlusSKRST != null) this.ProgPlusSKRST.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Closes forms only for children that exist, in the order Selekcja, message program,
        /// ProgPlusSKRST.
        /// </summary>
        public virtual void CloseForm()
        {
            if(TaskSelekcja != null) TaskSelekcja.CloseForm();
            if(this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if(this.ProgPlusSKRST != null) this.ProgPlusSKRST.CloseForm();
        }

        /// <summary>
        /// Wpisz bieżące wartości do pól dla pierwszego wiersza.
        /// </summary>
        /// <param name="RowNumber">Numer wiersza tabeli, 0...n.</param>
        /// <returns>true - wiersz wczytany, false - brak kolejnego wiersza.</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on every return path
            // below.
            executionControl.DisableKeys = true;
            // Any CurrentDataRow other than -1 means a row was already loaded, so no further row
            // is offered.
            if (executionControl.CurrentDataRow != -1) {
                executionControl.DisableKeys = false;
                return false;
            }

            // DataInitialize always returns true here, so the false branch below is never reached.
            var success = DataInitialize(RowNumber);
            // CurrentDataRow is recorded before the success test, so even a failed load blocks
            // further calls through the guard above.
            executionControl.CurrentDataRow = RowNumber;
            if (success) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            // Flags are cleared on both outcomes, so field values set during the attempt do not
            // count as dirty.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Wypełniamy pola programu danymi.
        /// Jest to miejsce, w którym programista programu może ustawić własną wartość startową.
        /// </summary>
        /// <param name="RowNumber">Pozycja danych w tabeli wyników, 0...n</param>
        /// <returns>Wartość true oznacza, że wiersz jest dostępny.</returns>
        private bool DataInitialize(int RowNumber)
        {
            // No data is loaded here. Every row that passes the RowLoadData guard is reported as
            // available.
            return true;
        }

        /// <summary>
        /// Zezwól obiektom (np. menu) przechwycić naciśnięte przyciski.
        /// </summary>
        /// <param name="sendKeyBack">False - naciśnięty przycisk, true - przekaż do serwera</param>
        /// <returns>false - aktualny stan, true - zatrzymaj.</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Each existing child gets the same sendKeyBack value. The children's results are
            // ignored, and this method always returns false.
            if(TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if(this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if(this.ProgPlusSKRST != null) this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
            return false;
        }

    } // class

} // namespace
