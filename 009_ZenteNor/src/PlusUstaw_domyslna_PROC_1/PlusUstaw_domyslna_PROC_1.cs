/*
 * Decides which follow-up tasks run, based on a parameter and on whether any of the operator's
 * option rows has its Domyslna flag set. Run pushes an execution control and makes at most one
 * pass through RowLoadData and RowInitialize. With a blank PAR_Ustaw_ten_, RowInitialize runs
 * Czy_sa_dom, which writes a flag into v_jest_dom_ on this object; if that flag stays false it
 * runs Ustaw_pierwszy_dom_. With a non-blank value it runs Kasuj_domyslne and then Wpisz_dom_.
 * Subtasks read their inputs through the parent reference, so PAR_Operator and the parameters must
 * be set before Run, as the Run overloads do.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusUstaw_domyslna_PROC_1
{
    public class PlusUstaw_domyslna_PROC_1 : ZenteNor.AllPrograms.IPlusUstaw_domyslna_PROC_1
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Holds the operator parameter. Czy_sa_dom reads its Operator value to filter its query,
        /// and the Run overloads write its field_Operator directly.
        /// </summary>
        private DataOperator data_PAR_Operator = new DataOperator();

        // Column definitions
        private const string format_PAR_Ustaw_ten_ = "XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Starts as ZeroStr of an empty string under the 20-character format. The property setter
        /// and the Run overload normalize incoming values the same way, which is why the blank
        /// tests in RowInitialize trim before comparing.
        /// </summary>
        public string field_PAR_Ustaw_ten_ = Language.ZeroStr("", format_PAR_Ustaw_ten_);
        /// <summary>
        /// Set by the property setter only on a real change, and cleared by ResetDirty after each
        /// row load; the FieldStack reads it through the delegate registered in RegisterFields.
        /// </summary>
        public bool isDirty_PAR_Ustaw_ten_;

        private const string format_v_jest_dom_ = "X";
        /// <summary>
        /// Written by Czy_sa_dom from the Domyslna flag of each row it reads; RowInitialize tests
        /// it after that task returns.
        /// </summary>
        public bool field_v_jest_dom_;
        public bool isDirty_v_jest_dom_;

        [ParentProgram(subRun: true, subInit: true)]
        public object parent;

        /// <summary>
        /// Each task is created only when RowInitialize reaches it, so any of them may stay null;
        /// Terminate, CloseForm and ProcessKeys check for null before passing calls on.
        /// </summary>
        public Czy_sa_dom TaskCzy_sa_dom;
        public Ustaw_pierwszy_dom_ TaskUstaw_pierwszy_dom_;
        public Kasuj_domyslne TaskKasuj_domyslne;
        public Wpisz_dom_ TaskWpisz_dom_;

        private event EventHandler onUpdate_PAR_Ustaw_ten_;
        private event EventHandler onUpdate_v_jest_dom_;

        public PlusUstaw_domyslna_PROC_1()
        {
            RegisterFields();
        }

        /// <summary>
        /// Both constructors register fields, so reflect is ready before any property is used;
        /// Provide uses this parent-taking form.
        /// </summary>
        public PlusUstaw_domyslna_PROC_1(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataOperator PAR_Operator
        {
            get { return data_PAR_Operator; }
        }

        public virtual string FormatPAR_Ustaw_ten_
        {
            get { return format_PAR_Ustaw_ten_; }
        }

        public virtual string PAR_Ustaw_ten_
        {
            get
            {
                return field_PAR_Ustaw_ten_;
            }
            // The comparison is made after ZeroStr normalization, so a value that normalizes to
            // the current content leaves the dirty flag and the event untouched. On a change the
            // setter stores the value, marks it dirty, and raises the update event with null event
            // args.
            set
            {
                if (field_PAR_Ustaw_ten_ != Language.ZeroStr(value, format_PAR_Ustaw_ten_))
                {
                    field_PAR_Ustaw_ten_ = Language.ZeroStr(value, format_PAR_Ustaw_ten_);
                    isDirty_PAR_Ustaw_ten_ = true;
                    if (onUpdate_PAR_Ustaw_ten_ != null) onUpdate_PAR_Ustaw_ten_.Invoke(this, null);
                }
            }
        }

        public virtual string Formatv_jest_dom_
        {
            get { return format_v_jest_dom_; }
        }

        public virtual bool v_jest_dom_
        {
            get
            {
                return field_v_jest_dom_;
            }
            set
            {
                // Only a real change of the flag marks it dirty and raises
                // eventUpdate_v_jest_dom_.
                if (field_v_jest_dom_ != value)
                {
                    field_v_jest_dom_ = value;
                    isDirty_v_jest_dom_ = true;
                    if (onUpdate_v_jest_dom_ != null) onUpdate_v_jest_dom_.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// String view of v_jest_dom_ through the one-character format. The setter parses with
        /// ValBool and assigns through v_jest_dom_, so dirty tracking and the event still apply.
        /// </summary>
        public virtual string v_jest_dom__String
        {
            get { return Language.Str(v_jest_dom_, format_v_jest_dom_); }
            set { v_jest_dom_ = Language.ValBool(value, format_v_jest_dom_, null, false); }
        }

        public event EventHandler eventUpdate_PAR_Ustaw_ten_
        {
            add { onUpdate_PAR_Ustaw_ten_ += value; }
            remove { onUpdate_PAR_Ustaw_ten_ -= value; }
        }

        public event EventHandler eventUpdate_v_jest_dom_
        {
            add { onUpdate_v_jest_dom_ += value; }
            remove { onUpdate_v_jest_dom_ -= value; }
        }

        /// <summary>
        /// Creates this object's FieldStack and registers the operator and both fields. Each field
        /// gets a getter, a setter that goes through the property (dirty flag and event), a raw
        /// setter that writes the backing field with no normalization, event or dirty flag, and a
        /// reader for its dirty flag.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Operator.Register(reflect, "PAR Operator");
            reflect.Register("[PAR Ustaw ten     ]", null, typeof(string),
                delegate () { return PAR_Ustaw_ten_; },
                delegate (object val) { PAR_Ustaw_ten_ = ((string)(val)); },
                delegate (object val) { field_PAR_Ustaw_ten_ = ((string)(val)); },
                delegate () { return isDirty_PAR_Ustaw_ten_; });
            reflect.Register("v-jest dom.", null, typeof(bool),
                delegate () { return v_jest_dom_; },
                delegate (object val) { v_jest_dom_ = ((bool)(val)); },
                delegate (object val) { field_v_jest_dom_ = ((bool)(val)); },
                delegate () { return isDirty_v_jest_dom_; });
        }

        /// <summary>
        /// Clears all three dirty flags, including the one inside PAR_Operator; RowLoadData calls
        /// this after every load, whether the load succeeded or not.
        /// </summary>
        private void ResetDirty()
        {
            PAR_Operator.isDirty_Operator = false;
            isDirty_PAR_Ustaw_ten_ = false;
            isDirty_v_jest_dom_ = false;
        }

        public static PlusUstaw_domyslna_PROC_1 Provide(object parentControl)
        {
            return new PlusUstaw_domyslna_PROC_1(parentControl);
        }

        /// <summary>
        /// The blank test is repeated rather than written as an else, so a value placed in
        /// PAR_Ustaw_ten_ by the tasks of the first branch also leads into the second. Example: a
        /// blank parameter with Czy_sa_dom leaving v_jest_dom_ false runs Ustaw_pierwszy_dom_. A
        /// parameter of "A" skips the first branch and runs Kasuj_domyslne and then Wpisz_dom_.
        /// </summary>
        private void RowInitialize()
        {
            if (Strings.StrEquals(Strings.STrim(PAR_Ustaw_ten_), ""))
            {
                TaskCzy_sa_dom = Czy_sa_dom.Provide(this);
                TaskCzy_sa_dom.Run();
                // This is the value Czy_sa_dom wrote into the parent before its Run returned.
                if (!v_jest_dom_)
                {
                    TaskUstaw_pierwszy_dom_ = Ustaw_pierwszy_dom_.Provide(this);
                    TaskUstaw_pierwszy_dom_.Run();
                }
            }
            if (!Strings.StrEquals(Strings.STrim(PAR_Ustaw_ten_), ""))
            {
                TaskKasuj_domyslne = Kasuj_domyslne.Provide(this);
                TaskKasuj_domyslne.Run();
                TaskWpisz_dom_ = Wpisz_dom_.Provide(this);
                TaskWpisz_dom_.Run();
            }
        }

        /// <summary>
        /// The execution control stays on FormStack for the whole run and is removed only after
        /// Terminate. RowLoadData refuses every row once CurrentDataRow is no longer -1, so the
        /// loop body runs at most once.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Writes the operator's backing field directly, so no dirty flag or update event is
        /// produced; PAR_Ustaw_ten_ keeps whatever value it already had.
        /// </summary>
        public virtual void Run(string ParamPAR_Operator)
        {
            PAR_Operator.field_Operator = Language.ZeroStr(ParamPAR_Operator, PAR_Operator.FormatOperator);
            Run();
        }

        /// <summary>
        /// Like the one-argument form, but also sets PAR_Ustaw_ten_ through its backing field,
        /// normalized with ZeroStr. RowInitialize therefore sees the caller's value without
        /// eventUpdate_PAR_Ustaw_ten_ being raised.
        /// </summary>
        public virtual void Run(string ParamPAR_Operator, string ParamPAR_Ustaw_ten_)
        {
            PAR_Operator.field_Operator = Language.ZeroStr(ParamPAR_Operator, PAR_Operator.FormatOperator);
            field_PAR_Ustaw_ten_ = Language.ZeroStr(ParamPAR_Ustaw_ten_, FormatPAR_Ustaw_ten_);
            Run();
        }

        /// <summary>
        /// Calls Terminate only on subtasks that RowInitialize created; the task fields keep their
        /// objects afterwards.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskCzy_sa_dom != null) TaskCzy_sa_dom.Terminate();
            if (TaskUstaw_pierwszy_dom_ != null) TaskUstaw_pierwszy_dom_.Terminate();
            if (TaskKasuj_domyslne != null) TaskKasuj_domyslne.Terminate();
            if (TaskWpisz_dom_ != null) TaskWpisz_dom_.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskCzy_sa_dom != null) TaskCzy_sa_dom.CloseForm();
            if (TaskUstaw_pierwszy_dom_ != null) TaskUstaw_pierwszy_dom_.CloseForm();
            if (TaskKasuj_domyslne != null) TaskKasuj_domyslne.CloseForm();
            if (TaskWpisz_dom_ != null) TaskWpisz_dom_.CloseForm();
        }

        /// <summary>
        /// skipCondition is fixed at true, so the only row loaded is the one requested while
        /// CurrentDataRow is still -1. Trace from -1: RowLoadData(0) calls DataInitialize, sets
        /// CurrentDataRow to 0 and returns true; RowLoadData(1) then sees 0 and returns false.
        /// DisableKeys is raised during the load and lowered again on every exit.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool dataOK;
            bool skipCondition;
            executionControl.DisableKeys = true;
            skipCondition = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (skipCondition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            dataOK = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if ((dataOK))
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// No table is read here, so every requested row counts as loaded; the row limit comes only
        /// from RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to each created subtask, ignores their results, and always returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskCzy_sa_dom != null) TaskCzy_sa_dom.ProcessKeys(sendKeyBack);
            if (TaskUstaw_pierwszy_dom_ != null) TaskUstaw_pierwszy_dom_.ProcessKeys(sendKeyBack);
            if (TaskKasuj_domyslne != null) TaskKasuj_domyslne.ProcessKeys(sendKeyBack);
            if (TaskWpisz_dom_ != null) TaskWpisz_dom_.ProcessKeys(sendKeyBack);
            return false;
        }
    }

    /// <summary>
    /// Reads the parent operator's rows from the report options table and copies each row's
    /// Domyslna flag into parent.v_jest_dom_, stopping after the first row whose flag is true. It
    /// must be built with a parent, because InitDatabase, RowInitialize and RowLoadData all read
    /// from it.
    /// </summary>
    public class Czy_sa_dom
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Holds the current row's Operator, NaOpcji and Domyslna values between DataInitialize and
        /// RowInitialize.
        /// </summary>
        public TableOpcje_raportow tableOpcje_raportow = new TableOpcje_raportow();

        [ParentProgram(subRun: false, subInit: true)]
        public PlusUstaw_domyslna_PROC_1 parent = null;

        /// <summary>
        /// Set by InitDatabase. When it is null, DataInitialize reports no rows outside create
        /// mode.
        /// </summary>
        public DataEngine DataSourcetableOpcje_raportow;

        public Czy_sa_dom()
        {
            RegisterFields();
        }

        public Czy_sa_dom(PlusUstaw_domyslna_PROC_1 parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the same three columns that InitDatabase selects.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableOpcje_raportow.RegisterOperator(reflect);
            tableOpcje_raportow.RegisterNaOpcji(reflect);
            tableOpcje_raportow.RegisterDomyslna(reflect);
        }

        private void ResetDirty()
        {
            tableOpcje_raportow.ResetDirty();
        }

        public static Czy_sa_dom Provide(PlusUstaw_domyslna_PROC_1 parentControl)
        {
            return new Czy_sa_dom(parentControl);
        }

        /// <summary>
        /// Overwrites the parent flag on every row. The final value is true if the scan stopped on
        /// a row marked default; otherwise it is the flag of the last row read. With no rows at
        /// all, the flag keeps its earlier value.
        /// </summary>
        private void RowInitialize()
        {
            parent.v_jest_dom_ = tableOpcje_raportow.Domyslna.Tak_Nie_P;
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableOpcje_raportow.SetFields("Operator,NaOpcji,Domyslna");
            tableOpcje_raportow.CreateTable();
            tableOpcje_raportow.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
            tableOpcje_raportow.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableOpcje_raportow.GetKey(1, true));
            DataSourcetableOpcje_raportow = tableOpcje_raportow.GetSource();
            if (DataSourcetableOpcje_raportow != null)
            {
                DataSourcetableOpcje_raportow.AddOption("OperatorMin", tableOpcje_raportow.PrepareOperator(parent.PAR_Operator.Operator));
                DataSourcetableOpcje_raportow.AddOption("OperatorMax", tableOpcje_raportow.PrepareOperator(parent.PAR_Operator.Operator));
                DataSourcetableOpcje_raportow.InitSource();
            }
        }

        /// <summary>
        /// Each pass copies the row's flag, writes the row back when the control is in create,
        /// update or delete mode, and lets application events run before the next load.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                RowInitialize();
                if (executionControl.IsCreateMode) { tableOpcje_raportow.Insert(); }
                if (executionControl.IsUpdateMode) { tableOpcje_raportow.Update(); }
                if (executionControl.IsDeleteMode) { tableOpcje_raportow.Delete(); }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// skipCondition reads the parent flag that RowInitialize just set, so the scan ends after
        /// a default row. Trace from -1 with flags false, true, false: row 0 is read (false), row 1
        /// is read because the flag is false (true), and row 2 is refused because the flag is now
        /// true. The test is skipped while CurrentDataRow is -1.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool dataOK;
            bool skipCondition;
            executionControl.DisableKeys = true;
            skipCondition = parent.v_jest_dom_;
            if (executionControl.CurrentDataRow != -1)
            {
                if (skipCondition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            dataOK = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if ((dataOK))
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Outside create mode, a missing source or a row number past the end returns false and
        /// ends the loop; otherwise it reads the identity and all three columns from the row view.
        /// In create mode it blanks the fields instead and reports success without reading.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableOpcje_raportow.ResetIdentity();
                if (DataSourcetableOpcje_raportow == null) return false;
                if (!DataSourcetableOpcje_raportow.HasRow(RowNumber)) return false;
                System.Data.DataRowView read__buffer = DataSourcetableOpcje_raportow.ReadRow(RowNumber);
                tableOpcje_raportow.ReadIdentity(read__buffer);
                tableOpcje_raportow.ReadOperator(read__buffer);
                tableOpcje_raportow.ReadNaOpcji(read__buffer);
                tableOpcje_raportow.ReadDomyslna(read__buffer);
            }
            else
            {
                tableOpcje_raportow.ResetIdentity();
                tableOpcje_raportow.Operator.Operator = "";
                tableOpcje_raportow.NaOpcji = "";
                tableOpcje_raportow.Domyslna.Tak_Nie_P = false;
            }
            return true;
        }

        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
