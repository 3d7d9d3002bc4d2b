namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using ZenteNor.AllPrograms;
    using RalsaDex;

    public class Wczytaj_prefer_ // Zapis_WFied_pref_WITH_INW (P-F4-Wartosci-Odpisy-ST.ksg)
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_F4_WartosciOdpisy_ST parent;
        public Milaro_Ca TaskMilaro_Ca;
        public Inne TaskInne;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        public Wczytaj_prefer_()
        {
            this.RegisterFields();
        }

        public Wczytaj_prefer_(P_F4_WartosciOdpisy_ST parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Register all the fields of the class.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// Provide an instance of this class.
        /// </summary>
        /// <param name="parentControl">Reference to the owner</param>
        /// <returns>A new instance of this class</returns>
        public static Wczytaj_prefer_ Provide(P_F4_WartosciOdpisy_ST parentControl)
        {
            return new Wczytaj_prefer_(parentControl);
        }

        /// <summary>
        /// Executed after all rows are loaded.
        /// </summary>
        private void TaskFinalize()
        {
            // The warning fires only outside the PAR_Przychod path, and only when the entry period
            // is earlier than the preferential start period. Both periods are built as "01" +
            // two-digit month + four-digit year, so month 3 of year 2020 becomes "01032020" and is
            // parsed as the first day of that month. The comparison is therefore by month and
            // ignores days.
            if (!this.parent.PAR_Przychod && ((Language.DVal(((("01" + Language.Str(this.parent.PAR_M_c_Wpr.Miesiac, "#2")) + Language.Str(this.parent.PAR_Rok_Wpr.Rok, "#4"))), "DDMMYYYY")) < (Language.DVal(((("01" + Language.Str(this.parent.v_McPref.Miesiac, "#2")) + Language.Str(this.parent.v_RokPref.Rok, "#4"))), "DDMMYYYY"))))
            {
                // The message program is fetched from the repository only when it is needed, so
                // Terminate and CloseForm may find it still null.
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(((System.Object)(this)));
                // The "&" inside the text is passed to the message program as part of the string.
                this.ProgPlusiKomunikat_Plus_zabezp_.Run(((("UWAGA! Odpisy mają być policzone metodą preferencyjną" + ("&" + "dopiero w ")) + Language.Str(this.parent.v_McPref.Miesiac, "#2")) + ("/" + (Language.Str(this.parent.v_RokPref.Rok, "#4") + "."))));
            }
        }

        /// <summary>
        /// Executed before each set of rows is activated.
        /// </summary>
        private void RowInitialize()
        {
            // Defaults are set first: both rates take the default preferential rate, and the start
            // period is the entry month and year. Milaro_Ca or Inne may then overwrite them from a
            // stored record.
            this.parent.v_StopaBilPref.S_Procent = this.parent.v_dom_stopa_pref_.S_Procent;
            this.parent.v_StopaPodPref.S_Procent = this.parent.v_dom_stopa_pref_.S_Procent;
            this.parent.v_McPref.Miesiac = this.parent.PAR_M_c_Wpr.Miesiac;
            this.parent.v_RokPref.Rok = this.parent.PAR_Rok_Wpr.Rok;
            // These two conditions are exact complements, so exactly one of Milaro_Ca and Inne runs
            // for each row. Milaro_Ca looks the record up by document and Inne looks it up by
            // inventory number.
            if (this.parent.PAR_Calkowity && this.parent.PAR_Przychod)
            {
                TaskMilaro_Ca = Milaro_Ca.Provide(this);
                TaskMilaro_Ca.Run();
            }

            if (!this.parent.PAR_Calkowity || !this.parent.PAR_Przychod)
            {
                TaskInne = Inne.Provide(this);
                TaskInne.Run();
            }
        }
        /// <summary>
        /// Implication
        /// </summary>
        public virtual void Run()
        {
            // The control is pushed on FormStack for the length of Run and removed at the end.
            // Anything that reads the top of the stack sees this task while the loop runs.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // (( 0279:011 Zapis_WFied_pref_WITH_INW ))
            // THEN
            {
                int RowNumber = 0;
                // DataInitialize always returns true, so only the CurrentDataRow check in
                // RowLoadData ends this loop. It therefore runs exactly one row.
                while (this.RowLoadData(RowNumber))
                {
                    this.RowInitialize();
                    this.executionControl.ApplicationEvents();
                    RowNumber++;
                }
            }
            // END

            this.TaskFinalize();
            // Child tasks are terminated before the control leaves the stack, and each is skipped
            // if it was never created.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        public virtual void Terminate()
        {
            if (this.TaskMilaro_Ca != null)
            {
                this.TaskMilaro_Ca.Terminate();
            }
            if (this.TaskInne != null)
            {
                this.TaskInne.Terminate();
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }
        public virtual void CloseForm()
        {
            if (this.TaskMilaro_Ca != null)
            {
                this.TaskMilaro_Ca.CloseForm();
            }
            if (this.TaskInne != null)
            {
                this.TaskInne.CloseForm();
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        /// <summary>
        /// The first call finds CurrentDataRow at -1, loads row 0 and records it. Every later call
        /// sees a row already set and returns false. Keys are disabled while this runs and are
        /// re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            bool flowLoop = true;

            /// Check if the execution was escaped.

            flowLoop = flowLoop || Keyboard.PoolEscKey();
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (flowLoop)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                this.executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                this.executionControl.DisableKeys = false;
            }
            return false;
        }
        /// <summary>
        /// Initializes the data sources for the rows.
        /// </summary>
        /// <param name="RowNumber">Represents the currently active row</param>
        /// <returns></returns>
        private bool DataInitialize(int RowNumber)
        {
            // Does nothing by default.
            return true;
        }
        /// <summary>
        /// Keys are passed to every child that exists, and the result is always false whatever the
        /// children return.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.TaskMilaro_Ca != null)
            {
                this.TaskMilaro_Ca.ProcessKeys(sendKeyBack);
            }
            if (this.TaskInne != null)
            {
                this.TaskInne.ProcessKeys(sendKeyBack);
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
