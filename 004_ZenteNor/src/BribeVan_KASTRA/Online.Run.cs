/*
 * Runs a modal form whose lifecycle is handed to an ExecutionControl. Run wires the flow,
 * form-init and terminate callbacks, then shows the dialog. When a row loads, any dirty previous
 * row is finalized first. The AMSGrpWNP table is then queried by the parent's year and the current
 * group code, and the first match is copied into the link fields. Terminate and CloseForm call
 * each created child program in the same order. Closing the window routes back into Terminate, and
 * its IsTerminating flag keeps the teardown from running twice.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace BribeVan_KASTRA
{
    public partial class Online : Form
    {
        /// <summary>
        /// The method returns false while the parent's option flag is off, so the key is left
        /// unhandled. Otherwise it runs the options program with the parent's current choice and
        /// writes the yes/no result and option number back into the parent before reporting the key
        /// as handled.
        /// </summary>
        public virtual bool EventCustomKeyF7_94()
        {
            if (parent.v_Opcja_Aktywna)
            {
                // The provided instance is kept in the field so that Terminate and CloseForm can
                // later shut it down.
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);

                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        #region DATABASE
        private void InitDatabase()
        {
            tableAMSGrpWNPLink14.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink14.CreateTable();
            tableAMSGrpWNPLink14.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink14.SetOrder(tableAMSGrpWNPLink14.GetKey(1, true));
            DataSource14tableAMSGrpWNP = tableAMSGrpWNPLink14.GetSource();
        }
        #endregion DATABASE

        #region PROGRAM
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // These callbacks are assigned before ShowDialog so the control can call them once the
            // dialog is running.
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;

            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // CloseForm can call Close, and that raises OnClosed, which calls Terminate again.
            // This flag makes that second call return at once.
            if (executionControl.IsTerminating)
                return;

            executionControl.IsTerminating = true;

            // Unsaved edits to the current row are finalized before the task itself is finalized.
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();

            TaskFinalize();

            // A child program field stays null until that program has been provided, so programs
            // that were never opened are skipped.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgPlusSGrupWNP != null)
                ProgPlusSGrupWNP.Terminate();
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
            // Once the control is inactive, Online_Click no longer moves focus back into the
            // control.
            executionControl.IsActive = false;

            UnregisterUpdateHandlers();
            CloseForm();

            // The data source reference and the row identity are cleared last, after the handlers
            // are removed and the form is closed.
            DataSource14tableAMSGrpWNP = null;

            tableAMSGrpWNPLink14.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // This flag is set before Terminate so that CloseForm does not call Close on a window
            // that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);

            base.OnClosed(e);
        }
        #endregion PROGRAM

        #region WINDOW
        public virtual void CloseForm()
        {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgPlusSGrupWNP != null)
                ProgPlusSGrupWNP.CloseForm();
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

            // Close is called only when the form is still shown and the close did not start from
            // OnClosed.
            if (Visible && !executionControl.IsOnClosed)                           
                Close();
        }

        private void Online_Click(object sender, EventArgs e)
        {
            // Clicking the form returns focus to the current control, but only while execution is
            // active.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();            
        }
        #endregion WINDOW

        #region DATA HANDLING
        /// <summary>
        /// Keys stay disabled while the row loads, and each return path turns them back on. When a
        /// row is already current (CurrentDataRow is not -1), the method returns false after the
        /// dirty check. Only a load starting from -1 reaches DataInitialize.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true; // optimalization
                                                 // Stage 0 - handle leaving old row
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
            bool dF2 = true;
            // Stage 1 - handle some situations
            if (executionControl.CurrentDataRow != -1)
            {
                if (dF2)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // Stage 2 - start of new data row
            executionControl.BindControls = false;

            bool dF0;

            // In the code shown, DataInitialize always returns true, so the success branch below
            // is the one taken.
            dF0 = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            if (dF0)
            {
                // Controls are bound both before and after RowInitialize, so values set during row
                // entry also appear on screen.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;

                // Stage 3 - after row enter
                RowInitialize();
                BindControls();
                return true;
            }

            // If initialization failed, the row is still marked as current and not dirty, but
            // RowInitialize is skipped.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            // Update handlers are detached while the fields are rewritten, so loading data does
            // not fire them. They are attached again just before the method returns.
            UnregisterUpdateHandlers();

            tableAMSGrpWNPLink14.ResetIdentity();

            if (DataSource14tableAMSGrpWNP != null)
            {
                // Min and Max receive the same value, so the query matches exactly one year and
                // one group code.
                DataSource14tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink14.PrepareRok(parent.v0_rok.Rok));
                DataSource14tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink14.PrepareRok(parent.v0_rok.Rok));
                DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                DataSource14tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource14tableAMSGrpWNP != null)
            {
                // Only the first matching row is read. With no match, the year is set to 0 and the
                // code and name to empty strings, and v_jest_grupa_WNP becomes false.
                if (DataSource14tableAMSGrpWNP.HasRow(0))
                {
                    System.Data.DataRowView rd = DataSource14tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink14.ReadIdentity(rd);

                    tableAMSGrpWNPLink14.ReadRok(rd);

                    tableAMSGrpWNPLink14.ReadSyGrWNP(rd);

                    tableAMSGrpWNPLink14.ReadNaGrWNP(rd);

                    v_jest_grupa_WNP = true;
                }
                else
                {
                    tableAMSGrpWNPLink14.ResetIdentity();
                    tableAMSGrpWNPLink14.Rok = 0;

                    tableAMSGrpWNPLink14.SyGrWNP = "";

                    tableAMSGrpWNPLink14.NaGrWNP = "";

                    v_jest_grupa_WNP = false;
                }
            }


            // The F7 label text is set again on every row load.
            v_F7_Opcje = "F7 Opcje";

            RegisterUpdateHandlers();
            return true;
        }


        #endregion DATA HANDLING
    }
}
