/*
 * Runs once per call and touches no form or database. Run(bool?) stores the start flag. Run() puts
 * an ExecutionControl on FormStack.Stack, calls TaskInitialize and Terminate, and removes it
 * again. TaskInitialize fills the program name and the operator check, sets the user count to 0
 * and login to false, copies the start flag into the exit flag, and shows a message through a
 * class from ClassRepository. Each value lives in a field_ store behind a property that sets its
 * isDirty_ flag and raises its update event only on a real change, and all are registered in
 * reflect so they can be read and set by name.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;

namespace ZenteNor.Licencja_CSharp_PR
{
    /// <summary>
    /// The C# licence entry of the Administrator menu (Licencja C#). The licence check stays in force
    /// and no key is made or read for it: it finds no valid licence, so no user count, no validity date
    /// and no login are allowed; at the program's start (P_Czy_STARTOWY_) it asks the program to end.
    /// It says that no valid licence is present.
    /// </summary>
    public class Licencja_CSharp_PR : ILicencja_CSharp_PR
    {
        /// <summary>
        /// Format strings for the string views: "X" for the flags and the # patterns for the two
        /// numbers, passed to Language.Str and to ValBool or ValInt.
        /// </summary>
        private const string format_P_Czy_STARTOWY_ = "X";
        private const string format_v_Ilosc_UZYTKOWNIKOW = "####";
        private const string format_v_Czy_moge_sie_logowac_ = "X";
        private const string format_v_POM_Num = "######";
        private const string format_v_Czy_jestem_infra_ = "X";
        private const string format_v_Czy_EXIT_SYSTEM_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Run(bool?) writes this store directly, so setting the flag that way marks nothing dirty
        /// and raises no event.
        /// </summary>
        public bool field_P_Czy_STARTOWY_;
        public bool isDirty_P_Czy_STARTOWY_;
        /// <summary>
        /// The setters raise each of these events with this as sender and null as arguments.
        /// </summary>
        public event EventHandler eventUpdate_P_Czy_STARTOWY_;
        public int field_v_Ilosc_UZYTKOWNIKOW;
        public bool isDirty_v_Ilosc_UZYTKOWNIKOW;
        public event EventHandler eventUpdate_v_Ilosc_UZYTKOWNIKOW;
        public bool field_v_Czy_moge_sie_logowac_;
        public bool isDirty_v_Czy_moge_sie_logowac_;
        public event EventHandler eventUpdate_v_Czy_moge_sie_logowac_;
        public int field_v_POM_Num;
        public bool isDirty_v_POM_Num;
        public event EventHandler eventUpdate_v_POM_Num;
        public bool field_v_Czy_jestem_infra_;
        public bool isDirty_v_Czy_jestem_infra_;
        public event EventHandler eventUpdate_v_Czy_jestem_infra_;
        public bool field_v_Czy_EXIT_SYSTEM_;
        public bool isDirty_v_Czy_EXIT_SYSTEM_;
        public event EventHandler eventUpdate_v_Czy_EXIT_SYSTEM_;
        private RalsaDex.DataPelny_plik data_v_Nazwa_EXE_bez_EXE = new RalsaDex.DataPelny_plik();
        private RalsaDex.DataData data_v_Data_waznosci_licencji = new RalsaDex.DataData();

        public Licencja_CSharp_PR() { RegisterFields(); }

        public Licencja_CSharp_PR(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Run at the program's start.</summary>
        public virtual bool P_Czy_STARTOWY_
        {
            get { return field_P_Czy_STARTOWY_; }
            set
            {
                // Through the property, a change marks the flag dirty and raises its event, while
                // the same value does neither. The same pattern holds for every property below.
                if (field_P_Czy_STARTOWY_ != value)
                {
                    field_P_Czy_STARTOWY_ = value;
                    isDirty_P_Czy_STARTOWY_ = true;
                    if (eventUpdate_P_Czy_STARTOWY_ != null) eventUpdate_P_Czy_STARTOWY_(this, null);
                }
            }
        }

        public virtual string P_Czy_STARTOWY__String
        {
            get { return Language.Str(P_Czy_STARTOWY_, format_P_Czy_STARTOWY_); }
            // Goes through the property, so a parsed value equal to the current one changes
            // nothing.
            set { P_Czy_STARTOWY_ = Language.ValBool(value, format_P_Czy_STARTOWY_); }
        }

        /// <summary>Users the licence allows; none here.</summary>
        public virtual int v_Ilosc_UZYTKOWNIKOW
        {
            get { return field_v_Ilosc_UZYTKOWNIKOW; }
            set
            {
                if (field_v_Ilosc_UZYTKOWNIKOW != value)
                {
                    field_v_Ilosc_UZYTKOWNIKOW = value;
                    isDirty_v_Ilosc_UZYTKOWNIKOW = true;
                    if (eventUpdate_v_Ilosc_UZYTKOWNIKOW != null) eventUpdate_v_Ilosc_UZYTKOWNIKOW(this, null);
                }
            }
        }

        public virtual string v_Ilosc_UZYTKOWNIKOW_String
        {
            get { return Language.Str(v_Ilosc_UZYTKOWNIKOW, format_v_Ilosc_UZYTKOWNIKOW); }
            // ValInt parses with the same format that Str uses for display.
            set { v_Ilosc_UZYTKOWNIKOW = Language.ValInt(value, format_v_Ilosc_UZYTKOWNIKOW); }
        }

        /// <summary>Whether a login is allowed by the licence; no.</summary>
        public virtual bool v_Czy_moge_sie_logowac_
        {
            get { return field_v_Czy_moge_sie_logowac_; }
            set
            {
                if (field_v_Czy_moge_sie_logowac_ != value)
                {
                    field_v_Czy_moge_sie_logowac_ = value;
                    isDirty_v_Czy_moge_sie_logowac_ = true;
                    if (eventUpdate_v_Czy_moge_sie_logowac_ != null) eventUpdate_v_Czy_moge_sie_logowac_(this, null);
                }
            }
        }

        public virtual string v_Czy_moge_sie_logowac__String
        {
            get { return Language.Str(v_Czy_moge_sie_logowac_, format_v_Czy_moge_sie_logowac_); }
            set { v_Czy_moge_sie_logowac_ = Language.ValBool(value, format_v_Czy_moge_sie_logowac_); }
        }

        /// <summary>Working number.</summary>
        public virtual int v_POM_Num
        {
            get { return field_v_POM_Num; }
            set
            {
                if (field_v_POM_Num != value)
                {
                    field_v_POM_Num = value;
                    isDirty_v_POM_Num = true;
                    if (eventUpdate_v_POM_Num != null) eventUpdate_v_POM_Num(this, null);
                }
            }
        }

        public virtual string v_POM_Num_String
        {
            get { return Language.Str(v_POM_Num, format_v_POM_Num); }
            set { v_POM_Num = Language.ValInt(value, format_v_POM_Num); }
        }

        /// <summary>Whether the operator is INFRA.</summary>
        public virtual bool v_Czy_jestem_infra_
        {
            get { return field_v_Czy_jestem_infra_; }
            set
            {
                if (field_v_Czy_jestem_infra_ != value)
                {
                    field_v_Czy_jestem_infra_ = value;
                    isDirty_v_Czy_jestem_infra_ = true;
                    if (eventUpdate_v_Czy_jestem_infra_ != null) eventUpdate_v_Czy_jestem_infra_(this, null);
                }
            }
        }

        public virtual string v_Czy_jestem_infra__String
        {
            get { return Language.Str(v_Czy_jestem_infra_, format_v_Czy_jestem_infra_); }
            set { v_Czy_jestem_infra_ = Language.ValBool(value, format_v_Czy_jestem_infra_); }
        }

        /// <summary>Whether the program is to end.</summary>
        public virtual bool v_Czy_EXIT_SYSTEM_
        {
            get { return field_v_Czy_EXIT_SYSTEM_; }
            set
            {
                if (field_v_Czy_EXIT_SYSTEM_ != value)
                {
                    field_v_Czy_EXIT_SYSTEM_ = value;
                    isDirty_v_Czy_EXIT_SYSTEM_ = true;
                    if (eventUpdate_v_Czy_EXIT_SYSTEM_ != null) eventUpdate_v_Czy_EXIT_SYSTEM_(this, null);
                }
            }
        }

        public virtual string v_Czy_EXIT_SYSTEM__String
        {
            get { return Language.Str(v_Czy_EXIT_SYSTEM_, format_v_Czy_EXIT_SYSTEM_); }
            set { v_Czy_EXIT_SYSTEM_ = Language.ValBool(value, format_v_Czy_EXIT_SYSTEM_); }
        }

        /// <summary>The program's name without .exe.</summary>
        public virtual RalsaDex.DataPelny_plik v_Nazwa_EXE_bez_EXE
        {
            get { return data_v_Nazwa_EXE_bez_EXE; }
        }

        /// <summary>Date the licence is valid to; none here.</summary>
        public virtual RalsaDex.DataData v_Data_waznosci_licencji
        {
            get { return data_v_Data_waznosci_licencji; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each Register call takes the name, the type, a getter, a setter through the
            // property, a setter of the field alone that skips the dirty flag and the event, and
            // the dirty test.
            reflect.Register("P Czy STARTOWY", null, typeof(bool), () => { return P_Czy_STARTOWY_; }, val => P_Czy_STARTOWY_ = (bool)val, val => field_P_Czy_STARTOWY_ = (bool)val, () => { return isDirty_P_Czy_STARTOWY_; });
            reflect.Register("v Ilosc UZYTKOWNIKOW", null, typeof(int), () => { return v_Ilosc_UZYTKOWNIKOW; }, val => v_Ilosc_UZYTKOWNIKOW = (int)val, val => field_v_Ilosc_UZYTKOWNIKOW = (int)val, () => { return isDirty_v_Ilosc_UZYTKOWNIKOW; });
            reflect.Register("v Czy moge sie logowac", null, typeof(bool), () => { return v_Czy_moge_sie_logowac_; }, val => v_Czy_moge_sie_logowac_ = (bool)val, val => field_v_Czy_moge_sie_logowac_ = (bool)val, () => { return isDirty_v_Czy_moge_sie_logowac_; });
            reflect.Register("v POM Num", null, typeof(int), () => { return v_POM_Num; }, val => v_POM_Num = (int)val, val => field_v_POM_Num = (int)val, () => { return isDirty_v_POM_Num; });
            reflect.Register("v Czy jestem infra", null, typeof(bool), () => { return v_Czy_jestem_infra_; }, val => v_Czy_jestem_infra_ = (bool)val, val => field_v_Czy_jestem_infra_ = (bool)val, () => { return isDirty_v_Czy_jestem_infra_; });
            reflect.Register("v Czy EXIT SYSTEM", null, typeof(bool), () => { return v_Czy_EXIT_SYSTEM_; }, val => v_Czy_EXIT_SYSTEM_ = (bool)val, val => field_v_Czy_EXIT_SYSTEM_ = (bool)val, () => { return isDirty_v_Czy_EXIT_SYSTEM_; });
            // The two Data objects register themselves in reflect under the names given.
            data_v_Nazwa_EXE_bez_EXE.Register(reflect, "v Nazwa EXE bez EXE");
            data_v_Data_waznosci_licencji.Register(reflect, "v Data waznosci licencji");
        }

        public static Licencja_CSharp_PR Provide(object parentControl)
        {
            return new Licencja_CSharp_PR(parentControl);
        }

        private void TaskInitialize()
        {
            // GetEntryAssembly returns null when there is no managed entry assembly, and then the
            // name is empty. Otherwise the extension is cut from the file name, so ...\Prog.exe
            // gives Prog.
            v_Nazwa_EXE_bez_EXE.Pelny_plik = System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly() == null ? "" : System.Reflection.Assembly.GetEntryAssembly().Location);
            // The user name is trimmed and upper-cased before the compare, so " infra " and
            // "Infra" both give true.
            v_Czy_jestem_infra_ = Strings.StrEquals(Strings.STrim(Users.User(0)).ToUpper(), "INFRA");
            // These two values are fixed whatever the operator or program, so every call leaves 0
            // users and no login.
            v_Ilosc_UZYTKOWNIKOW = 0;
            v_Czy_moge_sie_logowac_ = false;
            // Copies the start flag: true makes the exit flag true and false makes it false. Only
            // an actual change raises eventUpdate_v_Czy_EXIT_SYSTEM_.
            v_Czy_EXIT_SYSTEM_ = P_Czy_STARTOWY_;
            // The message class is looked up through ClassRepository.Repository with this as
            // parent, and the message is shown on every call, whether at start or not.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Brak ważnej licencji", true);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // There is no try/finally, so an exception in TaskInitialize propagates with
            // executionControl still on FormStack.Stack.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamP_Czy_STARTOWY_)
        {
            // Null leaves the flag from an earlier call in place. The value must be set before
            // Run(), because TaskInitialize copies it.
            if (ParamP_Czy_STARTOWY_ != null) field_P_Czy_STARTOWY_ = ParamP_Czy_STARTOWY_.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
