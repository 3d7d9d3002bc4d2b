/*
 * Puts the name of the system's default printer into RET_Komenda_druk_. Run pushes an
 * ExecutionControl, TaskInitialize makes the single assignment, and the empty Terminate runs
 * before the control is popped. Callers read the result from the property afterwards.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Drawing.Printing;
using ZenteNor.AllPrograms;

namespace ZenteNor.iUstal_INI_drukarki_WYDRUK_1
{
    /// <summary>
    /// Sets the printer for a printout (ustal drukarkę), the variant of iUstal_INI_drukarki_WYDRUK that
    /// reads no printer table (that one reads the user's row of the printer table, which stands in no
    /// file): RET_Komenda_druk_ gets the system's default printer.
    /// </summary>
    public class iUstal_INI_drukarki_WYDRUK_1
    {
        private const string format_RET_Komenda_druk_ = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_RET_Komenda_druk_ = Language.ZeroStr("", format_RET_Komenda_druk_);
        public bool isDirty_RET_Komenda_druk_;
        public event EventHandler eventUpdate_RET_Komenda_druk_;

        public iUstal_INI_drukarki_WYDRUK_1() { RegisterFields(); }

        public iUstal_INI_drukarki_WYDRUK_1(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The printer the printout goes to.</summary>
        public virtual string RET_Komenda_druk_
        {
            get { return field_RET_Komenda_druk_; }
            set
            {
                // The comparison is made after Language.ZeroStr, so the event fires and the dirty
                // flag is raised only when the normalized name differs from the stored one.
                if (field_RET_Komenda_druk_ != Language.ZeroStr(value, format_RET_Komenda_druk_))
                {
                    field_RET_Komenda_druk_ = Language.ZeroStr(value, format_RET_Komenda_druk_);
                    isDirty_RET_Komenda_druk_ = true;
                    if (eventUpdate_RET_Komenda_druk_ != null) eventUpdate_RET_Komenda_druk_(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("RET Komenda druk", null, typeof(string), () => { return RET_Komenda_druk_; }, val => RET_Komenda_druk_ = (string)val, val => field_RET_Komenda_druk_ = (string)val, () => { return isDirty_RET_Komenda_druk_; });
        }

        public static iUstal_INI_drukarki_WYDRUK_1 Provide(object parentControl)
        {
            return new iUstal_INI_drukarki_WYDRUK_1(parentControl);
        }

        private void TaskInitialize()
        {
            // A new PrinterSettings starts on the default printer, so PrinterName is that
            // printer's name. It is assigned through the setter, so the dirty flag and the event
            // apply.
            RET_Komenda_druk_ = new PrinterSettings().PrinterName;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamRET_Komenda_druk_)
        {
            // The argument only seeds the field past the setter, and TaskInitialize overwrites it
            // right after, so it matters only as the value the default printer is compared with.
            // Example: passing the default printer's own name leaves isDirty_RET_Komenda_druk_
            // false and fires no event.
            if (ParamRET_Komenda_druk_ != null) field_RET_Komenda_druk_ = Language.ZeroStr(ParamRET_Komenda_druk_, format_RET_Komenda_druk_);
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
