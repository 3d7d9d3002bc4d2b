/*
 * Moves values between a set of model fields and the form's edit controls in both directions, and
 * reports focus changes to the shared executionControl object. BindControls copies every field
 * into its control in one pass, and only when executionControl exists and has BindControls set.
 * Each Enter handler records the focused control and sets the status-bar message. Each edit's
 * Validated handler writes the control's value back to its field when four conditions hold, then
 * records the previous and current controls and calls ExecuteFlow. The order radio panel and the
 * VE_ST checkbox write back from their change events instead, with no such conditions.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    using KMPRuntime.UI;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    
    public partial class Online: System.Windows.Forms.Form
    {
        /// <summary>
        /// Pushes model state into the controls: each edit gets its ReadOnly flag from select mode
        /// and then its value, and the radio panel, check boxes and buttons follow. Nothing here
        /// reads from the controls, so unsaved user edits in a control are replaced by the field's
        /// current value.
        /// </summary>
        private void BindControls()
        {
            // Leaves the controls untouched, ControlBox included, when there is no execution
            // control or binding is switched off. The Validated handlers also check BindControls,
            // so this flag turns off both directions of the copy.
            if (executionControl == null || !(executionControl.BindControls))
            {
                return;
            }
            // Hides the title-bar control box of the form on every binding pass. Set here rather
            // than once, so it takes effect whenever binding runs.
            ControlBox = false;
            // ReadOnly is set before the value, and every edit uses the same IsSelectMode test. A
            // read-only edit fails the write-back condition in its Validated handler, so in select
            // mode the fields keep their values even if a control shows something else.
            EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
            // Numeric fields are widened to decimal for the edit control and cast back with (int)
            // on validation. For example, a month of 7 is shown as 7m, and an unchanged value of
            // 7m becomes 7 again.
            decimal v000 = (decimal) (VE_M_c_obr.Miesiac);
            // Only the SetValueIfDifferent call is made here; Value is never assigned directly, in
            // this method or in the other numeric and date edits.
            EditVE_M_c_obr_Miesiac.SetValueIfDifferent(v000);
            EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal v001 = (decimal) (VE_Rok.Rok);
            EditVE_Rok_Rok.SetValueIfDifferent(v001);
            EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal v002 = (decimal) (qZakOD.SY_zakladu_Z);
            EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(v002);
            EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal v003 = (decimal) (qZakDO.SY_zakladu_Z);
            EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(v003);
            EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal v004 = (decimal) (qKRSTOD.KRST);
            EditqKRSTOD_KRST.SetValueIfDifferent(v004);
            EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal v005 = (decimal) (qKRSTDO.KRST);
            EditqKRSTDO_KRST.SetValueIfDifferent(v005);
            EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            // Text edits take the field's string exactly as it is, with no formatting or trimming.
            // The later Validated handler stores the control's Text back in the same raw form.
            string v006 = qNrInwOD.S_Indeks;
            EditqNrInwOD_S_Indeks.SetTextIfDifferent(v006);
            EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string v007 = qNrInwDO.S_Indeks;
            EditqNrInwDO_S_Indeks.SetTextIfDifferent(v007);
            EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v008 = qGrMajOD.SySlownik;
            EditqGrMajOD_SySlownik.SetTextIfDifferent(v008);
            EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v009 = qGrMajDO.SySlownik;
            EditqGrMajDO_SySlownik.SetTextIfDifferent(v009);
            EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v010 = qRoMajOD.SySlownik;
            EditqRoMajOD_SySlownik.SetTextIfDifferent(v010);
            EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v011 = qRoMajDO.SySlownik;
            EditqRoMajDO_SySlownik.SetTextIfDifferent(v011);
            EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v012 = qSGWOD.SySlownik;
            EditqSGWOD_SySlownik.SetTextIfDifferent(v012);
            EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v013 = qSGWDO.SySlownik;
            EditqSGWDO_SySlownik.SetTextIfDifferent(v013);
            EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v014 = qRodzDzOD.SySlownik;
            EditqRodzDzOD_SySlownik.SetTextIfDifferent(v014);
            EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v015 = qRodzDzDO.SySlownik;
            EditqRodzDzDO_SySlownik.SetTextIfDifferent(v015);
            EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v016 = qTypOD.SySlownik;
            EditqTypOD_SySlownik.SetTextIfDifferent(v016);
            EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string v017 = qTypDO.SySlownik;
            EditqTypDO_SySlownik.SetTextIfDifferent(v017);
            EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
            // Date edits take the DateTime as is, and their Validated handlers assign Value back
            // with no cast.
            System.DateTime v018 = qDzOD.Data;
            EditqDzOD_Data.SetValueIfDifferent(v018);
            EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
            System.DateTime v019 = qDzDO.Data;
            EditqDzDO_Data.SetValueIfDifferent(v019);
            // The radio panel has no ReadOnly setting here. Its selection is therefore not locked
            // in select mode, unlike the edits above.
            RadioPanelVE_Porzadek.Value = VE_Porzadek;
            CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
            // Enabled and TabStop both follow the parent's WNP flag. When that flag is false, the
            // check box can't be clicked or reached with Tab, yet its Checked state is still set
            // from VE_WNP on the next line.
            CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent).tableAMParAmorLink77.WNP;
            CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent).tableAMParAmorLink77.WNP;
            CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
            // None of these check boxes gets a ReadOnly or Enabled setting from select mode; only
            // their Checked state is set from the matching Tak_Nie_P field.
            CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
            CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P.Checked = VE_Obiekt_nowa_stron.Tak_Nie_P;
            CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P.Checked = VE_Tylko_wsp_podw1.Tak_Nie_P;
            CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P.Checked = VE_Tylko_ind_stopa.Tak_Nie_P;
            CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P.Checked = VE_Tylko_ond_stawka.Tak_Nie_P;
            CheckBoxVE_Tylko_met_degr_Tak_Nie_P.Checked = VE_Tylko_met_degr.Tak_Nie_P;
            CheckBoxVE_Tylko_umorz_Tak_Nie_P.Checked = VE_Tylko_umorz.Tak_Nie_P;
            CheckBoxVE_Tylko_sezon_Tak_Nie_P.Checked = VE_Tylko_sezon.Tak_Nie_P;
            CheckBoxVE_Tylko_ulgi_Tak_Nie_P.Checked = VE_Tylko_ulgi.Tak_Nie_P;
            CheckBoxVE_Tylko_dtac_Tak_Nie_P.Checked = VE_Tylko_dtac.Tak_Nie_P;
            CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
            // The options button is enabled from a flag on the parent form, so its availability is
            // decided outside this form.
            Button_30.Enabled = (parent).v_Opcja_Aktywna;
            // Both button captions come from Language.Str, which is given a key and the literal
            // caption text.
            Button_30.Text = Language.Str(v_F7_Opcje, @"F7: opcje");
            ButtonO_K_.Text = Language.Str(vButtonOK, @"&O.K.");
            // Runs last, after every control has its value and its enabled and read-only state.
            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Every Enter handler in this file follows this pattern. It stores the focused control in
        /// executionControl and sets the status message only when HasControlChanged reports true;
        /// for the edits, that message is an empty text.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Enter(System.Object sender, System.EventArgs e)
        {
            // The cast throws InvalidCastException if the sender is not a Control. CurrentControl
            // is assigned before HasControlChanged is called, so the check already sees the newly
            // focused control.
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Runs when focus leaves the month edit and validation succeeds. The value is stored only
        /// for a bound, enabled, editable and user-modified control. The flow step runs in every
        /// case, so ExecuteFlow is reached even when nothing was written.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Validated(System.Object sender, System.EventArgs e)
        {
            // The && chain stops at the first false test, so the control's properties are not read
            // when binding is off. For example, if the user types 12 in an enabled, editable edit
            // while bound, all four tests hold and Miesiac becomes 12. In select mode the ReadOnly
            // test fails and Miesiac keeps its value.
            if ((executionControl.BindControls && (EditVE_M_c_obr_Miesiac.Enabled && (!EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified))))
            {
                // Casting decimal to int truncates toward zero, so 3.9m becomes 3. A value outside
                // the int range makes the cast throw OverflowException.
                VE_M_c_obr.Miesiac = (int) EditVE_M_c_obr_Miesiac.Value;
            }
            // The order matters: PreviousControl becomes the edit being left, and CurrentControl
            // becomes the form's ActiveControl, which is where focus is going. ExecuteFlow then
            // gets both, so it knows the transition from one control to the next.
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditVE_M_c_obr_Miesiac;
            executionControl.CurrentControl = ActiveControl;
            // The sender passed here is the same control just stored as PreviousControl; the cast
            // to Control throws if it is anything else.
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        /// <summary>
        /// Same Enter pattern as the month edit, for the year edit.
        /// </summary>
        private void EditVE_Rok_Rok_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same gate and flow order as the month handler, applied to the year field.
        /// </summary>
        private void EditVE_Rok_Rok_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditVE_Rok_Rok.Enabled && (!EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified))))
            {
                // This uses the same truncating int cast, so a fractional entry such as 2.5m is
                // stored as 2.
                VE_Rok.Rok = (int) EditVE_Rok_Rok.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditVE_Rok_Rok;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        /// <summary>
        /// The OD and DO edits come in pairs, and each edit in a pair writes only its own field, so
        /// this code never checks one value of a pair against the other.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Writes SY_zakladu_Z of qZakOD under the usual gate, then hands control movement to
        /// ExecuteFlow.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqZakOD_SY_zakladu_Z.Enabled && (!EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified))))
            {
                qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqZakDO_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Counterpart of the handler above for qZakDO. It uses the same int cast and the same
        /// order of PreviousControl, CurrentControl and ExecuteFlow.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqZakDO_SY_zakladu_Z.Enabled && (!EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified))))
            {
                qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqKRSTOD_KRST_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Writes the KRST field of qKRSTOD under the usual four-part gate.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqKRSTOD_KRST.Enabled && (!EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified))))
            {
                // The truncating cast applies here too, and a value outside the int range throws
                // before ExecuteFlow is reached.
                qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqKRSTOD_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqKRSTDO_KRST_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Counterpart for qKRSTDO, with the same gate, cast and flow order.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqKRSTDO_KRST.Enabled && (!EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified))))
            {
                qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqKRSTDO_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqNrInwOD_S_Indeks_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// String edits follow the same gate. Text is copied unchanged, so leading or trailing
        /// spaces and empty input reach S_Indeks as typed.
        /// </summary>
        private void EditqNrInwOD_S_Indeks_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqNrInwOD_S_Indeks.Enabled && (!EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified))))
            {
                // No conversion happens here, so this assignment can't fail the way the numeric
                // casts can.
                qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqNrInwOD_S_Indeks;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqNrInwDO_S_Indeks_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Counterpart for qNrInwDO, with the same raw Text copy.
        /// </summary>
        private void EditqNrInwDO_S_Indeks_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqNrInwDO_S_Indeks.Enabled && (!EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified))))
            {
                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqNrInwDO_S_Indeks;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqGrMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// SySlownik fields are filled from the control's Text under the usual gate, so only an
        /// edit the user changed overwrites the field.
        /// </summary>
        private void EditqGrMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqGrMajOD_SySlownik.Enabled && (!EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified))))
            {
                qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqGrMajOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqGrMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Counterpart for qGrMajDO with the same gate and raw copy.
        /// </summary>
        private void EditqGrMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqGrMajDO_SySlownik.Enabled && (!EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified))))
            {
                qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqGrMajDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqRoMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qRoMajOD. The field receives whatever Text holds at validation time.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqRoMajOD_SySlownik.Enabled && (!EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified))))
            {
                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqRoMajOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqRoMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qRoMajDO.
        /// </summary>
        private void EditqRoMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqRoMajDO_SySlownik.Enabled && (!EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified))))
            {
                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqRoMajDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqSGWOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qSGWOD. ExecuteFlow is reached whether or not the text was copied.
        /// </summary>
        private void EditqSGWOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqSGWOD_SySlownik.Enabled && (!EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified))))
            {
                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqSGWOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqSGWDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qSGWDO.
        /// </summary>
        private void EditqSGWDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqSGWDO_SySlownik.Enabled && (!EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified))))
            {
                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqSGWDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqRodzDzOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qRodzDzOD.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqRodzDzOD_SySlownik.Enabled && (!EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified))))
            {
                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqRodzDzOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqRodzDzDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qRodzDzDO.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqRodzDzDO_SySlownik.Enabled && (!EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified))))
            {
                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqRodzDzDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqTypOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qTypOD.
        /// </summary>
        private void EditqTypOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqTypOD_SySlownik.Enabled && (!EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified))))
            {
                qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqTypOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqTypDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Same pattern for qTypDO, the last of the text edits.
        /// </summary>
        private void EditqTypDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqTypDO_SySlownik.Enabled && (!EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified))))
            {
                qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqTypDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqDzOD_Data_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// The date edit uses the same four-part gate, but its Value is a DateTime and is assigned
        /// to Data with no cast.
        /// </summary>
        private void EditqDzOD_Data_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqDzOD_Data.Enabled && (!EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified))))
            {
                // Because there is no conversion, any date the control holds is stored exactly,
                // time part included.
                qDzOD.Data = EditqDzOD_Data.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqDzOD_Data;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        private void EditqDzDO_Data_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Counterpart for qDzDO; its date is also copied without a cast.
        /// </summary>
        private void EditqDzDO_Data_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && (EditqDzDO_Data.Enabled && (!EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified))))
            {
                qDzDO.Data = EditqDzDO_Data.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control) EditqDzDO_Data;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        /// <summary>
        /// Same Enter pattern; the radio panel also gets an empty status message.
        /// </summary>
        private void RadioPanelVE_Porzadek_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"");
            }
        }
        
        /// <summary>
        /// Only the flow step runs here; the selection is stored by the CheckedChanged handler
        /// below, not on validation.
        /// </summary>
        private void RadioPanelVE_Porzadek_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) RadioPanelVE_Porzadek;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        /// <summary>
        /// Updates the order field as soon as the selection changes. It does not test BindControls,
        /// ReadOnly or select mode, so a change is stored even when the edits would not be.
        /// </summary>
        private void RadioPanelVE_Porzadek_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // When BindControls sets the panel's Value from VE_Porzadek, any CheckedChanged this
            // raises writes that same value back, which leaves the field unchanged.
            VE_Porzadek = RadioPanelVE_Porzadek.Value;
        }
        
        /// <summary>
        /// Unlike the edits, entering this check box puts a hint in the status bar that Space
        /// toggles the option, again only when the focused control has changed.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(@"Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Only the flow step runs here; Checked was already stored when it changed.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) CheckBoxVE_ST_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        
        /// <summary>
        /// Writes the field on every change of Checked, with no gate. While binding is off, a
        /// toggle still reaches VE_ST here.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // When BindControls sets Checked from VE_ST, any event this raises copies the same
            // value back, so the round trip leaves VE_ST as it was.
            VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
        }
    }
}
