using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task F6 (in no file; written as P_Edycja_Przesuniecie's F6): the print button / F6 confirms
    /// the document to be printed: v_drukuj on, the O.K. handed back (RET_vOK) and the window
    /// closed, so TaskFinalize asks "Zapisać i wydrukować dokument?".
    /// </summary>
    public class F6
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        private DataTak_Nie_P data_RET_vOK = new DataTak_Nie_P();

        public F6(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
            data_RET_vOK.Register(reflect, "RET vOK");
        }

        public virtual DataTak_Nie_P RET_vOK { get { return data_RET_vOK; } }

        public static F6 Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new F6(parentControl);
        }

        public virtual void Run(bool? ParamRET_vOK)
        {
            if (ParamRET_vOK != null) RET_vOK.field_Tak_Nie_P = (bool)ParamRET_vOK;
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            parent.v_drukuj = true;
            RET_vOK.Tak_Nie_P = true;
            Keyboard.KeyPut(EventDefs.EventClose);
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
