/*
 * Turns a table number into an opened browse window. Run pushes an ExecutionControl onto FormStack
 * and walks rows through RowLoadData until it returns false. For each loaded row it calls
 * RowFinalize, which starts Browse_DalrafenInwWspolny when P_Nr_Bazy is 225. The started browse is
 * kept in TaskBrowse_DalrafenInwWspolny so that Terminate and CloseForm can reach it later.
 * Run(int?) only seeds P_Nr_Bazy and then takes the same path.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iBrows_212_217
{
    /// <summary>
    /// <para>iBrows_212_217</para>
    /// <para>Object Type:  Workflow (global object)</para>
    /// Browser of the tables numbered above 224 (iBrows sends them here): P_Nr_Bazy 225 opens
    /// Browse_DalrafenInwWspolny, the window of the shared stock-take sheet, as iExport_212_217 and
    /// iImport_212_217 take that table; other numbers open nothing.
    /// </summary>
    public class iBrows_212_217 : AllPrograms.IiBrows_212_217
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Backing value of P_Nr_Bazy. Direct writes to it leave isDirty_P_Nr_Bazy untouched; these
        /// come from Run(int?) and from the raw setter in the FieldStack entry.
        /// </summary>
        public int field_P_Nr_Bazy;
        private const string format_P_Nr_Bazy = "####";
        public bool isDirty_P_Nr_Bazy;

        public Browse_DalrafenInwWspolny TaskBrowse_DalrafenInwWspolny;

        public iBrows_212_217()
        {
            RegisterFields();
        }

        public iBrows_212_217(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual int P_Nr_Bazy
        {
            get { return field_P_Nr_Bazy; }
            set
            {
                // Only a real change marks the field dirty: setting 225 when it already holds 225
                // leaves the flag as it was.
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
            // The lambdas give the runtime four things: a read through the property, a write
            // through the property that sets the dirty flag, a raw write to the field that skips
            // the flag, and a probe of the flag.
            reflect.Register("P Nr Bazy", null, typeof(int), () => P_Nr_Bazy, val => P_Nr_Bazy = (int)val, val => field_P_Nr_Bazy = (int)val, () => isDirty_P_Nr_Bazy);
        }

        private void ResetDirty()
        {
            isDirty_P_Nr_Bazy = false;
        }

        public static iBrows_212_217 Provide(object parentControl)
        {
            return new iBrows_212_217(parentControl);
        }

        /// <summary>
        /// Opens the window of the table numbered P_Nr_Bazy, stopping the one stored earlier.
        /// </summary>
        private void RowFinalize()
        {
            if (P_Nr_Bazy == 225)
            {
                // Stops a browse kept from an earlier pass before the reference is replaced, so it
                // is not left running without a reference here.
                if (TaskBrowse_DalrafenInwWspolny != null)
                {
                    TaskBrowse_DalrafenInwWspolny.Terminate();
                }
                TaskBrowse_DalrafenInwWspolny = Browse_DalrafenInwWspolny.Provide(this);
                TaskBrowse_DalrafenInwWspolny.Run();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // The loop ends as soon as RowLoadData returns false. Terminate then stops any browse
            // started here, and only after that is the control taken off FormStack.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowFinalize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Nr_Bazy)
        {
            if (ParamP_Nr_Bazy != null)
            {
                // Writes the field directly, so the dirty flag is not set. A null argument keeps
                // whatever value P_Nr_Bazy already holds.
                field_P_Nr_Bazy = (int)ParamP_Nr_Bazy;
            }
            Run();
        }

        public virtual void Terminate()
        {
            if (TaskBrowse_DalrafenInwWspolny != null)
            {
                TaskBrowse_DalrafenInwWspolny.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (TaskBrowse_DalrafenInwWspolny != null)
            {
                TaskBrowse_DalrafenInwWspolny.CloseForm();
            }
        }

        /// <summary>
        /// A workflow without a form runs its single pass: the first row loads, later ones don't.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Returns true only while CurrentDataRow is -1. For row 0 it stores 0 and resets the
            // dirty flag, so the call for row 1 sees 0 and ends the loop. DisableKeys is lifted on
            // both exits.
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
