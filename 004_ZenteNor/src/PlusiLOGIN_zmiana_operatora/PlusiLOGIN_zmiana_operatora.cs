using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiLOGIN_zmiana_operatora
{
    /// <summary>
    /// Change of operator (System menu, Zmiana operatora): asks the program for a new login and closes
    /// the main window; Program.RunApplication's login loop then asks for the operator and opens a new
    /// main window for the one who logs in (a cancelled login ends the program, as at the start).
    /// </summary>
    public class PlusiLOGIN_zmiana_operatora
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public PlusiLOGIN_zmiana_operatora() { RegisterFields(); }

        public PlusiLOGIN_zmiana_operatora(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static PlusiLOGIN_zmiana_operatora Provide(object parentControl)
        {
            return new PlusiLOGIN_zmiana_operatora(parentControl);
        }

        private void TaskInitialize()
        {
            Users.PerformLogin = true;
            if (FormStack.Stack.MainForm != null)
            {
                FormStack.Stack.MainForm.Close();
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
