/*
 * Reads one AMDokOper row and returns, in RET_Data, the first day of that row's month and year.
 * Run puts a new ExecutionControl on FormStack.Stack and builds a source over AMDokOper ordered by
 * its first key. It then drives a row loop in which RowLoadData loads row 0 through
 * DataInitialize, RowInitialize derives the date, and Update is called for each mode flag that is
 * set. The loop makes at most one pass, then Terminate runs and the control is taken off the
 * stack.
 */
using System;
using ZenteNor.AllPrograms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusOstatni_dokument_PROC
{
    public class PlusOstatni_dokument_PROC : IPlusOstatni_dokument_PROC
    {
        #region Formatting
        #endregion
        /// <summary>
        /// A new instance is created on every Run call and stays null before that, so RowLoadData
        /// and the mode checks only work once Run has started.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors and holds RET Data plus six AMDokOper
        /// columns.
        /// </summary>
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(nullChecking: true)]
        public object parent;

        /// <summary>
        /// Assigned by InitDatabase. When it is null, DataInitialize neither reads nor zeroes the
        /// columns, so they keep whatever ResetIdentity left.
        /// </summary>
        private DataEngine DataSource2tableAMDokOper;

        //tables
        public TableAMDokOper tableAMDokOperLink2 = new TableAMDokOper();

        //instances
        private DataData data_RET_Data = new DataData();
        /// <summary>
        /// The result value: RowInitialize assigns it on each pass, and Run(DateTime?) can preset
        /// its field beforehand.
        /// </summary>
        public virtual DataData RET_Data { get { return data_RET_Data; } }

        public PlusOstatni_dokument_PROC()
        {
            RegisterFields();
        }
        public PlusOstatni_dokument_PROC(object parentControl)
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
        /// <summary>
        /// Called by both constructors, so reflect exists before Run or any loader touches it.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_RET_Data.Register(reflect, "RET Data");
            tableAMDokOperLink2.RegisterRok(reflect);
            tableAMDokOperLink2.RegisterMies(reflect);
            tableAMDokOperLink2.RegisterKRST(reflect);
            tableAMDokOperLink2.RegisterNrInw(reflect);
            tableAMDokOperLink2.RegisterSyDok(reflect);
            tableAMDokOperLink2.RegisterNR_dokumentu(reflect);
        }
        /// <summary>
        /// Runs after every load, so the values just read start with cleared dirty flags.
        /// </summary>
        private void ResetDirty()
        {
            RET_Data.isDirty_Data = false;
            tableAMDokOperLink2.ResetDirty();
        }
        #endregion
        /// <summary>
        /// PROC Ostatni dokument wyszukanie ostatniego num.dokumentu z w okresie
        /// </summary>
        public static PlusOstatni_dokument_PROC Provide(object parentControl)
        {
            return new PlusOstatni_dokument_PROC(parentControl);
        }
        #region Methods
        private void RowInitialize()
        {
            // Concatenates "01.", the month text and the year text and parses the result as
            // DD.MM.YYYY. Mies 4 therefore gives day one of month four of the year held in Rok.
            this.RET_Data.Data = Language.DVal("01."+Language.Str(this.tableAMDokOperLink2.Mies, "#2")+"."+Language.Str(this.tableAMDokOperLink2.Rok, "#4"), "DD.MM.YYYY");
        }

        #endregion
        #region Database
        private void InitDatabase()
        {
            //Source for table AMDokOper
            tableAMDokOperLink2.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
            tableAMDokOperLink2.CreateTable();
            tableAMDokOperLink2.SetWhereFilter("");
            // DataInitialize reads only row 0, so this ordering decides which record supplies Rok
            // and Mies.
            tableAMDokOperLink2.SetOrder(tableAMDokOperLink2.GetKey(1, false));
            DataSource2tableAMDokOper = tableAMDokOperLink2.GetSource();

        }
        #endregion
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // exitJump in RowLoadData is fixed at true, and the first call stores 0 in
            // CurrentDataRow. Because of that, the second call returns false and the body runs at
            // most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                // All three modes call Update, so the mode only decides whether that call happens,
                // not which operation runs.
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOperLink2.Update();

                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOperLink2.Update();

                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOperLink2.Update();

                }
                executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// PROC Ostatni dokument wyszukanie ostatniego num.dokumentu z w okresie
        /// </summary>
        public virtual void Run(System.DateTime? ParamRET_Data)
        {
            // A null argument leaves RET_Data as it is. A value is written to field_Data directly,
            // and RowInitialize assigns Data again if the loop body runs.
            if (ParamRET_Data.HasValue)
            {
                RET_Data.field_Data = ParamRET_Data.Value;
            }
            Run();
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads, and every return path below enables them
            // again.
            executionControl.DisableKeys = true;
            bool found;
            bool exitJump = true;
            // The load goes ahead only while CurrentDataRow is still -1. Any later call returns
            // false here.
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitJump)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            found = this.DataInitialize(RowNumber);
            // Storing the row number here is what makes the next call stop at the check above.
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
        /// RowNumber is ignored: row 0 is read on every call, and the method returns true even when
        /// the source is null or has no rows.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableAMDokOperLink2.ResetIdentity();
            if (DataSource2tableAMDokOper != null)
            {
                DataSource2tableAMDokOper.ReinitSource();
            }
            if (DataSource2tableAMDokOper != null)
            {
                if (DataSource2tableAMDokOper.HasRow(0))
                {
                    System.Data.DataRowView DataRowQuery0tableAMDokOper = DataSource2tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink2.ReadIdentity(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink2.ReadRok(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink2.ReadMies(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink2.ReadKRST(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink2.ReadNrInw(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink2.ReadSyDok(DataRowQuery0tableAMDokOper);
                    tableAMDokOperLink2.ReadNR_dokumentu(DataRowQuery0tableAMDokOper);
                }
                else
                {
                    // With no row present, Mies and Rok are 0, and RowInitialize builds its date
                    // string from those zeros.
                    tableAMDokOperLink2.ResetIdentity();
                    tableAMDokOperLink2.Rok = 0;
                    tableAMDokOperLink2.Mies = 0;
                    tableAMDokOperLink2.KRST = 0;
                    tableAMDokOperLink2.NrInw = "";
                    tableAMDokOperLink2.SyDok = "";
                    tableAMDokOperLink2.NR_dokumentu = 0;
                }
            }
            return true;
        }
        #region Task
        #endregion
        /// <summary>
        /// Has no child task to forward keys to, so it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
