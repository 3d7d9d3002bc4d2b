/*
 * Appends one row to the INFO_roczne table on the AmorSQL connection, first creating the table if
 * no table of that name exists. A caller gets a fresh instance from Provide and passes the six
 * values to Run with parameters, or sets the properties and calls Run. TaskInitialize then runs
 * the create check and the insert, between adding and removing an ExecutionControl on
 * FormStack.Stack. The operator and the time are not inputs: they come from Users.User(0) and the
 * local clock when the row is written.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiInfo_roczne_PROC
{
    /// <summary>
    /// Records one change in the yearly change log (INFO_roczne, the table FenvoTra's Bazy_od_1_do_213
    /// lists with its kind of change Typoperacji): the area, the value before and after, the two keys
    /// and the kind of change, with the signed-in operator and the time. The card, document, dictionary
    /// and transfer jobs run it for each change they make. The table is created on first use.
    /// </summary>
    public class PlusiInfo_roczne_PROC : IPlusiInfo_roczne_PROC
    {
        /// <summary>
        /// These formats are passed to Language.ZeroStr, so they decide how each input is held.
        /// Changing one changes what the setters and Run treat as the same value.
        /// </summary>
        private const string format_PAR_Obszar = "XXXXXXXXXX";
        private const string format_PAR_Przed = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Po = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Klucz2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Akcja = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Each field starts as ZeroStr of an empty string with its format. A parameter left null
        /// in Run is therefore logged as that blank form after Strings.STrim.
        /// </summary>
        public string field_PAR_Obszar = Language.ZeroStr("", format_PAR_Obszar);
        public bool isDirty_PAR_Obszar;
        public event EventHandler eventUpdate_PAR_Obszar;
        public string field_PAR_Przed = Language.ZeroStr("", format_PAR_Przed);
        public bool isDirty_PAR_Przed;
        public event EventHandler eventUpdate_PAR_Przed;
        public string field_PAR_Po = Language.ZeroStr("", format_PAR_Po);
        public bool isDirty_PAR_Po;
        public event EventHandler eventUpdate_PAR_Po;
        public string field_PAR_Klucz = Language.ZeroStr("", format_PAR_Klucz);
        public bool isDirty_PAR_Klucz;
        public event EventHandler eventUpdate_PAR_Klucz;
        public string field_PAR_Klucz2 = Language.ZeroStr("", format_PAR_Klucz2);
        public bool isDirty_PAR_Klucz2;
        public event EventHandler eventUpdate_PAR_Klucz2;
        public string field_PAR_Akcja = Language.ZeroStr("", format_PAR_Akcja);
        public bool isDirty_PAR_Akcja;
        public event EventHandler eventUpdate_PAR_Akcja;

        public PlusiInfo_roczne_PROC() { RegisterFields(); }

        public PlusiInfo_roczne_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The area (AM-KART, AM-DOK, AM-MILARO, ...).</summary>
        public virtual string PAR_Obszar
        {
            get { return field_PAR_Obszar; }
            set
            {
                // The new value is passed through ZeroStr before the comparison, so two inputs
                // that ZeroStr maps to the same string count as no change: no dirty flag and no
                // event. Handlers get null event args.
                if (field_PAR_Obszar != Language.ZeroStr(value, format_PAR_Obszar))
                {
                    field_PAR_Obszar = Language.ZeroStr(value, format_PAR_Obszar);
                    isDirty_PAR_Obszar = true;
                    if (eventUpdate_PAR_Obszar != null) eventUpdate_PAR_Obszar(this, null);
                }
            }
        }

        /// <summary>The value before the change.</summary>
        public virtual string PAR_Przed
        {
            get { return field_PAR_Przed; }
            set
            {
                if (field_PAR_Przed != Language.ZeroStr(value, format_PAR_Przed))
                {
                    field_PAR_Przed = Language.ZeroStr(value, format_PAR_Przed);
                    isDirty_PAR_Przed = true;
                    if (eventUpdate_PAR_Przed != null) eventUpdate_PAR_Przed(this, null);
                }
            }
        }

        /// <summary>The value after the change.</summary>
        public virtual string PAR_Po
        {
            get { return field_PAR_Po; }
            set
            {
                if (field_PAR_Po != Language.ZeroStr(value, format_PAR_Po))
                {
                    field_PAR_Po = Language.ZeroStr(value, format_PAR_Po);
                    isDirty_PAR_Po = true;
                    if (eventUpdate_PAR_Po != null) eventUpdate_PAR_Po(this, null);
                }
            }
        }

        /// <summary>The key of the record changed.</summary>
        public virtual string PAR_Klucz
        {
            get { return field_PAR_Klucz; }
            set
            {
                if (field_PAR_Klucz != Language.ZeroStr(value, format_PAR_Klucz))
                {
                    field_PAR_Klucz = Language.ZeroStr(value, format_PAR_Klucz);
                    isDirty_PAR_Klucz = true;
                    if (eventUpdate_PAR_Klucz != null) eventUpdate_PAR_Klucz(this, null);
                }
            }
        }

        /// <summary>A second key.</summary>
        public virtual string PAR_Klucz2
        {
            get { return field_PAR_Klucz2; }
            set
            {
                if (field_PAR_Klucz2 != Language.ZeroStr(value, format_PAR_Klucz2))
                {
                    field_PAR_Klucz2 = Language.ZeroStr(value, format_PAR_Klucz2);
                    isDirty_PAR_Klucz2 = true;
                    if (eventUpdate_PAR_Klucz2 != null) eventUpdate_PAR_Klucz2(this, null);
                }
            }
        }

        /// <summary>The kind of change (C, U, Z, D, ...).</summary>
        public virtual string PAR_Akcja
        {
            get { return field_PAR_Akcja; }
            set
            {
                if (field_PAR_Akcja != Language.ZeroStr(value, format_PAR_Akcja))
                {
                    field_PAR_Akcja = Language.ZeroStr(value, format_PAR_Akcja);
                    isDirty_PAR_Akcja = true;
                    if (eventUpdate_PAR_Akcja != null) eventUpdate_PAR_Akcja(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            // Each of the six parameters is registered under its name with a space instead of the
            // underscore. Each registration has a getter, a setter through the property (dirty
            // flag and event), a raw field setter that skips both, and a probe of the dirty flag.
            reflect = new FieldStack(this, true);
            reflect.Register("PAR Obszar", null, typeof(string), () => { return PAR_Obszar; }, val => PAR_Obszar = (string)val, val => field_PAR_Obszar = (string)val, () => { return isDirty_PAR_Obszar; });
            reflect.Register("PAR Przed", null, typeof(string), () => { return PAR_Przed; }, val => PAR_Przed = (string)val, val => field_PAR_Przed = (string)val, () => { return isDirty_PAR_Przed; });
            reflect.Register("PAR Po", null, typeof(string), () => { return PAR_Po; }, val => PAR_Po = (string)val, val => field_PAR_Po = (string)val, () => { return isDirty_PAR_Po; });
            reflect.Register("PAR Klucz", null, typeof(string), () => { return PAR_Klucz; }, val => PAR_Klucz = (string)val, val => field_PAR_Klucz = (string)val, () => { return isDirty_PAR_Klucz; });
            reflect.Register("PAR Klucz2", null, typeof(string), () => { return PAR_Klucz2; }, val => PAR_Klucz2 = (string)val, val => field_PAR_Klucz2 = (string)val, () => { return isDirty_PAR_Klucz2; });
            reflect.Register("PAR Akcja", null, typeof(string), () => { return PAR_Akcja; }, val => PAR_Akcja = (string)val, val => field_PAR_Akcja = (string)val, () => { return isDirty_PAR_Akcja; });
        }

        public static PlusiInfo_roczne_PROC Provide(object parentControl)
        {
            // Provide returns a new instance on every call, so inputs never carry over from an
            // earlier log entry.
            return new PlusiInfo_roczne_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The existence check looks only at TABLE_NAME, in any schema, and runs on every call,
            // so after the first call it does nothing. It must come before the insert, which needs
            // the table. id_num is an identity starting at 1 and rising by 1; the server fills it
            // because the insert leaves it out. Every column is not null.
            new DataEngine("AmorSQL", "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='INFO_roczne') CREATE TABLE INFO_roczne (id_num int IDENTITY(1,1), Obszar varchar(10) not null, Przed varchar(500) not null, Po varchar(500) not null, Klucz varchar(60) not null, Klucz2 varchar(60) not null, Typoperacji varchar(1) not null, Operator varchar(10) not null, DataCzas datetime not null)").Execute();
            // The @ placeholders are filled by the AddKnown calls below under the same names, and
            // the names must match exactly. PAR_Akcja, for example, goes in as Typoperacji.
            DataEngine log = new DataEngine("AmorSQL", "INSERT INTO INFO_roczne (Obszar, Przed, Po, Klucz, Klucz2, Typoperacji, Operator, DataCzas) VALUES (@Obszar, @Przed, @Po, @Klucz, @Klucz2, @Typoperacji, @Operator, @DataCzas)");
            // The six inputs pass through Strings.STrim before binding. The widths in the create
            // statement (10, 500, 500, 60, 60 and 1 characters) bound what each column holds.
            log.AddKnown("Obszar", Strings.STrim(PAR_Obszar));
            log.AddKnown("Przed", Strings.STrim(PAR_Przed));
            log.AddKnown("Po", Strings.STrim(PAR_Po));
            log.AddKnown("Klucz", Strings.STrim(PAR_Klucz));
            log.AddKnown("Klucz2", Strings.STrim(PAR_Klucz2));
            log.AddKnown("Typoperacji", Strings.STrim(PAR_Akcja));
            // Operator is the result of Users.User(0), upper-cased with the current culture, and
            // its column holds up to 10 characters.
            log.AddKnown("Operator", Users.User(0).ToUpper());
            // DataCzas is the local time of the machine running the job, taken just before the
            // insert. The datetime column keeps no time zone.
            log.AddKnown("DataCzas", DateTime.Now);
            // Each Run reaches this insert once, so repeated calls with the same values add
            // repeated rows; nothing here checks for duplicates.
            log.Execute();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // The database work runs inside the registered ExecutionControl. Terminate is empty
            // here and can be overridden.
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_Obszar, string ParamPAR_Przed, string ParamPAR_Po, string ParamPAR_Klucz, string ParamPAR_Klucz2, string ParamPAR_Akcja)
        {
            // Parameters are written straight to the fields after ZeroStr, skipping the setters,
            // so no dirty flags or events follow. A null parameter keeps the field's current
            // value, which is blank on a fresh instance from Provide.
            if (ParamPAR_Obszar != null) field_PAR_Obszar = Language.ZeroStr(ParamPAR_Obszar, format_PAR_Obszar);
            if (ParamPAR_Przed != null) field_PAR_Przed = Language.ZeroStr(ParamPAR_Przed, format_PAR_Przed);
            if (ParamPAR_Po != null) field_PAR_Po = Language.ZeroStr(ParamPAR_Po, format_PAR_Po);
            if (ParamPAR_Klucz != null) field_PAR_Klucz = Language.ZeroStr(ParamPAR_Klucz, format_PAR_Klucz);
            if (ParamPAR_Klucz2 != null) field_PAR_Klucz2 = Language.ZeroStr(ParamPAR_Klucz2, format_PAR_Klucz2);
            if (ParamPAR_Akcja != null) field_PAR_Akcja = Language.ZeroStr(ParamPAR_Akcja, format_PAR_Akcja);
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
