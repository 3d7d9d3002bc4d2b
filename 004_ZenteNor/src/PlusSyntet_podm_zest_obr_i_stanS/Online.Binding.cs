/*
 * Keeps the Online form's edit boxes, check boxes and buttons in step with the form's record
 * fields, in both directions. BindControls pushes each field into its control, sets ReadOnly from
 * select mode, and works out enabled state and one computed display text from flags on the parent
 * form. Each edit box has an Enter handler that records it as the current control and clears the
 * status message when HasControlChanged reports a change. Most edit boxes also have a Validated
 * handler that copies a user edit back into its field and then passes the control just left and
 * the active control to executionControl.ExecuteFlow, so the field is stored before the flow runs.
 * All of it depends on executionControl, and both binding and write-back also depend on its
 * BindControls flag.
 */
#pragma warning disable 0219

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS {
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    /// 
    /// Binding Part of the Form.
    /// 
    public partial class Online : System.Windows.Forms.Form {
        
        /// <summary>
        /// Copies record fields into their controls and recomputes read-only, enabled and tab-stop
        /// state. It reads fields and writes only controls and the form caption; no record field is
        /// changed here.
        /// </summary>
        private void BindControls() {
            // With no execution control, or while its BindControls flag is off, the method returns
            // before touching anything, so the controls keep what they showed before. The
            // Validated handlers test the same flag before copying anything back.
            if ((this.executionControl == null || this.executionControl.BindControls == false)) {
                return;
            }
            // The caption is assigned on every binding pass, so any title set elsewhere is
            // replaced the next time this method runs.
            this.Text = "SYNTETYCZNO - PODMIOTOWE ZESTAWIENIE OBROTÓW I STANÓW";
            // Every edit box follows the same pattern. ReadOnly mirrors IsSelectMode, which also
            // makes the matching Validated handler skip its write-back. The field is then read
            // into a local and pushed with SetValueIfDifferent or SetTextIfDifferent.
            this.EditVE_M_c_obr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            // Numeric fields go into the control as decimal; the Validated handlers bring them
            // back through an int cast.
            decimal value1 = this.VE_M_c_obr.Miesiac;
            this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(value1);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
            string value2 = this.VE_Naz_m_ca.Nazwa_miesiaca;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(value2);
            this.EditVE_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal value3 = this.VE_Rok.Rok;
            this.EditVE_Rok_Rok.SetValueIfDifferent(value3);
            // Both operands reduce to the same test, because the ternary yields 5 only when
            // tableAMParAmorLink68.WNP and VE_WNP.Tak_Nie_P are both true. For example, WNP true
            // and Tak_Nie_P false gives false && (32 == 5), so the box is disabled. The group code
            // box is usable only when the parent allows WNP and the local WNP check box is on.
            this.EditVE_Grupa_WNP_SySlownik.Enabled = (this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink68.WNP) && ((this.parent.tableAMParAmorLink68.WNP && this.VE_WNP.Tak_Nie_P)? 5 : 32) == 5;
            // TabStop uses the identical expression, so keyboard navigation skips the box exactly
            // when it is disabled.
            this.EditVE_Grupa_WNP_SySlownik.TabStop = (this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink68.WNP) && ((this.parent.tableAMParAmorLink68.WNP && this.VE_WNP.Tak_Nie_P)? 5 : 32) == 5;
            // EnabledLook keeps only the ternary part, which still evaluates to the same
            // both-flags-true condition as Enabled above, so look and state agree.
            this.EditVE_Grupa_WNP_SySlownik.EnabledLook = ((this.parent.tableAMParAmorLink68.WNP && this.VE_WNP.Tak_Nie_P)? 5 : 32) == 5;
            this.EditVE_Grupa_WNP_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value4 = this.VE_Grupa_WNP.SySlownik;
            this.EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(value4);
            // Builds the text for EditEmpty_Name from three cases. It is empty when
            // VE_WNP.Tak_Nie_P is off. When that flag is on and the group code compares equal to
            // an empty string after STrim, it is the fixed spaced literal. Otherwise it is the
            // NaGrWNP value from tableAMSGrpWNPLink12.
            string value5 = ((this.VE_WNP.Tak_Nie_P)? ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.VE_Grupa_WNP.SySlownik), ""))? "W s z y s t k i e":this.tableAMSGrpWNPLink12.NaGrWNP):"");
            // This box never feeds the record, because its Validated handler copies nothing back.
            // Its text is recomputed only here, on each binding pass.
            this.EditEmpty_Name.SetTextIfDifferent(value5);
            // With v_1_zaklad false, the ternary gives 5 and both clauses are true, so the box is
            // enabled. With it true, the ternary gives 32 and the box is disabled. The whole
            // expression therefore equals the negation of v_1_zaklad.
            this.EditVE_GrpZakl_GrZakl.Enabled = (this.parent.v_1_zaklad == false) && ((this.parent.v_1_zaklad)? 32 : 5) == 5;
            this.EditVE_GrpZakl_GrZakl.TabStop = (this.parent.v_1_zaklad == false) && ((this.parent.v_1_zaklad)? 32 : 5) == 5;
            // EnabledLook uses the same ternary, so look and actual enabled state agree for this
            // box.
            this.EditVE_GrpZakl_GrZakl.EnabledLook = ((this.parent.v_1_zaklad)? 32 : 5) == 5;
            this.EditVE_GrpZakl_GrZakl.ReadOnly = this.executionControl.IsSelectMode;
            string value6 = this.VE_GrpZakl.GrZakl;
            this.EditVE_GrpZakl_GrZakl.SetTextIfDifferent(value6);
            // The filters below come in OD/DO pairs, each bound to its own field object. Each side
            // is pushed and written back independently of its partner.
            this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal value7 = this.qZakOD.SY_zakladu_Z;
            this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(value7);
            this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal value8 = this.qZakDO.SY_zakladu_Z;
            this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(value8);
            this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal value9 = this.qKRSTOD.KRST;
            this.EditqKRSTOD_KRST.SetValueIfDifferent(value9);
            this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal value10 = this.qKRSTDO.KRST;
            this.EditqKRSTDO_KRST.SetValueIfDifferent(value10);
            // Dictionary-code filters are plain strings copied as text in both directions; the
            // Validated handlers assign Text unchanged.
            this.EditqGrMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value11 = this.qGrMajOD.SySlownik;
            this.EditqGrMajOD_SySlownik.SetTextIfDifferent(value11);
            this.EditqGrMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value12 = this.qGrMajDO.SySlownik;
            this.EditqGrMajDO_SySlownik.SetTextIfDifferent(value12);
            this.EditqRoMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value13 = this.qRoMajOD.SySlownik;
            this.EditqRoMajOD_SySlownik.SetTextIfDifferent(value13);
            this.EditqRoMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value14 = this.qRoMajDO.SySlownik;
            this.EditqRoMajDO_SySlownik.SetTextIfDifferent(value14);
            this.EditqSGWOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value15 = this.qSGWOD.SySlownik;
            this.EditqSGWOD_SySlownik.SetTextIfDifferent(value15);
            this.EditqSGWDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value16 = this.qSGWDO.SySlownik;
            this.EditqSGWDO_SySlownik.SetTextIfDifferent(value16);
            this.EditqRodzDzOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value17 = this.qRodzDzOD.SySlownik;
            this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(value17);
            this.EditqRodzDzDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value18 = this.qRodzDzDO.SySlownik;
            this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(value18);
            this.EditqTypOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value19 = this.qTypOD.SySlownik;
            this.EditqTypOD_SySlownik.SetTextIfDifferent(value19);
            this.EditqTypDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string value20 = this.qTypDO.SySlownik;
            this.EditqTypDO_SySlownik.SetTextIfDifferent(value20);
            // Date filters are pushed as DateTime through SetValueIfDifferent, and their Validated
            // handlers assign Value back with no conversion.
            this.EditqDzOD_Data.ReadOnly = this.executionControl.IsSelectMode;
            System.DateTime value21 = this.qDzOD.Data;
            this.EditqDzOD_Data.SetValueIfDifferent(value21);
            this.EditqDzDO_Data.ReadOnly = this.executionControl.IsSelectMode;
            System.DateTime value22 = this.qDzDO.Data;
            this.EditqDzDO_Data.SetValueIfDifferent(value22);
            // Check boxes are only pushed from their fields here. Their Checked state is not tied
            // to IsSelectMode the way the edit boxes' ReadOnly is.
            this.CheckBoxVE_ST_Tak_Nie_P.Checked = this.VE_ST.Tak_Nie_P;
            // This reduces to tableAMParAmorLink68.WNP alone. When the parent disallows WNP, the
            // check box is disabled and skipped by Tab. The group code box is then disabled too,
            // since it needs the same flag.
            this.CheckBoxVE_WNP_Tak_Nie_P.Enabled = this.parent.tableAMParAmorLink68.WNP && ((this.parent.tableAMParAmorLink68.WNP)? 5 : 32) == 5;
            this.CheckBoxVE_WNP_Tak_Nie_P.TabStop = this.parent.tableAMParAmorLink68.WNP && ((this.parent.tableAMParAmorLink68.WNP)? 5 : 32) == 5;
            // Checked is set from VE_WNP.Tak_Nie_P even when the box is disabled, so a stored true
            // stays visible. The group code box still stays disabled in that case, because it also
            // requires the parent WNP flag.
            this.CheckBoxVE_WNP_Tak_Nie_P.Checked = this.VE_WNP.Tak_Nie_P;
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Checked = this.VE_Szeroki.Tak_Nie_P;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = this.VE_Tylko_calk_umorz_.Tak_Nie_P;
            // 27 is chosen only when v_Opcja_Aktywna is true, so the options button is enabled
            // exactly when that parent flag is set.
            this.ButtonF7_Opcje.Enabled = ((this.parent.v_Opcja_Aktywna)? 27 : 95) == 27;
            // The caption comes from Language.Str, keyed by vButtonOK, with the literal passed
            // alongside. In Windows Forms the ampersand makes the letter after it the button's
            // keyboard mnemonic.
            this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(vButtonOK, "&O.K.");
            // Called last, after all enabled and read-only states are final, so the runtime
            // receives the form in its finished state.
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// The Enter handlers of all edit boxes are identical apart from the sender. They only
        /// record focus for the flow engine and may clear the status line.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e) {
            // CurrentControl is stored first, so the HasControlChanged check that follows runs
            // with the newly entered box already recorded.
            this.executionControl.CurrentControl = (Control)sender;
            // The status line is cleared with an empty message only when HasControlChanged returns
            // true; otherwise the current message stays.
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Windows Forms raises Validated only after validation of the box was not cancelled. The
        /// handler first stores a user edit, then updates the flow engine's control tracking and
        /// runs the flow.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e) {
            // All four conditions must hold before the field changes: binding active, box enabled,
            // box not read-only (so never in select mode), and IsUserModified set.
            if ((this.executionControl.BindControls && this.EditVE_M_c_obr_Miesiac.Enabled && this.EditVE_M_c_obr_Miesiac.ReadOnly == false && this.EditVE_M_c_obr_Miesiac.IsUserModified)) {
                // The int cast truncates any fractional part toward zero, so, for example, 12.9
                // would be stored as 12.
                this.VE_M_c_obr.Miesiac = ((int)(this.EditVE_M_c_obr_Miesiac.Value));
            }
            // Previous and current controls are set before ExecuteFlow, so the flow can see which
            // box was left and which control now has focus.
            this.executionControl.PreviousControl = this.EditVE_M_c_obr_Miesiac;
            // The form's ActiveControl becomes the new current control, and it may differ from the
            // sender.
            this.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the form, the control just left and the active control. It runs
            // even when nothing was written back, so every validated exit from the box triggers
            // the flow.
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Unlike the other text boxes, the month-name box resolves the typed text through a range
        /// before storing it.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly == false && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)) {
                // FindRangedText is given the typed text, the current field value and
                // range_Nazwa_miesiaca, and its result is taken as the final value.
                string text = ((KMPRuntime.Lang.Common.FindRangedText(this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text, this.VE_Naz_m_ca.Nazwa_miesiaca, this.VE_Naz_m_ca.range_Nazwa_miesiaca)));
                this.VE_Naz_m_ca.Nazwa_miesiaca = text;
                // Writing the result back into the box as well keeps the control showing exactly
                // what was stored, rather than the raw typed text.
                this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text = text;
            }
            this.executionControl.PreviousControl = this.EditVE_Naz_m_ca_Nazwa_miesiaca;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_Rok_Rok_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_Rok_Rok_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditVE_Rok_Rok.Enabled && this.EditVE_Rok_Rok.ReadOnly == false && this.EditVE_Rok_Rok.IsUserModified)) {
                // As with the month, the int cast removes any fraction before VE_Rok.Rok is set.
                this.VE_Rok.Rok = ((int)(this.EditVE_Rok_Rok.Value));
            }
            this.executionControl.PreviousControl = this.EditVE_Rok_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// This write-back can happen only while the box is enabled, which BindControls allows only
        /// when both WNP flags are on.
        /// </summary>
        private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditVE_Grupa_WNP_SySlownik.Enabled && this.EditVE_Grupa_WNP_SySlownik.ReadOnly == false && this.EditVE_Grupa_WNP_SySlownik.IsUserModified)) {
                // Only the raw code is stored here. The description in EditEmpty_Name is computed
                // solely in BindControls, so it changes only when that method next runs.
                this.VE_Grupa_WNP.SySlownik = this.EditVE_Grupa_WNP_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditVE_Grupa_WNP_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditEmpty_Name_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// There is no write-back branch, because EditEmpty_Name shows a value computed from other
        /// fields. Leaving it only updates focus tracking and runs the flow.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e) {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_GrpZakl_GrZakl_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// A write here is possible only while v_1_zaklad is false, because otherwise BindControls
        /// disables the box.
        /// </summary>
        private void EditVE_GrpZakl_GrZakl_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditVE_GrpZakl_GrZakl.Enabled && this.EditVE_GrpZakl_GrZakl.ReadOnly == false && this.EditVE_GrpZakl_GrZakl.IsUserModified)) {
                this.VE_GrpZakl.GrZakl = this.EditVE_GrpZakl_GrZakl.Text;
            }
            this.executionControl.PreviousControl = this.EditVE_GrpZakl_GrZakl;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// OD side of the SY_zakladu_Z pair. The DO handler below stores its own field with the
        /// same guard and cast.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && this.EditqZakOD_SY_zakladu_Z.ReadOnly == false && this.EditqZakOD_SY_zakladu_Z.IsUserModified)) {
                // Same int cast as the month, so only whole numbers reach qZakOD.
                this.qZakOD.SY_zakladu_Z = ((int)(this.EditqZakOD_SY_zakladu_Z.Value));
            }
            this.executionControl.PreviousControl = this.EditqZakOD_SY_zakladu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && this.EditqZakDO_SY_zakladu_Z.ReadOnly == false && this.EditqZakDO_SY_zakladu_Z.IsUserModified)) {
                this.qZakDO.SY_zakladu_Z = ((int)(this.EditqZakDO_SY_zakladu_Z.Value));
            }
            this.executionControl.PreviousControl = this.EditqZakDO_SY_zakladu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The KRST OD/DO pair follows the same guard and int cast, and each side is written
        /// without reference to the other.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && this.EditqKRSTOD_KRST.ReadOnly == false && this.EditqKRSTOD_KRST.IsUserModified)) {
                this.qKRSTOD.KRST = ((int)(this.EditqKRSTOD_KRST.Value));
            }
            this.executionControl.PreviousControl = this.EditqKRSTOD_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && this.EditqKRSTDO_KRST.ReadOnly == false && this.EditqKRSTDO_KRST.IsUserModified)) {
                this.qKRSTDO.KRST = ((int)(this.EditqKRSTDO_KRST.Value));
            }
            this.executionControl.PreviousControl = this.EditqKRSTDO_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Dictionary-code handlers copy Text unchanged, so any spaces typed around a code are
        /// stored as typed.
        /// </summary>
        private void EditqGrMajOD_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqGrMajOD_SySlownik.Enabled && this.EditqGrMajOD_SySlownik.ReadOnly == false && this.EditqGrMajOD_SySlownik.IsUserModified)) {
                this.qGrMajOD.SySlownik = this.EditqGrMajOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqGrMajOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqGrMajDO_SySlownik.Enabled && this.EditqGrMajDO_SySlownik.ReadOnly == false && this.EditqGrMajDO_SySlownik.IsUserModified)) {
                this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqGrMajDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqRoMajOD_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The remaining OD/DO dictionary pairs, through qTypDO, repeat this same guarded
        /// plain-text copy.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqRoMajOD_SySlownik.Enabled && this.EditqRoMajOD_SySlownik.ReadOnly == false && this.EditqRoMajOD_SySlownik.IsUserModified)) {
                this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRoMajOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqRoMajDO_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqRoMajDO_SySlownik.Enabled && this.EditqRoMajDO_SySlownik.ReadOnly == false && this.EditqRoMajDO_SySlownik.IsUserModified)) {
                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRoMajDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && this.EditqSGWOD_SySlownik.ReadOnly == false && this.EditqSGWOD_SySlownik.IsUserModified)) {
                this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqSGWOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && this.EditqSGWDO_SySlownik.ReadOnly == false && this.EditqSGWDO_SySlownik.IsUserModified)) {
                this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqSGWDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && this.EditqRodzDzOD_SySlownik.ReadOnly == false && this.EditqRodzDzOD_SySlownik.IsUserModified)) {
                this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRodzDzOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && this.EditqRodzDzDO_SySlownik.ReadOnly == false && this.EditqRodzDzDO_SySlownik.IsUserModified)) {
                this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRodzDzDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqTypOD_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqTypOD_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && this.EditqTypOD_SySlownik.ReadOnly == false && this.EditqTypOD_SySlownik.IsUserModified)) {
                this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqTypOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqTypDO_SySlownik_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditqTypDO_SySlownik_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled && this.EditqTypDO_SySlownik.ReadOnly == false && this.EditqTypDO_SySlownik.IsUserModified)) {
                this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqTypDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditqDzOD_Data_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Date write-back assigns the control's Value directly to qDzOD.Data, with no cast or
        /// trimming step.
        /// </summary>
        private void EditqDzOD_Data_Validated(object sender, EventArgs e) {
            if ((this.executionControl.BindControls && this.EditqDzOD_Data.Enabled && this.EditqDzOD_Data.ReadOnly == false && this.EditqDzOD_Data.IsUserModified)) {
                this.qDzOD.Data = this.EditqDzOD_Data.Value;
            }
            this.executionControl.PreviousControl = this.EditqDzOD_Data;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the DO date box, with the same focus bookkeeping as every other edit
        /// box.
        /// </summary>
        private void EditqDzDO_Data_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
