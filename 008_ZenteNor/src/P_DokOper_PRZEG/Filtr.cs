/*
 * Runs a filter step for the Browse that owns it. Run registers an execution control on the form
 * stack, drives the row-load loop, then calls TaskFinalize, which hands the owner's owner's name
 * filter and modification flag to a filter program fetched from the class repository and copies
 * its results back. When that program reports a modification, the owner's current AMDokOper row is
 * copied into the owner's owner's key variables and Esc is queued. Terminate, CloseForm and
 * ProcessKeys pass through to that program once it exists.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_DokOper_PRZEG
{
    public class Filtr
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// TaskFinalize reads both parent and parent.parent, so this must be set through the Browse
        /// constructor or Provide before Run is called.
        /// </summary>
        [ParentProgram(false, true)]
        public Browse parent;
        public IPlusFiltr_na_nazwe_PROC ProgPlusFiltr_na_nazwe_PROC;

        public Filtr()
        {
            RegisterFields();
        }

        public Filtr(Browse parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Filtr Provide(Browse parentControl)
        {
            return new Filtr(parentControl);
        }

        private void TaskFinalize()
        {
            // The filter program is created only here, which is why Terminate, CloseForm and
            // ProcessKeys check it for null first.
            ProgPlusFiltr_na_nazwe_PROC = ClassRepository.Repository.Provide<IPlusFiltr_na_nazwe_PROC>(this);
            ProgPlusFiltr_na_nazwe_PROC.Run(parent.parent.v_FILTR.NZ_asortymentu, parent.parent.v_modyfikacja);
            // The filter's returned name filter and flag replace the values that were passed to
            // Run.
            parent.parent.v_FILTR.NZ_asortymentu = ProgPlusFiltr_na_nazwe_PROC.RET_FILTR.NZ_asortymentu;
            parent.parent.v_modyfikacja = ProgPlusFiltr_na_nazwe_PROC.v_modyfikacja;
            // The filter program's flag alone decides whether the current row's values are copied
            // up and Esc is queued.
            if (parent.parent.v_modyfikacja)
            {
                parent.parent.v_Rok.Rok = (int) parent.tableAMDokOper.Rok;
                parent.parent.v_Mc.Miesiac = (int) parent.tableAMDokOper.Mies;
                parent.parent.v_KRST.KRST = (int) parent.tableAMDokOper.KRST;
                parent.parent.v_NrInw.S_Indeks = parent.tableAMDokOper.NrInw;
                parent.parent.v_Zakl.SY_zakladu_Z = (int) parent.tableAMDokOper.SyZak;
                parent.parent.v_Stan.Konto_anal_ = (int) parent.tableAMDokOper.SyStan;
                parent.parent.v_Rok_S.Rok = (int) parent.tableAMDokOper.RokS;
                parent.parent.v_GrNum = parent.tableAMDokOper.GrpNum;
                parent.parent.v_NrDOk.NR_dokumentu = (int) parent.tableAMDokOper.NR_dokumentu;
                parent.parent.v_SyDok.SY_dokumentu_Z = parent.tableAMDokOper.SyDok;
                parent.parent.v_GrDok.SY_dokumentu_Z = parent.tableAMDokOper.GrDok;
                // Esc is queued only after every key field has been copied.
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // If CurrentDataRow is -1 on entry, row 0 loads and events run once. The next call
            // sees CurrentDataRow 0 and returns false, so the body runs at most once.
            for (var RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
                this.executionControl.ApplicationEvents();
            // TaskFinalize reads the filter's results before Terminate shuts it down, and the
            // control leaves the stack last.
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
            if (this.ProgPlusFiltr_na_nazwe_PROC != null)
                this.ProgPlusFiltr_na_nazwe_PROC.Terminate();
        }

        public virtual void CloseForm()
        {
            if (this.ProgPlusFiltr_na_nazwe_PROC != null)
                this.ProgPlusFiltr_na_nazwe_PROC.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            bool ret;
            this.executionControl.DisableKeys = true;
            bool loadEof = true;
            // Because loadEof is always true here, any row already loaded ends the loop.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (loadEof)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = this.DataInitialize(RowNumber);
            // Recording the row here is what makes the next call stop.
            this.executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                this.executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Always true, so a row is never refused.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.ProgPlusFiltr_na_nazwe_PROC != null)
                this.ProgPlusFiltr_na_nazwe_PROC.ProcessKeys(sendKeyBack);
            // Returns false whatever the filter program does with the key.
            return false;
        }
    }
}
