/*
 * Reads the ledger database's user and password from the FKSQL connection string in the program's
 * configuration and returns them through RET_Uzytkownik_FK and RET_Password. Run pushes an
 * execution control onto the global form stack, parses that connection string, assigns whatever
 * keys it finds through the properties, calls Terminate and pops the control. Each result has a
 * backing field, a dirty flag and a change event. The setters normalize values with
 * Language.ZeroStr and the field's picture, and they report a change only when the normalized
 * value differs.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Configuration;
using System.Data.Common;
using ZenteNor.AllPrograms;

namespace ZenteNor.DajUser_NTPK_PROC
{
    /// <summary>
    /// Gives the user and password of the ledger's (FK) database, RET_Uzytkownik_FK and RET_Password,
    /// for the repair Naprawa_RozKosz_MelvoniaMagic_dll that hands them on: they are those of the
    /// connection string FKSQL of the program's settings; with no such connection the given values
    /// stay.
    /// </summary>
    public class DajUser_NTPK_PROC : IDajUser_NTPK_PROC
    {
        /// <summary>
        /// These pictures fix the form of each stored value. The setters, the initializers and
        /// Run's parameters all pass values through them.
        /// </summary>
        private const string format_RET_Uzytkownik_FK = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Password = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Infra_Exe = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Starting each field with the value the setter would store for "" keeps later comparisons
        /// in the setters on the same footing.
        /// </summary>
        public string field_RET_Uzytkownik_FK = Language.ZeroStr("", format_RET_Uzytkownik_FK);
        public bool isDirty_RET_Uzytkownik_FK;
        public event EventHandler eventUpdate_RET_Uzytkownik_FK;
        public string field_RET_Password = Language.ZeroStr("", format_RET_Password);
        public bool isDirty_RET_Password;
        public event EventHandler eventUpdate_RET_Password;
        public string field_RET_Infra_Exe = Language.ZeroStr("", format_RET_Infra_Exe);
        public bool isDirty_RET_Infra_Exe;
        public event EventHandler eventUpdate_RET_Infra_Exe;

        public DajUser_NTPK_PROC() { RegisterFields(); }

        public DajUser_NTPK_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The user of the ledger's (FK) database.</summary>
        public virtual string RET_Uzytkownik_FK
        {
            get { return field_RET_Uzytkownik_FK; }
            set
            {
                // The value is normalized before it is compared, so a value that normalizes to the
                // current one sets no dirty flag and raises no event.
                if (field_RET_Uzytkownik_FK != Language.ZeroStr(value, format_RET_Uzytkownik_FK))
                {
                    field_RET_Uzytkownik_FK = Language.ZeroStr(value, format_RET_Uzytkownik_FK);
                    isDirty_RET_Uzytkownik_FK = true;
                    if (eventUpdate_RET_Uzytkownik_FK != null) eventUpdate_RET_Uzytkownik_FK(this, null);
                }
            }
        }

        /// <summary>Its password.</summary>
        public virtual string RET_Password
        {
            get { return field_RET_Password; }
            set
            {
                if (field_RET_Password != Language.ZeroStr(value, format_RET_Password))
                {
                    field_RET_Password = Language.ZeroStr(value, format_RET_Password);
                    isDirty_RET_Password = true;
                    if (eventUpdate_RET_Password != null) eventUpdate_RET_Password(this, null);
                }
            }
        }

        /// <summary>The INFRA program; given only through the property.</summary>
        public virtual string RET_Infra_Exe
        {
            // TaskInitialize never sets this, and Run takes no parameter for it. It changes only
            // through the property or the registered setters.
            get { return field_RET_Infra_Exe; }
            set
            {
                if (field_RET_Infra_Exe != Language.ZeroStr(value, format_RET_Infra_Exe))
                {
                    field_RET_Infra_Exe = Language.ZeroStr(value, format_RET_Infra_Exe);
                    isDirty_RET_Infra_Exe = true;
                    if (eventUpdate_RET_Infra_Exe != null) eventUpdate_RET_Infra_Exe(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The raw setter, the third hook, stores the value exactly as given, skipping ZeroStr,
            // the dirty flag and the event.
            reflect.Register("RET Uzytkownik FK", null, typeof(string), () => { return RET_Uzytkownik_FK; }, val => RET_Uzytkownik_FK = (string)val, val => field_RET_Uzytkownik_FK = (string)val, () => { return isDirty_RET_Uzytkownik_FK; });
            reflect.Register("RET Password", null, typeof(string), () => { return RET_Password; }, val => RET_Password = (string)val, val => field_RET_Password = (string)val, () => { return isDirty_RET_Password; });
            reflect.Register("RET Infra Exe", null, typeof(string), () => { return RET_Infra_Exe; }, val => RET_Infra_Exe = (string)val, val => field_RET_Infra_Exe = (string)val, () => { return isDirty_RET_Infra_Exe; });
        }

        public static DajUser_NTPK_PROC Provide(object parentControl)
        {
            return new DajUser_NTPK_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The indexer returns null when no connection of that name is configured. The early
            // return then leaves both results exactly as Run received them.
            ConnectionStringSettings fk = ConfigurationManager.ConnectionStrings["FKSQL"];
            if (fk == null) return;
            // The general builder only splits the string into keys and values. Key lookup ignores
            // case, but only the spellings "User ID" and "Password" are tried.
            DbConnectionStringBuilder connection = new DbConnectionStringBuilder();
            connection.ConnectionString = fk.ConnectionString;
            object user;
            object password;
            // For example, "Data Source=S;User ID=fk;Password=p" gives "fk" and "p", each
            // normalized by its setter. If one key is absent, that result keeps its earlier value.
            if (connection.TryGetValue("User ID", out user)) RET_Uzytkownik_FK = (string)user;
            if (connection.TryGetValue("Password", out password)) RET_Password = (string)password;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamRET_Uzytkownik_FK, string ParamRET_Password)
        {
            // Parameters are written to the fields directly, normalized but not marked dirty. The
            // configuration values then set later mark a field dirty only when they differ from
            // the passed value.
            if (ParamRET_Uzytkownik_FK != null) field_RET_Uzytkownik_FK = Language.ZeroStr(ParamRET_Uzytkownik_FK, format_RET_Uzytkownik_FK);
            if (ParamRET_Password != null) field_RET_Password = Language.ZeroStr(ParamRET_Password, format_RET_Password);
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
