/*
 * Returns printer control codes for a print density, given as a two-character field. Run creates
 * an ExecutionControl, pushes it onto FormStack, sets RET_Kody to the empty string through its
 * property, calls the empty Terminate and pops the control. Whatever codes are passed in, RET_Kody
 * ends blank. Both fields are registered in a FieldStack. Each has a mask, a dirty flag and an
 * update event that the property setter raises only on a real change.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.iKody_dla_drukarki_POM_W
{
    /// <summary>
    /// Printer control codes for a print density (kody dla drukarki). Printouts here go through the
    /// system's printing (TextOutputForm, iObsluga_wydrukow_WYDRUK), which takes no control codes, so
    /// RET_Kody is blank for every density. Nothing but Program.cs names it.
    /// </summary>
    public class iKody_dla_drukarki_POM_W
    {
        private const string format_P_Gestosc = "XX";
        private const string format_RET_Kody = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_P_Gestosc = Language.ZeroStr("", format_P_Gestosc);
        public bool isDirty_P_Gestosc;
        /// <summary>
        /// Raised by the P_Gestosc setter with null event arguments, and only when the value after
        /// the mask differs from the stored one.
        /// </summary>
        public event EventHandler eventUpdate_P_Gestosc;
        public string field_RET_Kody = Language.ZeroStr("", format_RET_Kody);
        public bool isDirty_RET_Kody;
        /// <summary>
        /// Raised only by the RET_Kody setter on a change. Direct field writes and the raw
        /// FieldStack setter never raise it.
        /// </summary>
        public event EventHandler eventUpdate_RET_Kody;

        public iKody_dla_drukarki_POM_W() { RegisterFields(); }

        public iKody_dla_drukarki_POM_W(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The print density.</summary>
        public virtual string P_Gestosc
        {
            get { return field_P_Gestosc; }
            set
            {
                if (field_P_Gestosc != Language.ZeroStr(value, format_P_Gestosc))
                {
                    field_P_Gestosc = Language.ZeroStr(value, format_P_Gestosc);
                    isDirty_P_Gestosc = true;
                    // The event is raised after the field and the dirty flag are set, so handlers
                    // read the new value.
                    if (eventUpdate_P_Gestosc != null) eventUpdate_P_Gestosc(this, null);
                }
            }
        }

        /// <summary>The printer control codes for it.</summary>
        public virtual string RET_Kody
        {
            get { return field_RET_Kody; }
            set
            {
                if (field_RET_Kody != Language.ZeroStr(value, format_RET_Kody))
                {
                    field_RET_Kody = Language.ZeroStr(value, format_RET_Kody);
                    isDirty_RET_Kody = true;
                    if (eventUpdate_RET_Kody != null) eventUpdate_RET_Kody(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The raw setter given to the FieldStack writes the field directly and fires no event.
            reflect.Register("P Gestosc", null, typeof(string), () => { return P_Gestosc; }, val => P_Gestosc = (string)val, val => field_P_Gestosc = (string)val, () => { return isDirty_P_Gestosc; });
            reflect.Register("RET Kody", null, typeof(string), () => { return RET_Kody; }, val => RET_Kody = (string)val, val => field_RET_Kody = (string)val, () => { return isDirty_RET_Kody; });
        }

        public static iKody_dla_drukarki_POM_W Provide(object parentControl)
        {
            return new iKody_dla_drukarki_POM_W(parentControl);
        }

        private void TaskInitialize()
        {
            // This goes through the property. If RET_Kody already holds the blank value, nothing
            // happens. Otherwise the dirty flag is set and eventUpdate_RET_Kody fires. For
            // example, Run("10", "ABC") first stores "ABC" under the mask without an event, and
            // then this line blanks it, marks it dirty and raises the event.
            RET_Kody = "";
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamP_Gestosc, string ParamRET_Kody)
        {
            // A null argument keeps the current value. These writes skip both the dirty flags and
            // the events.
            if (ParamP_Gestosc != null) field_P_Gestosc = Language.ZeroStr(ParamP_Gestosc, format_P_Gestosc);
            if (ParamRET_Kody != null) field_RET_Kody = Language.ZeroStr(ParamRET_Kody, format_RET_Kody);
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
