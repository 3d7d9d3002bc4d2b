using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iBrows_1_79
{
    /// <summary>
    /// <para>iBrows_1_79</para>
    /// <para>Object Type:  Workflow (global object)</para>
    /// Browser of the tables numbered below 62 (iBrows sends them here with the table number).
    /// Which table number opens which of its browse windows is in no file, so no window is opened by
    /// number: Run takes P_Nr_Bazy and hands it back unchanged for iBrows to read.
    /// </summary>
    public class iBrows_1_79 : AllPrograms.IiBrows_1_79
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(true, true)]
        public object parent;

        public int field_P_Nr_Bazy;
        private const string format_P_Nr_Bazy = "####";
        public bool isDirty_P_Nr_Bazy;

        public iBrows_1_79()
        {
            RegisterFields();
        }

        public iBrows_1_79(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual int P_Nr_Bazy
        {
            get { return field_P_Nr_Bazy; }
            set
            {
                if (field_P_Nr_Bazy != value)
                {
                    field_P_Nr_Bazy = value;
                    isDirty_P_Nr_Bazy = true;
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("P Nr Bazy", null, typeof(int), () => P_Nr_Bazy, val => P_Nr_Bazy = (int)val, val => field_P_Nr_Bazy = (int)val, () => isDirty_P_Nr_Bazy);
        }

        private void ResetDirty()
        {
            isDirty_P_Nr_Bazy = false;
        }

        public static iBrows_1_79 Provide(object parentControl)
        {
            return new iBrows_1_79(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Nr_Bazy)
        {
            if (ParamP_Nr_Bazy != null)
            {
                field_P_Nr_Bazy = (int)ParamP_Nr_Bazy;
            }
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
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.CurrentDataRow = RowNumber;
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
