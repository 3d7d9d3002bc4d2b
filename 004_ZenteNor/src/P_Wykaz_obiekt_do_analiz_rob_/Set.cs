/*
 * Prepares the parent program's working parameters before the listing runs. It sets three fixed
 * defaults and obtains a year from one program. It then passes that year to a second program,
 * which returns a year and month that are copied into both the 0_ fields and the plain Rok and Mc
 * fields. Run pushes an ExecutionControl in 'Q' mode, calls TaskInitialize before the row loop,
 * lets the loop complete at most one pass, then terminates both sub-programs and pops the control.
 * Unlike the header classes, it has no finalize step.
 */
namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
    public class Set
    {
        public global::KMPRuntime.Flow.ExecutionControl executionControl;
        public global::KMPRuntime.Lang.FieldStack reflect;

        [global::KMPRuntime.Attribute.ParentProgram(false, true)]
        public P_Wykaz_obiekt_do_analiz_rob_ parent;
        /// <summary>
        /// Both sub-program references are assigned in TaskInitialize, in this order, and are null
        /// until then; that is why Terminate, CloseForm and ProcessKeys test each one.
        /// </summary>
        public global::ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public global::ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC;

        public Set() { RegisterFields(); }

        public Set(P_Wykaz_obiekt_do_analiz_rob_ parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
        }

        public static global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Set Provide(P_Wykaz_obiekt_do_analiz_rob_ parentControl)
        {
            return new global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Set(parentControl);
        }

        private void TaskInitialize()
        {
            parent.v_Sr_Trwale = true;
            parent.v_Wnp = true;
            parent.v_Zuzycie = "A";
            ProgPlusDaj_Rok_ZENREREX = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<global::ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
            // The year program is run on v_RokS.Rok, and its returned year replaces that value so
            // the next call sees it.
            ProgPlusDaj_Rok_ZENREREX.Run(parent.v_RokS.Rok);
            parent.v_RokS.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<global::ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC>(this);
            // Order matters here: this call takes the year just returned together with the current
            // v_0_Rok and v_0_Mc, and it may change all three.
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Run(parent.v_RokS.Rok, parent.v_0_Rok.Rok, parent.v_0_Mc.Miesiac);
            parent.v_RokS.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.PAR_Rok_S.Rok;
            parent.v_0_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_Rok.Rok;
            parent.v_0_Mc.Miesiac = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_M_c.Miesiac;
            // The working month and year are copied from the returned values, so both pairs start
            // equal; for example, a returned month of 6 also makes v_Mc.Miesiac 6.
            parent.v_Mc.Miesiac = parent.v_0_Mc.Miesiac;
            parent.v_Rok.Rok = parent.v_0_Rok.Rok;
            // Set last and unconditionally, so any earlier value of v_Do_KRST is overwritten with
            // 999.
            parent.v_Do_KRST = 999;
        }

        public virtual void Run()
        {
            executionControl = new global::KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            global::KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Initialization runs after the control is pushed, so both sub-programs run while this
            // control is on the form stack.
            TaskInitialize();
            // The loop runs ApplicationEvents at most once, because RowLoadData fails on any call
            // after a row has been recorded.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
            Terminate();
            global::KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
            if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool dataInitialized;
            bool escape = true;
            // escape is already true, so the || short-circuits and the check below depends only on
            // CurrentDataRow.
            escape = escape || global::KMPRuntime.Lang.Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != 0 - 1)
            {
                if (escape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            dataInitialized = DataInitialize(RowNumber);
            // Storing the row here makes the next RowLoadData call return false and end the loop.
            executionControl.CurrentDataRow = RowNumber;
            if (dataInitialized)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// This always succeeds, so RowLoadData's result depends only on CurrentDataRow.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to each sub-program that exists, in creation order, and false is returned
            // regardless.
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
