/*
 * Reads the toggle state of the Insert key once per Run and puts it in RET_Czy_INSERT_. If the
 * platform call raises NotSupportedException, the result is false. A caller gets a fresh instance
 * from Provide and may preset the field through Run(bool?). Run then adds an ExecutionControl to
 * FormStack.Stack, sets the result in TaskInitialize, calls Terminate and removes the
 * ExecutionControl. The result goes through the property setter, so the dirty flag and the update
 * event follow it only when it differs from the preset.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiCzy_INSERT_PROC
{
    /// <summary>
    /// Tells whether the keyboard is in insert mode (the Insert key's toggle) in RET_Czy_INSERT_; where
    /// the system cannot tell, it answers no. Nothing else names it (no contract, no caller besides
    /// Program.cs).
    /// </summary>
    public class PlusiCzy_INSERT_PROC
    {
        private const string format_RET_Czy_INSERT_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_RET_Czy_INSERT_;
        public bool isDirty_RET_Czy_INSERT_;
        public event EventHandler eventUpdate_RET_Czy_INSERT_;

        public PlusiCzy_INSERT_PROC() { RegisterFields(); }

        public PlusiCzy_INSERT_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether the keyboard is in insert mode.</summary>
        public virtual bool RET_Czy_INSERT_
        {
            get { return field_RET_Czy_INSERT_; }
            set
            {
                // Only a real change sets the dirty flag and raises the event, and handlers get
                // null event args. For example, a Run(true) preset with Insert on leaves the flag
                // unset and fires nothing.
                if (field_RET_Czy_INSERT_ != value)
                {
                    field_RET_Czy_INSERT_ = value;
                    isDirty_RET_Czy_INSERT_ = true;
                    if (eventUpdate_RET_Czy_INSERT_ != null) eventUpdate_RET_Czy_INSERT_(this, null);
                }
            }
        }

        public virtual string RET_Czy_INSERT__String
        {
            get { return Language.Str(RET_Czy_INSERT_, format_RET_Czy_INSERT_); }
            set { RET_Czy_INSERT_ = Language.ValBool(value, format_RET_Czy_INSERT_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The result is registered with a getter, a setter through the property (dirty flag
            // and event), a raw setter that writes only the field, and a probe of the dirty flag.
            reflect.Register("RET Czy INSERT", null, typeof(bool), () => { return RET_Czy_INSERT_; }, val => RET_Czy_INSERT_ = (bool)val, val => field_RET_Czy_INSERT_ = (bool)val, () => { return isDirty_RET_Czy_INSERT_; });
        }

        public static PlusiCzy_INSERT_PROC Provide(object parentControl)
        {
            return new PlusiCzy_INSERT_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            try
            {
                RET_Czy_INSERT_ = Control.IsKeyLocked(Keys.Insert);
            }
            catch (NotSupportedException)
            {
                // Either branch assigns the result, so after TaskInitialize the field always holds
                // the key state or false.
                RET_Czy_INSERT_ = false;
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamRET_Czy_INSERT_)
        {
            // The field is written directly, so a preset neither marks it dirty nor raises the
            // event. A null parameter keeps the current value.
            if (ParamRET_Czy_INSERT_ != null) field_RET_Czy_INSERT_ = ParamRET_Czy_INSERT_.Value;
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
