/*
 * Copies the values of a Windows Forms dialog into its controls and copies user edits back into
 * those values. BindControls reads fields from parent.tableAMParAmorLink83 and from the form's q…
 * and VE_… objects, then fills the numeric, text and date edit boxes, the radio panel and the
 * check boxes. It also works out which check boxes and buttons are enabled. Each edit box has an
 * Enter handler that records it as the focused control in the shared executionControl. Its
 * Validated handler writes an edited value back, updates the previous/current control pair and
 * then runs executionControl.ExecuteFlow. executionControl's BindControls flag and IsSelectMode
 * govern both directions of the copy.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusDziennik_skrocony_W {
    public partial class Online : global::System.Windows.Forms.Form {
        /// <summary>
        /// Refreshes every bound control from its backing value and recomputes enablement; it
        /// returns at once when there is no executionControl or when its BindControls flag is
        /// false.
        /// </summary>
        private void BindControls() {
            // The null test comes first, so the BindControls read is never made on a missing
            // executionControl.
            if (executionControl == null || !executionControl.BindControls) {
                return;
            }
            // The window title is reassigned on every bind, not only once when the form is built.
            Text = "SKRÓCONY WYDRUK DZIENNIKA";
            // Every edit box becomes read-only while executionControl.IsSelectMode is true, and
            // the flag is read afresh for each control, so all boxes switch together. Because the
            // Validated handlers skip read-only boxes, nothing typed in select mode is written
            // back.
            Editparent_tableAMParAmorLink83_MIES.ReadOnly = executionControl.IsSelectMode;
            // Numeric fields are cast to decimal before being handed to the edit box. The matching
            // Validated handler casts back to long, so a stored 12 goes out as 12m and returns as
            // 12.
            decimal value = (decimal) parent.tableAMParAmorLink83.MIES;
            Editparent_tableAMParAmorLink83_MIES.SetValueIfDifferent(value);
            Editparent_tableAMParAmorLink83_ROK.ReadOnly = executionControl.IsSelectMode;
            decimal value1 = (decimal) parent.tableAMParAmorLink83.ROK;
            Editparent_tableAMParAmorLink83_ROK.SetValueIfDifferent(value1);
            EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            // Text fields use SetTextIfDifferent instead of the decimal path. Their Validated
            // handlers copy Text back directly, except the month-name box, which goes through
            // Common.FindRangedText.
            string s = VE_Naz_m_ca.Nazwa_miesiaca;
            EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(s);
            EditqMcOd_Miesiac.ReadOnly = executionControl.IsSelectMode;
            // The q… fields below are written back as int by their handlers, whereas the two
            // parent-row fields above return as long.
            decimal value2 = (decimal) qMcOd.Miesiac;
            EditqMcOd_Miesiac.SetValueIfDifferent(value2);
            EditqRokOD_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal value3 = (decimal) qRokOD.Rok;
            EditqRokOD_Rok.SetValueIfDifferent(value3);
            EditqMcDO_Miesiac.ReadOnly = executionControl.IsSelectMode;
            decimal value4 = (decimal) qMcDO.Miesiac;
            EditqMcDO_Miesiac.SetValueIfDifferent(value4);
            EditqRokDO_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal value5 = (decimal) qRokDO.Rok;
            EditqRokDO_Rok.SetValueIfDifferent(value5);
            EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal value6 = (decimal) qZakOD.SY_zakladu_Z;
            EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(value6);
            EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal value7 = (decimal) qZakDO.SY_zakladu_Z;
            EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(value7);
            EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal value8 = (decimal) qKRSTOD.KRST;
            EditqKRSTOD_KRST.SetValueIfDifferent(value8);
            EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal value9 = (decimal) qKRSTDO.KRST;
            EditqKRSTDO_KRST.SetValueIfDifferent(value9);
            EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string s1 = qNrInwOD.S_Indeks;
            EditqNrInwOD_S_Indeks.SetTextIfDifferent(s1);
            EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string s2 = qNrInwDO.S_Indeks;
            EditqNrInwDO_S_Indeks.SetTextIfDifferent(s2);
            EditqRodzMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s3 = qRodzMajOD.SySlownik;
            EditqRodzMajOD_SySlownik.SetTextIfDifferent(s3);
            EditqRodzMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s4 = qRodzMajDO.SySlownik;
            EditqRodzMajDO_SySlownik.SetTextIfDifferent(s4);
            EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s5 = qSGWOD.SySlownik;
            EditqSGWOD_SySlownik.SetTextIfDifferent(s5);
            EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s6 = qSGWDO.SySlownik;
            EditqSGWDO_SySlownik.SetTextIfDifferent(s6);
            EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s7 = qRodzDzOD.SySlownik;
            EditqRodzDzOD_SySlownik.SetTextIfDifferent(s7);
            EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s8 = qRodzDzDO.SySlownik;
            EditqRodzDzDO_SySlownik.SetTextIfDifferent(s8);
            EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s9 = qTypOD.SySlownik;
            EditqTypOD_SySlownik.SetTextIfDifferent(s9);
            EditqTypDo_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s10 = qTypDo.SySlownik;
            EditqTypDo_SySlownik.SetTextIfDifferent(s10);
            EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
            // The two date fields are passed as DateTime with no conversion.
            DateTime value10 = qDzOD.Data;
            EditqDzOD_Data.SetValueIfDifferent(value10);
            EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
            DateTime value11 = qDzDO.Data;
            EditqDzDO_Data.SetValueIfDifferent(value11);
            EditqSymbDokOD_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            string s11 = qSymbDokOD.SY_dokumentu_Z;
            EditqSymbDokOD_SY_dokumentu_Z.SetTextIfDifferent(s11);
            EditqSymbDokDO_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            string s12 = qSymbDokDO.SY_dokumentu_Z;
            EditqSymbDokDO_SY_dokumentu_Z.SetTextIfDifferent(s12);
            EditqNrDokOD_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
            decimal value12 = (decimal) qNrDokOD.NR_dokumentu;
            EditqNrDokOD_NR_dokumentu.SetValueIfDifferent(value12);
            EditqNrDokDO_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
            decimal value13 = (decimal) qNrDokDO.NR_dokumentu;
            EditqNrDokDO_NR_dokumentu.SetValueIfDifferent(value13);
            // VE_Porzadek holds a single-letter code that is compared below with "A" to "D" to
            // enable or disable several check boxes. Those states are recomputed only when
            // BindControls runs again.
            RadioPanelVE_Porzadek.Value = VE_Porzadek;
            CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
            // This reduces to WNP == true. When WNP is true the ternary yields 5 and 5 == 5 holds;
            // otherwise the && stops at false. TabStop gets the identical test, so a disabled box
            // is also left out of the Tab order.
            CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink83.WNP == true && 5 == ((parent.tableAMParAmorLink83.WNP == true) ? 5 : 32);
            CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink83.WNP == true && 5 == ((parent.tableAMParAmorLink83.WNP == true) ? 5 : 32);
            CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
            CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
            CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
            // Enabled only when VE_Porzadek is "C" or "D". For "C" the left side is true, and the
            // ternary gives 5 because the value is neither "A" nor "B", so the result is true. For
            // "A", "B" or any other letter the left side is already false.
            CheckBoxVE_Podmiot_NS_Tak_Nie_P.Enabled = (Strings.StrEquals(VE_Porzadek, "C") || Strings.StrEquals(VE_Porzadek, "D")) && 5 == ((Strings.StrEquals(VE_Porzadek, "A") || Strings.StrEquals(VE_Porzadek, "B")) ? 32 : 5);
            CheckBoxVE_Podmiot_NS_Tak_Nie_P.TabStop = (Strings.StrEquals(VE_Porzadek, "C") || Strings.StrEquals(VE_Porzadek, "D")) && 5 == ((Strings.StrEquals(VE_Porzadek, "A") || Strings.StrEquals(VE_Porzadek, "B")) ? 32 : 5);
            CheckBoxVE_Podmiot_NS_Tak_Nie_P.Checked = VE_Podmiot_NS.Tak_Nie_P;
            CheckBoxVE_MilaroCal_Tak_Nie_P.Checked = VE_MilaroCal.Tak_Nie_P;
            CheckBoxVE_MilaroCz_Tak_Nie_P.Checked = VE_MilaroCz.Tak_Nie_P;
            CheckBoxVE_RozCal_Tak_Nie_P.Checked = VE_RozCal.Tak_Nie_P;
            CheckBoxVE_RozCz_Tak_Nie_P.Checked = VE_RozCz.Tak_Nie_P;
            CheckBoxVE_Przes_Tak_Nie_P.Checked = VE_Przes.Tak_Nie_P;
            CheckBoxVE_ZmianyOdpisow_Tak_Nie_P.Checked = VE_ZmianyOdpisow.Tak_Nie_P;
            CheckBoxVE_PozostSpec_Tak_Nie_P.Checked = VE_PozostSpec.Tak_Nie_P;
            // This reduces to "VE_Porzadek is not A", and the literal true adds nothing. For "B"
            // the negation is true and the ternary yields 5, so the box is enabled; for "A" it is
            // disabled and dropped from the Tab order. The two sum check boxes that follow use the
            // same rule.
            CheckBoxVE_Sum_Grp_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && true && 5 == ((!Strings.StrEquals(VE_Porzadek, "A")) ? 5 : 32);
            CheckBoxVE_Sum_Grp_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && true && 5 == ((!Strings.StrEquals(VE_Porzadek, "A")) ? 5 : 32);
            CheckBoxVE_Sum_Grp_Tak_Nie_P.Checked = VE_Sum_Grp.Tak_Nie_P;
            CheckBoxVE_Sum_PodGrp_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && true && 5 == ((!Strings.StrEquals(VE_Porzadek, "A")) ? 5 : 32);
            CheckBoxVE_Sum_PodGrp_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && true && 5 == ((!Strings.StrEquals(VE_Porzadek, "A")) ? 5 : 32);
            CheckBoxVE_Sum_PodGrp_Tak_Nie_P.Checked = VE_Sum_PodGrp.Tak_Nie_P;
            CheckBoxVE_Sum_KRST_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && true && 5 == ((!Strings.StrEquals(VE_Porzadek, "A")) ? 5 : 32);
            CheckBoxVE_Sum_KRST_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && true && 5 == ((!Strings.StrEquals(VE_Porzadek, "A")) ? 5 : 32);
            CheckBoxVE_Sum_KRST_Tak_Nie_P.Checked = VE_Sum_KRST.Tak_Nie_P;
            // Enabled only when parent.v_Opcja_Aktywna is true; in that case the ternary gives
            // exactly 27, so it adds no further condition. Unlike the check boxes, this button's
            // TabStop is not touched.
            ButtonF7_Opcje.Enabled = parent.v_Opcja_Aktywna == true && 27 == ((parent.v_Opcja_Aktywna == true) ? 27 : 95);
            // Language.Str receives vButtonOK together with the literal "&O.K.". In Windows Forms
            // button text the ampersand makes the next letter, O, the keyboard access key.
            ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
            // Called last, after every control's value, ReadOnly and Enabled state has been set.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Runs when the box gains focus. The box is stored as CurrentControl before
        /// HasControlChanged is asked, so that test sees the newly focused control. Every other
        /// edit box in this class follows the same Enter pattern.
        /// </summary>
        private void Editparent_tableAMParAmorLink83_MIES_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                // An empty string clears the status line, and only when HasControlChanged reports
                // true.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Runs after Windows Forms has validated the box as focus leaves it. The value is written
        /// back only when binding is on, the box is enabled and editable, and IsUserModified is
        /// set. A box refreshed by BindControls but not marked as user-modified is therefore not
        /// copied.
        /// </summary>
        private void Editparent_tableAMParAmorLink83_MIES_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && Editparent_tableAMParAmorLink83_MIES.Enabled && (Editparent_tableAMParAmorLink83_MIES.ReadOnly == false) && Editparent_tableAMParAmorLink83_MIES.IsUserModified) {
                // An explicit decimal-to-long cast drops any fraction toward zero, so 7.9 would be
                // stored as 7, and it throws OverflowException when the value does not fit.
                parent.tableAMParAmorLink83.MIES = ((long) (Editparent_tableAMParAmorLink83_MIES.Value));
            }
            // PreviousControl is set to this box and CurrentControl to the form's ActiveControl
            // before ExecuteFlow runs. The flow can therefore see where focus came from and where
            // it went; ActiveControl may already be another box.
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (Editparent_tableAMParAmorLink83_MIES));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Same focus bookkeeping as the month box, here for the ROK field of the parent row.
        /// </summary>
        private void Editparent_tableAMParAmorLink83_ROK_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes back to the same parent.tableAMParAmorLink83 row that BindControls reads, so the
        /// next bind shows the stored year.
        /// </summary>
        private void Editparent_tableAMParAmorLink83_ROK_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && Editparent_tableAMParAmorLink83_ROK.Enabled && (Editparent_tableAMParAmorLink83_ROK.ReadOnly == false) && Editparent_tableAMParAmorLink83_ROK.IsUserModified) {
                // As with MIES, a fractional value is truncated rather than rounded before it is
                // stored as long.
                parent.tableAMParAmorLink83.ROK = ((long) (Editparent_tableAMParAmorLink83_ROK.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (Editparent_tableAMParAmorLink83_ROK));
            executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives the sender as the control being left and ActiveControl as the
            // one gained, matching the pair just stored on executionControl.
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the month-name text box.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The typed month name is not stored verbatim: Common.FindRangedText receives the typed
        /// text, the current value and range_Nazwa_miesiaca, and its result replaces both the field
        /// and the box text.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && (EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly == false) && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified) {
                string rText = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
                VE_Naz_m_ca.Nazwa_miesiaca = rText;
                // The box is overwritten with the same result, so after validation the box text
                // equals VE_Naz_m_ca.Nazwa_miesiaca.
                EditVE_Naz_m_ca_Nazwa_miesiaca.Text = rText;
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditVE_Naz_m_ca_Nazwa_miesiaca));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the first month field of the OD/DO pair.
        /// </summary>
        private void EditqMcOd_Miesiac_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Copies the edited month into qMcOd.Miesiac; this cast is to int, not long as for the
        /// parent-row fields.
        /// </summary>
        private void EditqMcOd_Miesiac_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqMcOd_Miesiac.Enabled && (EditqMcOd_Miesiac.ReadOnly == false) && EditqMcOd_Miesiac.IsUserModified) {
                // An explicit decimal-to-int cast truncates toward zero, so 3.5 would be stored as
                // 3, and it throws OverflowException outside the int range.
                qMcOd.Miesiac = ((int) (EditqMcOd_Miesiac.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqMcOd_Miesiac));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the year field of the OD side.
        /// </summary>
        private void EditqRokOD_Rok_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Each q… field is written only by its own handler, so editing the OD year leaves
        /// qRokDO.Rok unchanged.
        /// </summary>
        private void EditqRokOD_Rok_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqRokOD_Rok.Enabled && (EditqRokOD_Rok.ReadOnly == false) && EditqRokOD_Rok.IsUserModified) {
                qRokOD.Rok = ((int) (EditqRokOD_Rok.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqRokOD_Rok));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO month box.
        /// </summary>
        private void EditqMcDO_Miesiac_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Stores the DO month in qMcDO.Miesiac with the same int cast as its OD partner.
        /// </summary>
        private void EditqMcDO_Miesiac_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqMcDO_Miesiac.Enabled && (EditqMcDO_Miesiac.ReadOnly == false) && EditqMcDO_Miesiac.IsUserModified) {
                qMcDO.Miesiac = ((int) (EditqMcDO_Miesiac.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqMcDO_Miesiac));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO year box.
        /// </summary>
        private void EditqRokDO_Rok_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Stores the DO year in qRokDO.Rok. The flow run afterwards sees the value already stored,
        /// because the write happens before ExecuteFlow.
        /// </summary>
        private void EditqRokDO_Rok_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqRokDO_Rok.Enabled && (EditqRokDO_Rok.ReadOnly == false) && EditqRokDO_Rok.IsUserModified) {
                qRokDO.Rok = ((int) (EditqRokDO_Rok.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqRokDO_Rok));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the OD SY_zakladu_Z box.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same int write-back, for qZakOD.SY_zakladu_Z.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && (EditqZakOD_SY_zakladu_Z.ReadOnly == false) && EditqZakOD_SY_zakladu_Z.IsUserModified) {
                qZakOD.SY_zakladu_Z = ((int) (EditqZakOD_SY_zakladu_Z.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqZakOD_SY_zakladu_Z));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO SY_zakladu_Z box.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same int write-back, for qZakDO.SY_zakladu_Z; the two bounds are stored independently.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && (EditqZakDO_SY_zakladu_Z.ReadOnly == false) && EditqZakDO_SY_zakladu_Z.IsUserModified) {
                qZakDO.SY_zakladu_Z = ((int) (EditqZakDO_SY_zakladu_Z.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqZakDO_SY_zakladu_Z));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the OD KRST box.
        /// </summary>
        private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Int write-back for qKRSTOD.KRST, followed by the shared flow call.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && (EditqKRSTOD_KRST.ReadOnly == false) && EditqKRSTOD_KRST.IsUserModified) {
                qKRSTOD.KRST = ((int) (EditqKRSTOD_KRST.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqKRSTOD_KRST));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO KRST box.
        /// </summary>
        private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Int write-back for qKRSTDO.KRST, followed by the shared flow call.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && (EditqKRSTDO_KRST.ReadOnly == false) && EditqKRSTDO_KRST.IsUserModified) {
                qKRSTDO.KRST = ((int) (EditqKRSTDO_KRST.Value));
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqKRSTDO_KRST));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the first text box of the S_Indeks pair.
        /// </summary>
        private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Text boxes copy Text with no conversion, so whatever the box holds, including an empty
        /// string, becomes qNrInwOD.S_Indeks.
        /// </summary>
        private void EditqNrInwOD_S_Indeks_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && (EditqNrInwOD_S_Indeks.ReadOnly == false) && EditqNrInwOD_S_Indeks.IsUserModified) {
                qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqNrInwOD_S_Indeks));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO S_Indeks box.
        /// </summary>
        private void EditqNrInwDO_S_Indeks_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Stores the DO text as typed; no comparison with the OD value is made here.
        /// </summary>
        private void EditqNrInwDO_S_Indeks_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && (EditqNrInwDO_S_Indeks.ReadOnly == false) && EditqNrInwDO_S_Indeks.IsUserModified) {
                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqNrInwDO_S_Indeks));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the OD SySlownik box of qRodzMajOD.
        /// </summary>
        private void EditqRodzMajOD_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SySlownik fields are copied as plain text, with none of the FindRangedText normalisation
        /// used for the month name.
        /// </summary>
        private void EditqRodzMajOD_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && (EditqRodzMajOD_SySlownik.ReadOnly == false) && EditqRodzMajOD_SySlownik.IsUserModified) {
                qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqRodzMajOD_SySlownik));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO SySlownik box of qRodzMajDO.
        /// </summary>
        private void EditqRodzMajDO_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Plain text write-back for qRodzMajDO.SySlownik.
        /// </summary>
        private void EditqRodzMajDO_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && (EditqRodzMajDO_SySlownik.ReadOnly == false) && EditqRodzMajDO_SySlownik.IsUserModified) {
                qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqRodzMajDO_SySlownik));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the OD SySlownik box of qSGWOD.
        /// </summary>
        private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Plain text write-back for qSGWOD.SySlownik, after which ExecuteFlow runs with the box as
        /// the control being left.
        /// </summary>
        private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && (EditqSGWOD_SySlownik.ReadOnly == false) && EditqSGWOD_SySlownik.IsUserModified) {
                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
            }
            executionControl.PreviousControl = ((global::System.Windows.Forms.Control) (EditqSGWOD_SySlownik));
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((global::System.Windows.Forms.Control) (sender)), ActiveControl);
        }

        /// <summary>
        /// Enter bookkeeping for the DO SySlownik box of qSGWDO, identical to the other Enter
        /// handlers.
        /// </summary>
        private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = ((global::System.Windows.Forms.Control) (sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
