/*
 * Answers every request for a licence key with no key. TaskInitialize blanks RET_Klucz and then
 * runs the IPlusiKomunikat_Plus_zabezp_ procedure with a fixed message. Provide makes a fresh
 * instance, and Run with parameters may preset the key number, a key and the program name directly
 * in the fields. Run then adds an ExecutionControl to FormStack.Stack, calls TaskInitialize and
 * Terminate, and removes it.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiLicencja_BUDOWA_KLUCZA_PROC
{
    /// <summary>
    /// The licence key builder (budowa klucza) that F5_Wpis_LICENCJI and F8_Czas run. The licence check
    /// stays in force: no key is made, RET_Klucz stays blank and it says that no valid licence is
    /// present.
    /// </summary>
    public class PlusiLicencja_BUDOWA_KLUCZA_PROC : IPlusiLicencja_BUDOWA_KLUCZA_PROC
    {
        /// <summary>
        /// P_Nr_KLUCZA_String converts through Language.Str and ValInt with this format. The string
        /// formats go to ZeroStr, so they decide how each value is held.
        /// </summary>
        private const string format_P_Nr_KLUCZA = "######";
        private const string format_RET_Klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_P_PROGRAM = "XXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public int field_P_Nr_KLUCZA;
        public bool isDirty_P_Nr_KLUCZA;
        public event EventHandler eventUpdate_P_Nr_KLUCZA;
        public string field_RET_Klucz = Language.ZeroStr("", format_RET_Klucz);
        public bool isDirty_RET_Klucz;
        public event EventHandler eventUpdate_RET_Klucz;
        public string field_P_PROGRAM = Language.ZeroStr("", format_P_PROGRAM);
        public bool isDirty_P_PROGRAM;
        public event EventHandler eventUpdate_P_PROGRAM;

        public PlusiLicencja_BUDOWA_KLUCZA_PROC() { RegisterFields(); }

        public PlusiLicencja_BUDOWA_KLUCZA_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Number of the key.</summary>
        public virtual int P_Nr_KLUCZA
        {
            get { return field_P_Nr_KLUCZA; }
            set
            {
                // Only a change sets the dirty flag and raises the event, with null event args.
                if (field_P_Nr_KLUCZA != value)
                {
                    field_P_Nr_KLUCZA = value;
                    isDirty_P_Nr_KLUCZA = true;
                    if (eventUpdate_P_Nr_KLUCZA != null) eventUpdate_P_Nr_KLUCZA(this, null);
                }
            }
        }

        public virtual string P_Nr_KLUCZA_String
        {
            get { return Language.Str(P_Nr_KLUCZA, format_P_Nr_KLUCZA); }
            set { P_Nr_KLUCZA = Language.ValInt(value, format_P_Nr_KLUCZA); }
        }

        /// <summary>The key; stays blank.</summary>
        public virtual string RET_Klucz
        {
            get { return field_RET_Klucz; }
            set
            {
                // Both sides are compared after ZeroStr, so a value that ZeroStr maps to the
                // stored string is no change.
                if (field_RET_Klucz != Language.ZeroStr(value, format_RET_Klucz))
                {
                    field_RET_Klucz = Language.ZeroStr(value, format_RET_Klucz);
                    isDirty_RET_Klucz = true;
                    if (eventUpdate_RET_Klucz != null) eventUpdate_RET_Klucz(this, null);
                }
            }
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

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each field is registered with a getter, a property setter that marks dirty and
            // raises the event, a raw field setter that does neither, and a dirty probe.
            reflect.Register("P Nr KLUCZA", null, typeof(int), () => { return P_Nr_KLUCZA; }, val => P_Nr_KLUCZA = (int)val, val => field_P_Nr_KLUCZA = (int)val, () => { return isDirty_P_Nr_KLUCZA; });
            reflect.Register("RET Klucz", null, typeof(string), () => { return RET_Klucz; }, val => RET_Klucz = (string)val, val => field_RET_Klucz = (string)val, () => { return isDirty_RET_Klucz; });
            reflect.Register("P PROGRAM", null, typeof(string), () => { return P_PROGRAM; }, val => P_PROGRAM = (string)val, val => field_P_PROGRAM = (string)val, () => { return isDirty_P_PROGRAM; });
        }

        public static PlusiLicencja_BUDOWA_KLUCZA_PROC Provide(object parentControl)
        {
            return new PlusiLicencja_BUDOWA_KLUCZA_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The key is blanked through the setter, so it marks dirty and fires its event only
            // when the caller preset a key. For example, Run(1, "ABC", null) stores "ABC" in the
            // field, and this line then changes it to blank with the dirty flag and the event.
            RET_Klucz = "";
            // The blank is set before the message runs. The message procedure comes from
            // ClassRepository.Repository.Provide with this instance as its parent and gets the
            // text and true as arguments.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Brak ważnej licencji", true);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Nr_KLUCZA, string ParamRET_Klucz, string ParamP_PROGRAM)
        {
            // Parameters skip the setters, so presets set no dirty flag and raise no event. A null
            // parameter keeps the field as it is.
            if (ParamP_Nr_KLUCZA != null) field_P_Nr_KLUCZA = ParamP_Nr_KLUCZA.Value;
            if (ParamRET_Klucz != null) field_RET_Klucz = Language.ZeroStr(ParamRET_Klucz, format_RET_Klucz);
            if (ParamP_PROGRAM != null) field_P_PROGRAM = Language.ZeroStr(ParamP_PROGRAM, format_P_PROGRAM);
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
