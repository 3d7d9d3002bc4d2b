/*
 * Compares the numeric tail of PlusSprawdz_numer_PROC's PAR_NrInw.S_Indeks with NrInw in AMDokOper
 * rows month by month, and clears that parent's RET_OK_nowy when a clash is found.
 * RokPlusMies_ustal reads one AMDokOper row. It sets v_data_Start from the parent's AMParAmor
 * MIES/ROK and v_data_Stop from that row's Mies/Rok, then copies Start into v_Data_AKT and runs
 * Petla_RM. On each pass, Petla_RM advances v_Data_AKT and runs a new Szukaj_2, which queries
 * AMDokOper for that year and month within the parent's KRST range and checks each row. Szukaj_2
 * sets the shared v_koniec flag on RokPlusMies_ustal, and that flag stops both inner loops.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusSprawdz_numer_PROC
{
    /// <summary>
    /// Holds the state that the nested tasks share: the three dates and v_koniec. Petla_RM reaches
    /// it through parent, and Szukaj_2 through parent.parent.
    /// </summary>
    public class RokPlusMies_ustal
    {
        #region Formatting
        /// <summary>
        /// Exposes the same "X" format that v_koniec_String uses when converting the flag to and
        /// from text.
        /// </summary>
        public virtual string Formatv_koniec { get { return "X"; } }
        #endregion
        public ExecutionControl executionControl;
        public FieldStack reflect;
        private const string format_v_koniec = "X";
        /// <summary>
        /// Each instance starts with this false. In this file only Szukaj_2 writes it, and only to
        /// true, so once set it stays set for the rest of the scan.
        /// </summary>
        public bool field_v_koniec = false;
        public bool isDirty_v_koniec = false;
        [KMPRuntime.Attribute.ParentProgram(nullChecking: false)]
        public PlusSprawdz_numer_PROC parent;

        /// <summary>
        /// Filled by InitDatabase and read only at row 0 in DataInitialize.
        /// </summary>
        private DataEngine DataSource0tableAMDokOper;

        //tables
        public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();

        //instances
        private DataData data_v_data_Start = new DataData();
        /// <summary>
        /// Start of the scan, taken from the parent's AMParAmor month and year in RowInitialize.
        /// </summary>
        public virtual DataData v_data_Start { get { return data_v_data_Start; } }
        private DataData data_v_data_Stop = new DataData();
        /// <summary>
        /// End of the scan, taken from the loaded AMDokOper row. Petla_RM stops advancing once
        /// v_Data_AKT reaches it.
        /// </summary>
        public virtual DataData v_data_Stop { get { return data_v_data_Stop; } }
        private DataData data_v_Data_AKT = new DataData();
        /// <summary>
        /// The month currently being searched. It begins at v_data_Start, and Petla_RM moves it
        /// forward on each pass.
        /// </summary>
        public virtual DataData v_Data_AKT { get { return data_v_Data_AKT; } }

        public RokPlusMies_ustal()
        {
            RegisterFields();
        }
        public RokPlusMies_ustal(PlusSprawdz_numer_PROC parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        #region Fields
        /// <summary>
        /// The setter acts only on a real change, so repeated true assignments from Szukaj_2 mark
        /// the field dirty and raise eventUpdate_v_koniec just once.
        /// </summary>
        public virtual bool v_koniec
        {
            get
            {
                return field_v_koniec;
            }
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
            get { return Language.Str(this.v_koniec, format_v_koniec); }
            // Parses the text with the same "X" format the getter uses to produce it.
            set { this.v_koniec = Language.ValBool(value, format_v_koniec); }
        }
        public event EventHandler eventUpdate_v_koniec;
        #endregion
        #region Parents
        #endregion
        #region Parent Lists
        #endregion
        #region FieldStack
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMDokOperLink0.RegisterRok(reflect);
            tableAMDokOperLink0.RegisterMies(reflect);
            data_v_data_Start.Register(reflect, "v-data Start");
            data_v_data_Stop.Register(reflect, "v-data Stop");
            data_v_Data_AKT.Register(reflect, "v-Data AKT");
            // The first setter goes through the property, so it marks the field dirty and raises
            // the event. The second writes field_v_koniec directly and does neither.
            reflect.Register("v-koniec", null, typeof(bool),
                new FieldStack.GetValue(() => this.v_koniec),
                new FieldStack.SetValue(val => { this.v_koniec = (bool)val; }),
                new FieldStack.SetValue(val => { this.field_v_koniec = (bool)val; }),
                new FieldStack.IsDirty(() => this.isDirty_v_koniec));
        }
        /// <summary>
        /// Clears only the dirty flags; the values themselves, including v_koniec, are left as they
        /// are.
        /// </summary>
        private void ResetDirty()
        {
            v_data_Start.isDirty_Data = false;
            v_data_Stop.isDirty_Data = false;
            v_Data_AKT.isDirty_Data = false;
            isDirty_v_koniec = false;
            tableAMDokOperLink0.ResetDirty();
        }
        #endregion
        public static RokPlusMies_ustal Provide(PlusSprawdz_numer_PROC parentControl)
        {
            return new RokPlusMies_ustal(parentControl);
        }
        #region Methods
        private void RowInitialize()
        {
            // Concatenates "01", the parent's MIES and its ROK and parses the result as DDMMYYYY,
            // giving day 1 of the month the parent holds.
            this.v_data_Start.Data = Language.DVal("01"+Language.Str(parent.tableAMParAmorLink16.MIES, "##")+Language.Str(parent.tableAMParAmorLink16.ROK, "####"), "DDMMYYYY");
            // Built the same way from the Mies and Rok just read. When no row exists these are 0,
            // so the string is built from zeros.
            this.v_data_Stop.Data = Language.DVal("01"+Language.Str(this.tableAMDokOperLink0.Mies, "##")+Language.Str(this.tableAMDokOperLink0.Rok, "####"), "DDMMYYYY");
            // Petla_RM advances v_Data_AKT before each search, so the Start month itself is never
            // queried.
            this.v_Data_AKT.Data = this.v_data_Start.Data;
            // A new Petla_RM is created per pass, and Terminate, CloseForm and ProcessKeys reach
            // only this latest one.
            this.TaskPetla_RM = Petla_RM.Provide(this);
            this.TaskPetla_RM.Run();
        }

        #endregion
        #region Database
        private void InitDatabase()
        {
            //Source for table AMDokOper
            tableAMDokOperLink0.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
            tableAMDokOperLink0.CreateTable();
            tableAMDokOperLink0.SetWhereFilter("");
            // Only row 0 is read, so this ordering decides which record sets v_data_Stop.
            tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(1, false));
            DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();

        }
        #endregion
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // exitJump is fixed at true in RowLoadData, so the body, and the whole month scan with
            // it, runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOperLink0.Update();

                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOperLink0.Update();

                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOperLink0.Update();

                }
                executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {

            // Forwarded only when RowInitialize has created a child; otherwise there is nothing to
            // end.
            if (TaskPetla_RM != null)
                TaskPetla_RM.Terminate();
        }
        public virtual void CloseForm()
        {

            if (TaskPetla_RM != null)
                TaskPetla_RM.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool found;
            bool exitJump = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitJump)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            found = this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (found)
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
        /// Only Rok and Mies are copied from row 0, although SetFields lists six columns. The
        /// method returns true in every case.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableAMDokOperLink0.ResetIdentity();
            if (DataSource0tableAMDokOper != null)
            {
                DataSource0tableAMDokOper.ReinitSource();
            }
            if (DataSource0tableAMDokOper != null)
            {
                if (DataSource0tableAMDokOper.HasRow(0))
                {
                    System.Data.DataRowView DataRowQuery0tableAMDokOper = DataSource0tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink0.ReadIdentity(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink0.ReadRok(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink0.ReadMies(DataRowQuery0tableAMDokOper);
                }
                else
                {
                    tableAMDokOperLink0.ResetIdentity();
                    tableAMDokOperLink0.Rok = 0;
                    tableAMDokOperLink0.Mies = 0;
                }
            }
            return true;
        }
        #region Task
        #endregion
        public Petla_RM TaskPetla_RM;
        /// <summary>
        /// Passes the keys on to the child, but ignores its result and returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPetla_RM != null)
                TaskPetla_RM.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    /// <summary>
    /// Has no table of its own. Its loop depends only on the parent's dates and on v_koniec.
    /// </summary>
    public class Petla_RM
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(nullChecking: false)]
        public RokPlusMies_ustal parent;

        public Petla_RM()
        {
            RegisterFields();
        }
        public Petla_RM(RokPlusMies_ustal parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        #region Fields
        #endregion
        #region Parents
        #endregion
        #region Parent Lists
        #endregion
        #region FieldStack
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }
        #endregion
        public static Petla_RM Provide(RokPlusMies_ustal parentControl)
        {
            return new Petla_RM(parentControl);
        }
        #region Methods
        private void RowInitialize()
        {
            // The month is advanced with Dates.Add before the search starts, so the new Szukaj_2
            // queries the updated v_Data_AKT.
            this.parent.v_Data_AKT.Data = Dates.Add(this.parent.v_Data_AKT.Data, 0, 1, 0);
            // A fresh Szukaj_2 per pass builds its own ExecutionControl and a query bound to the
            // current month.
            this.TaskSzukaj_2 = Szukaj_2.Provide(this);
            this.TaskSzukaj_2.Run();
        }

        #endregion
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {

            if (TaskSzukaj_2 != null)
                TaskSzukaj_2.Terminate();
        }
        public virtual void CloseForm()
        {

            if (TaskSzukaj_2 != null)
                TaskSzukaj_2.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool found;
            // For example, with Stop two steps after Start (S): the first pass skips this check,
            // moves v_Data_AKT to S+1 and searches it. The second finds S+1 < S+2, moves to S+2
            // and searches it. The third finds S+2 >= S+2 and stops.
            bool exitJump = this.parent.v_Data_AKT.Data >= this.parent.v_data_Stop.Data || this.parent.v_koniec == true;
            // If CurrentDataRow starts at -1, the first call passes here whatever exitJump is, so
            // at least one month is searched even when Start is already at or past Stop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitJump)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            found = this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (found)
            {
                executionControl.DisableKeys = false;
                return true;
            }

            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Always returns true, so only exitJump ends this loop.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        #region Task
        #endregion
        public Szukaj_2 TaskSzukaj_2;
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSzukaj_2 != null)
                TaskSzukaj_2.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    public class Szukaj_2
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(nullChecking: false)]
        public Petla_RM parent;

        /// <summary>
        /// InitDatabase builds it with parameters taken from v_Data_AKT and the KRST range.
        /// DataInitialize reads it one row at a time by RowNumber.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper;

        //tables
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();

        public Szukaj_2()
        {
            RegisterFields();
        }
        public Szukaj_2(Petla_RM parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        #region Fields
        #endregion
        #region Parents
        #endregion
        #region Parent Lists
        #endregion
        #region FieldStack
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterMies(reflect);
            tableAMDokOper.RegisterKRST(reflect);
            tableAMDokOper.RegisterNrInw(reflect);
            tableAMDokOper.RegisterRokS(reflect);
            tableAMDokOper.RegisterGrpNum(reflect);
            tableAMDokOper.RegisterNR_dokumentu(reflect);
        }
        private void ResetDirty()
        {
            tableAMDokOper.ResetDirty();
        }
        #endregion
        public static Szukaj_2 Provide(Petla_RM parentControl)
        {
            return new Szukaj_2(parentControl);
        }
        #region Methods
        private void RowInitialize()
        {
            // Compares only the numeric tail of the two inventory numbers. It starts after the
            // first v_ile characters and runs for DlugNrInw minus v_ile characters. For example,
            // with DlugNrInw 8 and v_ile 3, characters 4 to 8 are compared as a 5-digit number. A
            // row counts as a clash unless its RokS, GrpNum and NR_dokumentu all match the
            // document being checked. This keeps the checked document from clashing with itself.
            if (Language.Val(Strings.SSubstring(this.tableAMDokOper.NrInw, this.parent.parent.parent.v_ile+1, this.parent.parent.parent.tableAMParAmorLink16.DlugNrInw-this.parent.parent.parent.v_ile), Strings.Repeat("#", (int)(this.parent.parent.parent.tableAMParAmorLink16.DlugNrInw-this.parent.parent.parent.v_ile))) == Language.Val(Strings.SSubstring(this.parent.parent.parent.PAR_NrInw.S_Indeks, this.parent.parent.parent.v_ile+1, this.parent.parent.parent.tableAMParAmorLink16.DlugNrInw-this.parent.parent.parent.v_ile), Strings.Repeat("#", (int)(this.parent.parent.parent.tableAMParAmorLink16.DlugNrInw-this.parent.parent.parent.v_ile))) && (this.tableAMDokOper.RokS != this.parent.parent.parent.PAR_Rok_S.Rok || !Strings.StrEquals(this.tableAMDokOper.GrpNum, this.parent.parent.parent.PAR_GrNum.SY_dokumentu_Z) || this.tableAMDokOper.NR_dokumentu != this.parent.parent.parent.PAR_NrDok.NR_dokumentu))
            {
                // This is the only write to RET_OK_nowy in the file, and it writes false, so a
                // true result must already be in place before the scan starts.
                this.parent.parent.parent.RET_OK_nowy = false;
                // With v_koniec true, this loop stops at its next RowLoadData and Petla_RM stops
                // at its next check, so the scan ends at the first clash.
                this.parent.parent.v_koniec = true;
            }
        }

        #endregion
        #region Database
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            //Source for table AMDokOper
            tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,RokS,GrpNum,NR_dokumentu,SyDok");
            tableAMDokOper.CreateTable();
            // Restricts rows to one year and one month and to a KRST range whose limits are both
            // inclusive.
            tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
            // A custom sort on the control takes precedence over key 1.
            tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (DataSourcetableAMDokOper != null)
            {
                // Year and month both come from v_Data_AKT on RokPlusMies_ustal, so each Szukaj_2
                // instance searches a single month.
                DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(this.parent.parent.v_Data_AKT.Data.Year));
                DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(this.parent.parent.v_Data_AKT.Data.Year));
                DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(Dates.Month(this.parent.parent.v_Data_AKT.Data)));
                DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(Dates.Month(this.parent.parent.v_Data_AKT.Data)));
                // v_KRST_Od and v_KRST_Do on PlusSprawdz_numer_PROC supply the lower and upper
                // KRST limits.
                DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(this.parent.parent.parent.v_KRST_Od.KRST));
                DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(this.parent.parent.parent.v_KRST_Do.KRST));
                // Called only after every parameter has been added, so the query runs with all of
                // them bound.
                DataSourcetableAMDokOper.InitSource();
            }

        }
        #endregion
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Stops when DataInitialize finds no row at RowNumber or when v_koniec has been set.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                // The mode flags are checked after RowInitialize, and each one picks its own
                // operation: Insert, Update or Delete.
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOper.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOper.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOper.Delete();
                }
                executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool found;
            // Unlike the date loop, this exit depends only on v_koniec. Running out of rows is
            // handled by DataInitialize.
            bool exitJump = this.parent.parent.v_koniec == true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitJump)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            found = this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (found)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode, row RowNumber is read. The method returns false when the source
            // is null or the row does not exist, and that ends the loop.
            if (!executionControl.IsCreateMode)
            {
                tableAMDokOper.ResetIdentity();
                if (DataSourcetableAMDokOper == null)
                {
                    return false;
                }
                if (!DataSourcetableAMDokOper.HasRow(RowNumber))
                {
                    return false;
                }
                System.Data.DataRowView DataRowQuery0tableAMDokOper = DataSourcetableAMDokOper.ReadRow(RowNumber);
                tableAMDokOper.ReadIdentity(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadRok(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadMies(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadKRST(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadNrInw(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadRokS(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadGrpNum(DataRowQuery0tableAMDokOper);
                tableAMDokOper.ReadNR_dokumentu(DataRowQuery0tableAMDokOper);
            }
            else
            {
                // In create mode, nothing is read: the columns are blanked and the method returns
                // true.
                tableAMDokOper.ResetIdentity();
                tableAMDokOper.Rok = 0;
                tableAMDokOper.Mies = 0;
                tableAMDokOper.KRST = 0;
                tableAMDokOper.NrInw = "";
                tableAMDokOper.RokS = 0;
                tableAMDokOper.GrpNum = "";
                tableAMDokOper.NR_dokumentu = 0;
            }
            return true;
        }
        #region Task
        #endregion
        /// <summary>
        /// Has no child task, so it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
