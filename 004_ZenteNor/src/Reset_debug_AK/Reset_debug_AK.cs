using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.Reset_debug_AK
{
    /// <summary>
    /// Reset of a debugging session (Administrator, INFRA menu, and Ctrl+F1 in the main program): the
    /// keys still waiting in the buffer are dropped and every task window left open is closed, so the
    /// main window is as after the login. Nothing else tells what it resets.
    /// </summary>
    public class Reset_debug_AK : IReset_debug_AK
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public Reset_debug_AK() { RegisterFields(); }

        public Reset_debug_AK(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static Reset_debug_AK Provide(object parentControl)
        {
            return new Reset_debug_AK(parentControl);
        }

        private void TaskInitialize()
        {
            Keyboard.KeyClear();
            FormStack.Stack.MainHandlers.CloseAllWindows();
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
