/*
 * Reads one record of the table behind TableAMSlDok for a year and a document code, and sets the
 * RET_Czytac flag from that record's SyOper value. Run takes the year from PAR_Rok, or asks
 * IPlusDaj_Rok_ZENREREX for one when PAR_Rok is zero. It then builds a query on Rok and SyDok and
 * loads the first matching row into tableAMSlDokLink6. Next it runs the row loop, which tests
 * SyOper against a fixed list of codes. Update handlers on PAR_SyDok and v0_rok reload the row
 * whenever either value changes while the program is registered. Terminate releases the child
 * program and the handlers.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using System;
using System.Data;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusCzytac_dofinansowanie_PROC
{
    /// <summary>
    /// Every value this program exposes is registered in the FieldStack built by RegisterFields.
    /// Run or Run(params) is the entry point, and Terminate undoes the handler registration done in
    /// Run.
    /// </summary>
    public class PlusCzytac_dofinansowanie_PROC : IPlusCzytac_dofinansowanie_PROC
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent = null;
        /// <summary>
        /// Stays null until InitDatabase runs. Both loading paths check it for null, so a reload
        /// raised before then does nothing.
        /// </summary>
        private DataEngine DataSource6tableAMSlDok;
        private Report_PlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC textDataPlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC;
        /// <summary>
        /// Created only in TaskInitialize, and only when PAR_Rok is zero. Terminate, CloseForm and
        /// ProcessKeys forward to it only when it is non-null.
        /// </summary>
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX = null;
        private EventHandler updateHandler_RET_Czytac;
        public TableAMSlDok tableAMSlDokLink6 = new TableAMSlDok();
        private DataRok data_PAR_Rok = new DataRok();
        public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
        private const System.String format_RET_Czytac = "X";
        public virtual string FormatRET_Czytac { get { return format_RET_Czytac; } }
        public System.Boolean field_RET_Czytac;
        public System.Boolean isDirty_RET_Czytac;
        /// <summary>
        /// Setting the same value again does nothing. A different value marks the field dirty and
        /// raises eventUpdate_RET_Czytac.
        /// </summary>
        public virtual bool RET_Czytac
        {
            get { return field_RET_Czytac; }
            set
            {
                if (field_RET_Czytac != value)
                {
                    field_RET_Czytac = value;
                    isDirty_RET_Czytac = true;
                    if (updateHandler_RET_Czytac != null) updateHandler_RET_Czytac(this, null);
                }
            }
        }
        /// <summary>
        /// Converts the flag to and from text through Language using the "X" format, so it
        /// round-trips with the same format both ways.
        /// </summary>
        public virtual System.String RET_Czytac_String
        {
            get { return Language.Str(RET_Czytac, format_RET_Czytac); }
            set { RET_Czytac = Language.ValBool(value, format_RET_Czytac); }
        }
        private DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
        public virtual DataSY_dokumentu_Z PAR_SyDok { get { return data_PAR_SyDok; } }
        private DataRok data_v0_rok = new DataRok();
        public virtual DataRok v0_rok { get { return data_v0_rok; } }

        public event EventHandler eventUpdate_RET_Czytac { add { updateHandler_RET_Czytac += value; } remove { updateHandler_RET_Czytac -= value; } }

        private void Update_PAR_SyDok(Object sender, EventArgs e) {
            LoadTableRow6tableAMSlDok();
        }

        private void Update_v0_rok(Object sender, EventArgs e) {
            LoadTableRow6tableAMSlDok();
        }

        /// <summary>
        /// Runs when PAR_SyDok or v0_rok changes, and repeats the query-and-read steps of
        /// DataInitialize. The Min and Max parameters get the same value, but the WHERE filter set
        /// in InitDatabase uses only the Min ones, so it matches exactly one Rok and one SyDok.
        /// When no row matches, the table link is reset to Rok 0 and empty SyDok and SyOper.
        /// RowInitialize then sees an empty SyOper and clears RET_Czytac.
        /// </summary>
        private void LoadTableRow6tableAMSlDok() {
            if (this.DataSource6tableAMSlDok != null) {
                this.DataSource6tableAMSlDok.AddQuery("RokMin", this.tableAMSlDokLink6.PrepareRok(this.v0_rok.Rok));
                this.DataSource6tableAMSlDok.AddQuery("RokMax", this.tableAMSlDokLink6.PrepareRok(this.v0_rok.Rok));
                this.DataSource6tableAMSlDok.AddQuery("SyDokMin", this.tableAMSlDokLink6.PrepareSyDok(this.PAR_SyDok.SY_dokumentu_Z));
                this.DataSource6tableAMSlDok.AddQuery("SyDokMax", this.tableAMSlDokLink6.PrepareSyDok(this.PAR_SyDok.SY_dokumentu_Z));
                this.DataSource6tableAMSlDok.ReinitSource();
            }
            if (this.DataSource6tableAMSlDok != null) {
                if (this.DataSource6tableAMSlDok.HasRow(0)) {
                    DataRowView drv = this.DataSource6tableAMSlDok.ReadRow(0);
                    this.tableAMSlDokLink6.ReadIdentity(drv);
                    this.tableAMSlDokLink6.ReadRok(drv);
                    this.tableAMSlDokLink6.ReadSyDok(drv);
                    this.tableAMSlDokLink6.ReadSyOper(drv);
                }
                else {
                    this.tableAMSlDokLink6.ResetIdentity();
                    this.tableAMSlDokLink6.Rok = 0L;
                    this.tableAMSlDokLink6.SyDok = "";
                    this.tableAMSlDokLink6.SyOper = "";
                }
            }
        }

        private void RegisterUpdateHandlers() {
            this.PAR_SyDok.eventUpdate_SY_dokumentu_Z += Update_PAR_SyDok;
            this.v0_rok.eventUpdate_Rok += Update_v0_rok;
        }
        
        private void UnregisterUpdateHandlers() {
            this.PAR_SyDok.eventUpdate_SY_dokumentu_Z -= Update_PAR_SyDok;
            this.v0_rok.eventUpdate_Rok -= Update_v0_rok;
        }
        
        /// <summary>
        /// Called from both constructors, so reflect exists before Run. Each value is registered by
        /// display name with a getter, a setter, a raw setter that writes the backing field without
        /// the dirty flag or event, and a dirty check.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            this.data_PAR_Rok.Register(reflect, "PAR Rok");
            reflect.Register("RET Czytać", null, typeof(bool), 
                () => { return RET_Czytac; },
                (object val) => { RET_Czytac = (bool)val; },
                (object val) => { field_RET_Czytac = (bool)val; },
                () => { return isDirty_RET_Czytac; });
            this.data_PAR_SyDok.Register(reflect, "PAR SyDok");
            this.data_v0_rok.Register(reflect, "v0-rok");
            this.tableAMSlDokLink6.RegisterRok(reflect);
            this.tableAMSlDokLink6.RegisterSyDok(reflect);
            this.tableAMSlDokLink6.RegisterSyOper(reflect);
        }
        
        /// <summary>
        /// Called after every row load, so values just read from the database count as unchanged.
        /// </summary>
        private void ResetDirty()
        {
            this.PAR_Rok.isDirty_Rok = false;
            isDirty_RET_Czytac = false;
            this.PAR_SyDok.isDirty_SY_dokumentu_Z = false;
            this.v0_rok.isDirty_Rok = false;
            this.tableAMSlDokLink6.ResetDirty();
        }

        /// <summary>
        /// Static factory that only forwards to the parent-taking constructor.
        /// </summary>
        public static PlusCzytac_dofinansowanie_PROC Provide(object parentControl)
        {
            return new PlusCzytac_dofinansowanie_PROC(parentControl);
        }

        public PlusCzytac_dofinansowanie_PROC(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        public PlusCzytac_dofinansowanie_PROC()
        {
            RegisterFields();
        }
        
        private void TaskInitialize()
        {
            // A nonzero PAR_Rok is used as is. Zero means no year was given, and the year returned
            // by IPlusDaj_Rok_ZENREREX replaces it.
            this.v0_rok.Rok = this.PAR_Rok.Rok;
            if (this.PAR_Rok.Rok == 0) {
                // The child is kept in the field so that Terminate, CloseForm and ProcessKeys can
                // reach it later. It receives v0_rok.Rok, which is zero on this path.
                ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
                ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
                v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }
        }

        /// <summary>
        /// RET_Czytac becomes true when upper-cased, STrim-ed SyOper equals one of eight fixed
        /// codes. For example, "zakupk" upper-cases to "ZAKUPK" and sets the flag true. The empty
        /// SyOper left by a missing row sets it false, which overwrites any value passed to
        /// Run(params).
        /// </summary>
        private void RowInitialize()
        {
            RET_Czytac = Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "INWEST") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "ZAKUPK") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "ZAKUPI") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "WYTWOR") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "MODERN") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "DAROWI") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "LEASIN") || Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink6.SyOper.ToUpper()), "POZOST");
        }
        
        /// <summary>
        /// Must run after TaskInitialize, because the data source it creates reads v0_rok. Until it
        /// assigns DataSource6tableAMSlDok, the update handlers cannot query anything.
        /// </summary>
        private void InitDatabase()
        {
            this.tableAMSlDokLink6.SetFields("Rok,SyDok,SyOper");
            this.tableAMSlDokLink6.CreateTable();
            this.tableAMSlDokLink6.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            this.tableAMSlDokLink6.SetOrder(this.tableAMSlDokLink6.GetKey(1, true));
            this.DataSource6tableAMSlDok = this.tableAMSlDokLink6.GetSource();
        }

        public virtual void Run()
        {
            // The handlers are registered before TaskInitialize changes v0_rok. Any reload this
            // raises is skipped, because the data source is still null at that point.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            textDataPlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC = new Report_PlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC(this);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            int rowCount = 0;
            // The first call loads row 0 and sets CurrentDataRow to 0. Any later call sees
            // CurrentDataRow != -1 and returns false, so the body runs at most once.
            for (int currentDataRow = rowCount; this.RowLoadData(currentDataRow); currentDataRow++)
            {
                RowInitialize();
                // All three modes end in the same table Update, so any mode set on
                // executionControl writes the row back.
                if (executionControl.IsCreateMode)
                {
                    this.tableAMSlDokLink6.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    this.tableAMSlDokLink6.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    this.tableAMSlDokLink6.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate unregisters the handlers before the control leaves FormStack and the
            // report is dropped.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataPlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC = null;
        }

        /// <summary>
        /// A null year or flag leaves the earlier value in place, while the document code is always
        /// replaced through Language.ZeroStr. Writing the field_ members directly sets no dirty
        /// flag and raises no update event.
        /// </summary>
        public virtual void Run(System.Int32? ParamPAR_Rok, System.Boolean? ParamRET_Czytac, System.String ParamPAR_SyDok)
        {
            if (ParamPAR_Rok != null)
            {
                PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            }
            if (ParamRET_Czytac != null)
            {
                field_RET_Czytac = ParamRET_Czytac.Value;
            }
            this.PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, this.PAR_SyDok.FormatSY_dokumentu_Z);
            Run();
        }

        /// <summary>
        /// Safe to call when TaskInitialize never created the child, because it checks for null
        /// first.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
        }

        /// <summary>
        /// Keys stay disabled while the row loads, and every return path enables them again.
        /// Because DataInitialize always returns true, a false result here comes only from
        /// CurrentDataRow not being -1.
        /// </summary>
        public virtual Boolean RowLoadData(Int32 RowNumber)
        {
            executionControl.DisableKeys = true;
            Boolean rowFound;
            // b0 is always true, so the test on CurrentDataRow alone decides the early return.
            Boolean b0 = true;
            if (executionControl.CurrentDataRow != -1)
                if (b0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            rowFound = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (rowFound)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        private Boolean DataInitialize(Int32 RowNumber)
        {
            // The handlers are detached during the load so that a change to PAR_SyDok or v0_rok in
            // this span does not start the nested reload in LoadTableRow6tableAMSlDok. They are
            // attached again before returning.
            UnregisterUpdateHandlers();
            this.tableAMSlDokLink6.ResetIdentity();
            if (this.DataSource6tableAMSlDok != null) {
                this.DataSource6tableAMSlDok.AddQuery("RokMin", this.tableAMSlDokLink6.PrepareRok(this.v0_rok.Rok));
                this.DataSource6tableAMSlDok.AddQuery("RokMax", this.tableAMSlDokLink6.PrepareRok(this.v0_rok.Rok));
                this.DataSource6tableAMSlDok.AddQuery("SyDokMin", this.tableAMSlDokLink6.PrepareSyDok(this.PAR_SyDok.SY_dokumentu_Z));
                this.DataSource6tableAMSlDok.AddQuery("SyDokMax", this.tableAMSlDokLink6.PrepareSyDok(this.PAR_SyDok.SY_dokumentu_Z));
                this.DataSource6tableAMSlDok.ReinitSource();
            }
            if (this.DataSource6tableAMSlDok != null) {
                if (this.DataSource6tableAMSlDok.HasRow(0)) {
                    DataRowView drv = this.DataSource6tableAMSlDok.ReadRow(0);
                    this.tableAMSlDokLink6.ReadIdentity(drv);
                    this.tableAMSlDokLink6.ReadRok(drv);
                    this.tableAMSlDokLink6.ReadSyDok(drv);
                    this.tableAMSlDokLink6.ReadSyOper(drv);
                }
                else {
                    this.tableAMSlDokLink6.ResetIdentity();
                    this.tableAMSlDokLink6.Rok = 0L;
                    this.tableAMSlDokLink6.SyDok = "";
                    this.tableAMSlDokLink6.SyOper = "";
                }
            }
            RegisterUpdateHandlers();
            // Returns true even when no row matched. The empty-row reset above is what tells the
            // caller that nothing was found.
            return true;
        }

        /// <summary>
        /// The key is passed only to the child program, and this program always reports it as not
        /// handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
            return false;
        }

    }

    /// <summary>
    /// Run creates this output form with the owning program and drops it once the run ends.
    /// Generate and Read produce nothing.
    /// </summary>
    public class Report_PlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC : TextOutputForm
    {
        
        public Report_PlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC()
        {
        }

        public Report_PlusCzytac_dofinansowanie_PROC_Czytac_dofinansowanie_PROC(PlusCzytac_dofinansowanie_PROC parent)
        {
            this.parent = parent;
        }
        
        private PlusCzytac_dofinansowanie_PROC parent;
        
        /// <summary>
        /// Returns the fixed pair 78 and 21 as the form size.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] {
                    78,
                    21};
        }
        
        protected override void Generate(OutputRecord record)
        {
        }

        public override void Read()
        {
        }
    }
}
