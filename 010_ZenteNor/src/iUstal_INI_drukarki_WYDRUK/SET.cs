using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.iUstal_INI_drukarki_WYDRUK
{
    /// <summary>
    /// The task SET that iUstal_INI_drukarki_WYDRUK runs when the current user has a printer row (Typ "O")
    /// in Drukarki; the row is then on the parent's tableDrukarkiLink2. Written from its caller: what it sets
    /// from that row (the print command RET_Komenda_druk_ or the runtime's printer) stands in no file and is
    /// left out, so it runs as a one-pass task that changes nothing.
    /// </summary>
    public class SET
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)] public iUstal_INI_drukarki_WYDRUK parent;

        public SET() { reflect = new FieldStack(this, false); }

        public SET(iUstal_INI_drukarki_WYDRUK parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        public static SET Provide(iUstal_INI_drukarki_WYDRUK parentControl)
        {
            return new SET(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            CloseForm();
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
