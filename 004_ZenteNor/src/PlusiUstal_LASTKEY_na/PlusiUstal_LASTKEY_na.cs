using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Collections.Generic;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiUstal_LASTKEY_na
{
    /// <summary>
    /// Sets the runtime's last key (Keyboard.GetLastKey) to PAR_Klawisz, as its name says; the keys
    /// still waiting in the buffer stay there in their order. Nothing else names it (no contract, no
    /// caller besides Program.cs).
    /// </summary>
    public class PlusiUstal_LASTKEY_na
    {
        private const string format_PAR_Klawisz = "XXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_PAR_Klawisz = Language.ZeroStr("", format_PAR_Klawisz);
        public bool isDirty_PAR_Klawisz;
        public event EventHandler eventUpdate_PAR_Klawisz;

        public PlusiUstal_LASTKEY_na() { RegisterFields(); }

        public PlusiUstal_LASTKEY_na(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The key or event name that becomes the last key.</summary>
        public virtual string PAR_Klawisz
        {
            get { return field_PAR_Klawisz; }
            set
            {
                if (field_PAR_Klawisz != Language.ZeroStr(value, format_PAR_Klawisz))
                {
                    field_PAR_Klawisz = Language.ZeroStr(value, format_PAR_Klawisz);
                    isDirty_PAR_Klawisz = true;
                    if (eventUpdate_PAR_Klawisz != null) eventUpdate_PAR_Klawisz(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("PAR Klawisz", null, typeof(string), () => { return PAR_Klawisz; }, val => PAR_Klawisz = (string)val, val => field_PAR_Klawisz = (string)val, () => { return isDirty_PAR_Klawisz; });
        }

        public static PlusiUstal_LASTKEY_na Provide(object parentControl)
        {
            return new PlusiUstal_LASTKEY_na(parentControl);
        }

        private void TaskInitialize()
        {
            string key = Strings.STrim(PAR_Klawisz);
            List<string> waiting = new List<string>();
            Keyboard.KeyPut(key);
            // The buffer is read up to the key just put, which makes it the last key; the keys read before it go back.
            for (string next = Keyboard.PoolKeyBuffer(); next != key && next != ""; next = Keyboard.PoolKeyBuffer())
            {
                waiting.Add(next);
            }
            foreach (string next in waiting)
            {
                Keyboard.KeyPut(next);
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

        public virtual void Run(string ParamPAR_Klawisz)
        {
            if (ParamPAR_Klawisz != null) field_PAR_Klawisz = Language.ZeroStr(ParamPAR_Klawisz, format_PAR_Klawisz);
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
