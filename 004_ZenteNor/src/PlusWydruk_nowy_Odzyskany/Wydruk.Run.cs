/*
 * Shutdown and row loading for the Wydruk form. Terminate runs at most once, guarded by
 * executionControl.IsTerminating: it finalizes nested windows, terminates each non-null child task
 * or program, marks the form inactive, unhooks update handlers, closes forms, then drops data
 * sources and report text data. OnClosed sets IsOnClosed first so that CloseForm does not call
 * Close a second time. RowLoadData locks keys while it fetches a row and binds controls only when
 * the fetch succeeds.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany {
public partial class Wydruk : System.Windows.Forms.Form {

    public virtual void Terminate() {

        // Re-entry guard. A direct Terminate call reaches CloseForm with IsOnClosed false, so
        // Close runs, which raises OnClosed and calls Terminate again. That second call returns
        // here.
        if (executionControl.IsTerminating) return;

        executionControl.IsTerminating = true;

        // Finalize nested window Rows
        RowFinalize();
        // Finalize nested window Tasks
        TaskFinalize();

        // Controlled termination of task instances
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
        if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
        if (TaskOgolem != null) TaskOgolem.Terminate();
        if (TaskDodaj_sumy != null) TaskDodaj_sumy.Terminate();
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
        if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();

        // Once IsActive is false, Wydruk_Click no longer moves focus to the current control.
        executionControl.IsActive = false;

        // Unjoin the DataUpdated handlers
        UnregisterUpdateHandlers();
        // Close form
        CloseForm();

        // De-initialize data engines and reset identities
        DataSourcetableROB_Ubezpieczenia = null;
        // Each data source is cleared and then its matching table identity is reset, in pairs.
        tableROB_Ubezpieczenia.ResetIdentity();
        DataSource15tableAMSZakl = null;
        tableAMSZaklLink15.ResetIdentity();
        DataSource21tableAMStanKosz = null;
        tableAMStanKoszLink21.ResetIdentity();
        DataSource29tableAMSMOd = null;
        tableAMSMOdLink29.ResetIdentity();
        DataSource37tableAMNKaSTra = null;
        tableAMNKaSTraLink37.ResetIdentity();

        // Release report instances
        textDataWydruk_Naglowek_STR_pelny_szeroki_8 = null;
        textDataWydruk_Naglowek_STR_pelny_waski_8 = null;
        textDataWydruk_Rekord_szeroki_2 = null;
        textDataWydruk_Rekord_waski_1 = null;
        textDataWydruk_Koniec_STR_9 = null;
        textDataWydruk_Naglowek_STR_krot_szeroki_8 = null;
        textDataWydruk_Naglowek_STR_krot_waski_8 = null;
        textDataWydruk_LEGENDA_4 = null;

    }

    protected override void OnClosed(System.EventArgs e) {

        // Terminate task core programs
        executionControl.IsOnClosed = true;
        // IsOnClosed is already true at this point, so the CloseForm step inside Terminate skips
        // calling Close.
        Terminate();
        // Finalize the form
        KMPRuntime.Lang.Runtime.FocusParent(this);
        base.OnClosed(e);
    }

    public virtual void CloseForm() {

        // Cause the task forms to close
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
        if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
        if (TaskOgolem != null) TaskOgolem.CloseForm();
        if (TaskDodaj_sumy != null) TaskDodaj_sumy.CloseForm();
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
        if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();

        // If not during form termination, close the form
        if (Visible && !executionControl.IsOnClosed) Close();
    }

    private void Wydruk_Click(object sender, System.EventArgs e) {

        if (executionControl.IsActive) executionControl.FocusCurrent();

    }

    public virtual bool RowLoadData(int RowNumber) {

        // Do not permit any user edits until all data bindings are completed
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;

        // Retrieve the identified row
        bool ret = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        // When this flag from parent.parent is true, the row is still loaded but is not bound, and
        // the method returns false.
        bool DoKeysDataValidate = parent.parent.v_Czy_nacis_ESC;

        // Complete deferred data bindings with the new table row
        executionControl.BindControls = true;
        if (ret && !DoKeysDataValidate) {
            // The first pass binds controls while keys are still disabled. The second pass runs
            // after keys are enabled again.
            BindControls();
            // Re-enable field processing
            executionControl.DisableKeys = false;
            BindControls();
            return true;
        }
        // Keys are enabled again on the failure path as well, so the form is not left locked.
        executionControl.DisableKeys = false;
        return false;

    }
}
}
