/*
 * Implements the keyboard-driven parameter form for a printout, moving values between edit
 * controls, the form's own query variables and the shared parent object. InitializeForm loads the
 * first data row, runs the execution flow once and then fills the controls through BindControls.
 * Each field has an Enter handler and a Validated handler. Enter records the focused control.
 * Validated writes a user-edited value back to its variable and runs the flow from that control to
 * the one receiving focus. PerformGUI is called with the tab index of the field being processed
 * and adds per-field logic: a month lookup, a rule that ST or WNP must be checked, and advancing
 * to the next row. The executionControl object holds the current, previous and row state that all
 * of these share.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using ZenteNor.AllPrograms;
using ZenteNor.PlusDokOper_WYDR;
using RalsaDex;
namespace ZenteNor.PlusDokOper_WYDR
{
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order matters here. TaskInitialize runs before any row is read. The flow runs before
        /// BindControls so the controls show values the flow may have computed. Terminate is called
        /// last, so even a failed load still runs the flow and binds the controls once before the
        /// form closes.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            bool validLoad = true;
            // The initial true is always overwritten. Only the result of loading row 0 decides
            // whether the form terminates.
            validLoad = RowLoadData(0);
            // A null source control marks this flow run as the initial one; the form's active
            // control is passed as the target.
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!validLoad)
            {
                Terminate();
            }
        }
        private void Online_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The branches test tabIndex independently rather than with else-if, so the method checks
        /// each one in turn. It returns false only when the ST/WNP rule fails, which tells the
        /// caller to stay on the field. Every other path returns true, including calls whose
        /// tabIndex matches no branch.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex==(0))
            {
                // The month lookup runs only for keyboard-driven processing of tab index 0. The
                // component gets the current month number and name. Both results are copied back
                // before ProcessKeys, so the key handling sees the updated month.
                if (keyboard)
                {
                    // The component is resolved from the class repository with this form as
                    // context on every pass, then stored in the field.
                    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
                    VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    ProcessKeys(true);
                }
            }
            // This branch matches the control one tab position after the WNP checkbox, so it runs
            // when focus has just left that checkbox. Any change to the tab order moves where the
            // check happens.
            if (tabIndex==(CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1))
            {
                // At least one of ST and WNP must be checked. Esc bypasses the rule so the user
                // can still leave. Example: both unchecked and the last key was Tab means the
                // message is shown, focus returns to the WNP checkbox and false is returned. Both
                // unchecked with Esc skips this block and reaches ProcessKeys below.
                if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
                    return false;
                }
                // This path runs only when WNP is checked without ST and both direction and
                // keyboard are true. The inner checks repeat the outer ones, so they add no
                // further condition.
                if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P)
                {
                    if (direction)
                    {
                        if (keyboard)
                        {
                            if (direction)
                            {
                                if (keyboard)
                                {
                                    // Inside this branch the condition is already true, so both
                                    // conditionals take their first arm: P_KRST_od becomes 0 and
                                    // P_KRST_do becomes 0. The second arms, 0 and 999, would apply
                                    // only if the same expressions were evaluated outside this
                                    // branch.
                                    parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
                                    parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
                                    // The message component is resolved the same way as the month
                                    // lookup and is run with a fixed text argument. On this path
                                    // ProcessKeys(true) is called here and again after the block,
                                    // so it runs twice.
                                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                    ProgPlusiKomunikat_Plus_zabezp_.Run("ZAMINILEM");
                                    ProcessKeys(true);
                                }
                            }
                        }
                    }
                }
                // Reached whenever the ST/WNP rule passed, whichever way the WNP branch went.
                ProcessKeys(true);
            }
            // Reaching the finalize control ends the current record. The init control is shown and
            // made current, focus moves on, and the next row is loaded. Example: CurrentDataRow 3
            // loads row 4. If that load returns false, the form terminates.
            if (tabIndex==recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                // The arguments start from the form itself and move forward, stopping only on tab
                // stops, searching nested containers and wrapping at the end.
                this.SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }
        /// <summary>
        /// Each key is added to the runtime keyboard buffer before ProcessKeys(false) runs, so key
        /// handling can read it back, as PerformGUI does through Keyboard.GetLastKey.
        /// </summary>
        private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        /// <summary>
        /// This public overload has the standard event handler signature, so it can be wired to
        /// events or called from outside. It only forwards to the private binding method.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        private void BindControls()
        {
            // When the flag is off, or no execution control exists yet, nothing is copied to the
            // controls. The Validated handlers test the same flag, so clearing it stops the
            // transfer in both directions.
            if (null == executionControl || !executionControl.BindControls)
            {
                return;
            }
            // The caption joins two trimmed values from parent between fixed text, so parent and
            // its PAR_Baza and PAR_Ident_ members must be set before binding.
            this.Text = "Wydruk bazy "+Strings.STrim(parent.PAR_Baza.SySlownik)+" zgodnie z definicją "+Strings.STrim(parent.PAR_Ident_.Operator);
            // Each edit control is bound in two steps. Its ReadOnly state follows IsSelectMode,
            // then its content is refreshed only when it differs. Numeric and date fields use
            // SetValueIfDifferent and text fields use SetTextIfDifferent, matching the Value or
            // Text read back in the Validated handlers.
            Editparent_tableAMParAmorLink79_MIES.ReadOnly = executionControl.IsSelectMode;
            Editparent_tableAMParAmorLink79_MIES.SetValueIfDifferent(parent.tableAMParAmorLink79.MIES);
            Editparent_tableAMParAmorLink79_ROK.ReadOnly = executionControl.IsSelectMode;
            Editparent_tableAMParAmorLink79_ROK.SetValueIfDifferent(parent.tableAMParAmorLink79.ROK);
            EditqMcOD_Miesiac.ReadOnly = executionControl.IsSelectMode;
            EditqMcOD_Miesiac.SetValueIfDifferent(qMcOD.Miesiac);
            EditqRokOD_Rok.ReadOnly = executionControl.IsSelectMode;
            EditqRokOD_Rok.SetValueIfDifferent(qRokOD.Rok);
            EditqMcDO_Miesiac.ReadOnly = executionControl.IsSelectMode;
            EditqMcDO_Miesiac.SetValueIfDifferent(qMcDO.Miesiac);
            EditqRokDO_Rok.ReadOnly = executionControl.IsSelectMode;
            EditqRokDO_Rok.SetValueIfDifferent(qRokDO.Rok);
            EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(qZakOD.SY_zakladu_Z);
            EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(qZakDO.SY_zakladu_Z);
            EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
            EditqKRSTOD_KRST.SetValueIfDifferent(qKRSTOD.KRST);
            EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
            EditqKRSTDO_KRST.SetValueIfDifferent(qKRSTDO.KRST);
            // From here the inventory, dictionary and document-symbol ranges are text fields, so
            // they are bound through Text rather than Value.
            EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            EditqNrInwOD_S_Indeks.SetTextIfDifferent(qNrInwOD.S_Indeks);
            EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            EditqNrInwDO_S_Indeks.SetTextIfDifferent(qNrInwDO.S_Indeks);
            EditqRodzMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqRodzMajOD_SySlownik.SetTextIfDifferent(qRodzMajOD.SySlownik);
            EditqRodzMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqRodzMajDO_SySlownik.SetTextIfDifferent(qRodzMajDO.SySlownik);
            EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqSGWOD_SySlownik.SetTextIfDifferent(qSGWOD.SySlownik);
            EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqSGWDO_SySlownik.SetTextIfDifferent(qSGWDO.SySlownik);
            EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqRodzDzOD_SySlownik.SetTextIfDifferent(qRodzDzOD.SySlownik);
            EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqRodzDzDO_SySlownik.SetTextIfDifferent(qRodzDzDO.SySlownik);
            EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqTypOD_SySlownik.SetTextIfDifferent(qTypOD.SySlownik);
            EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            EditqTypDO_SySlownik.SetTextIfDifferent(qTypDO.SySlownik);
            EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
            EditqDzOD_Data.SetValueIfDifferent(qDzOD.Data);
            EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
            EditqDzDO_Data.SetValueIfDifferent(qDzDO.Data);
            EditqSymbDokOD_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            EditqSymbDokOD_SY_dokumentu_Z.SetTextIfDifferent(qSymbDokOD.SY_dokumentu_Z);
            EditqSymbDokDO_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            EditqSymbDokDO_SY_dokumentu_Z.SetTextIfDifferent(qSymbDokDO.SY_dokumentu_Z);
            // The document-number range is bound to the qNrDokOD and qNrDokDO variables themselves
            // rather than to a member of them.
            EditqNrDokOD.ReadOnly = executionControl.IsSelectMode;
            EditqNrDokOD.SetValueIfDifferent(qNrDokOD);
            EditqNrDokDO.ReadOnly = executionControl.IsSelectMode;
            EditqNrDokDO.SetValueIfDifferent(qNrDokDO);
            // The radio panel and the checkboxes get only their checked state or value. Their
            // ReadOnly state is not tied to select mode here.
            RadioPanelVE_Porzadek.Value = this.VE_Porzadek;
            CheckBoxVE_ST_Tak_Nie_P.Checked = this.VE_ST.Tak_Nie_P;
            // Both operands are the same WNP flag, so Enabled and TabStop simply follow it. When
            // the flag is false, the checkbox is disabled and also skipped by tabbing. Its Checked
            // state is still refreshed from VE_WNP.
            CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink79.WNP && parent.tableAMParAmorLink79.WNP;
            CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink79.WNP && parent.tableAMParAmorLink79.WNP;
            CheckBoxVE_WNP_Tak_Nie_P.Checked = this.VE_WNP.Tak_Nie_P;
            CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
            CheckBoxVE_MilaroCalk_Tak_Nie_P.Checked = this.VE_MilaroCalk.Tak_Nie_P;
            CheckBoxVE_MilaroCzesc_Tak_Nie_P.Checked = this.VE_MilaroCzesc.Tak_Nie_P;
            CheckBoxVE_RozchCalk_Tak_Nie_P.Checked = this.VE_RozchCalk.Tak_Nie_P;
            CheckBoxVE_RozchCz_Tak_Nie_P.Checked = this.VE_RozchCz.Tak_Nie_P;
            CheckBoxVE_Przesuniecia_Tak_Nie_P.Checked = this.VE_Przesuniecia.Tak_Nie_P;
            // The two parts of the condition give the same result, so the checkbox is enabled and
            // tabbable only while the print width is at most 272. Example: 272 enables it and 273
            // disables it.
            CheckBoxVE_DoTekstu_Tak_Nie_P.Enabled = parent.P_szerokosc_wydruku <= 272 && !(parent.P_szerokosc_wydruku>272);
            CheckBoxVE_DoTekstu_Tak_Nie_P.TabStop = parent.P_szerokosc_wydruku <= 272 && !(parent.P_szerokosc_wydruku>272);
            CheckBoxVE_DoTekstu_Tak_Nie_P.Checked = this.VE_DoTekstu.Tak_Nie_P;
            // The caption comes from the language table under vButtonOK, with "&O.K." as the
            // default. In WinForms the ampersand makes the following letter the mnemonic key.
            ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
            // The active control is refreshed after every control has been updated, so it sees the
            // final enabled and tab-stop states.
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Every Enter handler follows the same pattern. The focused control becomes
        /// CurrentControl, and the status line is cleared only when the execution control reports
        /// that the control has changed. A message such as the ST/WNP warning can therefore stay
        /// visible while focus remains on the same control.
        /// </summary>
        private void Editparent_tableAMParAmorLink79_MIES_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// A value is written back only when binding is on, the control is enabled, it is editable
        /// and the user actually changed it. Values refreshed by BindControls are therefore not
        /// written back. The write-back comes before ExecuteFlow so the flow sees the new value.
        /// </summary>
        private void Editparent_tableAMParAmorLink79_MIES_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && Editparent_tableAMParAmorLink79_MIES.Enabled && !Editparent_tableAMParAmorLink79_MIES.ReadOnly && Editparent_tableAMParAmorLink79_MIES.IsUserModified)
            {
                // The control's Value is cast to long for the parent table field. Most
                // query-variable handlers below cast to int.
                parent.tableAMParAmorLink79.MIES = (long)Editparent_tableAMParAmorLink79_MIES.Value;
            }
            // The edit control just left becomes PreviousControl, and the form's ActiveControl,
            // where focus is going, becomes CurrentControl. Both are set before the flow runs from
            // sender to that control.
            executionControl.PreviousControl = Editparent_tableAMParAmorLink79_MIES;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void Editparent_tableAMParAmorLink79_ROK_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Editparent_tableAMParAmorLink79_ROK_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && Editparent_tableAMParAmorLink79_ROK.Enabled && !Editparent_tableAMParAmorLink79_ROK.ReadOnly && Editparent_tableAMParAmorLink79_ROK.IsUserModified)
            {
                // This follows the same pattern as the month field: a long cast into the shared
                // parent table, so the change is visible to other code using parent.
                parent.tableAMParAmorLink79.ROK = (long)Editparent_tableAMParAmorLink79_ROK.Value;
            }
            executionControl.PreviousControl = Editparent_tableAMParAmorLink79_ROK;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqMcOD_Miesiac_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqMcOD_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqMcOD_Miesiac.Enabled && !EditqMcOD_Miesiac.ReadOnly && EditqMcOD_Miesiac.IsUserModified)
            {
                // This is the start-month field of the range. The int cast truncates any
                // fractional part of the control's Value.
                qMcOD.Miesiac = (int)EditqMcOD_Miesiac.Value;
            }
            executionControl.PreviousControl = EditqMcOD_Miesiac;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqRokOD_Rok_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqRokOD_Rok_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRokOD_Rok.Enabled && !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
            {
                // This is the start-year field of the range. The copy back happens under the same
                // four conditions as the other fields.
                qRokOD.Rok = (int)EditqRokOD_Rok.Value;
            }
            executionControl.PreviousControl = EditqRokOD_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqMcDO_Miesiac_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqMcDO_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqMcDO_Miesiac.Enabled && !EditqMcDO_Miesiac.ReadOnly && EditqMcDO_Miesiac.IsUserModified)
            {
                // This is the end month of the range. It is stored separately from the start
                // month, and the two are not compared here.
                qMcDO.Miesiac = (int)EditqMcDO_Miesiac.Value;
            }
            executionControl.PreviousControl = EditqMcDO_Miesiac;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqRokDO_Rok_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqRokDO_Rok_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRokDO_Rok.Enabled && !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
            {
                qRokDO.Rok = (int)EditqRokDO_Rok.Value;
            }
            executionControl.PreviousControl = EditqRokDO_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
            {
                // The plant range fields follow the same pattern, storing into the SY_zakladu_Z
                // member of the range variables.
                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
            {
                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
            {
                // The KRST range fields store into the query variables. The P_KRST_od and
                // P_KRST_do values set in PerformGUI are separate fields on parent.
                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
            }
            executionControl.PreviousControl = EditqKRSTOD_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
            {
                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
            }
            executionControl.PreviousControl = EditqKRSTDO_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqNrInwOD_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqNrInwOD_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
            {
                // Text fields copy Text directly without any conversion, so whatever the user
                // typed, including an empty string, becomes the new value.
                qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
            }
            executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqNrInwDO_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqNrInwDO_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
            {
                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
            }
            executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqRodzMajOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqRodzMajOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified)
            {
                // The dictionary range fields differ only in the variable they write. Each pair of
                // From and To controls has its own handlers.
                qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRodzMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqRodzMajDO_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqRodzMajDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified)
            {
                qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRodzMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqSGWOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
            {
                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqSGWOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqSGWDO_SySlownik_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
            {
                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqSGWDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            // This Enter handler uses the same pattern for the start of the activity range,
            // marking it current and clearing the status line when the control has changed.
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
