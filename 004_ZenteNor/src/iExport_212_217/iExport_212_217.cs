/*
 * Runs the export task chosen by P_Nr_Bazy, with P_Sciezka as the output path that the task reads
 * back from this object. Run(int?, string) stores both parameters and calls Run. Run registers an
 * ExecutionControl and lets RowLoadData allow a pass, and in that pass RowFinalize starts the
 * task. Terminate and CloseForm pass on to the task last started, which is held in
 * TaskExport_DalrafenInwWspolny.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_212_217
{
    /// <summary>
    /// <para>iExport_212_217</para>
    /// <para>Object Type:  Workflow (global object)</para>
    /// Export of the tables numbered above 224 (iExport sends them here): P_Nr_Bazy 225 starts
    /// Export_DalrafenInwWspolny, which writes the shared stock-take sheet table to the file at
    /// P_Sciezka; other numbers start nothing.
    /// </summary>
    public class iExport_212_217 : AllPrograms.IiExport_212_217
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(true, true)]
        public object parent;

        public int field_P_Nr_Bazy;
        private const string format_P_Nr_Bazy = "####";
        public bool isDirty_P_Nr_Bazy;
        public string field_P_Sciezka = Language.ZeroStr("", format_P_Sciezka);
        private const string format_P_Sciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_P_Sciezka;

        /// <summary>
        /// This stays null until a task is started and is kept after the task returns, so the later
        /// Terminate and CloseForm of this workflow still reach it. Each new start replaces it.
        /// </summary>
        public Export_DalrafenInwWspolny TaskExport_DalrafenInwWspolny;

        public iExport_212_217()
        {
            RegisterFields();
        }

        public iExport_212_217(object parentControl)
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
                // The dirty flag is set only on a real change, so assigning the same number twice
                // leaves it unset.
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
                // The value is compared after Language.ZeroStr with the field's format, so a value
                // that normalizes to the stored path leaves both the field and its dirty flag
                // untouched.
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
            // The third lambda sets through the property and marks the field dirty on a change.
            // The fourth writes the backing field directly and never touches the flag.
            reflect.Register("P Nr Bazy", null, typeof(int), () => P_Nr_Bazy, val => P_Nr_Bazy = (int)val, val => field_P_Nr_Bazy = (int)val, () => isDirty_P_Nr_Bazy);
            reflect.Register("P Sciezka", null, typeof(string), () => P_Sciezka, val => P_Sciezka = (string)val, val => field_P_Sciezka = (string)val, () => isDirty_P_Sciezka);
        }

        private void ResetDirty()
        {
            isDirty_P_Nr_Bazy = false;
            isDirty_P_Sciezka = false;
        }

        public static iExport_212_217 Provide(object parentControl)
        {
            return new iExport_212_217(parentControl);
        }

        /// <summary>
        /// Starts the export of the table numbered P_Nr_Bazy, stopping the one stored earlier.
        /// </summary>
        private void RowFinalize()
        {
            // Any other number, 224 or 226 for example, skips the block: no task is started and
            // nothing is exported.
            if (P_Nr_Bazy == 225)
            {
                // A task kept from an earlier pass is terminated first: its IsActive goes false,
                // and its window is closed if it is still visible.
                if (TaskExport_DalrafenInwWspolny != null)
                {
                    TaskExport_DalrafenInwWspolny.Terminate();
                }
                // Provide(this) makes this workflow the task's parent. The task reads P_Sciezka
                // from it when its InitializeForm runs, so the path must already be in place.
                TaskExport_DalrafenInwWspolny = Export_DalrafenInwWspolny.Provide(this);
                TaskExport_DalrafenInwWspolny.Run();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // RowFinalize runs inside the pass, after RowLoadData has already cleared the
                // dirty flags.
                RowFinalize();
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on FormStack.Stack and reaches the stored
            // task again. If the task's window is already gone, this second call only clears its
            // IsActive.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Nr_Bazy, string ParamP_Sciezka)
        {
            if (ParamP_Nr_Bazy != null)
            {
                // A null number keeps the current value, 0 on a new instance, which isn't 225, so
                // nothing is started. The path is always replaced, and written directly, so no
                // dirty flag is set.
                field_P_Nr_Bazy = (int)ParamP_Nr_Bazy;
            }
            field_P_Sciezka = Language.ZeroStr(ParamP_Sciezka, FormatP_Sciezka);
            Run();
        }

        public virtual void Terminate()
        {
            if (TaskExport_DalrafenInwWspolny != null)
            {
                TaskExport_DalrafenInwWspolny.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (TaskExport_DalrafenInwWspolny != null)
            {
                // This passes on only the close; unlike Terminate, it leaves the task's IsActive
                // as it is.
                TaskExport_DalrafenInwWspolny.CloseForm();
            }
        }

        /// <summary>
        /// A workflow without a form runs its single pass: the first row loads, later ones don't.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Trace: if the new control's CurrentDataRow is -1, call 0 stores 0 and returns true,
            // so RowFinalize runs once, and call 1 sees 0 and returns false. Any other starting
            // value gives no pass and starts no task.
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
