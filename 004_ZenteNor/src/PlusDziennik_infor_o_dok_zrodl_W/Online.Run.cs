/*
 * Shuts down this form's program session and loads data rows into it. Terminate runs once: it
 * finalizes an edited dirty row and the task, then terminates each child program, deactivates,
 * drops update handlers and calls CloseForm. CloseForm closes the child forms and then this one.
 * OnClosed marks the form as closing before calling Terminate, so CloseForm does not call Close
 * again. RowLoadData finalizes a pending edit and loads a row only when none is current, pausing
 * control binding while DataInitialize fills fields.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public partial class Online : Form
    {
        #region Body
        public virtual void Terminate()
        {
            // The flag is set before any other work, so a second call made during shutdown returns
            // at once. One such call comes from Close in CloseForm raising OnClosed.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Unsaved edits of the current row are finalized before the task itself is finalized.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // Each child program is terminated only if it was created; null references are
            // skipped.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgP_Zaklady != null)
            {
                ProgP_Zaklady.Terminate();
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.Terminate();
            }
            if (ProgP_Kartoteka_PRZEG != null)
            {
                ProgP_Kartoteka_PRZEG.Terminate();
            }
            if (ProgP_SRoMaj != null)
            {
                ProgP_SRoMaj.Terminate();
            }
            if (ProgP_SSGW != null)
            {
                ProgP_SSGW.Terminate();
            }
            if (ProgP_Rodzaje_dzialalnosci != null)
            {
                ProgP_Rodzaje_dzialalnosci.Terminate();
            }
            if (ProgP_STyp != null)
            {
                ProgP_STyp.Terminate();
            }
            if (ProgDokumentyZrodlowe != null)
            {
                ProgDokumentyZrodlowe.Terminate();
            }
            if (ProgP_DokOper_PRZEG != null)
            {
                ProgP_DokOper_PRZEG.Terminate();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (ProgPlusWczytaj_Opcje_PROC != null)
            {
                ProgPlusWczytaj_Opcje_PROC.Terminate();
            }
            // Once inactive, Online_Click stops moving focus, and update handlers are removed
            // before the forms close.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm, reached through it, skips calling Close on a
            // form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        public virtual void CloseForm()
        {
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                    ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
                if (ProgP_Zaklady != null)
                    ProgP_Zaklady.CloseForm();
                if (ProgPlusSKRST != null)
                    ProgPlusSKRST.CloseForm();
                if (ProgP_Kartoteka_PRZEG != null)
                    ProgP_Kartoteka_PRZEG.CloseForm();
                if (ProgP_SRoMaj != null)
                    ProgP_SRoMaj.CloseForm();
                if (ProgP_SSGW != null)
                    ProgP_SSGW.CloseForm();
                if (ProgP_Rodzaje_dzialalnosci != null)
                    ProgP_Rodzaje_dzialalnosci.CloseForm();
                if (ProgP_STyp != null)
                    ProgP_STyp.CloseForm();
                if (ProgDokumentyZrodlowe != null)
                    ProgDokumentyZrodlowe.CloseForm();
                if (ProgP_DokOper_PRZEG != null)
                    ProgP_DokOper_PRZEG.CloseForm();
                if (ProgNacisnietoButtonOK != null)
                    ProgNacisnietoButtonOK.CloseForm();
                if (ProgPlusiNacisnij_klawisz != null)
                    ProgPlusiNacisnij_klawisz.CloseForm();
                if (ProgPlusWczytaj_Opcje_PROC != null)
                    ProgPlusWczytaj_Opcje_PROC.CloseForm();
                // Close is called only for a visible form not already in OnClosed. It raises
                // OnClosed, whose Terminate call returns at once because IsTerminating is already
                // set.
                if (this.Visible && !executionControl.IsOnClosed)
                    Close();
        }
        private void Online_Click(object sender, EventArgs e)
        {
            // Clicks only pull focus back to the current control while the session is active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled during the load, and every return path below re-enables them.
            executionControl.DisableKeys = true;
            // A pending edit is finalized only when a row is current, meaning CurrentDataRow is
            // not -1.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            // With loopCondition159 true, a current row blocks loading. For example, with
            // CurrentDataRow 3 and RowNumber 4 the method returns false and the row stays 3.
            bool loopCondition159 = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (loopCondition159)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while fields are set. CurrentDataRow takes the new number whether or
            // not DataInitialize succeeds.
            executionControl.BindControls = false;
            bool success = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // Controls are bound, the dirty state is cleared, and they are bound again after
            // RowInitialize so they reflect any field changes it makes.
            if (success)
            {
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
        private bool DataInitialize(int RowNumber)
        {
            // Handlers are removed while v_F7_Opcje is assigned so the assignment does not trigger
            // them, then they are restored.
            UnregisterUpdateHandlers();
            #region  F7 = @Opcje
            v_F7_Opcje = "F7 Opcje";
            #endregion  F7 = @Opcje
            RegisterUpdateHandlers();
            return true;
        }
        #endregion
    }
}
