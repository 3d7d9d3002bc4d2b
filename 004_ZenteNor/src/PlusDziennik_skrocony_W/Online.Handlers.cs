/*
 * Event handlers for the Online form's text, date and number editors, its radio panel, its check
 * boxes and its buttons, all sharing one executionControl object that records which control was
 * left and which is current. Enter handlers store the entered control and, when HasControlChanged
 * reports a change, set the status bar to an empty message or to a check-box hint. Validated
 * handlers copy a user-edited value into its backing field only when binding is on and the editor
 * is enabled, writable and modified, then record the control left and the active one and call
 * ExecuteFlow. Radio panel and check boxes copy their state on each CheckedChanged instead, and
 * each button click refocuses the control last validated, sets reentry there, queues a zoom event
 * and calls ProcessKeys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using static KMPRuntime.Flow.FormStack;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public partial class Online: Form
    {
        /// <summary>
        /// Runs when the SySlownik editor for qSGWDO finishes validating; it writes the text back
        /// to qSGWDO when allowed, then hands control to the shared flow logic.
        /// </summary>
        private void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            // All four tests must pass: if BindControls is off, the editor is disabled or
            // read-only, or the user never changed it, qSGWDO.SySlownik keeps its old value. For
            // example, tabbing through the box without typing leaves the field untouched.
            if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && !this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)
            {
                // The Text property is copied unchanged, with no trimming or conversion.
                qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
            }
            // PreviousControl is set to this editor by name rather than taken from sender, so the
            // flow always sees this field as the one just left.
            this.executionControl.PreviousControl = this.EditqSGWDO_SySlownik;
            // CurrentControl is reread from the form's ActiveControl, so it reflects where focus
            // stands when validation ends, not the control being validated.
            this.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow runs whether or not a value was copied above, so the flow logic sees
            // every exit from the field, including exits with no edit.
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qRodzDzOD dictionary editor; it follows the same record-then-check
        /// pattern as every other Enter handler here.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            // The cast throws InvalidCastException if the handler is attached to something that is
            // not a Control. CurrentControl is set before HasControlChanged is asked, so the check
            // already sees the newly entered control.
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                // The empty message clears any hint left by the previous control; this runs only
                // when HasControlChanged returns true, so re-entering the same control leaves the
                // status bar alone.
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Writes the edited text into qRodzDzOD.SySlownik under the same four conditions, then
        /// runs the flow with this editor as the control left.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && !this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)
            {
                // Skipped when the box is read-only or not user-modified, so values set by code
                // are never copied back here.
                qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRodzDzOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            // The flow call happens after PreviousControl and CurrentControl are both updated;
            // calling it earlier would hand it stale values.
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter for the qRodzDzDO editor; the status text is cleared only on a real change of
        /// control.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Mirrors the qRodzDzOD handler for qRodzDzDO: the guarded copy of Text, then the
        /// PreviousControl, CurrentControl and ExecuteFlow steps in that order.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && !this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified)
            {
                qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
            }
            // The order matters: PreviousControl must name this editor before ExecuteFlow is
            // called.
            this.executionControl.PreviousControl = this.EditqRodzDzDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qTypOD editor.
        /// </summary>
        private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Copies the edited text into qTypOD.SySlownik when binding is active and the user changed
        /// it, then runs the flow.
        /// </summary>
        private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && !this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)
            {
                qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqTypOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qTypDo editor; sender is cast to Control and stored as the current
        /// control.
        /// </summary>
        private void EditqTypDo_SySlownik_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Guarded write-back of qTypDo.SySlownik followed by the shared flow step; the flow runs
        /// even when the guard fails.
        /// </summary>
        private void EditqTypDo_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqTypDo_SySlownik.Enabled && !this.EditqTypDo_SySlownik.ReadOnly && this.EditqTypDo_SySlownik.IsUserModified)
            {
                qTypDo.SySlownik = this.EditqTypDo_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqTypDo_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qDzOD date editor; it clears the status message on a change of
        /// control like the text editors do.
        /// </summary>
        private void EditqDzOD_Data_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same validation pattern, but this editor supplies a typed Value instead of Text.
        /// </summary>
        private void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqDzOD_Data.Enabled && !this.EditqDzOD_Data.ReadOnly && this.EditqDzOD_Data.IsUserModified)
            {
                // Value is assigned directly to qDzOD.Data, so the field receives the editor's
                // value and not its display string.
                qDzOD.Data = this.EditqDzOD_Data.Value;
            }
            this.executionControl.PreviousControl = this.EditqDzOD_Data;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qDzDO date editor.
        /// </summary>
        private void EditqDzDO_Data_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Copies the editor's Value into qDzDO.Data under the usual four conditions, then records
        /// focus and runs the flow.
        /// </summary>
        private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqDzDO_Data.Enabled && !this.EditqDzDO_Data.ReadOnly && this.EditqDzDO_Data.IsUserModified)
            {
                qDzDO.Data = this.EditqDzDO_Data.Value;
            }
            this.executionControl.PreviousControl = this.EditqDzDO_Data;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qSymbDokOD editor that backs SY_dokumentu_Z.
        /// </summary>
        private void EditqSymbDokOD_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Writes the edited text into qSymbDokOD.SY_dokumentu_Z when allowed, then passes control
        /// to ExecuteFlow.
        /// </summary>
        private void EditqSymbDokOD_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqSymbDokOD_SY_dokumentu_Z.Enabled && !this.EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && this.EditqSymbDokOD_SY_dokumentu_Z.IsUserModified)
            {
                qSymbDokOD.SY_dokumentu_Z = this.EditqSymbDokOD_SY_dokumentu_Z.Text;
            }
            this.executionControl.PreviousControl = this.EditqSymbDokOD_SY_dokumentu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qSymbDokDO editor.
        /// </summary>
        private void EditqSymbDokDO_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same guarded text copy for qSymbDokDO.SY_dokumentu_Z, followed by the flow step.
        /// </summary>
        private void EditqSymbDokDO_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqSymbDokDO_SY_dokumentu_Z.Enabled && !this.EditqSymbDokDO_SY_dokumentu_Z.ReadOnly && this.EditqSymbDokDO_SY_dokumentu_Z.IsUserModified)
            {
                qSymbDokDO.SY_dokumentu_Z = this.EditqSymbDokDO_SY_dokumentu_Z.Text;
            }
            this.executionControl.PreviousControl = this.EditqSymbDokDO_SY_dokumentu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qNrDokOD number editor.
        /// </summary>
        private void EditqNrDokOD_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The number editor's Value is converted to int before being stored in
        /// qNrDokOD.NR_dokumentu.
        /// </summary>
        private void EditqNrDokOD_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqNrDokOD_NR_dokumentu.Enabled && !this.EditqNrDokOD_NR_dokumentu.ReadOnly && this.EditqNrDokOD_NR_dokumentu.IsUserModified)
            {
                // The explicit cast is needed because Value is not an int. If Value is a decimal,
                // the cast truncates toward zero, so 12.7 becomes 12, and a value outside the int
                // range throws OverflowException.
                qNrDokOD.NR_dokumentu = (int)this.EditqNrDokOD_NR_dokumentu.Value;
            }
            this.executionControl.PreviousControl = this.EditqNrDokOD_NR_dokumentu;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the qNrDokDO number editor.
        /// </summary>
        private void EditqNrDokDO_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Converts and stores the qNrDokDO number like the handler above, then records focus and
        /// runs the flow.
        /// </summary>
        private void EditqNrDokDO_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqNrDokDO_NR_dokumentu.Enabled && !this.EditqNrDokDO_NR_dokumentu.ReadOnly && this.EditqNrDokDO_NR_dokumentu.IsUserModified)
            {
                // Same int conversion as for qNrDokOD, so the same truncation and overflow rules
                // apply here.
                qNrDokDO.NR_dokumentu = (int)this.EditqNrDokDO_NR_dokumentu.Value;
            }
            this.executionControl.PreviousControl = this.EditqNrDokDO_NR_dokumentu;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler for the radio panel; it clears the status message when focus arrives from
        /// another control.
        /// </summary>
        private void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Unlike the editors, this handler copies no value: VE_Porzadek is already kept current by
        /// the CheckedChanged handler. It only records the control left and the active control and
        /// runs the flow.
        /// </summary>
        private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.RadioPanelVE_Porzadek;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Copies the panel's selection into VE_Porzadek on each CheckedChanged the panel raises.
        /// </summary>
        private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e)
        {
            // There is no BindControls, Enabled or IsUserModified test here, so VE_Porzadek
            // follows every raised change, not only user edits.
            VE_Porzadek = this.RadioPanelVE_Porzadek.Value;
        }

        /// <summary>
        /// Enter handler for the ST check box; unlike the editors, it puts a non-empty hint on the
        /// status bar.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                // The hint appears only when HasControlChanged is true, so it is not set again
                // while focus stays on this box.
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validation for a check box only records focus and runs the flow; the value was already
        /// stored in VE_ST by CheckedChanged.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_ST_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Each raised change writes Checked straight into VE_ST.Tak_Nie_P, with no guard, so VE_ST
        /// always matches the box.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_ST.Tak_Nie_P = this.CheckBoxVE_ST_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the WNP check box; it shows the same hint as the other hinted check
        /// boxes.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Records the WNP box as the control left and runs the flow.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_WNP_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Keeps VE_WNP.Tak_Nie_P equal to the box's Checked state.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_WNP.Tak_Nie_P = this.CheckBoxVE_WNP_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the Naglowki check box, again with the non-empty hint.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Flow step for the Naglowki box; there is no write-back here because CheckedChanged
        /// already did it.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_Naglowki_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Stores the box's Checked state in VE_Naglowki.Tak_Nie_P on each change.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Naglowki.Tak_Nie_P = this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the Szeroki check box; unlike most check boxes, it clears the status
        /// message instead of showing the hint.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the Szeroki box as the control left and runs the flow.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_Szeroki_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Keeps VE_Szeroki.Tak_Nie_P in step with the box on each change.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Szeroki.Tak_Nie_P = this.CheckBoxVE_Szeroki_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the Podmiot_NS check box; like Szeroki, it sets an empty status
        /// message.
        /// </summary>
        private void CheckBoxVE_Podmiot_NS_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Flow step for the Podmiot_NS box.
        /// </summary>
        private void CheckBoxVE_Podmiot_NS_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_Podmiot_NS_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Writes the box's Checked state to VE_Podmiot_NS.Tak_Nie_P without any guard.
        /// </summary>
        private void CheckBoxVE_Podmiot_NS_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Podmiot_NS.Tak_Nie_P = this.CheckBoxVE_Podmiot_NS_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the first button; a button counts as a current control just like an
        /// editor.
        /// </summary>
        private void Button__Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the button as the control left when focus moves on, so a button can itself
        /// become PreviousControl.
        /// </summary>
        private void Button__Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Handles a click on the first button by sending focus back to the control recorded in
        /// PreviousControl and raising a zoom event there. The button's own code never says which
        /// field is meant; that comes only from PreviousControl, normally the control validated as
        /// focus moved to the button.
        /// </summary>
        private void Button__Click(object sender, System.EventArgs e)
        {
            // The null check covers a click before any control has been validated. Focus then
            // stays where it is, but reentry, the queued zoom event and ProcessKeys still run.
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            // Reentry is set after focus is restored, so both refer to the same control.
            this.executionControl.SetReentryToPreviousControl();
            // The zoom event is queued after focus is back on the previous control.
            // ProcessKeys(true) is then called straight away, within this click.
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the second button.
        /// </summary>
        private void Button__1_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the second button as the control left and runs the flow.
        /// </summary>
        private void Button__1_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same click sequence as the first button: focus the previous control if it is set, set
        /// reentry, queue EventZoom, then ProcessKeys(true).
        /// </summary>
        private void Button__1_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the MilaroCal check box; it shows the check-box hint.
        /// </summary>
        private void CheckBoxVE_MilaroCal_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Flow step for the MilaroCal box; its value reaches VE_MilaroCal through CheckedChanged,
        /// not here.
        /// </summary>
        private void CheckBoxVE_MilaroCal_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_MilaroCal_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Mirrors the box into VE_MilaroCal.Tak_Nie_P on every change.
        /// </summary>
        private void CheckBoxVE_MilaroCal_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_MilaroCal.Tak_Nie_P = this.CheckBoxVE_MilaroCal_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the third button.
        /// </summary>
        private void Button__2_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the third button as the control left and runs the flow.
        /// </summary>
        private void Button__2_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__2;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// The click sequence again; the target depends only on the current PreviousControl, so two
        /// buttons clicked in a row with nothing validated in between would act on the same
        /// control.
        /// </summary>
        private void Button__2_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the fourth button.
        /// </summary>
        private void Button__3_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Flow step for the fourth button.
        /// </summary>
        private void Button__3_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__3;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Refocuses the previous control, sets reentry, queues the zoom event and processes keys,
        /// in that order.
        /// </summary>
        private void Button__3_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the MilaroCz check box, with the hint.
        /// </summary>
        private void CheckBoxVE_MilaroCz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Records the MilaroCz box as the control left and runs the flow.
        /// </summary>
        private void CheckBoxVE_MilaroCz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_MilaroCz_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Mirrors the box into VE_MilaroCz.Tak_Nie_P on every change.
        /// </summary>
        private void CheckBoxVE_MilaroCz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_MilaroCz.Tak_Nie_P = this.CheckBoxVE_MilaroCz_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the fifth button.
        /// </summary>
        private void Button__4_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Flow step for the fifth button.
        /// </summary>
        private void Button__4_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__4;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same focus, reentry and zoom sequence as the other buttons.
        /// </summary>
        private void Button__4_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the sixth button.
        /// </summary>
        private void Button__5_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the sixth button as the control left and runs the flow.
        /// </summary>
        private void Button__5_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__5;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// The zoom sequence; when PreviousControl is null, only the focus step is skipped.
        /// </summary>
        private void Button__5_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the RozCal check box, with the hint.
        /// </summary>
        private void CheckBoxVE_RozCal_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Flow step for the RozCal box.
        /// </summary>
        private void CheckBoxVE_RozCal_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_RozCal_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Keeps VE_RozCal.Tak_Nie_P equal to the box on each raised change.
        /// </summary>
        private void CheckBoxVE_RozCal_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_RozCal.Tak_Nie_P = this.CheckBoxVE_RozCal_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the seventh button.
        /// </summary>
        private void Button__6_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the seventh button as the control left and runs the flow.
        /// </summary>
        private void Button__6_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__6;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Zoom sequence identical to the other buttons: optional refocus, reentry, queued
        /// EventZoom, ProcessKeys(true).
        /// </summary>
        private void Button__6_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the eighth button.
        /// </summary>
        private void Button__7_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Flow step for the eighth button.
        /// </summary>
        private void Button__7_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__7;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same click sequence as the other buttons.
        /// </summary>
        private void Button__7_Click(object sender, System.EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }


        /// <summary>
        /// Enter handler for the RozCz check box, with the hint.
        /// </summary>
        private void CheckBoxVE_RozCz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Records the RozCz box as the control left and runs the flow.
        /// </summary>
        private void CheckBoxVE_RozCz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_RozCz_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        /// <summary>
        /// Stores the RozCz box's Checked state in VE_RozCz.Tak_Nie_P, unguarded.
        /// </summary>
        private void CheckBoxVE_RozCz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_RozCz.Tak_Nie_P = this.CheckBoxVE_RozCz_Tak_Nie_P.Checked;
        }


        /// <summary>
        /// Enter handler for the ninth button; it clears the status message when focus arrives from
        /// another control.
        /// </summary>
        private void Button__8_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Records the ninth button as PreviousControl, reads the active control and runs the flow,
        /// the same as every other Validated handler here.
        /// </summary>
        private void Button__8_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__8;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
    }
}
