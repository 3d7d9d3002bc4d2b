/*
 * Keeps a print-options form and its working values in step, for month, year, character type,
 * blank-position count, paired OD and DO range fields and a set of print flags. BindControls
 * copies each value into its control, sets read-only state from the select mode and enables two
 * check boxes only for one order setting. Each Enter handler records the focused control in
 * executionControl and may reset the status line. Each Validated handler writes a user-changed
 * value back to its variable, then records the previous and current controls and calls
 * executionControl.ExecuteFlow. Write-back in every Validated handler and the whole of
 * BindControls depend on executionControl.BindControls being true.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;



    using System.Windows.Forms;
    using KMPRuntime.UI;

    /// <summary>
    /// Klasa obsługi komponentu Online
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
    #region Current ControlData members



        /// <summary>
        /// Metoda BindControls
        ///
        /// </summary>
        private void BindControls()
        {
            // Without an execution control, or with binding switched off, the controls keep
            // whatever they already show. The event handlers below use executionControl without a
            // null check, so they rely on it being set before any focus event fires.
            if (executionControl == null || !executionControl.BindControls)
                return;

            // Setting ControlBox to false removes the window's system menu and its minimize,
            // maximize and close buttons.
            this.ControlBox = false;
            // Every editable field copies executionControl.IsSelectMode into ReadOnly, so in
            // select mode values are shown but cannot be typed over. The Validated handlers also
            // test ReadOnly, so nothing is written back from such a field.
            this.EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
            // tmpDecimal is reused for every numeric field and tmpString for every text field.
            // Each is reassigned just before it is pushed into a control, so no value carries over
            // from one field to the next.
            decimal tmpDecimal	= VE_M_c_obr.Miesiac;
            this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(tmpDecimal);
            // The month-name field is bound the same way as the number fields, but its write-back
            // in the Validated handler goes through a range lookup.
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            String tmpString	= VE_Naz_m_ca.Nazwa_miesiaca;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(tmpString);
            this.EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= VE_Rok.Rok;
            this.EditVE_Rok_Rok.SetValueIfDifferent(tmpDecimal);
            // The raw character-type code is shown here, and its readable name goes into
            // EditEmpty_Name just below.
            this.EditVE_TypZnaku.ReadOnly = executionControl.IsSelectMode;
            tmpString	= VE_TypZnaku;
            this.EditVE_TypZnaku.SetTextIfDifferent(tmpString);
            // Derived display value: VE_TypZnaku "Z" shows "Znakowa", and any other value, such as
            // "G", shows "Graficzna". EditEmpty_Name gets no ReadOnly setting and no write-back,
            // and it only changes when BindControls runs again.
            tmpString	= (Strings.StrEquals(VE_TypZnaku,"Z") ? "Znakowa" : "Graficzna");
            this.EditEmpty_Name.SetTextIfDifferent(tmpString);
            this.EditVE_IloPustPoz.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= VE_IloPustPoz;
            this.EditVE_IloPustPoz.SetValueIfDifferent(tmpDecimal);
            // From here on the fields come in OD/DO pairs. Each side is bound separately and
            // nothing here compares the two sides.
            this.EditqPoleOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            tmpString	= qPoleOD.SySlownik;
            this.EditqPoleOD_SySlownik.SetTextIfDifferent(tmpString);
            this.EditqPoleDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            tmpString	= qPoleDO.SySlownik;
            this.EditqPoleDO_SySlownik.SetTextIfDifferent(tmpString);
            // The qDalrafen pair are plain variables rather than members of a record. Their
            // Validated handlers cast back to int.
            this.EditqDalrafenOD.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qDalrafenOD;
            this.EditqDalrafenOD.SetValueIfDifferent(tmpDecimal);
            this.EditqDalrafenDO.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qDalrafenDO;
            this.EditqDalrafenDO.SetValueIfDifferent(tmpDecimal);
            this.EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qZakOD.SY_zakladu_Z;
            this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(tmpDecimal);
            this.EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qZakDO.SY_zakladu_Z;
            this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(tmpDecimal);
            this.EditqStKaszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qStKaszOD.Konto_anal_;
            this.EditqStKaszOD_Konto_anal_.SetValueIfDifferent(tmpDecimal);
            this.EditqStKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qStKoszDO.Konto_anal_;
            this.EditqStKoszDO_Konto_anal_.SetValueIfDifferent(tmpDecimal);
            this.EditqMatOdpOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qMatOdpOD.Konto_anal_;
            this.EditqMatOdpOD_Konto_anal_.SetValueIfDifferent(tmpDecimal);
            this.EditqMatOdpDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qMatOdpDO.Konto_anal_;
            this.EditqMatOdpDO_Konto_anal_.SetValueIfDifferent(tmpDecimal);
            this.EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qKRSTOD.KRST;
            this.EditqKRSTOD_KRST.SetValueIfDifferent(tmpDecimal);
            this.EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
            tmpDecimal	= qKRSTDO.KRST;
            this.EditqKRSTDO_KRST.SetValueIfDifferent(tmpDecimal);
            // The qNrInw pair hold text, so they use SetTextIfDifferent and are written back as
            // raw Text with no range lookup.
            this.EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            tmpString	= qNrInwOD.S_Indeks;
            this.EditqNrInwOD_S_Indeks.SetTextIfDifferent(tmpString);
            this.EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            tmpString	= qNrInwDO.S_Indeks;
            this.EditqNrInwDO_S_Indeks.SetTextIfDifferent(tmpString);
            this.EditVE_Znak_CzSkl.ReadOnly = executionControl.IsSelectMode;
            tmpString	= VE_Znak_CzSkl;
            this.EditVE_Znak_CzSkl.SetTextIfDifferent(tmpString);
            // Check boxes take their Tak_Nie_P flag directly. Unlike the edit fields, they are not
            // made read-only in select mode.
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Checked = VE_DrukNrDalrafen.Tak_Nie_P;
            // The radio panel value is a string, and the next lines compare it with "1".
            this.RadioPanelVE_Porzadek.Value = VE_Porzadek;
            // Both the Enabled and TabStop state of the two check boxes depend on VE_Porzadek
            // being "1". With "2", for example, they are greyed out and skipped by Tab but still
            // show their stored Checked state. A change of VE_Porzadek only takes effect here on
            // the next BindControls call.
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Enabled = Strings.StrEquals(VE_Porzadek,"1");
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.TabStop = Strings.StrEquals(VE_Porzadek,"1");
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Checked = VE_DrukSkladKom.Tak_Nie_P;
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Enabled = Strings.StrEquals(VE_Porzadek,"1");
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.TabStop = Strings.StrEquals(VE_Porzadek,"1");
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Checked = VE_DrukDatyRozpZak.Tak_Nie_P;
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Checked = VE_GlowkaNaStr.Tak_Nie_P;
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Checked = VE_NalowekNaStr.Tak_Nie_P;
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Checked = VE_PodkrPozycje.Tak_Nie_P;
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Checked = VE_DrukWart.Tak_Nie_P;
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Checked = VE_DrukNrFabr.Tak_Nie_P;
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Checked = VE_DrukStanSpis.Tak_Nie_P;
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Checked = VE_DrukStanKsieg.Tak_Nie_P;
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Checked = VE_Wycenil.Tak_Nie_P;
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Checked = VE_Sprawdzil.Tak_Nie_P;
            this.CheckBoxVE_Strona_Tak_Nie_P.Checked = VE_Strona.Tak_Nie_P;
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Checked = VE_Przeniesienie.Tak_Nie_P;
            // The button caption comes from Language.Str with key vButtonOK, and "&O.K." is passed
            // as its default. In WinForms the ampersand makes O the Alt mnemonic.
            this.ButtonO_K_.Text = Language.Str(vButtonOK,"&O.K.");
            // This is called last, after every control has its value, read-only and enabled state.
            Runtime.UpdateActiveControl(this);
        }

    #endregion
    #region EditVE_M_c_obr_Miesiac event members


        /// <summary>
        /// Focus entering the month field makes it executionControl's current control. The status
        /// line is cleared only when HasControlChanged returns true.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// All four conditions must hold before the model is touched: binding on, control enabled,
        /// not read-only, and IsUserModified set. The decimal Value is cast to int, which truncates
        /// toward zero, so 3.7 would become 3.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditVE_M_c_obr_Miesiac.Enabled && !this.EditVE_M_c_obr_Miesiac.ReadOnly && this.EditVE_M_c_obr_Miesiac.IsUserModified)
                VE_M_c_obr.Miesiac = (int)this.EditVE_M_c_obr_Miesiac.Value;
            // Previous/current bookkeeping and ExecuteFlow run on every Validated, even when
            // nothing was written back. CurrentControl becomes the control now holding focus, not
            // the one just left.
            executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditVE_Naz_m_ca_Nazwa_miesiaca event members


        /// <summary>
        /// The Enter handling matches every other field: it records the sender, then resets the
        /// status line when the control has changed.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// This uses the same write-back conditions as the number fields, but text goes through a
        /// range lookup first.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
            {
                // Common.FindRangedText gets the typed text, the current value and
                // VE_Naz_m_ca.range_Nazwa_miesiaca. Its result, not the raw text, is stored and
                // then written back into the control, so the field shows the value actually kept.
                string tmpNazwa_miesiaca = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text,VE_Naz_m_ca.Nazwa_miesiaca,VE_Naz_m_ca.range_Nazwa_miesiaca);
                VE_Naz_m_ca.Nazwa_miesiaca = tmpNazwa_miesiaca;
                this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text = tmpNazwa_miesiaca;
            }
            // The flow step runs after the lookup, so it sees the resolved month name.
            executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditVE_Rok_Rok event members


        /// <summary>
        /// The year field's Enter clears the status line under the same HasControlChanged
        /// condition.
        /// </summary>
        private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The year is written back as an int cast of the control's decimal Value, under the usual
        /// four conditions.
        /// </summary>
        private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditVE_Rok_Rok.Enabled && !this.EditVE_Rok_Rok.ReadOnly && this.EditVE_Rok_Rok.IsUserModified)
                VE_Rok.Rok = (int)this.EditVE_Rok_Rok.Value;
            executionControl.PreviousControl = EditVE_Rok_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditVE_TypZnaku event members


        /// <summary>
        /// Unlike the other fields, this one puts a hint about the accepted codes into the status
        /// line.
        /// </summary>
        private void EditVE_TypZnaku_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Z=Znakowa,G=Graficzna");
        }


        /// <summary>
        /// Entries in the character-type field are resolved against range_VE_TypZnaku rather than
        /// stored as typed.
        /// </summary>
        private void EditVE_TypZnaku_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditVE_TypZnaku.Enabled && !this.EditVE_TypZnaku.ReadOnly && this.EditVE_TypZnaku.IsUserModified)
            {
                // The resolved code replaces both VE_TypZnaku and the control text. EditEmpty_Name
                // is not refreshed here and keeps its old name until BindControls runs.
                string tmpTypZnaku = Common.FindRangedText(EditVE_TypZnaku.Text,VE_TypZnaku,range_VE_TypZnaku);
                VE_TypZnaku = tmpTypZnaku;
                this.EditVE_TypZnaku.Text = tmpTypZnaku;
            }
            executionControl.PreviousControl = EditVE_TypZnaku;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditEmpty_Name event members


        /// <summary>
        /// The derived name field still takes part in focus tracking like any editable field.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// There is no write-back, because the field's text is computed from VE_TypZnaku. It only
        /// updates focus state and runs the flow.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
        executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditVE_IloPustPoz event members


        /// <summary>
        /// The blank-position count field clears the status line on entry like the others.
        /// </summary>
        private void EditVE_IloPustPoz_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The count is stored as an int cast of the decimal Value. Fractions are truncated and
        /// nothing here checks the range.
        /// </summary>
        private void EditVE_IloPustPoz_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditVE_IloPustPoz.Enabled && !this.EditVE_IloPustPoz.ReadOnly && this.EditVE_IloPustPoz.IsUserModified)
                VE_IloPustPoz = (int)this.EditVE_IloPustPoz.Value;
            executionControl.PreviousControl = EditVE_IloPustPoz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqPoleOD_SySlownik event members


        /// <summary>
        /// The OD dictionary field is tracked on entry like the others.
        /// </summary>
        private void EditqPoleOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// Text is copied into qPoleOD.SySlownik unchanged, with no range lookup and no check
        /// against the DO side.
        /// </summary>
        private void EditqPoleOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqPoleOD_SySlownik.Enabled && !this.EditqPoleOD_SySlownik.ReadOnly && this.EditqPoleOD_SySlownik.IsUserModified)
                qPoleOD.SySlownik = this.EditqPoleOD_SySlownik.Text;
            executionControl.PreviousControl = EditqPoleOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqPoleDO_SySlownik event members


        /// <summary>
        /// The DO dictionary field's entry handling matches the OD field's.
        /// </summary>
        private void EditqPoleDO_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// Text is copied into qPoleDO.SySlownik unchanged, in the same way as the OD field.
        /// </summary>
        private void EditqPoleDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqPoleDO_SySlownik.Enabled && !this.EditqPoleDO_SySlownik.ReadOnly && this.EditqPoleDO_SySlownik.IsUserModified)
                qPoleDO.SySlownik = this.EditqPoleDO_SySlownik.Text;
            executionControl.PreviousControl = EditqPoleDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqDalrafenOD event members


        /// <summary>
        /// Entering this field updates the current control and may clear the status line.
        /// </summary>
        private void EditqDalrafenOD_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is written to the qDalrafenOD variable itself, truncated to int.
        /// </summary>
        private void EditqDalrafenOD_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqDalrafenOD.Enabled && !this.EditqDalrafenOD.ReadOnly && this.EditqDalrafenOD.IsUserModified)
                qDalrafenOD = (int)this.EditqDalrafenOD.Value;
            executionControl.PreviousControl = EditqDalrafenOD;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqDalrafenDO event members


        /// <summary>
        /// Entry handling matches the OD side of the pair.
        /// </summary>
        private void EditqDalrafenDO_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is truncated to int into qDalrafenDO. Nothing stops it from being lower than
        /// qDalrafenOD.
        /// </summary>
        private void EditqDalrafenDO_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqDalrafenDO.Enabled && !this.EditqDalrafenDO.ReadOnly && this.EditqDalrafenDO.IsUserModified)
                qDalrafenDO = (int)this.EditqDalrafenDO.Value;
            executionControl.PreviousControl = EditqDalrafenDO;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqZakOD_SY_zakladu_Z event members


        /// <summary>
        /// Entry handling matches every other field.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is written into the SY_zakladu_Z member of qZakOD as an int.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)
                qZakOD.SY_zakladu_Z = (int)this.EditqZakOD_SY_zakladu_Z.Value;
            executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqZakDO_SY_zakladu_Z event members


        /// <summary>
        /// Entry handling matches the OD side of the pair.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// This is the DO counterpart, written into qZakDO.SY_zakladu_Z as an int.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)
                qZakDO.SY_zakladu_Z = (int)this.EditqZakDO_SY_zakladu_Z.Value;
            executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqStKaszOD_Konto_anal_ event members


        /// <summary>
        /// Entry handling matches every other field.
        /// </summary>
        private void EditqStKaszOD_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The int value goes into qStKaszOD.Konto_anal_. Its paired DO field writes to qStKoszDO,
        /// a separate variable.
        /// </summary>
        private void EditqStKaszOD_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqStKaszOD_Konto_anal_.Enabled && !this.EditqStKaszOD_Konto_anal_.ReadOnly && this.EditqStKaszOD_Konto_anal_.IsUserModified)
                qStKaszOD.Konto_anal_ = (int)this.EditqStKaszOD_Konto_anal_.Value;
            executionControl.PreviousControl = EditqStKaszOD_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqStKoszDO_Konto_anal_ event members


        /// <summary>
        /// Entry handling matches the OD side of the pair.
        /// </summary>
        private void EditqStKoszDO_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is truncated to int into qStKoszDO.Konto_anal_.
        /// </summary>
        private void EditqStKoszDO_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqStKoszDO_Konto_anal_.Enabled && !this.EditqStKoszDO_Konto_anal_.ReadOnly && this.EditqStKoszDO_Konto_anal_.IsUserModified)
                qStKoszDO.Konto_anal_ = (int)this.EditqStKoszDO_Konto_anal_.Value;
            executionControl.PreviousControl = EditqStKoszDO_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqMatOdpOD_Konto_anal_ event members


        /// <summary>
        /// Entry handling matches every other field.
        /// </summary>
        private void EditqMatOdpOD_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is truncated to int into qMatOdpOD.Konto_anal_.
        /// </summary>
        private void EditqMatOdpOD_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqMatOdpOD_Konto_anal_.Enabled && !this.EditqMatOdpOD_Konto_anal_.ReadOnly && this.EditqMatOdpOD_Konto_anal_.IsUserModified)
                qMatOdpOD.Konto_anal_ = (int)this.EditqMatOdpOD_Konto_anal_.Value;
            executionControl.PreviousControl = EditqMatOdpOD_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqMatOdpDO_Konto_anal_ event members


        /// <summary>
        /// Entry handling matches the OD side of the pair.
        /// </summary>
        private void EditqMatOdpDO_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is truncated to int into qMatOdpDO.Konto_anal_.
        /// </summary>
        private void EditqMatOdpDO_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqMatOdpDO_Konto_anal_.Enabled && !this.EditqMatOdpDO_Konto_anal_.ReadOnly && this.EditqMatOdpDO_Konto_anal_.IsUserModified)
                qMatOdpDO.Konto_anal_ = (int)this.EditqMatOdpDO_Konto_anal_.Value;
            executionControl.PreviousControl = EditqMatOdpDO_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqKRSTOD_KRST event members


        /// <summary>
        /// Entry handling matches every other field.
        /// </summary>
        private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is truncated to int into qKRSTOD.KRST.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)
                qKRSTOD.KRST = (int)this.EditqKRSTOD_KRST.Value;
            executionControl.PreviousControl = EditqKRSTOD_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqKRSTDO_KRST event members


        /// <summary>
        /// Entry handling matches the OD side of the pair.
        /// </summary>
        private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// The value is truncated to int into qKRSTDO.KRST.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)
                qKRSTDO.KRST = (int)this.EditqKRSTDO_KRST.Value;
            executionControl.PreviousControl = EditqKRSTDO_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqNrInwOD_S_Indeks event members


        /// <summary>
        /// Entry handling matches every other field.
        /// </summary>
        private void EditqNrInwOD_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


        /// <summary>
        /// Text is stored into qNrInwOD.S_Indeks as typed, with no range lookup.
        /// </summary>
        private void EditqNrInwOD_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.EditqNrInwOD_S_Indeks.Enabled && !this.EditqNrInwOD_S_Indeks.ReadOnly && this.EditqNrInwOD_S_Indeks.IsUserModified)
                qNrInwOD.S_Indeks = this.EditqNrInwOD_S_Indeks.Text;
            executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }


    #endregion
    #region EditqNrInwDO_S_Indeks event members


        /// <summary>
        /// The DO index field records itself as the current control on entry and may clear the
        /// status line, like every other field.
        /// </summary>
        private void EditqNrInwDO_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }


    #endregion
    }
}
