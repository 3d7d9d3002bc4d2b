/*
 * Holds two parameters, a table number and a file path, each with a dirty flag, and runs one pass
 * that starts no import task. Run(int?, string) writes them straight into the fields. Run() then
 * pushes an ExecutionControl onto FormStack and lets RowLoadData admit a single pass. After that
 * it calls the empty Terminate and pops the control. RegisterFields exposes both parameters by
 * name through FieldStack.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_1_79_1
{
    /// <summary>
    /// <para>iImport_1_79_1</para>
    /// <para>Object Type:  Workflow (global object)</para>
    /// Import of the tables numbered below 62 (iImport sends them here with the table number and the file path).
    /// Which table number starts which of its tasks is in no file, so no task is started by number: Run
    /// takes P_Nr_Bazy and P_Sciezka and hands them back unchanged for iImport to read.
    /// </summary>
    public class iImport_1_79_1 : AllPrograms.IiImport_1_79_1
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(true, true)]
        public object parent;

        public int field_P_Nr_Bazy;
        private const string format_P_Nr_Bazy = "####";
        public bool isDirty_P_Nr_Bazy;
        /// <summary>
        /// Starts as ZeroStr of an empty string under the same format. So the field holds what the
        /// setter and Run would store, and the setter's first comparison is like with like.
        /// </summary>
        public string field_P_Sciezka = Language.ZeroStr("", format_P_Sciezka);
        private const string format_P_Sciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_P_Sciezka;

        public iImport_1_79_1()
        {
            RegisterFields();
        }

        public iImport_1_79_1(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatP_Sciezka
        {
            get { return format_P_Sciezka; }
        }

        public virtual int P_Nr_Bazy
        {
            get { return field_P_Nr_Bazy; }
            set
            {
                // The flag is raised only on a real change. Assigning 12 while the field already
                // holds 12 leaves isDirty_P_Nr_Bazy false.
                if (field_P_Nr_Bazy != value)
                {
                    field_P_Nr_Bazy = value;
                    isDirty_P_Nr_Bazy = true;
                }
            }
        }

        public virtual string P_Sciezka
        {
            get { return field_P_Sciezka; }
            set
            {
                // Both sides are compared after ZeroStr. A value that ZeroStr maps onto the stored
                // text counts as unchanged and raises no flag.
                if (field_P_Sciezka != Language.ZeroStr(value, format_P_Sciezka))
                {
                    field_P_Sciezka = Language.ZeroStr(value, format_P_Sciezka);
                    isDirty_P_Sciezka = true;
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each entry gives a name and a type, then a getter and a setter that goes through the
            // property and can raise the flag. It also gives a second setter that writes the field
            // without touching the flag, and the flag reader.
            reflect.Register("P Nr Bazy", null, typeof(int), () => P_Nr_Bazy, val => P_Nr_Bazy = (int)val, val => field_P_Nr_Bazy = (int)val, () => isDirty_P_Nr_Bazy);
            reflect.Register("P Sciezka", null, typeof(string), () => P_Sciezka, val => P_Sciezka = (string)val, val => field_P_Sciezka = (string)val, () => isDirty_P_Sciezka);
        }

        private void ResetDirty()
        {
            isDirty_P_Nr_Bazy = false;
            isDirty_P_Sciezka = false;
        }

        public static iImport_1_79_1 Provide(object parentControl)
        {
            return new iImport_1_79_1(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // RowLoadData(0) claims row 0 only while CurrentDataRow is -1. RowLoadData(1) then
            // finds 0 and returns false, so the body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Nr_Bazy, string ParamP_Sciezka)
        {
            // A null number keeps the field's value, which is 0 on a fresh instance. The path is
            // always overwritten. Both are written to the fields directly, so neither dirty flag
            // is raised.
            if (ParamP_Nr_Bazy != null)
            {
                field_P_Nr_Bazy = (int)ParamP_Nr_Bazy;
            }
            field_P_Sciezka = Language.ZeroStr(ParamP_Sciezka, FormatP_Sciezka);
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// A workflow without a form runs its single pass: the first row loads, later ones don't.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Once a row has been claimed, the loop ends. DisableKeys goes back to false on both
            // exits.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.CurrentDataRow = RowNumber;
            // The flags are cleared when the row is claimed, so from then on they show only
            // changes made through the setters.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
