/*
 * Processes the AMDokOper record for the year, group and document number held by its parent
 * program, and coordinates helper tasks and procedures around it. Run first runs CzSklad and, when
 * parent.v_wiele_przerz is set, DokPrzerz on the same document, then opens its own filtered
 * source. For a loaded row, RowInitialize may call the Daj_NrKol procedure, run Odwolaj_pop and
 * call the Naprawa procedure. Their output parameters are written back into the parent's entry
 * year and month, the record's fields and v_ost_nr_kol_ before the mode's Insert, Update or
 * Delete. Terminate, CloseForm and ProcessKeys forward to whichever helpers exist.
 */
using System.Collections;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Edycja_Przesuniecie
{
    public class Kasuj_Dokoper_gdy_notmod
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Przesuniecie parent;
        public DataEngine DataSourcetableAMDokOper;
        /// <summary>
        /// Helper fields stay null until created. CzSklad is created in TaskInitialize; the others
        /// depend on parent.v_wiele_przerz (and Naprawa also on v_wykazub), which is why every
        /// forwarding method null-checks each one.
        /// </summary>
        public CzSklad TaskCzSklad;
        public DokPrzerz TaskDokPrzerz;
        public Odwolaj_pop TaskOdwolaj_pop;
        /// <summary>
        /// RowInitialize provides a new procedure instance per row and overwrites this field, so
        /// Terminate, CloseForm and ProcessKeys reach only the latest instance.
        /// </summary>
        public IPlusDaj_NrKol_Ost_Przerz_OK_PROC ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC;
        public IPlusNaprawa_ZSM_PROC ProgPlusNaprawa_ZSM_PROC;
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();
        /// <summary>
        /// The Daj_NrKol procedure receives the current value as input, and its RET_OstNrKol result
        /// is stored back here.
        /// </summary>
        private DataNr_kolejny data_v_ost_nr_kol_ = new DataNr_kolejny();
        public virtual DataNr_kolejny v_ost_nr_kol_ { get { return data_v_ost_nr_kol_; } }
        public Kasuj_Dokoper_gdy_notmod()
        {
            RegisterFields();
        }
        public Kasuj_Dokoper_gdy_notmod(P_Edycja_Przesuniecie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            // v_ost_nr_kol_ is registered between KRST and Rok but is not a table column, so it is
            // absent from SetFields and from the reads in DataInitialize.
            this.reflect = new FieldStack(this, false);
            tableAMDokOper.RegisterRokS(reflect);
            tableAMDokOper.RegisterGrpNum(reflect);
            tableAMDokOper.RegisterNR_dokumentu(reflect);
            tableAMDokOper.RegisterNrInw(reflect);
            tableAMDokOper.RegisterKRST(reflect);
            data_v_ost_nr_kol_.Register(reflect, "v-ost.nr kol.");
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterMies(reflect);
            tableAMDokOper.RegisterSyDok(reflect);
        }
        private void ResetDirty()
        {
            // The variable's dirty flag is cleared together with the table's, so each load attempt
            // leaves both clean.
            v_ost_nr_kol_.isDirty_Nr_kolejny = false;
            tableAMDokOper.ResetDirty();
        }
        public static Kasuj_Dokoper_gdy_notmod Provide(P_Edycja_Przesuniecie parentControl)
        {
            return new Kasuj_Dokoper_gdy_notmod(parentControl);
        }
        private void TaskInitialize()
        {
            // CzSklad always runs first, before this task's own source is opened. DokPrzerz
            // follows only when v_wiele_przerz is set. Each completes its whole Run here, once per
            // Run of this task rather than per row.
            TaskCzSklad = CzSklad.Provide(this);
            TaskCzSklad.Run();
            if (parent.v_wiele_przerz)
            {
                TaskDokPrzerz = DokPrzerz.Provide(this);
                TaskDokPrzerz.Run();
            }
        }
        private void RowInitialize()
        {
            // The three v_wiele_przerz checks run in order: Daj_NrKol, then Odwolaj_pop, then
            // Naprawa. Each later step therefore sees the fields already overwritten by the
            // earlier ones.
            if (parent.v_wiele_przerz)
            {
                // The inputs are the parent's entry year and month, the record's NrInw, RokS,
                // GrpNum and NR_dokumentu, and the current v_ost_nr_kol_.
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC = ClassRepository.Repository.Provide<IPlusDaj_NrKol_Ost_Przerz_OK_PROC>(this);
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.Run(parent.PAR_Rok_Wpr.Rok, parent.PAR_M_c_Wpr.Miesiac, tableAMDokOper.NrInw, (int)tableAMDokOper.RokS, tableAMDokOper.GrpNum, (int)tableAMDokOper.NR_dokumentu, v_ost_nr_kol_.Nr_kolejny);
                // Whatever the procedure leaves in its PAR_ fields replaces the parent's entry
                // year and month and the record's key fields, not only the sequence number taken
                // from RET_OstNrKol.
                parent.PAR_Rok_Wpr.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok.Rok;
                parent.PAR_M_c_Wpr.Miesiac = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Mc.Miesiac;
                tableAMDokOper.NrInw = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrInw.S_Indeks;
                tableAMDokOper.RokS = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok_S.Rok;
                tableAMDokOper.GrpNum = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_GrNum.SY_dokumentu_Z;
                tableAMDokOper.NR_dokumentu = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrDok.NR_dokumentu;
                v_ost_nr_kol_.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_OstNrKol.Nr_kolejny;
            }
            if (parent.v_wiele_przerz)
            {
                // Odwolaj_pop is created with this task as owner and runs only after the Daj_NrKol
                // outputs are in place.
                TaskOdwolaj_pop = Odwolaj_pop.Provide(this);
                TaskOdwolaj_pop.Run();
            }
            if (parent.v_wiele_przerz)
            {
                // Naprawa needs both v_wiele_przerz and v_wykazub. It receives the entry year and
                // month as just rewritten by Daj_NrKol.
                if (parent.v_wykazub)
                {
                    ProgPlusNaprawa_ZSM_PROC = ClassRepository.Repository.Provide<IPlusNaprawa_ZSM_PROC>(this);
                    ProgPlusNaprawa_ZSM_PROC.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok_Wpr.Rok, parent.PAR_M_c_Wpr.Miesiac, (int)tableAMDokOper.KRST, tableAMDokOper.NrInw);
                    // Its outputs overwrite the parent's PAR_Rok_S, entry year and month, and the
                    // record's KRST and NrInw before the mode action in Run uses the record.
                    parent.PAR_Rok_S.Rok = ProgPlusNaprawa_ZSM_PROC.PAR_Rok_S.Rok;
                    parent.PAR_Rok_Wpr.Rok = ProgPlusNaprawa_ZSM_PROC.PAR_Rok.Rok;
                    parent.PAR_M_c_Wpr.Miesiac = ProgPlusNaprawa_ZSM_PROC.PAR_Mc.Miesiac;
                    tableAMDokOper.KRST = ProgPlusNaprawa_ZSM_PROC.PAR_KRST.KRST;
                    tableAMDokOper.NrInw = ProgPlusNaprawa_ZSM_PROC.PAR_NRInw.S_Indeks;
                }
            }
        }
        private void InitDatabase()
        {
            // This reads executionControl, so it must follow the control's creation in Run.
            // Because it runs after TaskInitialize, CzSklad and DokPrzerz have already finished
            // before this source is built.
            executionControl.RestoreCurrentMode();
            tableAMDokOper.SetFields(@"RokS,GrpNum,NR_dokumentu,NrInw,KRST,Rok,Mies,SyDok");
            tableAMDokOper.CreateTable();
            // A value of 1 in @GrpNumMinOption lets any group number match; otherwise GrpNum must
            // equal @GrpNumMin. Year and document number must match exactly.
            tableAMDokOper.SetWhereFilter(@"(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin)");
            // A custom sort on the control takes precedence over the table key from GetKey.
            tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(4, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (DataSourcetableAMDokOper != null)
            {
                // Min and Max both take the parent's values, the same ones the child tasks read
                // through parent.parent, so all three tables select the same document.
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
            // This control is on FormStack.Stack while CzSklad and DokPrzerz push and pop their
            // own controls during TaskInitialize. It is removed after Terminate.
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData decides whether the loop continues. Because it only loads while
            // CurrentDataRow is -1, normally just row 0 is processed.
            for (int DataRow = 0; RowLoadData(DataRow); DataRow++)
            {
                // RowInitialize runs after the row is loaded and before the mode action, so
                // Insert, Update and Delete act on values the procedures may have rewritten.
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
        /// <summary>
        /// Each helper that exists is told to terminate. Helpers that were never created, because
        /// v_wiele_przerz or v_wykazub was off, are skipped by the null checks.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskCzSklad != null)
            {
                TaskCzSklad.Terminate();
            }
            if (TaskDokPrzerz != null)
            {
                TaskDokPrzerz.Terminate();
            }
            if (TaskOdwolaj_pop != null)
            {
                TaskOdwolaj_pop.Terminate();
            }
            if (ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC != null)
            {
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.Terminate();
            }
            if (ProgPlusNaprawa_ZSM_PROC != null)
            {
                ProgPlusNaprawa_ZSM_PROC.Terminate();
            }
        }
        /// <summary>
        /// Forwards CloseForm in the same order as Terminate, skipping helpers that were never
        /// created.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskCzSklad != null)
            {
                TaskCzSklad.CloseForm();
            }
            if (TaskDokPrzerz != null)
            {
                TaskDokPrzerz.CloseForm();
            }
            if (TaskOdwolaj_pop != null)
            {
                TaskOdwolaj_pop.CloseForm();
            }
            if (ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC != null)
            {
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.CloseForm();
            }
            if (ProgPlusNaprawa_ZSM_PROC != null)
            {
                ProgPlusNaprawa_ZSM_PROC.CloseForm();
            }
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled during the load and re-enabled on every return path.
            executionControl.DisableKeys = true;
            bool initializeResult = false;
            bool isFalse = true;
            // Trace: with CurrentDataRow at -1, row 0 loads and CurrentDataRow becomes 0. The next
            // call, for row 1, sees 0 and returns false, ending the loop in Run.
            if (executionControl.CurrentDataRow != -1)
            {
                if (isFalse)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            initializeResult = DataInitialize(RowNumber);
            // CurrentDataRow is set even when DataInitialize fails, so a failed first load also
            // blocks later loads.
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
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode the record is read from the source; in create mode it is
            // blanked, and true is returned regardless of RowNumber.
            if (!executionControl.IsCreateMode)
            {
                // Identity is reset before the null and range checks, so a failed read keeps no
                // stale identity.
                tableAMDokOper.ResetIdentity();
                if (DataSourcetableAMDokOper == null)
                {
                    return false;
                }
                if (!DataSourcetableAMDokOper.HasRow(RowNumber))
                {
                    return false;
                }
                // Reads follow the column order of SetFields.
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
                // In create mode the row 0 load succeeds even with no matching record.
                // RowInitialize then passes zeros and empty strings to the procedures.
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
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Each created helper gets the same sendKeyBack value. Their return values are
            // ignored, and false is always returned.
            if (TaskCzSklad != null)
            {
                TaskCzSklad.ProcessKeys(sendKeyBack);
            }
            if (TaskDokPrzerz != null)
            {
                TaskDokPrzerz.ProcessKeys(sendKeyBack);
            }
            if (TaskOdwolaj_pop != null)
            {
                TaskOdwolaj_pop.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC != null)
            {
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusNaprawa_ZSM_PROC != null)
            {
                ProgPlusNaprawa_ZSM_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
