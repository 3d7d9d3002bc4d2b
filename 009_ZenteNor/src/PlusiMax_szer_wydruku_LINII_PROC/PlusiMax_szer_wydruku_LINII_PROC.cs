/*
 * Measures one printout line. Run pushes an ExecutionControl onto FormStack.Stack and calls
 * TaskInitialize, which reads P_Linia and writes its right-trimmed length to RET_Szer; Terminate
 * then runs and the control is popped. Callers either set P_Linia and call Run, or pass values to
 * the Run overload, which seeds the backing fields first. Both values can also be reached by name
 * through the reflect FieldStack, and each change made through a property sets its dirty flag and
 * raises its update event.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiMax_szer_wydruku_LINII_PROC
{
    /// <summary>
    /// The width of a printout line P_Linia (szerokość wydruku linii), trailing blanks not counted,
    /// into RET_Szer. Nothing but Program.cs names it, so it does what the name says.
    /// </summary>
    public class PlusiMax_szer_wydruku_LINII_PROC
    {
        private const string format_P_Linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Szer = "###";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Starts as Language.ZeroStr of an empty string in the P_Linia format, which is the same
        /// form the setter stores, so a first assignment of an equal value raises no event.
        /// </summary>
        public string field_P_Linia = Language.ZeroStr("", format_P_Linia);
        public bool isDirty_P_Linia;
        public event EventHandler eventUpdate_P_Linia;
        public int field_RET_Szer;
        public bool isDirty_RET_Szer;
        public event EventHandler eventUpdate_RET_Szer;

        public PlusiMax_szer_wydruku_LINII_PROC() { RegisterFields(); }

        public PlusiMax_szer_wydruku_LINII_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The printout line.</summary>
        public virtual string P_Linia
        {
            get { return field_P_Linia; }
            set
            {
                // The incoming value is normalized with Language.ZeroStr before the comparison, so
                // the dirty flag and the event fire only when the stored form really changes.
                if (field_P_Linia != Language.ZeroStr(value, format_P_Linia))
                {
                    field_P_Linia = Language.ZeroStr(value, format_P_Linia);
                    isDirty_P_Linia = true;
                    if (eventUpdate_P_Linia != null) eventUpdate_P_Linia(this, null);
                }
            }
        }

        /// <summary>Its width.</summary>
        public virtual int RET_Szer
        {
            get { return field_RET_Szer; }
            set
            {
                // An int is compared directly, so writing the width a line already has raises
                // nothing.
                if (field_RET_Szer != value)
                {
                    field_RET_Szer = value;
                    isDirty_RET_Szer = true;
                    if (eventUpdate_RET_Szer != null) eventUpdate_RET_Szer(this, null);
                }
            }
        }

        public virtual string RET_Szer_String
        {
            get { return Language.Str(RET_Szer, format_RET_Szer); }
            set { RET_Szer = Language.ValInt(value, format_RET_Szer); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The fourth lambda assigns through the property, which normalizes, sets the dirty
            // flag and raises the event; the fifth writes the field raw and skips all three.
            reflect.Register("P Linia", null, typeof(string), () => { return P_Linia; }, val => P_Linia = (string)val, val => field_P_Linia = (string)val, () => { return isDirty_P_Linia; });
            reflect.Register("RET Szer", null, typeof(int), () => { return RET_Szer; }, val => RET_Szer = (int)val, val => field_RET_Szer = (int)val, () => { return isDirty_RET_Szer; });
        }

        public static PlusiMax_szer_wydruku_LINII_PROC Provide(object parentControl)
        {
            return new PlusiMax_szer_wydruku_LINII_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // For example, "Suma 12" followed by blanks gives "Suma 12" and a RET_Szer of 7, and
            // an all-blank line gives 0.
            RET_Szer = Strings.RightTrim(P_Linia).Length;
        }

        public virtual void Run()
        {
            // The control stays on FormStack.Stack only while TaskInitialize and Terminate run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamP_Linia, int? ParamRET_Szer)
        {
            // A null argument keeps the current value. A non-null one is written straight to the
            // field, so no dirty flag or event is raised for it. A RET_Szer passed in is always
            // overwritten by TaskInitialize.
            if (ParamP_Linia != null) field_P_Linia = Language.ZeroStr(ParamP_Linia, format_P_Linia);
            if (ParamRET_Szer != null) field_RET_Szer = ParamRET_Szer.Value;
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
