/*
 * Holds two task classes that run inside the KMPRuntime flow model. Each one pushes an
 * ExecutionControl onto FormStack.Stack, loops over RowLoadData until it returns false, and then
 * removes the control again. OK makes a single pass and then writes values from its Ustaw_v_RD
 * parent into that parent's own parent. Wywolaj_funkcje reads tableAMNKaSTra, filtered by values
 * from its Przegladarkahelp_AMNKaSTra_1 parent, and starts another program chosen by the
 * two-character PAR_Funkcja code. That program is kept in a field so that Terminate, CloseForm and
 * ProcessKeys can forward to it.
 */
namespace ZenteNor.Przegladarkahelp_AMNKaSTra_1
{
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    

    /// <summary>
    /// A task with no table: it runs one event pass and then copies vRok.Rok and vMiesiac.Miesiac
    /// up two levels of parents.
    /// </summary>
    public class OK
    {
        /// <summary>
        /// Created anew by each Run call and null before the first one, so RowLoadData must not be
        /// called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Ustaw_v_RD parent;

        public OK()
        {
            this.RegisterFields();
        }

        public OK(Ustaw_v_RD parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
        }

        public static OK Provide(Ustaw_v_RD parentControl)
        {
            return new OK(parentControl);
        }

        private void TaskFinalize()
        {
            // Needs both parent and parent.parent to be set. An object built with the
            // parameterless constructor throws NullReferenceException here.
            this.parent.parent.PARRok.Rok = this.parent.vRok.Rok;
            this.parent.parent.PAR_Miesiac.Miesiac = this.parent.vMiesiac.Miesiac;
            this.parent.v_bylo_ok = true;
            // The close event is queued last, after both values and v_bylo_ok have been written.
            Keyboard.KeyPut(EventDefs.EventClose);
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // If CurrentDataRow starts at -1, row 0 loads and ApplicationEvents runs once. The
            // call for row 1 then sees CurrentDataRow 0 and ends the loop.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            bool value = true;
            // value is fixed at true, so the outcome depends only on whether a row number has
            // already been recorded.
            if (this.executionControl.CurrentDataRow != -1 && value)
            {
                this.executionControl.DisableKeys = false;
                result = false;
            }
            else
            {
                result = this.DataInitialize(RowNumber);
                this.executionControl.CurrentDataRow = RowNumber;
                this.executionControl.DisableKeys = false;
            }
            return result;
        }

        private bool DataInitialize(int RowNumber)
        {
            // No data source, so every first call succeeds.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the tableAMNKaSTra rows that match the parent's selection and, per loaded row, runs
    /// the program picked by PAR_Funkcja.
    /// </summary>
    public class Wywolaj_funkcje
    {
        private const string format_PAR_Funkcja = "XX";

        public ExecutionControl executionControl;
        public FieldStack reflect;

        // Local Variable to hold datasource
        public DataEngine DataSourcetableAMNKaSTra;

        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

        // Local variable to hold the program variable
        public string field_PAR_Funkcja = Language.ZeroStr("", "XX");
        /// <summary>
        /// Set only by the PAR_Funkcja setter when the normalized value changes. ResetDirty clears
        /// it on every row load, whether the load succeeds or fails.
        /// </summary>
        public bool isDirty_PAR_Funkcja;

        // Import/Export Program
        [ParentProgram(false, true)]
        public Przegladarkahelp_AMNKaSTra_1 parent;
        // ExportDefinition
        public IKartotekaOpisowa ProgKartotekaOpisowa;
        // ExportDefinition
        public IP_F8_Konta_MPK ProgP_F8_Konta_MPK;

        /// <summary>
        /// Raised with null EventArgs, only when a set actually changes the normalized value.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Funkcja;

        // Export Constructor
        public Wywolaj_funkcje()
        {
            this.RegisterFields();
        }

        // Export Constructor
        public Wywolaj_funkcje(Przegladarkahelp_AMNKaSTra_1 parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        // Export Format
        public virtual string FormatPAR_Funkcja
        {
            get
            {
                return format_PAR_Funkcja;
            }
        }

        // Field definition
        public virtual string PAR_Funkcja
        {
            get
            {
                return field_PAR_Funkcja;
            }
            set
            {
                // The incoming value is normalized before the comparison, so a value that
                // normalizes to the current one leaves the dirty flag and the event untouched.
                if (field_PAR_Funkcja != Language.ZeroStr(value, format_PAR_Funkcja))
                {
                    field_PAR_Funkcja = Language.ZeroStr(value, format_PAR_Funkcja);
                    isDirty_PAR_Funkcja = true;
                    if (eventUpdate_PAR_Funkcja != null)
                        eventUpdate_PAR_Funkcja(this, null);
                }
            }
        }

        // Export Definition
        private void RegisterFields()
        {
            // The second delegate goes through the property, which sets the dirty flag and raises
            // the event. The third writes the backing field directly and skips both.
            reflect = new FieldStack(this, false);

            // Register Fields
            reflect.Register("PAR Funkcja", null, typeof(string),
                delegate { return PAR_Funkcja; },
                delegate(object val) { PAR_Funkcja = (string)val; },
                delegate(object val) { field_PAR_Funkcja = (string)val; },
                delegate { return isDirty_PAR_Funkcja; });

            // Register Tables
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyMod(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
        }

        /// <summary>
        /// Clears the program variable's flag and the table's own flags together.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Funkcja = false;
            tableAMNKaSTra.ResetDirty();
        }

        public static Wywolaj_funkcje Provide(Przegladarkahelp_AMNKaSTra_1 parentControl)
        {
            return new Wywolaj_funkcje(parentControl);
        }

        /// <summary>
        /// The checks are independent, but only one code can match a given value. Any other code
        /// starts nothing. Each matching call asks the repository for a new instance and overwrites
        /// the previous field.
        /// </summary>
        private void RowInitialize()
        {
            // ExportCall
            if (Strings.StrEquals(PAR_Funkcja, "OP"))
            {
                ProgKartotekaOpisowa = ClassRepository.Repository.Provide<IKartotekaOpisowa>(
                    this);
                // Mixes the parent's selection values with fields of the row just read. The three
                // Sy values are cast to int, and the fixed "", 0, false fill the remaining
                // parameters.
                ProgKartotekaOpisowa.Run(
                    parent.PARRok.Rok,
                    parent.RET_KRST,
                    parent.RET_NrInw,
                    tableAMNKaSTra.Nazwa,
                    (int)tableAMNKaSTra.SyZak,
                    (int)tableAMNKaSTra.SyStan,
                    (int)tableAMNKaSTra.SyMod,
                    "",
                    0,
                    false);
            }

            // ExportCall
            if (Strings.StrEquals(PAR_Funkcja, "KO"))
            {
                ProgP_F8_Konta_MPK = ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(
                    this);
                // Gets the same parent keys as the "OP" branch, plus Nazwa, LiczUmAm and
                // RachBilPod from the current row.
                ProgP_F8_Konta_MPK.Run(
                    parent.PARRok.Rok,
                    "",
                    0,
                    "",
                    false,
                    parent.RET_KRST,
                    parent.RET_NrInw,
                    tableAMNKaSTra.Nazwa,
                    tableAMNKaSTra.LiczUmAm,
                    tableAMNKaSTra.RachBilPod);
            }
        }

        /// <summary>
        /// Must run after executionControl exists, because it restores the mode and reads the
        /// custom sort from it.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod");
            tableAMNKaSTra.CreateTable();
            // Rok, Miesiac and KRST must equal the parent's values. The NrInw test passes every
            // row when @NrInwMinOption is 1; otherwise NrInw must equal @NrInwMin.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) " +
                "AND ((@NrInwMinOption = 1) " +
                "OR ((NrInw = @NrInwMin)))");

            // A custom sort on the execution control takes precedence over the table's first key.
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));

            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // When no source is returned, no parameters are bound and DataInitialize later reports
            // no rows.
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(
                    parent.PARRok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(
                    parent.PARRok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(
                    parent.PAR_Miesiac.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(
                    parent.PAR_Miesiac.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(
                    parent.RET_KRST));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(
                    parent.RET_KRST));
                // NrInw is bound through AddOption rather than AddQuery, which matches the
                // optional NrInw clause in the filter.
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(
                    parent.RET_NrInw));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(
                    parent.RET_NrInw));

                DataSourcetableAMNKaSTra.InitSource();
            }
        }

        /// <summary>
        /// Order matters: the database is initialized before the first row load, and Terminate runs
        /// before the control is removed from the stack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Example: with PAR_Funkcja "OP", row 0 loads, CurrentDataRow becomes 0 and
            // KartotekaOpisowa runs. RowLoadData(1) then returns false, and Terminate shuts that
            // program down.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // The three mode checks are separate, so each mode that reports true applies its
                // write to the same row.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Writes the backing field directly, so the dirty flag and eventUpdate_PAR_Funkcja are not
        /// triggered by the parameter.
        /// </summary>
        public virtual void Run(string ParamPAR_Funkcja)
        {
            field_PAR_Funkcja = Language.ZeroStr(ParamPAR_Funkcja, FormatPAR_Funkcja);
            Run();
        }

        public virtual void Terminate()
        {
            // Only programs that were actually provided by RowInitialize are terminated.
            if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.Terminate();
            if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.CloseForm();
            if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.CloseForm();
        }

        /// <summary>
        /// Keys stay disabled while a row is read, and every path re-enables them before returning.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // Check if we have completed the dataset
            bool value = true;
            // Because value is already true, the expression stays true, so the loop ends as soon
            // as a row number has been recorded.
            value = value || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1 && value)
            {
                executionControl.DisableKeys = false;
                result = false;
            }
            else
            {
                // Initialize datarow
                value = DataInitialize(RowNumber);
                // The row number is recorded even when initialization fails, so the next call
                // takes the first branch.
                executionControl.CurrentDataRow = RowNumber;
                if (value)
                {
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    result = true;
                }
                else
                {
                    // Dirty flags are cleared on failure too, so no flag is left over from an
                    // earlier row.
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    result = false;
                }
            }
            return result;
        }

        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode a row is read only if a source exists and holds RowNumber.
            // Otherwise the result is false and the loop ends.
            if (!executionControl.IsCreateMode)
            {
                tableAMNKaSTra.ResetIdentity();
                if (DataSourcetableAMNKaSTra == null)
                    return false;

                // Check in range
                if (DataSourcetableAMNKaSTra.HasRow(RowNumber) == false)
                    return false;
                DataRowView drv = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(drv);
                tableAMNKaSTra.ReadRok(drv);
                tableAMNKaSTra.ReadMiesiac(drv);
                tableAMNKaSTra.ReadKRST(drv);
                tableAMNKaSTra.ReadNrInw(drv);
                tableAMNKaSTra.ReadNazwa(drv);
                tableAMNKaSTra.ReadSyZak(drv);
                tableAMNKaSTra.ReadSyStan(drv);
                tableAMNKaSTra.ReadSyMod(drv);
                tableAMNKaSTra.ReadLiczUmAm(drv);
                tableAMNKaSTra.ReadRachBilPod(drv);
            }
            else
            {
                // Reset identity fields
                tableAMNKaSTra.ResetIdentity();
                // In create mode every column gets 0 or "" rather than being read, so Insert
                // writes these defaults unless a later step changes them.
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
            }
            return true;
        }

        /// <summary>
        /// Forwards keys to whichever started programs exist, ignores their results, and always
        /// reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // ExportCall
            if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);

            // ExportCall
            if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);

            return false;
        }
    }
}
