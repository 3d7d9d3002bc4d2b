using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiDzwiek
{
    /// <summary>
    /// Sounds the system beep. Nothing but its name tells what it does (no contract, no caller besides
    /// the registration in Program.cs), so it does only what the name says: a sound (dźwięk).
    /// </summary>
    public class PlusiDzwiek
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public PlusiDzwiek() { RegisterFields(); }

        public PlusiDzwiek(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static PlusiDzwiek Provide(object parentControl)
        {
            return new PlusiDzwiek(parentControl);
        }

        private void TaskInitialize()
        {
            System.Media.SystemSounds.Beep.Play();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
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
