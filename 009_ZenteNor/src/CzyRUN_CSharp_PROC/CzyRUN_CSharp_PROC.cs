/*
 * Reports to its caller, through RET_Czy_C_SHARP_, that the C# build is the one running. Run
 * pushes an execution control onto the global form stack, sets the flag to true, calls Terminate
 * and pops the control. The flag keeps a backing field, a dirty flag and a change event. All three
 * are also exposed through the FieldStack registration, so a caller can read the result and see
 * whether it changed.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.CzyRUN_CSharp_PROC
{
    /// <summary>
    /// Tells its caller whether the program runs as the C# build (RET_Czy_C_SHARP_). This is the C#
    /// build, so the answer is yes.
    /// </summary>
    public class CzyRUN_CSharp_PROC : ICzyRUN_CSharp_PROC
    {
        /// <summary>
        /// The one-character picture that the string view uses to format and parse the flag.
        /// </summary>
        private const string format_RET_Czy_C_SHARP_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_RET_Czy_C_SHARP_;
        /// <summary>
        /// Set only when the value really changes. Nothing in this class clears it.
        /// </summary>
        public bool isDirty_RET_Czy_C_SHARP_;
        public event EventHandler eventUpdate_RET_Czy_C_SHARP_;

        public CzyRUN_CSharp_PROC() { RegisterFields(); }

        public CzyRUN_CSharp_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether the program runs as the C# build; it always does here.</summary>
        public virtual bool RET_Czy_C_SHARP_
        {
            get { return field_RET_Czy_C_SHARP_; }
            set
            {
                // Assigning the current value changes nothing. For example, true over true sets no
                // dirty flag and raises no event, while false to true does both.
                if (field_RET_Czy_C_SHARP_ != value)
                {
                    field_RET_Czy_C_SHARP_ = value;
                    isDirty_RET_Czy_C_SHARP_ = true;
                    if (eventUpdate_RET_Czy_C_SHARP_ != null) eventUpdate_RET_Czy_C_SHARP_(this, null);
                }
            }
        }

        public virtual string RET_Czy_C_SHARP__String
        {
            get { return Language.Str(RET_Czy_C_SHARP_, format_RET_Czy_C_SHARP_); }
            set { RET_Czy_C_SHARP_ = Language.ValBool(value, format_RET_Czy_C_SHARP_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The registration holds four hooks: a getter, a setter through the property (dirty
            // flag and event), a raw setter that writes the field alone, and a dirty query.
            reflect.Register("RET Czy C SHARP", null, typeof(bool), () => { return RET_Czy_C_SHARP_; }, val => RET_Czy_C_SHARP_ = (bool)val, val => field_RET_Czy_C_SHARP_ = (bool)val, () => { return isDirty_RET_Czy_C_SHARP_; });
        }

        public static CzyRUN_CSharp_PROC Provide(object parentControl)
        {
            return new CzyRUN_CSharp_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // With the default false this marks the flag dirty and raises the event. If the caller
            // already passed true, nothing changes.
            RET_Czy_C_SHARP_ = true;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamRET_Czy_C_SHARP_)
        {
            // The parameter goes straight into the field, with no dirty flag or event. Run(false)
            // then flips to true and marks it dirty, while Run(true) leaves it clean.
            if (ParamRET_Czy_C_SHARP_ != null) field_RET_Czy_C_SHARP_ = ParamRET_Czy_C_SHARP_.Value;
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
