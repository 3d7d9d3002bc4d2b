/*
 * Checks whether a file named MOVEDOS.EXE exists in the application's base directory and stores
 * the answer in RET_Czy_OK_; the file is neither run nor opened. Provide gives a fresh instance,
 * and Run(bool?) may preset the field. Run places TaskInitialize and Terminate between adding and
 * removing an ExecutionControl on FormStack.Stack. The result passes through the property setter,
 * so the dirty flag and the update event follow only a change from the preset value.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.IO;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiCzy_ist_i_dziala_MOVEDOSPROC
{
    /// <summary>
    /// Whether the helper program MOVEDOS stands beside the program (czy istnieje i działa):
    /// RET_Czy_OK_ is true when MOVEDOS.EXE is in the program's folder. Whether it works can't be told
    /// without running it, and nothing but Program.cs names this procedure.
    /// </summary>
    public class PlusiCzy_ist_i_dziala_MOVEDOSPROC
    {
        private const string format_RET_Czy_OK_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_RET_Czy_OK_;
        public bool isDirty_RET_Czy_OK_;
        public event EventHandler eventUpdate_RET_Czy_OK_;

        public PlusiCzy_ist_i_dziala_MOVEDOSPROC() { RegisterFields(); }

        public PlusiCzy_ist_i_dziala_MOVEDOSPROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether the MOVEDOS program is there.</summary>
        public virtual bool RET_Czy_OK_
        {
            get { return field_RET_Czy_OK_; }
            set
            {
                // A value equal to the stored one is ignored. A change sets the dirty flag and
                // raises the event with null event args.
                if (field_RET_Czy_OK_ != value)
                {
                    field_RET_Czy_OK_ = value;
                    isDirty_RET_Czy_OK_ = true;
                    if (eventUpdate_RET_Czy_OK_ != null) eventUpdate_RET_Czy_OK_(this, null);
                }
            }
        }

        public virtual string RET_Czy_OK__String
        {
            get { return Language.Str(RET_Czy_OK_, format_RET_Czy_OK_); }
            set { RET_Czy_OK_ = Language.ValBool(value, format_RET_Czy_OK_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The name "RET Czy OK" ties the result to FieldStack. The raw setter lambda writes
            // the field without the dirty flag or event, as the Run parameter does.
            reflect.Register("RET Czy OK", null, typeof(bool), () => { return RET_Czy_OK_; }, val => RET_Czy_OK_ = (bool)val, val => field_RET_Czy_OK_ = (bool)val, () => { return isDirty_RET_Czy_OK_; });
        }

        public static PlusiCzy_ist_i_dziala_MOVEDOSPROC Provide(object parentControl)
        {
            return new PlusiCzy_ist_i_dziala_MOVEDOSPROC(parentControl);
        }

        private void TaskInitialize()
        {
            // BaseDirectory is the folder the application domain loads from, not the current
            // working directory. File.Exists returns false rather than throwing for a missing
            // file, an invalid path, a directory with that name, or a path the process cannot
            // read.
            RET_Czy_OK_ = File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MOVEDOS.EXE"));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamRET_Czy_OK_)
        {
            // A preset bypasses the setter. A null parameter leaves the field unchanged, which on
            // a fresh instance is false.
            if (ParamRET_Czy_OK_ != null) field_RET_Czy_OK_ = ParamRET_Czy_OK_.Value;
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
