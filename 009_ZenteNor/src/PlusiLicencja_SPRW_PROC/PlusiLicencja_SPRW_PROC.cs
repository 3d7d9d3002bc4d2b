/*
 * Answers every licence key check with a rejection: TaskInitialize sets RET_Czy_OK_ to false and
 * RET_Dod_inf_6zn to blank, whatever key number and program name came in. Provide makes a fresh
 * instance, and Run with parameters may preset all four fields. Run then adds an ExecutionControl
 * to FormStack.Stack, calls TaskInitialize and Terminate, and removes it. Both results go through
 * the property setters, so their dirty flags and update events show whether the check changed what
 * the caller preset.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiLicencja_SPRW_PROC
{
    /// <summary>
    /// The licence key check (licencja, sprawdzenie) that F5_Wpis_LICENCJI runs on a typed key. The
    /// licence check stays in force and no key is made or read for it: no key is accepted, RET_Czy_OK_
    /// is false and RET_Dod_inf_6zn blank, and the caller shows its wrong-key message.
    /// </summary>
    public class PlusiLicencja_SPRW_PROC : IPlusiLicencja_SPRW_PROC
    {
        /// <summary>
        /// These formats feed Language.Str, ValInt, ValBool and ZeroStr, so they decide how each
        /// value is held and how the _String properties convert it.
        /// </summary>
        private const string format_P_Nr_klucza = "######";
        private const string format_RET_Czy_OK_ = "X";
        private const string format_P_PROGRAM = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Dod_inf_6zn = "XXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public int field_P_Nr_klucza;
        public bool isDirty_P_Nr_klucza;
        public event EventHandler eventUpdate_P_Nr_klucza;
        public bool field_RET_Czy_OK_;
        public bool isDirty_RET_Czy_OK_;
        public event EventHandler eventUpdate_RET_Czy_OK_;
        public string field_P_PROGRAM = Language.ZeroStr("", format_P_PROGRAM);
        public bool isDirty_P_PROGRAM;
        public event EventHandler eventUpdate_P_PROGRAM;
        public string field_RET_Dod_inf_6zn = Language.ZeroStr("", format_RET_Dod_inf_6zn);
        public bool isDirty_RET_Dod_inf_6zn;
        public event EventHandler eventUpdate_RET_Dod_inf_6zn;

        public PlusiLicencja_SPRW_PROC() { RegisterFields(); }

        public PlusiLicencja_SPRW_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Number of the key checked.</summary>
        public virtual int P_Nr_klucza
        {
            get { return field_P_Nr_klucza; }
            set
            {
                // Only a change sets the dirty flag and raises the event, with null event args for
                // every handler.
                if (field_P_Nr_klucza != value)
                {
                    field_P_Nr_klucza = value;
                    isDirty_P_Nr_klucza = true;
                    if (eventUpdate_P_Nr_klucza != null) eventUpdate_P_Nr_klucza(this, null);
                }
            }
        }

        public virtual string P_Nr_klucza_String
        {
            get { return Language.Str(P_Nr_klucza, format_P_Nr_klucza); }
            set { P_Nr_klucza = Language.ValInt(value, format_P_Nr_klucza); }
        }

        /// <summary>Whether the key is valid; never here.</summary>
        public virtual bool RET_Czy_OK_
        {
            get { return field_RET_Czy_OK_; }
            set
            {
                if (field_RET_Czy_OK_ != value)
                {
                    field_RET_Czy_OK_ = value;
                    isDirty_RET_Czy_OK_ = true;
                    if (eventUpdate_RET_Czy_OK_ != null) eventUpdate_RET_Czy_OK_(this, null);
                }
            }
        }

        /// <summary>
        /// The string form goes through Language.Str and ValBool with its format. Setting it goes
        /// through the bool setter, so the dirty flag and the event still follow only a change.
        /// </summary>
        public virtual string RET_Czy_OK__String
        {
            get { return Language.Str(RET_Czy_OK_, format_RET_Czy_OK_); }
            set { RET_Czy_OK_ = Language.ValBool(value, format_RET_Czy_OK_); }
        }

        /// <summary>The program the key is for.</summary>
        public virtual string P_PROGRAM
        {
            get { return field_P_PROGRAM; }
            set
            {
                if (field_P_PROGRAM != Language.ZeroStr(value, format_P_PROGRAM))
                {
                    field_P_PROGRAM = Language.ZeroStr(value, format_P_PROGRAM);
                    isDirty_P_PROGRAM = true;
                    if (eventUpdate_P_PROGRAM != null) eventUpdate_P_PROGRAM(this, null);
                }
            }
        }

        /// <summary>Extra information the key carries; stays blank.</summary>
        public virtual string RET_Dod_inf_6zn
        {
            get { return field_RET_Dod_inf_6zn; }
            set
            {
                // ZeroStr is applied before the comparison, so an input that ZeroStr maps to the
                // stored value counts as unchanged.
                if (field_RET_Dod_inf_6zn != Language.ZeroStr(value, format_RET_Dod_inf_6zn))
                {
                    field_RET_Dod_inf_6zn = Language.ZeroStr(value, format_RET_Dod_inf_6zn);
                    isDirty_RET_Dod_inf_6zn = true;
                    if (eventUpdate_RET_Dod_inf_6zn != null) eventUpdate_RET_Dod_inf_6zn(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each field is registered with a getter, a property setter that marks dirty and
            // raises the event, a raw field setter that does neither, and a dirty probe. The raw
            // setter does the same as the Run parameters.
            reflect.Register("P Nr klucza", null, typeof(int), () => { return P_Nr_klucza; }, val => P_Nr_klucza = (int)val, val => field_P_Nr_klucza = (int)val, () => { return isDirty_P_Nr_klucza; });
            reflect.Register("RET Czy OK", null, typeof(bool), () => { return RET_Czy_OK_; }, val => RET_Czy_OK_ = (bool)val, val => field_RET_Czy_OK_ = (bool)val, () => { return isDirty_RET_Czy_OK_; });
            reflect.Register("P PROGRAM", null, typeof(string), () => { return P_PROGRAM; }, val => P_PROGRAM = (string)val, val => field_P_PROGRAM = (string)val, () => { return isDirty_P_PROGRAM; });
            reflect.Register("RET Dod inf 6zn", null, typeof(string), () => { return RET_Dod_inf_6zn; }, val => RET_Dod_inf_6zn = (string)val, val => field_RET_Dod_inf_6zn = (string)val, () => { return isDirty_RET_Dod_inf_6zn; });
        }

        public static PlusiLicencja_SPRW_PROC Provide(object parentControl)
        {
            // Each call returns a new instance, so results and dirty flags never carry over
            // between checks.
            return new PlusiLicencja_SPRW_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // Through the setter, false marks dirty and fires the event only if the caller preset
            // true. For example, Run(5, true, null, null) leaves the field true until here, where
            // it turns false with both. With Run() on a fresh instance the field is already false
            // and nothing fires.
            RET_Czy_OK_ = false;
            // The same holds here: a preset such as "ABCDEF" is cleared with the dirty flag and
            // the event, while a blank preset stays unchanged and raises nothing.
            RET_Dod_inf_6zn = "";
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Nr_klucza, bool? ParamRET_Czy_OK_, string ParamP_PROGRAM, string ParamRET_Dod_inf_6zn)
        {
            // Parameters bypass the setters, so presets set no dirty flag and raise no event. A
            // null parameter keeps the field as is, which on a fresh instance is false or the
            // blank ZeroStr form.
            if (ParamP_Nr_klucza != null) field_P_Nr_klucza = ParamP_Nr_klucza.Value;
            if (ParamRET_Czy_OK_ != null) field_RET_Czy_OK_ = ParamRET_Czy_OK_.Value;
            if (ParamP_PROGRAM != null) field_P_PROGRAM = Language.ZeroStr(ParamP_PROGRAM, format_P_PROGRAM);
            if (ParamRET_Dod_inf_6zn != null) field_RET_Dod_inf_6zn = Language.ZeroStr(ParamRET_Dod_inf_6zn, format_RET_Dod_inf_6zn);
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
