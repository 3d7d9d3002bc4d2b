/*
 * Runs a modal WinForms screen whose user actions and F7 key each obtain a sub-program from
 * ClassRepository, run it, copy its results back into this form's or the parent's fields, then
 * call ProcessKeys twice. Run wires the ExecutionControl with flow, init and terminate delegates,
 * registers update handlers and shows the dialog. Terminate finalizes the row and task, terminates
 * every sub-program that was created, then CloseForm closes them and the form; closing the window
 * routes through the same Terminate. RowLoadData loads one row only while no row is current,
 * wrapping DataInitialize with binding off and keys disabled.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

#endregion

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// Implementation class for local use case ItemType: GUIOnline
    /// </summary>

    public partial class Online : Form
    {

        #region event implementation for: User_Action_20

        /// <summary>
        /// Asks the repository for the sub-program on every activation and stores it in the field
        /// that Terminate and CloseForm later check. It passes the current vOK.Tak_Nie_P in and
        /// then copies RET_BylOK back into vOK.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {

            #region event logic for: IncludeInline

            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);

            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            // Without this copy, vOK keeps the value it had before the sub-program ran.
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            #endregion
            ProcessKeys(true);

        }
        #endregion

        #region event implementation for: User_Action_19

        /// <summary>
        /// Hands the Esc key code to the sub-program; unlike action 20, nothing is read back from
        /// it.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {

            #region event logic for: IncludeInline

            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);

            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            #endregion
            ProcessKeys(true);

        }
        #endregion

        #region event implementation for: User_Action_7_108

        /// <summary>
        /// Wyświetl lub wylącz blok opcji producenta (F7, CTRL+F7).
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_108()
        {

            #region event logic for: Se.IfTrue

            // When the parent's option flag is off, nothing is run and false is returned; true is
            // returned only after the sub-program has run.
            if (parent.v_Opcja_Aktywna)
            {
                #region event logic for: LocalUserAction

                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);

                // Both parent values go in, and both are overwritten from the sub-program's PAR_
                // results in the next two lines.
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                #endregion
                ProcessKeys(true);
                return true;
            }
            return false;

            #endregion

        }
        #endregion

        #region event implementation for: KeyF7_108

        /// <summary>
        /// Wyświetl lub wylącz blok opcji producenta (F7, CTRL+F7).
        /// </summary>
        public virtual bool EventCustomKeyF7_108()
        {

            #region event logic for: Se.IfTrue

            // Same logic as EventCustomActivationUser_Action_7_108, so the key and the user action
            // stay in step only if both are changed together.
            if (parent.v_Opcja_Aktywna)
            {
                #region event logic for: LocalUserAction

                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);

                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                #endregion
                ProcessKeys(true);
                return true;
            }
            return false;

            #endregion

        }
        #endregion


        #region Local Action Methods

        public virtual void Run()
        {
            // The delegates are set before ShowDialog so that the control can call PerformGUI,
            // InitializeForm and Terminate while the dialog runs.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

            // Registered before the dialog opens; Terminate unregisters them.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);

        }



        public virtual void Terminate()
        {

            // Terminate is re-entered: it calls CloseForm, which may call Close, which raises
            // OnClosed, which calls Terminate again. This flag makes that second call return at
            // once, so finalizing and closing happen only once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;

            // finalize data row
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();
            // Runs on every first termination, whether or not a row was being edited.
            TaskFinalize();



            // terminate sub tasks
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();

            if (ProgP_Zaklady != null)
                ProgP_Zaklady.Terminate();

            if (ProgP_Stanowiska_kosztow != null)
                ProgP_Stanowiska_kosztow.Terminate();

            if (ProgP_Mater_odpowiedzialni != null)
                ProgP_Mater_odpowiedzialni.Terminate();

            if (ProgPlusSKRST != null)
                ProgPlusSKRST.Terminate();

            if (ProgP_Kartoteka_PRZEG != null)
                ProgP_Kartoteka_PRZEG.Terminate();

            if (ProgP_SGrup != null)
                ProgP_SGrup.Terminate();

            if (ProgP_SRoMaj != null)
                ProgP_SRoMaj.Terminate();

            if (ProgP_SSGW != null)
                ProgP_SSGW.Terminate();

            if (ProgP_Rodzaje_dzialalnosci != null)
                ProgP_Rodzaje_dzialalnosci.Terminate();

            if (ProgP_STyp != null)
                ProgP_STyp.Terminate();

            if (ProgNacisnietoButtonOK != null)
                ProgNacisnietoButtonOK.Terminate();

            if (ProgPlusiNacisnij_klawisz != null)
                ProgPlusiNacisnij_klawisz.Terminate();

            if (ProgPlusWczytaj_Opcje_PROC != null)
                ProgPlusWczytaj_Opcje_PROC.Terminate();
            // With IsActive false, Online_Click stops moving focus back into the control.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {

        // Set before Terminate so that CloseForm does not call Close on a form that is already
        // closing.
        executionControl.IsOnClosed = true;
        Terminate();
            // Focus goes back to the parent only after the sub-programs and this form have been
            // shut down.
            Runtime.FocusParent(this);
            base.OnClosed(e);

        }


        public virtual void CloseForm()
        {


            // close sub programs
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();

            if (ProgP_Zaklady != null)
                ProgP_Zaklady.CloseForm();

            if (ProgP_Stanowiska_kosztow != null)
                ProgP_Stanowiska_kosztow.CloseForm();

            if (ProgP_Mater_odpowiedzialni != null)
                ProgP_Mater_odpowiedzialni.CloseForm();

            if (ProgPlusSKRST != null)
                ProgPlusSKRST.CloseForm();

            if (ProgP_Kartoteka_PRZEG != null)
                ProgP_Kartoteka_PRZEG.CloseForm();

            if (ProgP_SGrup != null)
                ProgP_SGrup.CloseForm();

            if (ProgP_SRoMaj != null)
                ProgP_SRoMaj.CloseForm();

            if (ProgP_SSGW != null)
                ProgP_SSGW.CloseForm();

            if (ProgP_Rodzaje_dzialalnosci != null)
                ProgP_Rodzaje_dzialalnosci.CloseForm();

            if (ProgP_STyp != null)
                ProgP_STyp.CloseForm();

            if (ProgNacisnietoButtonOK != null)
                ProgNacisnietoButtonOK.CloseForm();

            if (ProgPlusiNacisnij_klawisz != null)
                ProgPlusiNacisnij_klawisz.CloseForm();

            if (ProgPlusWczytaj_Opcje_PROC != null)
                ProgPlusWczytaj_Opcje_PROC.CloseForm();
            // Close is skipped when the form is hidden or when the close already came from
            // OnClosed.
            if (this.Visible && !executionControl.IsOnClosed)
                Close();

        }

        private void Online_Click(object sender, EventArgs e)
        {
            // Clicks on the form only refocus the current control while the execution is active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        #endregion

        #region Record Handling

        /// <summary>
        /// Keys stay disabled for the whole load and are re-enabled on every return path. A load
        /// happens only while CurrentDataRow is -1. For example, with row 3 current, editing and
        /// dirty, RowFinalize runs, and if CurrentDataRow is still 3 the method returns false
        /// without loading.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool result;



            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && (IsDirty() && executionControl.CurrentDataRow != -1))
            {
                RowFinalize();
            }
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            // Binding is off while DataInitialize sets fields, and it is switched back on before
            // BindControls is called.
            executionControl.BindControls = false;

            result = DataInitialize(RowNumber);


            // Recorded even when DataInitialize fails, so later calls see a current row and return
            // false.
            executionControl.CurrentDataRow = RowNumber;

            executionControl.BindControls = true;
            if (result == true)
            {
                // Binds once before RowInitialize and again after it, so the controls also show
                // any values that RowInitialize changes. ResetDirty comes after the first bind so
                // that the loaded values do not count as edits.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// RowNumber is not used here. Update handlers are unregistered around the assignment so
        /// that setting the label does not fire them. The method always returns true, so through
        /// this method RowLoadData always takes its success branch.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            v_F7_Opcje = "F7 Opcje";
            RegisterUpdateHandlers();

            return true;
        }
        #endregion

    }

}
