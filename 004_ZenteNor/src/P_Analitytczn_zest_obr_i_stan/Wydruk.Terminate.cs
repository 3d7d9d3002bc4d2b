/*
 * Shuts down and loads rows for a report form. Terminate runs at most once per form: it finalizes
 * the current row and task, terminates and closes child tasks and programs, detaches handlers,
 * then releases data sources and text fields. OnClosed sets a flag before calling Terminate so
 * that CloseForm does not call Close on a form that is already closing. RowLoadData loads one row
 * with keys disabled and binds controls only when loading succeeded and ESC was not pressed.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
    public partial class Wydruk: System.Windows.Forms.Form
    {

        public virtual void Terminate() {
            // The flag is set before any shutdown step, so a nested call, for example through
            // CloseForm, Close, OnClosed and back to Terminate, returns at once.
            if (executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating = true;
            // The row is finalized before the task.
            RowFinalize();
            TaskFinalize();
            // Each child may be null, so it is terminated only if it exists.
            if (null != TaskOpcje_wydruku) {
                TaskOpcje_wydruku.Terminate();
            }
            if (null != TaskPocz_STRONY) {
                TaskPocz_STRONY.Terminate();
            }
            if (null != TaskOgolem) {
                TaskOgolem.Terminate();
            }
            if (null != TaskSumuj_Op) {
                TaskSumuj_Op.Terminate();
            }
            if (null != ProgPlusiNaglowek_wydruku_WYDRUK) {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if (null != ProgPlusCentruj_tekst_PROC) {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
            if (null != ProgPlusStopka_wydruku_ZENREREX) {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if (null != ProgiTN_decyzja) {
                ProgiTN_decyzja.Terminate();
            }
            // The form is marked inactive before its handlers are removed and forms are closed, so
            // Wydruk_Click stops refocusing.
            executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            // Each data source is cleared and then the matching table's identity is reset.
            DataSourcetableROB_KASTRA = null;
            tableROB_KASTRA.ResetIdentity();
            DataSource65tableAMSZakl = null;
            tableAMSZaklLink65.ResetIdentity();
            DataSource71tableAMStanKosz = null;
            tableAMStanKoszLink71.ResetIdentity();
            DataSource79tableAMSezon = null;
            tableAMSezonLink79.ResetIdentity();
            DataSource150tableDokPrzerz = null;
            tableDokPrzerzLink150.ResetIdentity();
            // The text fields are dropped last, after every child has been terminated and closed.
            textDataWydruk_Naglowek_STR_pelny_szeroki_17 = null;
            textDataWydruk_Naglowek_STR_pelny_waski_13 = null;
            textDataWydruk_Koniec_STR_22 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_17 = null;
            textDataWydruk_Naglowek_STR_krot_waski_13 = null;
            textDataWydruk_StanKosz_szeroki_5 = null;
            textDataWydruk_StanKosz_waski_3 = null;
            textDataWydruk_Rekordy_szeroki_6 = null;
            textDataWydruk_Rekordy_waski_3 = null;
        }

        /// <summary>
        /// IsOnClosed is set first, so CloseForm, reached through Terminate, skips Close on this
        /// already-closing form. Focus then returns to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Child tasks and programs are closed first, then this form.
        /// </summary>
        public virtual void CloseForm() {
            if (null != TaskOpcje_wydruku) {
                TaskOpcje_wydruku.CloseForm();
            }
            if (null != TaskPocz_STRONY) {
                TaskPocz_STRONY.CloseForm();
            }
            if (null != TaskOgolem) {
                TaskOgolem.CloseForm();
            }
            if (null != TaskSumuj_Op) {
                TaskSumuj_Op.CloseForm();
            }
            if (null != ProgPlusiNaglowek_wydruku_WYDRUK) {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if (null != ProgPlusCentruj_tekst_PROC) {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
            if (null != ProgPlusStopka_wydruku_ZENREREX) {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if (null != ProgiTN_decyzja) {
                ProgiTN_decyzja.CloseForm();
            }
            // Close is called only when the form is visible and not already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed) {
            	Close();
            }
        }

        /// <summary>
        /// A click refocuses the current control only while the form is active.
        /// </summary>
        void Wydruk_Click(object sender, System.EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }


        /// <summary>
        /// Returns true only if DataInitialize succeeds and the ESC flag on parent.parent is false.
        /// Keys are re-enabled on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // The ESC flag is read after DataInitialize, so a press during loading also makes the
            // load fail.
            bool vCzyNacisESC = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            if (result && !vCzyNacisESC) {
                // Controls are bound once with keys still disabled and again after they are
                // enabled.
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true; 
            } else {
                executionControl.DisableKeys = false;
                return false; 
            }
        }

#region Controls

#endregion
#region Managers

#endregion
#region Variables
#endregion
#region ViewVariables
#endregion


#region Files
#endregion

#region Directories
#endregion
    }
}
