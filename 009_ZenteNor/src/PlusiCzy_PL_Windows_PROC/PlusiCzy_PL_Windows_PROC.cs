/*
 * Reports in RET_Czy_PL_ whether the user interface language installed with the operating system
 * is Polish. Provide makes a fresh instance, and Run(bool?) may preset the field. Run then adds an
 * ExecutionControl to FormStack.Stack, calls TaskInitialize and Terminate, and removes it again.
 * The answer goes through the property setter, so it sets the dirty flag and raises the update
 * event only when it differs from the preset value.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Globalization;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiCzy_PL_Windows_PROC
{
    /// <summary>
    /// Tells whether the system (Windows) runs in Polish: RET_Czy_PL_ is true when the installed user
    /// interface language is Polish. Nothing else names it (no contract, no caller besides Program.cs).
    /// </summary>
    public class PlusiCzy_PL_Windows_PROC
    {
        private const string format_RET_Czy_PL_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_RET_Czy_PL_;
        public bool isDirty_RET_Czy_PL_;
        public event EventHandler eventUpdate_RET_Czy_PL_;

        public PlusiCzy_PL_Windows_PROC() { RegisterFields(); }

        public PlusiCzy_PL_Windows_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether the system runs in Polish.</summary>
        public virtual bool RET_Czy_PL_
        {
            get { return field_RET_Czy_PL_; }
            set
            {
                // Setting the same value again is ignored: no dirty flag and no event. Event
                // handlers always get null args.
                if (field_RET_Czy_PL_ != value)
                {
                    field_RET_Czy_PL_ = value;
                    isDirty_RET_Czy_PL_ = true;
                    if (eventUpdate_RET_Czy_PL_ != null) eventUpdate_RET_Czy_PL_(this, null);
                }
            }
        }

        public virtual string RET_Czy_PL__String
        {
            get { return Language.Str(RET_Czy_PL_, format_RET_Czy_PL_); }
            set { RET_Czy_PL_ = Language.ValBool(value, format_RET_Czy_PL_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The raw setter lambda writes the field without the dirty flag or event, the same way
            // the Run parameter does.
            reflect.Register("RET Czy PL", null, typeof(bool), () => { return RET_Czy_PL_; }, val => RET_Czy_PL_ = (bool)val, val => field_RET_Czy_PL_ = (bool)val, () => { return isDirty_RET_Czy_PL_; });
        }

        public static PlusiCzy_PL_Windows_PROC Provide(object parentControl)
        {
            return new PlusiCzy_PL_Windows_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // InstalledUICulture is the culture the operating system was installed with, not the
            // current thread's culture. The two-letter code is compared exactly: pl-PL gives "pl"
            // and true, while en-US gives "en" and false.
            RET_Czy_PL_ = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName == "pl";
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamRET_Czy_PL_)
        {
            // A preset goes straight to the field with no dirty flag or event. A null parameter
            // keeps the current value.
            if (ParamRET_Czy_PL_ != null) field_RET_Czy_PL_ = ParamRET_Czy_PL_.Value;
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
