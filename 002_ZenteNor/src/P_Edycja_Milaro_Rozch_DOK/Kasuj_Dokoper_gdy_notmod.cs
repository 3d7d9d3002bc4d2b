/*
 * Runs in two stages. Run first creates and runs CzSklad for the part rows. It then builds its own
 * source over TableAMDokOper, filtered by the parent's year, optional group and number, and
 * applies the execution mode to each loaded row. Its ExecutionControl stays on FormStack for the
 * whole run and is removed after Terminate, which also ends the CzSklad task. Terminate, CloseForm
 * and ProcessKeys pass on to that task when it exists.
 */
using System.Collections;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    /// <summary>
    /// Deletes the component parts and the operation rows of one receipt or disposal document selected
    /// by the parent's year, group and number (as the transfer document's task of the same name does,
    /// without its transfer steps: this document has no transfer records).
    /// </summary>
    public class Kasuj_Dokoper_gdy_notmod
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// This is the edit program whose PAR_Rok_S, PAR_GrNum and PAR_Nr select the rows here and,
        /// through parent.parent, in CzSklad.
        /// </summary>
        [ParentProgram(false, true)]
        public P_Edycja_Milaro_Rozch_DOK parent;
        public DataEngine DataSourcetableAMDokOper;
        public CzSklad TaskCzSklad;
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();
        public Kasuj_Dokoper_gdy_notmod()
        {
            RegisterFields();
        }
        public Kasuj_Dokoper_gdy_notmod(P_Edycja_Milaro_Rozch_DOK parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers every column of tableAMDokOper on a fresh FieldStack, in the order of the
        /// SetFields list.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            tableAMDokOper.RegisterRokS(reflect);
            tableAMDokOper.RegisterGrpNum(reflect);
            tableAMDokOper.RegisterNR_dokumentu(reflect);
            tableAMDokOper.RegisterNrInw(reflect);
            tableAMDokOper.RegisterKRST(reflect);
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterMies(reflect);
            tableAMDokOper.RegisterSyDok(reflect);
        }
        private void ResetDirty()
        {
            tableAMDokOper.ResetDirty();
        }
        public static Kasuj_Dokoper_gdy_notmod Provide(P_Edycja_Milaro_Rozch_DOK parentControl)
        {
            return new Kasuj_Dokoper_gdy_notmod(parentControl);
        }
        /// <summary>
        /// Child rows go first: the component parts finish before this task's own rows are read.
        /// </summary>
        private void TaskInitialize()
        {
            TaskCzSklad = CzSklad.Provide(this);
            TaskCzSklad.Run();
        }
        private void RowInitialize()
        {
        }
        /// <summary>
        /// It runs after TaskInitialize, so CzSklad has finished with its own control before this
        /// one's mode is restored and its source opened.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMDokOper.SetFields(@"RokS,GrpNum,NR_dokumentu,NrInw,KRST,Rok,Mies,SyDok");
            tableAMDokOper.CreateTable();
            // The group test is skipped when @GrpNumMinOption is 1, which is why GrpNum is bound
            // with AddOption. Year and number are bound with AddQuery and must match exactly; the
            // filter reads only the Min parameters.
            tableAMDokOper.SetWhereFilter(@"(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin)");
            // A custom sort on the control wins over key 4.
            tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(4, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (DataSourcetableAMDokOper != null)
            {
                DataSourcetableAMDokOper.AddQuery("RokSMin", tableAMDokOper.PrepareRokS(parent.PAR_Rok_S.Rok));
                DataSourcetableAMDokOper.AddQuery("RokSMax", tableAMDokOper.PrepareRokS(parent.PAR_Rok_S.Rok));
                DataSourcetableAMDokOper.AddOption("GrpNumMin", tableAMDokOper.PrepareGrpNum(parent.PAR_GrNum));
                DataSourcetableAMDokOper.AddOption("GrpNumMax", tableAMDokOper.PrepareGrpNum(parent.PAR_GrNum));
                DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu(parent.PAR_Nr.NR_dokumentu));
                DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOper.PrepareNR_dokumentu(parent.PAR_Nr.NR_dokumentu));
                DataSourcetableAMDokOper.InitSource();
            }
        }
        public virtual void Run()
        {
            // The IsCreateMode, IsUpdateMode and IsDeleteMode checks in the loop below read this
            // control's mode.
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // With the CurrentDataRow check in RowLoadData, only row 0 is handled unless
            // CurrentDataRow is set back to -1 between passes; CzSklad's loop has no such check.
            for (int DataRow = 0; RowLoadData(DataRow); DataRow++)
            {
                RowInitialize();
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
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            // TaskCzSklad exists only once TaskInitialize has run, so a run that never reached it
            // skips this.
            if (TaskCzSklad != null)
            {
                TaskCzSklad.Terminate();
            }
        }
        public virtual void CloseForm()
        {
            if (TaskCzSklad != null)
            {
                TaskCzSklad.CloseForm();
            }
        }
        /// <summary>
        /// isFalse is always true, so any CurrentDataRow other than -1 ends the loop without
        /// reading. Otherwise the row is loaded and CurrentDataRow set; dirty flags are cleared and
        /// keys enabled again on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool initializeResult = false;
            bool isFalse = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (isFalse)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            initializeResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (initializeResult)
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
        /// Outside create mode it reads row RowNumber, returning false with no source or no such
        /// row. In create mode it only resets the identity, sets each field to 0 or an empty
        /// string, and returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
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
                DataRowView dR = DataSourcetableAMDokOper.ReadRow(RowNumber);
                tableAMDokOper.ReadIdentity(dR);
                tableAMDokOper.ReadRokS(dR);
                tableAMDokOper.ReadGrpNum(dR);
                tableAMDokOper.ReadNR_dokumentu(dR);
                tableAMDokOper.ReadNrInw(dR);
                tableAMDokOper.ReadKRST(dR);
                tableAMDokOper.ReadRok(dR);
                tableAMDokOper.ReadMies(dR);
                tableAMDokOper.ReadSyDok(dR);
            }
            else
            {
                tableAMDokOper.ResetIdentity();
                tableAMDokOper.RokS = 0;
                tableAMDokOper.GrpNum = "";
                tableAMDokOper.NR_dokumentu = 0;
                tableAMDokOper.NrInw = "";
                tableAMDokOper.KRST = 0;
                tableAMDokOper.Rok = 0;
                tableAMDokOper.Mies = 0;
                tableAMDokOper.SyDok = "";
            }
            return true;
        }
        /// <summary>
        /// Keys go only to CzSklad, and the return is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskCzSklad != null)
            {
                TaskCzSklad.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
