/*
 * Runs a child task once per month, starting on the first day of a start month and year and
 * stopping after the first day of an end month and year, both read from the grandparent program.
 * Run puts an execution control on the form stack, sets the start date and runs a preparation
 * program. It then loops: RowLoadData tests the date against the end, RowInitialize runs the
 * per-month task and moves the date forward, and RowFinalize offers to abort after Esc. Terminate
 * and CloseForm pass down to whichever child programs exist.
 */
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusHistoria_przesuniec_W
{
    public class Czas_Przerzuty
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        private DataData data_v_data = new DataData();

        [ParentProgram(false, true)]
        public Selekcja parent;

        public Tworz_rob_Przerz TaskTworz_rob_Przerz;
        public IPlusiCentr ProgPlusiCentr;
        public IiTN_decyzja ProgiTN_decyzja;

        public virtual DataData v_data // v-data
        {
            get { return data_v_data; }
        }

        public Czas_Przerzuty()
        {
            RegisterFields();
        }

        public Czas_Przerzuty(Selekcja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_data.Register(reflect, "v-data");
        }

        private void ResetDirty()
        {
            v_data.isDirty_Data = false;
        }

        public static Czas_Przerzuty Provide(Selekcja parentControl)
        {
            return new Czas_Przerzuty(parentControl);
        }

        /// <summary>
        /// Builds "01" plus the month and year strings and parses the result as DDMMYYYY, so the
        /// walk starts on day one of the start month. Any earlier preparation program is terminated
        /// before a new one is provided.
        /// </summary>
        private void TaskInitialize()
        {
            v_data.Data = Language.DVal("01" + Language.Str(parent.parent.P_mc_od.Miesiac, "#2") + Language.Str(parent.parent.P_rok_od.Rok, "#4"), "DDMMYYYY");
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Przygotowanie danych");
        }

        /// <summary>
        /// A previous per-month task is terminated first, so only one is held at a time. The date
        /// advances only after the task runs, so each task sees the month it was started for.
        /// </summary>
        private void RowInitialize()
        {
            if (TaskTworz_rob_Przerz != null) TaskTworz_rob_Przerz.Terminate();
            TaskTworz_rob_Przerz = Tworz_rob_Przerz.Provide(this);
            TaskTworz_rob_Przerz.Run();
            v_data.Data = Dates.Add(v_data.Data, 0, 1, 0);
        }

        /// <summary>
        /// When the last key was Esc, the user is asked whether to abort. The current flag is
        /// passed in and then replaced by the answer.
        /// </summary>
        private void RowFinalize()
        {
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Naciśnięto ESC.Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // The loop ends only when RowLoadData returns false.
            for (int rowNumber0 = 0; RowLoadData(rowNumber0); rowNumber0++)
            {
                RowInitialize();
                RowFinalize();
                executionControl.ApplicationEvents();
            }

            Terminate();
            // The control is taken off the form stack only after the child programs are
            // terminated.
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskTworz_rob_Przerz != null) TaskTworz_rob_Przerz.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskTworz_rob_Przerz != null) TaskTworz_rob_Przerz.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }

        /// <summary>
        /// Keys stay disabled during the check and are re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool result;
            executionControl.DisableKeys = true;
            // The comparison is strictly greater, so the end month itself still gets a row.
            bool CntrCond = (v_data.Data > Language.DVal("01" + Language.Str(parent.parent.P_mc_do.Miesiac, "#2") + Language.Str(parent.parent.P_rok_do.Rok, "#4"), "DDMMYYYY"));
            // The end test is skipped while CurrentDataRow is -1. The first row therefore runs
            // even if the start is later than the end.
            if (executionControl.CurrentDataRow != -1)
            {
                if (CntrCond)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();

                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();

                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Keys go only to the decision program, and the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
