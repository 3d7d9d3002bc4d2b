/*
 * Handles keyboard and focus for a filter form whose fields hold a month, a year, lower and upper
 * range bounds, dictionary codes, and radio and check options. BindControls copies those fields
 * into the editors and sets each editor's read-only, enabled and tab-stop state. Each editor's
 * Enter handler records that editor as the current control. Each Validated handler writes an
 * edited value back to its field and then calls executionControl.ExecuteFlow with the control just
 * left and the one gaining focus. PerformGUI runs the exit checks for a tab position, and
 * Online_KeyDown pushes every key into Keyboard before calling ProcessKeys(false).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    public partial class Online : Form
    {
	/// <summary>
	/// Each block matches when tabIndex is one past a control's TabIndex, so its checks run as
	/// focus moves beyond that control. Returning false sets a status message and keeps the user on
	/// the field, and true lets the move go on. The finalize block instead matches on an equal
	/// TabIndex.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		// Month field. Only a keyboard exit runs the month-name lookup, which takes the current
		// number and name plus a true flag.
		if (tabIndex==((Control)EditVE_M_c_obr_Miesiac).TabIndex+1)
		{
			if (keyboard)
			{
				// The lookup object is resolved through the class repository on each keyboard
				// exit, with this form passed to Provide, and is stored in
				// ProgPlusiDaj_nazwe_miesiaca_nr.
				ProgPlusiDaj_nazwe_miesiaca_nr=KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>((object)this);
				ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac,
					VE_Naz_m_ca.Nazwa_miesiaca,
					true);
				// Both results are read after Run returns, so P_Numer_miesiaca and RET_nazwa
				// replace whatever number and name were in the fields. This keeps the two fields
				// agreeing with each other.
				VE_M_c_obr.Miesiac=ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				VE_Naz_m_ca.Nazwa_miesiaca=ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
				ProcessKeys(true);
			}
			// This call runs on both keyboard and non-keyboard exits from the month field.
			ProcessKeys(true);
		}
		// Group-code field. These checks run in order, and each failing check returns before the
		// later adjustments to the KRST range and the summary flags are made.
		if (tabIndex==((Control)EditVE_Grupa_WNP_SySlownik).TabIndex+1)
		{
			// Blocks leaving in one case. The WNP option must be on in the parameter table and on
			// the form, the trimmed code must be non-blank, and v_jest_grupa_WNP must be false.
			// Pressing Esc as the last key skips the check, and focus is forced back to the code
			// editor.
			if (parent.tableAMParAmorLink76.WNP
					&& parent.tableAMParAmorLink76.WNP
					&& VE_WNP.Tak_Nie_P
					&& !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik),"")
					&& !v_jest_grupa_WNP
					&& !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
				Runtime.Focus((Control)EditVE_Grupa_WNP_SySlownik);
				return false;
			}
			// At least one of the ST and WNP boxes must be ticked, except after Esc. Unlike the
			// check above, this one does not move focus; it only sets the message and returns
			// false.
			if (!VE_ST.Tak_Nie_P
					&& !VE_WNP.Tak_Nie_P
					&& !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
				return false;
			}
			// When WNP is unticked, the group code is cleared, so a code typed earlier does not
			// remain in VE_Grupa_WNP.
			if (!VE_WNP.Tak_Nie_P)
			{
				VE_Grupa_WNP.SySlownik="";
			}
			// Because && binds tighter than ||, this runs when WNP is on with ST off, or whenever
			// the order is "A". For example, WNP on with ST off gives P_KRST_od=0 and P_KRST_do=0.
			// Order "A" with ST ticked gives 0 and 999.
			if (VE_WNP.Tak_Nie_P
					&& !VE_ST.Tak_Nie_P
					|| Strings.StrEquals(VE_Porzadek,"A"))
			{
				parent.P_KRST_od=  VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P
					? 0
					: 0;
				parent.P_KRST_do=  VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P
					?   0
					: 999;
			}
			// Order "A" clears all three summary flags. BindControls also disables and removes tab
			// stops from those three boxes under order "A", so they stay cleared.
			if (Strings.StrEquals(VE_Porzadek,"A"))
			{
				VE_S_Grupy.Tak_Nie_P=false;
				VE_S_PodGrupy.Tak_Nie_P=false;
				VE_S_Rodzaj.Tak_Nie_P=false;
			}
			ProcessKeys(true);
		}
		// When VE_Narastajaco is set, the order must be "A" or "B". Otherwise focus goes back to
		// the radio panel and false is returned. An Esc keystroke bypasses this rule.
		if (tabIndex==((Control)RadioPanelVE_MiesNaraat).TabIndex+1)
		{
			if (VE_Narastajaco.Tak_Nie_P && !Strings.StrEquals(VE_Porzadek,"A")
					&& !Strings.StrEquals(VE_Porzadek,"B") && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Wydruk \"Narastający\" można wybrać tylko przy porządku \"A\" i \"B\"");
				Runtime.Focus((Control)RadioPanelVE_MiesNaraat);
				return false;
			}
			ProcessKeys(true);
		}
		// Reaching the finalize control starts the next record. The init control is made visible
		// and current, focus steps forward, and the next data row is loaded.
		if (tabIndex==((Control)recordFinalizeControl).TabIndex)
		{
			recordInitControl.Visible=true;
			executionControl.CurrentControl=recordInitControl;
			// Moves focus forward from the form itself, using tab stops only, descending into
			// nested containers and wrapping at the end.
			this.SelectNextControl(this,true,true,true,true);
			// The row index is CurrentDataRow+1. When RowLoadData returns false, the form is
			// terminated instead of showing a record.
			if (!this.RowLoadData(executionControl.CurrentDataRow+1))
			{
				Terminate();
			}
		}
		// Tab positions that match no block, and blocks whose checks pass, fall through to true.
		return true;
	}

	/// <summary>
	/// Every key reaching the form is queued in Keyboard first, so the ProcessKeys(false) call and
	/// the Esc tests in PerformGUI can read it through Keyboard.GetLastKey.
	/// </summary>
	private void Online_KeyDown(object sender,  KeyEventArgs e)
	{
		Keyboard.KeyPut(e.KeyData);

		ProcessKeys(false);
	}

        /// <summary>
        /// Wraps the private BindControls in an (object, EventArgs) signature so it can be attached
        /// as an event handler.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies form state into the controls. It returns at once when executionControl is null or
        /// its BindControls flag is off, leaving the controls unchanged.
        /// </summary>
        private void BindControls()
        {
            if (((object)executionControl == null) || !executionControl.BindControls)
                return;

            // The caption is set on every bind, along with the control values.
            this.Text = "ANALITYCZNE ZESTAWIENIE AMORTYZACJI/KONTA MPK";
            ((TextEditor)this.EditVE_M_c_obr_Miesiac).ReadOnly = executionControl.IsSelectMode;
            // Integer fields are widened to decimal for the numeric editors. The matching
            // Validated handlers cast Value back to int when storing it.
            decimal NewValue = VE_M_c_obr.Miesiac;
            this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(NewValue);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string VE_Naz_m_ca_Nazwa_miesiacaNewText = VE_Naz_m_ca.Nazwa_miesiaca;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(VE_Naz_m_ca_Nazwa_miesiacaNewText);
            ((TextEditor)this.EditVE_Rok_Rok).ReadOnly = executionControl.IsSelectMode;
            decimal Rok_NewValue = VE_Rok.Rok;
            this.EditVE_Rok_Rok.SetValueIfDifferent(Rok_NewValue);
            // The (condition ? 5 : 32) & 5 pattern reduces to the condition itself. 5 & 5 = 5 is
            // non-zero, giving true, and 32 & 5 = 0, giving false. Here Enabled follows WNP being
            // on in both the parameter table and the form.
            this.EditVE_Grupa_WNP_SySlownik.Enabled = ((  VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink76.WNP
                        && parent.tableAMParAmorLink76.WNP && VE_WNP.Tak_Nie_P
                      ? 5
                      : 32) & 5) != 0;
            // TabStop uses the same test as Enabled, so a disabled code editor is also skipped by
            // Tab.
            this.EditVE_Grupa_WNP_SySlownik.TabStop = ((  VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink76.WNP
                        && parent.tableAMParAmorLink76.WNP && VE_WNP.Tak_Nie_P
                      ? 5
                      : 32) & 5) != 0;
            // EnabledLook tests the same two WNP flags as Enabled and TabStop, each written only
            // once.
            this.EditVE_Grupa_WNP_SySlownik.EnabledLook = ((  (parent.tableAMParAmorLink76.WNP
                        && VE_WNP.Tak_Nie_P)
                      ? 5
                      : 32) & 5) != 0;
            // Read-only follows select mode only, independent of the WNP-driven enabled state set
            // above.
            this.EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string VE_Grupa_WNP_SySlownikNewText = VE_Grupa_WNP.SySlownik;
            this.EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(VE_Grupa_WNP_SySlownikNewText);
            // Shows empty text when WNP is off. When the code is blank or whitespace it shows the
            // literal "W s z y s t k i e". Otherwise it shows NaGrWNP from tableAMSGrpWNPLink18.
            string EmptyNewText = VE_WNP.Tak_Nie_P
                      ? (Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik),"")
                ? "W s z y s t k i e" : tableAMSGrpWNPLink18.NaGrWNP)
                      : "";
            this.EditEmpty_Name.SetTextIfDifferent(EmptyNewText);
            ((TextEditor)this.EditqZakOD_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
            // The two SY_zakladu_Z editors are bound from qZakOD and qZakDO in the same way, each
            // with its own local.
            decimal SY_zakladu_Z_NewValue = qZakOD.SY_zakladu_Z;
            this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(SY_zakladu_Z_NewValue);
            ((TextEditor)this.EditqZakDO_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
            decimal SY_zakladu_Z_NewValue1 = qZakDO.SY_zakladu_Z;
            this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(SY_zakladu_Z_NewValue1);
            ((TextEditor)this.EditqKRSTOD_KRST).ReadOnly = executionControl.IsSelectMode;
            // The KRST pair from qKRSTOD and qKRSTDO is bound the same way as the SY_zakladu_Z
            // pair above.
            decimal KRST_NewValue = qKRSTOD.KRST;
            this.EditqKRSTOD_KRST.SetValueIfDifferent(KRST_NewValue);
            ((TextEditor)this.EditqKRSTDO_KRST).ReadOnly = executionControl.IsSelectMode;
            decimal KRST_NewValue1 = qKRSTDO.KRST;
            this.EditqKRSTDO_KRST.SetValueIfDifferent(KRST_NewValue1);
            // Each of the following dictionary-code editors is bound as plain text from the
            // SySlownik of its own q… record, in pairs.
            this.EditqGrMajOd_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText = qGrMajOd.SySlownik;
            this.EditqGrMajOd_SySlownik.SetTextIfDifferent(SySlownik_NewText);
            this.EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText1 = qGrMajDO.SySlownik;
            this.EditqGrMajDO_SySlownik.SetTextIfDifferent(SySlownik_NewText1);
            this.EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText2 = qRoMajOD.SySlownik;
            this.EditqRoMajOD_SySlownik.SetTextIfDifferent(SySlownik_NewText2);
            this.EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText3 = qRoMajDO.SySlownik;
            this.EditqRoMajDO_SySlownik.SetTextIfDifferent(SySlownik_NewText3);
            this.EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText4 = qSGWOD.SySlownik;
            this.EditqSGWOD_SySlownik.SetTextIfDifferent(SySlownik_NewText4);
            this.EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText5 = qSGWDO.SySlownik;
            this.EditqSGWDO_SySlownik.SetTextIfDifferent(SySlownik_NewText5);
            this.EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText6 = qRodzDzOD.SySlownik;
            this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(SySlownik_NewText6);
            this.EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText7 = qRodzDzDO.SySlownik;
            this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(SySlownik_NewText7);
            this.EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText8 = qTypOD.SySlownik;
            this.EditqTypOD_SySlownik.SetTextIfDifferent(SySlownik_NewText8);
            this.EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SySlownik_NewText9 = qTypDO.SySlownik;
            this.EditqTypDO_SySlownik.SetTextIfDifferent(SySlownik_NewText9);
            ((TextEditor)this.EditqDzOD_Data).ReadOnly = executionControl.IsSelectMode;
            // The date pair goes through the same SetValueIfDifferent call, using DateTime values.
            DateTime Data_NewValue = qDzOD.Data;
            this.EditqDzOD_Data.SetValueIfDifferent(Data_NewValue);
            ((TextEditor)this.EditqDzDO_Data).ReadOnly = executionControl.IsSelectMode;
            DateTime Data_NewValue1 = qDzDO.Data;
            this.EditqDzDO_Data.SetValueIfDifferent(Data_NewValue1);
            // The radio panels take the string order and mode values directly. PerformGUI compares
            // VE_Porzadek with "A" and "B".
            this.RadioPanelVE_Porzadek.Value = VE_Porzadek;
            this.RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;
            ((CheckBox)this.CheckBoxVE_ST_Tak_Nie_P).Checked = VE_ST.Tak_Nie_P;
            ((Control)this.CheckBoxVE_WNP_Tak_Nie_P).Enabled = ((  parent.tableAMParAmorLink76.WNP
                      ? 5
                      : 32) & 5) != 0;
            ((Control)this.CheckBoxVE_WNP_Tak_Nie_P).TabStop = ((  parent.tableAMParAmorLink76.WNP
                      ? 5
                      : 32) & 5) != 0;
            ((CheckBox)this.CheckBoxVE_WNP_Tak_Nie_P).Checked = VE_WNP.Tak_Nie_P;
            ((Control)this.CheckBoxVE_S_Grupy_Tak_Nie_P).Enabled = !Strings.StrEquals(VE_Porzadek,"A")
                      && ((  (!Strings.StrEquals(VE_Porzadek,"A"))
                      ? 5
                      : 32) & 5) != 0;
            ((Control)this.CheckBoxVE_S_Grupy_Tak_Nie_P).TabStop = !Strings.StrEquals(VE_Porzadek,"A")
                      && ((  (!Strings.StrEquals(VE_Porzadek,"A"))
                      ? 5
                      : 32) & 5) != 0;
            ((CheckBox)this.CheckBoxVE_S_Grupy_Tak_Nie_P).Checked = VE_S_Grupy.Tak_Nie_P;
            ((Control)this.CheckBoxVE_S_PodGrupy_Tak_Nie_P).Enabled = !Strings.StrEquals(VE_Porzadek,"A")
                      && ((  (!Strings.StrEquals(VE_Porzadek,"A"))
                      ? 5
                      : 32) & 5) != 0;
            ((Control)this.CheckBoxVE_S_PodGrupy_Tak_Nie_P).TabStop = !Strings.StrEquals(VE_Porzadek,"A")
                      && ((  (!Strings.StrEquals(VE_Porzadek,"A"))
                      ? 5
                      : 32) & 5) != 0;
            ((CheckBox)this.CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked = VE_S_PodGrupy.Tak_Nie_P;
            ((Control)this.CheckBoxVE_S_Rodzaj_Tak_Nie_P).Enabled = !Strings.StrEquals(VE_Porzadek,"A")
                      && ((  (!Strings.StrEquals(VE_Porzadek,"A"))
                      ? 5
                      : 32) & 5) != 0;
            ((Control)this.CheckBoxVE_S_Rodzaj_Tak_Nie_P).TabStop = !Strings.StrEquals(VE_Porzadek,"A")
                      && ((  (!Strings.StrEquals(VE_Porzadek,"A"))
                      ? 5
                      : 32) & 5) != 0;
            ((CheckBox)this.CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked = VE_S_Rodzaj.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Szeroki_Tak_Nie_P).Checked = VE_Szeroki.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Naglowki_Tak_Nie_P).Checked = VE_Naglowki.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Tylko_ulgi_Tak_Nie_P).Checked = VE_Tylko_ulgi.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Tylko_0_odpis_Tak_Nie_P).Checked = VE_Tylko_0_odpis.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Tylko_NKUP_Tak_Nie_P).Checked = VE_Tylko_NKUP.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Calk_umorz_Tak_Nie_P).Checked = VE_Calk_umorz.Tak_Nie_P;
            ((CheckBox)this.CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked = VE_Rozchodowane.Tak_Nie_P;
            ((Control)this.ButtonF7_Opcje).Visible = parent.v_Opcja_Aktywna;
            ((Control)this.ButtonO_K_).Text =  Language.Str(vButtonOK,"&O.K.");
            // Called last, after every control above has its value and state assigned.
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Records the entering editor as current. The status line is cleared only when
        /// HasControlChanged returns true.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The value is written back only when binding is on, the editor is enabled and not
        /// read-only, and IsUserModified is set. A bound but unedited value leaves
        /// VE_M_c_obr.Miesiac unchanged.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && ((TextEditor)EditVE_M_c_obr_Miesiac).Enabled) && !((TextEditor)EditVE_M_c_obr_Miesiac).ReadOnly)
            {
                if (((TextEditor)EditVE_M_c_obr_Miesiac).IsUserModified)
                    VE_M_c_obr.Miesiac = (int
                    )(this.EditVE_M_c_obr_Miesiac.Value);
            }
            // PreviousControl and CurrentControl are set before ExecuteFlow, which receives the
            // form, the sender and the newly active control.
            executionControl.PreviousControl = (Control)this.EditVE_M_c_obr_Miesiac;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping as the month editor.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The write-back runs under the same three conditions as the month editor, plus
        /// IsUserModified.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled) && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly)
            {
                if (EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
                {
                    // The typed text, the current name and range_Nazwa_miesiaca go into
                    // FindRangedText. Its result is stored and also written back into the editor,
                    // so the editor shows that result rather than the raw input.
                    string NewValue = KMPRuntime.Lang.Common.FindRangedText(((Control)this.EditVE_Naz_m_ca_Nazwa_miesiaca).Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
                    VE_Naz_m_ca.Nazwa_miesiaca = NewValue;
                    ((System.Windows.Forms.Control)this.EditVE_Naz_m_ca_Nazwa_miesiaca).Text = NewValue;
                }
            }
            // The flow bookkeeping runs whether or not a value was written back.
            executionControl.PreviousControl = (Control)this.EditVE_Naz_m_ca_Nazwa_miesiaca;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the year editor.
        /// </summary>
        private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The year follows the month's write-back rule, casting the editor's Value to int into
        /// VE_Rok.Rok.
        /// </summary>
        private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && ((TextEditor)EditVE_Rok_Rok).Enabled) && !((TextEditor)EditVE_Rok_Rok).ReadOnly)
            {
                if (((TextEditor)EditVE_Rok_Rok).IsUserModified)
                    VE_Rok.Rok = (int
                    )(this.EditVE_Rok_Rok.Value);
            }
            executionControl.PreviousControl = (Control)this.EditVE_Rok_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the group-code editor.
        /// </summary>
        private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores the raw text with no lookup. PerformGUI is where a non-blank code with
        /// v_jest_grupa_WNP false blocks leaving.
        /// </summary>
        private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled) && !EditVE_Grupa_WNP_SySlownik.ReadOnly)
            {
                if (EditVE_Grupa_WNP_SySlownik.IsUserModified)
                    VE_Grupa_WNP.SySlownik = ((Control)EditVE_Grupa_WNP_SySlownik).Text;
            }
            executionControl.PreviousControl = (Control)this.EditVE_Grupa_WNP_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// The name box gets the same entry bookkeeping as the editable fields.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Has no write-back: this box is filled only by BindControls, so leaving it runs only the
        /// flow bookkeeping.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (Control)this.EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the first SY_zakladu_Z editor.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Writes the edited value as an int into qZakOD.SY_zakladu_Z under the usual enabled,
        /// writable and user-modified conditions.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && ((TextEditor)EditqZakOD_SY_zakladu_Z).Enabled) && !((TextEditor)EditqZakOD_SY_zakladu_Z).ReadOnly)
            {
                if (((TextEditor)EditqZakOD_SY_zakladu_Z).IsUserModified)
                    qZakOD.SY_zakladu_Z = (int
                    )(this.EditqZakOD_SY_zakladu_Z.Value);
            }
            executionControl.PreviousControl = (Control)this.EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the second SY_zakladu_Z editor.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Mirrors the handler above, but targets qZakDO.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && ((TextEditor)EditqZakDO_SY_zakladu_Z).Enabled) && !((TextEditor)EditqZakDO_SY_zakladu_Z).ReadOnly)
            {
                if (((TextEditor)EditqZakDO_SY_zakladu_Z).IsUserModified)
                    qZakDO.SY_zakladu_Z = (int
                    )(this.EditqZakDO_SY_zakladu_Z.Value);
            }
            executionControl.PreviousControl = (Control)this.EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the first KRST editor.
        /// </summary>
        private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores an edited value as an int in qKRSTOD.KRST. No range check against P_KRST_od or
        /// P_KRST_do is made here.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && ((TextEditor)EditqKRSTOD_KRST).Enabled) && !((TextEditor)EditqKRSTOD_KRST).ReadOnly)
            {
                if (((TextEditor)EditqKRSTOD_KRST).IsUserModified)
                    qKRSTOD.KRST = (int
                    )(this.EditqKRSTOD_KRST.Value);
            }
            executionControl.PreviousControl = (Control)this.EditqKRSTOD_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the second KRST editor.
        /// </summary>
        private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Mirrors the handler above, but targets qKRSTDO.KRST.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && ((TextEditor)EditqKRSTDO_KRST).Enabled) && !((TextEditor)EditqKRSTDO_KRST).ReadOnly)
            {
                if (((TextEditor)EditqKRSTDO_KRST).IsUserModified)
                    qKRSTDO.KRST = (int
                    )(this.EditqKRSTDO_KRST.Value);
            }
            executionControl.PreviousControl = (Control)this.EditqKRSTDO_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping for the text code editors that follow.
        /// </summary>
        private void EditqGrMajOd_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Text code editors copy the control's Text unchanged into SySlownik, with no trimming or
        /// dictionary lookup.
        /// </summary>
        private void EditqGrMajOd_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditqGrMajOd_SySlownik.Enabled) && !EditqGrMajOd_SySlownik.ReadOnly)
            {
                if (EditqGrMajOd_SySlownik.IsUserModified)
                    qGrMajOd.SySlownik = ((Control)EditqGrMajOd_SySlownik).Text;
            }
            executionControl.PreviousControl = (Control)this.EditqGrMajOd_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping.
        /// </summary>
        private void EditqGrMajDO_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Same text write-back as above, into qGrMajDO.
        /// </summary>
        private void EditqGrMajDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled) && !EditqGrMajDO_SySlownik.ReadOnly)
            {
                if (EditqGrMajDO_SySlownik.IsUserModified)
                    qGrMajDO.SySlownik = ((Control)EditqGrMajDO_SySlownik).Text;
            }
            executionControl.PreviousControl = (Control)this.EditqGrMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Same text write-back, into qRoMajOD.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled) && !EditqRoMajOD_SySlownik.ReadOnly)
            {
                if (EditqRoMajOD_SySlownik.IsUserModified)
                    qRoMajOD.SySlownik = ((Control)EditqRoMajOD_SySlownik).Text;
            }
            executionControl.PreviousControl = (Control)this.EditqRoMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping.
        /// </summary>
        private void EditqRoMajDO_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Same text write-back, into qRoMajDO.
        /// </summary>
        private void EditqRoMajDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled) && !EditqRoMajDO_SySlownik.ReadOnly)
            {
                if (EditqRoMajDO_SySlownik.IsUserModified)
                    qRoMajDO.SySlownik = ((Control)EditqRoMajDO_SySlownik).Text;
            }
            executionControl.PreviousControl = (Control)this.EditqRoMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry bookkeeping.
        /// </summary>
        private void EditqSGWOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Same text write-back, into qSGWOD, followed by the shared flow bookkeeping.
        /// </summary>
        private void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EditqSGWOD_SySlownik.Enabled) && !EditqSGWOD_SySlownik.ReadOnly)
            {
                if (EditqSGWOD_SySlownik.IsUserModified)
                    qSGWOD.SySlownik = ((Control)EditqSGWOD_SySlownik).Text;
            }
            executionControl.PreviousControl = (Control)this.EditqSGWOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
    }
}
