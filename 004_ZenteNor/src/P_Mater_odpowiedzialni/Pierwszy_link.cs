/*
 * Scans the year's rows of tableAMSMOd in key order, starting from a return position built from
 * the parent's RET_SyZak and RET_SyStan, to pick one SyZak/SyStan group and write it back into the
 * parent's v0_SyZak and v0_SyStan. Run drives the steps in order: TaskInitialize computes the
 * return key, InitDatabase opens a filtered source, then RowLoadData, DataInitialize and
 * RowInitialize repeat for each row until the source runs out or v_koniec is set. RowInitialize
 * fills the parent's v0 key and the local v_pom_SyMod from rows of the chosen group and sets
 * v_koniec at the first row of another group. TaskFinalize then runs Ustal_SyMod to settle the
 * grandparent's v0_SyMod and reports a requested range that matched nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Mater_odpowiedzialni
{
    /// <summary>
    /// Holds a link to the parent program, whose v0, RET and P_Range values it both reads and
    /// writes.
    /// </summary>
    public class Pierwszy_link
    {
        // Program_Pierwszy_link
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry filled by RegisterFields with the four table columns and the program variables,
        /// each under a hyphenated name, so the runtime can reach them by name.
        /// </summary>
        public FieldStack reflect;

        // Database tables
        public TableAMSMOd tableAMSMOd = new TableAMSMOd();

        // Program constants
        private const string format_v_SyZakPlusSyStan = "##########";
        /// <summary>
        /// Pictures used by Language.Str and Language.ValLong or ValBool for the string views; the
        /// two long keys use a ten-position numeric picture and the two flags use "X".
        /// </summary>
        private const string format_v_RET_SyZakPlusSystan = "##########";
        private const string format_v_koniec = "X";
        private const string format_v_sa_rekordy = "X";

        // Program variables
        public Int64 field_v_SyZakPlusSyStan;
        /// <summary>
        /// Each isDirty flag is set by its setter only when the value changes, and cleared by
        /// ResetDirty after every row load, so it marks only changes made while the current row is
        /// processed.
        /// </summary>
        public bool isDirty_v_SyZakPlusSyStan;
        public Int64 field_v_RET_SyZakPlusSystan;
        public bool isDirty_v_RET_SyZakPlusSystan;
        /// <summary>
        /// Stop flag set by RowInitialize; from the second RowLoadData call on, a true value ends
        /// the row loop.
        /// </summary>
        public bool field_v_koniec;
        public bool isDirty_v_koniec;
        /// <summary>
        /// Set for every row that reaches RowInitialize, so it stays false only when no row was
        /// processed; TaskFinalize reports that case.
        /// </summary>
        public bool field_v_sa_rekordy;
        public bool isDirty_v_sa_rekordy;
        
        // Run-Time-Library calculated variables
        private DataKonto_anal_ data_v_pom_SyMod = new DataKonto_anal_();

        // Program links
        [ParentProgram(false, true)]
        public P_Mater_odpowiedzialni parent;
        /// <summary>
        /// Filtered source opened by InitDatabase; when GetSource yields null, DataInitialize
        /// returns false and the loop ends before any row.
        /// </summary>
        public DataEngine DataSourcetableAMSMOd;
        /// <summary>
        /// Created only in TaskFinalize; Terminate, CloseForm and ProcessKeys forward to it only
        /// once it exists.
        /// </summary>
        public Ustal_SyMod TaskUstal_SyMod;

        // Services
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;


        #region Constructors

        public Pierwszy_link()
        {
            RegisterFields();
        }

        public Pierwszy_link(P_Mater_odpowiedzialni parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion


        #region Program data

        public virtual string Formatv_SyZakPlusSyStan
        {
            get { return format_v_SyZakPlusSyStan; }
        }
        public virtual Int64 v_SyZakPlusSyStan
        {
            get { return field_v_SyZakPlusSyStan; }
            // Assigning an equal value does nothing: no dirty mark and no event. A change stores
            // the value, marks it dirty and then raises the update event. The setters for the
            // other three variables follow the same rule.
            set
            {
                if (field_v_SyZakPlusSyStan != value)
                {
                    field_v_SyZakPlusSyStan = value;
                    isDirty_v_SyZakPlusSyStan = true;
                    if (eventUpdate_v_SyZakPlusSyStan != null)
                    {
                        eventUpdate_v_SyZakPlusSyStan(this, null);
                    }
                }
            }
        }
        public virtual string v_SyZakPlusSyStan_String
        {
            get
            {
                // Formats with the ten-position picture; the setter parses through ValLong and
                // then assigns through the property, so the dirty mark and the event still apply.
                return Language.Str(v_SyZakPlusSyStan, Formatv_SyZakPlusSyStan);
            }
            set
            {
                v_SyZakPlusSyStan = Language.ValLong(value, Formatv_SyZakPlusSyStan);
            }
        }

        public virtual string Formatv_RET_SyZakPlusSystan
        {
            get { return format_v_RET_SyZakPlusSystan; }
        }
        public virtual Int64 v_RET_SyZakPlusSystan
        {
            get { return field_v_RET_SyZakPlusSystan; }
            set
            {
                if (field_v_RET_SyZakPlusSystan != value)
                {
                    field_v_RET_SyZakPlusSystan = value;
                    isDirty_v_RET_SyZakPlusSystan = true;
                    if (eventUpdate_v_RET_SyZakPlusSystan != null)
                    {
                        eventUpdate_v_RET_SyZakPlusSystan(this, null);
                    }
                }
            }
        }
        public virtual string v_RET_SyZakPlusSystan_String
        {
            get
            {
                return Language.Str(v_RET_SyZakPlusSystan, Formatv_RET_SyZakPlusSystan);
            }
            set
            {
                v_RET_SyZakPlusSystan = Language.ValLong(value, Formatv_RET_SyZakPlusSystan);
            }
        }

        public virtual string Formatv_koniec
        {
            get { return format_v_koniec; }
        }
        public virtual bool v_koniec
        {
            get { return field_v_koniec; }
            set
            {
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (eventUpdate_v_koniec != null)
                    {
                        eventUpdate_v_koniec(this, null);
                    }
                }
            }
        }
        public virtual string v_koniec_String
        {
            get
            {
                return Language.Str(v_koniec, Formatv_koniec);
            }
            set
            {
                v_koniec = Language.ValBool(value, Formatv_koniec);
            }
        }

        public virtual string Formatv_sa_rekordy
        {
            get { return format_v_sa_rekordy; }
        }
        public virtual bool v_sa_rekordy
        {
            get { return field_v_sa_rekordy; }
            set
            {
                if (field_v_sa_rekordy != value)
                {
                    field_v_sa_rekordy = value;
                    isDirty_v_sa_rekordy = true;
                    if (eventUpdate_v_sa_rekordy != null)
                    {
                        eventUpdate_v_sa_rekordy(this, null);
                    }
                }
            }
        }
        public virtual string v_sa_rekordy_String
        {
            get
            {
                return Language.Str(v_sa_rekordy, Formatv_sa_rekordy);
            }
            set
            {
                v_sa_rekordy = Language.ValBool(value, Formatv_sa_rekordy);
            }
        }

        public virtual DataKonto_anal_ v_pom_SyMod
        {
            get { return data_v_pom_SyMod; }
        }








        public event EventHandler eventUpdate_v_SyZakPlusSyStan;
        public event EventHandler eventUpdate_v_RET_SyZakPlusSystan;
        public event EventHandler eventUpdate_v_koniec;
        public event EventHandler eventUpdate_v_sa_rekordy;
        #endregion


        #region Events and Keys

        private void Update_SyZakTableAMSMOd(Object sender, EventArgs e)
        {
            // Keeps the composite key in step with the row: SyZak is shifted up seven decimal
            // places and SyStan fills the low seven, so SyZak 12 with SyStan 345 gives 120000345.
            v_SyZakPlusSyStan = tableAMSMOd.SyZak * 10000000 + tableAMSMOd.SyStan;
        }

        private void Update_SyStanTableAMSMOd(Object sender, EventArgs e)
        {
            // Same formula, run when SyStan changes instead of SyZak.
            v_SyZakPlusSyStan = tableAMSMOd.SyZak * 10000000 + tableAMSMOd.SyStan;
        }

        /// <summary>
        /// Attached in Run and again at the end of each DataInitialize call, which detaches them
        /// while it reads a row.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMSMOd.eventUpdate_SyZak += new EventHandler(Update_SyZakTableAMSMOd);
            tableAMSMOd.eventUpdate_SyStan += new EventHandler(Update_SyStanTableAMSMOd);
        }

        private void UnregisterUpdateHandlers()
        {
            // A new delegate for the same instance method compares equal to the one added earlier,
            // so this removes that subscription.
            tableAMSMOd.eventUpdate_SyZak -= new EventHandler(Update_SyZakTableAMSMOd);
            tableAMSMOd.eventUpdate_SyStan -= new EventHandler(Update_SyStanTableAMSMOd);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            tableAMSMOd.RegisterRok(reflect);
            tableAMSMOd.RegisterSyZak(reflect);
            tableAMSMOd.RegisterSyStan(reflect);
            tableAMSMOd.RegisterSyMOd(reflect);

            // Each Register call supplies a getter, a setter that goes through the property (dirty
            // mark and event), a raw setter that writes the backing field directly, and a query
            // for the dirty flag.
            reflect.Register("v-SyZak+SyStan", null, typeof(Int64), 
                delegate() { return v_SyZakPlusSyStan; },
                delegate(Object val) { v_SyZakPlusSyStan = (Int64)val; },
                delegate(Object val) { field_v_SyZakPlusSyStan = (Int64)val; },
                delegate() { return isDirty_v_SyZakPlusSyStan; }
            );
            reflect.Register("v-RET SyZak+Systan", null, typeof(Int64),
                delegate() { return v_RET_SyZakPlusSystan; },
                delegate(Object val) { v_RET_SyZakPlusSystan = (Int64)val; },
                delegate(Object val) { field_v_RET_SyZakPlusSystan = (Int64)val; },
                delegate() { return isDirty_v_RET_SyZakPlusSystan; }
            );
            reflect.Register("v-koniec", null, typeof(bool),
                delegate() { return v_koniec; },
                delegate(Object val) { v_koniec = (bool)val; },
                delegate(Object val) { field_v_koniec = (bool)val; },
                delegate() { return isDirty_v_koniec; }
            );
            reflect.Register("v-sa rekordy", null, typeof(bool),
                delegate() { return v_sa_rekordy; },
                delegate(Object val) { v_sa_rekordy = (bool)val; },
                delegate(Object val) { field_v_sa_rekordy = (bool)val; },
                delegate() { return isDirty_v_sa_rekordy; }
            );

            v_pom_SyMod.Register(reflect, "v-pom SyMod");
        }

        private void ResetDirty()
        {
            isDirty_v_SyZakPlusSyStan = false;
            isDirty_v_RET_SyZakPlusSystan = false;
            isDirty_v_koniec = false;
            isDirty_v_sa_rekordy = false;
            // v_pom_SyMod keeps its own dirty flag, so it is cleared here along with the others.
            v_pom_SyMod.isDirty_Konto_anal_ = false;

            // Clears the table buffer's own dirty state, so every row starts out clean.
            tableAMSMOd.ResetDirty();
        }

        #endregion


        #region Standard methods

        public static Pierwszy_link Provide(P_Mater_odpowiedzialni parentControl)
        {
            return new Pierwszy_link(parentControl);
        }

        private void TaskInitialize()
        {
            // Return position as one composite: RET_SyZak 3 with RET_SyStan 42 gives 30000042.
            // Both tests in RowInitialize pass over rows whose composite is lower than this.
            v_RET_SyZakPlusSystan = parent.RET_SyZak.SY_zakladu_Z * 10000000L + parent.RET_SyStan.Konto_anal_;
        }

        private void TaskFinalize()
        {
            // IN Ustal_SyMod(parent, v_SyZakPlusSyStan, tableAMSMOd.SyZak, tableAMSMOd.SyStan, tableAMSMOd.SyMOd, v_RET_SyZakPlusSystan)
            //   OUT SyMOd
            TaskUstal_SyMod = Ustal_SyMod.Provide(this);
            // Runs before the empty-range check and after the scan, so it looks up SyMOd for the
            // v0_SyZak, v0_SyStan and v_pom_SyMod left by the scan.
            TaskUstal_SyMod.Run();

            // When a range was requested and no row was processed, shows a message through a
            // program taken from the class repository and clears the parent's P_Range, so a later
            // InitDatabase run falls back to the full default bounds.
            if (parent.P_Range && !v_sa_rekordy)
            {
                // INSERT ^EXT-plusi-komunikat{'Brak materialnie odpowiedzialnych';'PlusiKomunikat_(+_zabezp.)'(5)}
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak materialnie odpowiedzialnych");
                parent.P_Range = false;
            }
        }

        private void RowInitialize()
        {
            // Both tests below pass over rows whose composite is below the return position. The
            // first row that passes fills an empty v0 key. Later rows of the same group match that
            // key and refresh it. The first row of another group sets v_koniec instead.
            v_sa_rekordy = true;
            // IF v-SyZak+SyStan >= v-RET SyZak+Systan
            if (v_SyZakPlusSyStan >= v_RET_SyZakPlusSystan)
            {
                // IF(v0-SyZak+SyStan=0  -OR-
                //      v0-SyZak+SyStan<>0-AND
                //      v0-SyZak+SyStan=v-SyZak+SyStan)
                if (parent.v0_SyZak.SY_zakladu_Z * 10000000 + parent.v0_SyStan.Konto_anal_ == 0
                     || parent.v0_SyZak.SY_zakladu_Z * 10000000 + parent.v0_SyStan.Konto_anal_ != 0
                     && parent.v0_SyZak.SY_zakladu_Z * 10000000 + parent.v0_SyStan.Konto_anal_ == (Int32)v_SyZakPlusSyStan)
                {
                    // v0-SyZak:=tableAMSMOd.SyZak
                    // v0-SyStan:=tableAMSMOd.SyStan
                    // v-pom-SyMod:=tableAMSMOd.SyMOd
                    parent.v0_SyZak.SY_zakladu_Z = (Int32)tableAMSMOd.SyZak;
                    // Trace with return 0 and rows (1,5,a), (1,5,b), (1,6,c): the first row sets
                    // v0 to 1/5 and v_pom_SyMod to a. The second matches 10000005 and sets b. The
                    // third differs, so v_koniec stops the scan with b kept.
                    parent.v0_SyStan.Konto_anal_ = (Int32)tableAMSMOd.SyStan;
                    v_pom_SyMod.Konto_anal_ = (Int32)tableAMSMOd.SyMOd;
                }
            }
            // IF v-SyZak+SyStan >= v-RET SyZak+Systan -AND
            //      v-SyZak+SyStan <> v0-SyZak+SyStan -AND
            //      v0-SyZak+SyStan <> 0
            if (v_SyZakPlusSyStan >= v_RET_SyZakPlusSystan && parent.v0_SyZak.SY_zakladu_Z * 10000000 + parent.v0_SyStan.Konto_anal_ != 0 && parent.v0_SyZak.SY_zakladu_Z * 10000000 + parent.v0_SyStan.Konto_anal_ != (Int32)v_SyZakPlusSyStan)
            {
                // v-koniec:=true
                v_koniec = true;
            }
        }

        #endregion


        #region Database access

        private void InitDatabase()
        {
            // Restores the execution mode, which the per-row insert, update or delete branch in
            // Run depends on.
            executionControl.RestoreCurrentMode();
            tableAMSMOd.SetFields("Rok,SyZak,SyStan,SyMOd");
            tableAMSMOd.CreateTable();
            // Only @RokMin is referenced for the year; SyZak and SyStan are bounded on both sides.
            tableAMSMOd.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax)");
            // A custom sort from the execution control takes precedence over the table's key 1.
            tableAMSMOd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSMOd.GetKey(1, true));
            DataSourcetableAMSMOd = tableAMSMOd.GetSource();
            // Parameters are bound only when a source exists; otherwise the loop ends on the first
            // DataInitialize.
            if (DataSourcetableAMSMOd != null)
            {
                DataSourcetableAMSMOd.AddQuery("RokMin", tableAMSMOd.PrepareRok(parent.v0_Rok.Rok));
                DataSourcetableAMSMOd.AddQuery("RokMax", tableAMSMOd.PrepareRok(parent.v0_Rok.Rok));
                // Without P_Range the bounds fall back to SyZak 0 to 999 and SyStan 0 to 9999999,
                // covering every group of the year; with it they come from the parent's Od and Do
                // values.
                DataSourcetableAMSMOd.AddQuery("SyZakMin", tableAMSMOd.PrepareSyZak(parent.P_Range ? parent.P_Range_Od_SyZak.SY_zakladu_Z : 0));
                DataSourcetableAMSMOd.AddQuery("SyZakMax", tableAMSMOd.PrepareSyZak(parent.P_Range ? parent.P_Range_Do_SyZak.SY_zakladu_Z : 999));
                DataSourcetableAMSMOd.AddQuery("SyStanMin", tableAMSMOd.PrepareSyStan(parent.P_Range ? parent.P_Range_Od_SyStan.Konto_anal_ : 0));
                DataSourcetableAMSMOd.AddQuery("SyStanMax", tableAMSMOd.PrepareSyStan(parent.P_Range ? parent.P_Range_Do_SyStan.Konto_anal_ : 9999999));
                // Initializes the source once here, after all parameters are added.
                DataSourcetableAMSMOd.InitSource();
            }
        }

        #endregion


        #region Program body

        public virtual void Run()
        {
            // The control is pushed onto FormStack for the whole run and removed only after
            // Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);

            // Order matters: the return key must exist before any row is compared, and the
            // handlers must be attached before the first DataInitialize, which detaches and
            // reattaches them.
            TaskInitialize();

            InitDatabase();

            // RowLoadData both loads row loopRow and decides whether to go on; it returns false at
            // the end of the source or once a previous row set v_koniec.
            for (int loopRow = 0; RowLoadData(loopRow); loopRow++)
            {
                RowInitialize();

                // Whichever mode flags are set, the matching table operation runs after
                // RowInitialize has processed the row.
                if (executionControl.IsCreateMode)
                {
                    tableAMSMOd.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableAMSMOd.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableAMSMOd.Delete();
                }

                // Lets the runtime handle pending application events between rows.
                executionControl.ApplicationEvents();
            }

            // Runs after the loop, so the group chosen by the scan is complete before Ustal_SyMod
            // uses it.
            TaskFinalize();

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Ends only the child programs that were created, then detaches the table handlers
        /// attached in Run.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskUstal_SyMod != null) TaskUstal_SyMod.Terminate();

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();

            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
            if (TaskUstal_SyMod != null) TaskUstal_SyMod.CloseForm();

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }

        public virtual bool RowLoadData(Int32 RowNumber)
        {
            // Keys stay disabled while a row loads and are re-enabled on every exit path.
            executionControl.DisableKeys = true;
            bool result;
            bool skipRow = v_koniec;
            // CurrentDataRow is compared with -1, so v_koniec is not checked on the first call,
            // and it stops the loop on any later call. After a load, CurrentDataRow holds the
            // requested row number even when the source had no such row.
            if (executionControl.CurrentDataRow != -1)
            {
                if (skipRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                // Clearing dirty flags after loading makes the values just read count as clean.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(Int32 RowNumber)
        {
            // Handlers are detached while the columns are read one by one, so the composite is not
            // rebuilt from a half-read row; it is computed once below. Every return path
            // reattaches them.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                // Clears any identity left over from the previous row before a new one is read.
                tableAMSMOd.ResetIdentity();
                if (DataSourcetableAMSMOd == null)
                {
                    RegisterUpdateHandlers(); 
                    return false;
                }
                if (!DataSourcetableAMSMOd.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers(); 
                    return false;
                }
                DataRowView row = DataSourcetableAMSMOd.ReadRow(RowNumber);
                tableAMSMOd.ReadIdentity(row);
                tableAMSMOd.ReadRok(row);
                tableAMSMOd.ReadSyZak(row);
                tableAMSMOd.ReadSyStan(row);
                tableAMSMOd.ReadSyMOd(row);

                v_SyZakPlusSyStan = tableAMSMOd.SyZak * 10000000 + tableAMSMOd.SyStan;
            }
            else
            {
                // In create mode no source row is read: the buffer is zeroed, giving a composite
                // of 0, and the method still reports a row.
                tableAMSMOd.ResetIdentity();
                tableAMSMOd.Rok = 0;
                tableAMSMOd.SyZak = 0;
                tableAMSMOd.SyStan = 0;
                tableAMSMOd.SyMOd = 0;

                v_SyZakPlusSyStan = tableAMSMOd.SyZak * 10000000 + tableAMSMOd.SyStan;
            }
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards the key check to any existing child program and always returns false
            // itself.
            if (TaskUstal_SyMod != null) TaskUstal_SyMod.ProcessKeys(sendKeyBack);

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);

            return false;
        }
        #endregion
    }
}
