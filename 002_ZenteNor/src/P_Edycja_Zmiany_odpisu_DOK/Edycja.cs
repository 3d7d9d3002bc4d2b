using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task Edycja (in no file; written as P_Edycja_Przesuniecie's Edycja): Shift+Tab, Left and Up
    /// run it, and it moves the cursor to the previous field.
    /// </summary>
    public class Edycja
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;

        public Edycja(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Edycja Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new Edycja(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            Keyboard.KeyPut(EventDefs.EventPreviousField);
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
