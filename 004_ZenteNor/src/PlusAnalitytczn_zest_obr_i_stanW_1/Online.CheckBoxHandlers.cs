/*
 * Event handlers for the form's editors, radio panels, checkboxes and buttons, all coordinated
 * through the shared executionControl object. Enter handlers record the focused control as current
 * and, only when executionControl reports a control change, set the status line (empty for editors
 * and buttons, a "Space toggles the option" hint for checkboxes). Validated handlers may copy an
 * edited value into its field, then store the control being left as PreviousControl, take the
 * form's ActiveControl as CurrentControl and run ExecuteFlow. CheckedChanged handlers copy a check
 * state or panel value straight into a field. Button clicks return focus to PreviousControl, queue
 * a zoom event and process the key queue.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Resources;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
    public partial class Online : System.Windows.Forms.Form {
        /// <summary>
        /// Runs when focus leaves the qSGWOD dictionary editor. The write-back, the control
        /// bookkeeping and the flow call happen in that order, so ExecuteFlow already sees the new
        /// value and the updated controls.
        /// </summary>
        private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e) {
            // The value is copied only when binding is on, the editor is enabled and writable, and
            // the user changed it. If any check fails, the field keeps its old value, but the flow
            // below still runs.
            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
                // The dictionary field takes the editor's raw Text, read through the Control base
                // type, so an empty editor stores an empty string.
                qSGWOD.SySlownik = ((System.Windows.Forms.Control)EditqSGWOD_SySlownik).Text;
            }
            // The control being left becomes PreviousControl. The Button Click handlers later
            // return focus to this control.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqSGWOD_SySlownik;
            // CurrentControl is replaced by whatever the form reports as active at this moment, so
            // the Enter-time value is overwritten.
            executionControl.CurrentControl = this.ActiveControl;
            // Passes the form, the control that raised the event and the active control to the
            // runtime flow. This call runs even when no value was written above.
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Records the qSGWDO editor as current. The empty status text clears the previous hint
        /// only when HasControlChanged returns true; otherwise the status line is left as it is.
        /// </summary>
        private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same write-back guard and bookkeeping as the qSGWOD editor, but the Text goes into
        /// qSGWDO.SySlownik.
        /// </summary>
        private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
                qSGWDO.SySlownik = ((System.Windows.Forms.Control)EditqSGWDO_SySlownik).Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqSGWDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Marks the qRodzDzOD editor as current and clears the status line on a control change.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Writes the qRodzDzOD editor's Text into its SySlownik field only after user edits on an
        /// enabled, writable editor with binding on. It then hands control to ExecuteFlow.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
                qRodzDzOD.SySlownik = ((System.Windows.Forms.Control)EditqRodzDzOD_SySlownik).Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzDzOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Enter for the qRodzDzDO editor: current-control update, then an empty status message if
        /// the control changed.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the qRodzDzDO editor. The guard is checked before PreviousControl is set,
        /// so a skipped write still leaves the bookkeeping and flow intact.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
                qRodzDzDO.SySlownik = ((System.Windows.Forms.Control)EditqRodzDzDO_SySlownik).Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzDzDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Enter for the qTypOD editor, following the same current-control and status-reset steps.
        /// </summary>
        private void EditqTypOD_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the qTypOD editor: a guarded Text copy into qTypOD.SySlownik, then
        /// PreviousControl, CurrentControl and ExecuteFlow in that order.
        /// </summary>
        private void EditqTypOD_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
                qTypOD.SySlownik = ((System.Windows.Forms.Control)EditqTypOD_SySlownik).Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqTypOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Enter for the qTypDO editor; the status line is cleared only on a control change.
        /// </summary>
        private void EditqTypDO_SySlownik_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the qTypDO editor. Swapping the order of the PreviousControl and
        /// CurrentControl lines would not change their values, but both must be set before
        /// ExecuteFlow reads them.
        /// </summary>
        private void EditqTypDO_SySlownik_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
                qTypDO.SySlownik = ((System.Windows.Forms.Control)EditqTypDO_SySlownik).Text;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqTypDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Enter for the qDzOD date editor; identical bookkeeping to the dictionary editors.
        /// </summary>
        private void EditqDzOD_Data_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the qDzOD date editor. Unlike the dictionary editors, this handler stores
        /// the editor's typed Value rather than its Text.
        /// </summary>
        private void EditqDzOD_Data_Validated(object sender, EventArgs e) {
            // The enabled, read-only and user-modified checks go through the TextEditor type,
            // while the value itself is read from the editor's own Value property.
            if (executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified) {
                // Copies the editor's Value into qDzOD.Data. This is skipped when the user has not
                // modified the editor.
                qDzOD.Data = EditqDzOD_Data.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqDzOD_Data;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Enter for the qDzDO date editor: current-control update and a conditional status reset.
        /// </summary>
        private void EditqDzDO_Data_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the qDzDO date editor: a guarded Value copy into qDzDO.Data, then the
        /// shared bookkeeping and ExecuteFlow.
        /// </summary>
        private void EditqDzDO_Data_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified) {
                qDzDO.Data = EditqDzDO_Data.Value;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqDzDO_Data;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Enter for the VE_Porzadek radio panel. The status line is set to empty text, not the
        /// checkbox hint.
        /// </summary>
        private void RadioPanelVE_Porzadek_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the VE_Porzadek radio panel. There is no write-back here, because the
        /// CheckedChanged handler already keeps VE_Porzadek in step.
        /// </summary>
        private void RadioPanelVE_Porzadek_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)RadioPanelVE_Porzadek;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Copies the panel's Value into VE_Porzadek on each check change, without the binding or
        /// user-modified checks the editors use.
        /// </summary>
        private void RadioPanelVE_Porzadek_CheckedChanged(object sender, EventArgs e) {
            VE_Porzadek = RadioPanelVE_Porzadek.Value;
        }
        /// <summary>
        /// Enter for the VE_MiesNaraat radio panel, clearing the status line on a control change.
        /// </summary>
        private void RadioPanelVE_MiesNaraat_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for the VE_MiesNaraat radio panel: only bookkeeping and ExecuteFlow, since the
        /// value is stored on each change.
        /// </summary>
        private void RadioPanelVE_MiesNaraat_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)RadioPanelVE_MiesNaraat;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Keeps VE_MiesNaraat equal to the panel's current Value as the selection changes.
        /// </summary>
        private void RadioPanelVE_MiesNaraat_CheckedChanged(object sender, EventArgs e) {
            VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
        }
        /// <summary>
        /// Enter for the VE_ST checkbox. It uses the same current-control step as other controls
        /// but a different status text.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                // Checkboxes show this Space-toggle hint instead of clearing the status line. It
                // is shown only when HasControlChanged reports a change.
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_ST checkbox. No value copy is needed here because CheckedChanged
        /// has already stored the state.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_ST_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Stores the checkbox's Checked state in VE_ST.Tak_Nie_P on every state change, whether
        /// the user or code caused it.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_ST.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for the VE_WNP checkbox, showing the toggle hint on a control change.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_WNP checkbox: records it as PreviousControl and runs the flow with
        /// the form's active control.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_WNP_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Mirrors the VE_WNP checkbox into VE_WNP.Tak_Nie_P each time its check state changes.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for the VE_S_Grupy checkbox, with the toggle hint as the status message.
        /// </summary>
        private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_S_Grupy checkbox, using only bookkeeping and ExecuteFlow.
        /// </summary>
        private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_S_Grupy_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Keeps VE_S_Grupy.Tak_Nie_P equal to the checkbox's Checked value.
        /// </summary>
        private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_S_Grupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_S_Grupy_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for Button_. The status line is cleared rather than showing the checkbox hint.
        /// </summary>
        private void Button__Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button_. Leaving the button makes the button itself PreviousControl, so a
        /// later Click on another button would return focus here.
        /// </summary>
        private void Button__Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Runs the zoom action for the field that was focused before the button. When the button
        /// is reached by moving focus off another control, that control's Validated handler has
        /// already stored it in PreviousControl.
        /// </summary>
        private void Button__Click(object sender, EventArgs e) {
            // When nothing has been left yet, PreviousControl is null. Focus is then not moved,
            // but the reentry, zoom event and key processing below still run.
            if (executionControl.PreviousControl != null) {
                System.Windows.Forms.Control tmp_previous_control = executionControl.PreviousControl;
                // Moves focus back to the stored control through the runtime's Focus helper. The
                // local copy holds the same reference as PreviousControl.
                KMPRuntime.Lang.Runtime.Focus(tmp_previous_control);
            }
            // Called after focus has been restored and before the zoom event is queued.
            executionControl.SetReentryToPreviousControl();
            // Queues the zoom event on the keyboard queue; the queue is not processed until
            // ProcessKeys runs.
            Keyboard.KeyPut(EventDefs.EventZoom);
            // Processes the queued keys right away, so the zoom event queued just above is handled
            // within this click.
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for Button__1, clearing the status line on a control change.
        /// </summary>
        private void Button__1_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__1: the button becomes PreviousControl before ExecuteFlow runs.
        /// </summary>
        private void Button__1_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence as Button_, reading PreviousControl directly instead of through a
        /// local variable.
        /// </summary>
        private void Button__1_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for the VE_S_PodGrupy checkbox, showing the toggle hint.
        /// </summary>
        private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_S_PodGrupy checkbox: bookkeeping and flow only.
        /// </summary>
        private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_S_PodGrupy_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Stores the VE_S_PodGrupy checkbox state in VE_S_PodGrupy.Tak_Nie_P on each change.
        /// </summary>
        private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_S_PodGrupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for Button__2: current-control update and a conditional status reset.
        /// </summary>
        private void Button__2_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__2, recording it as the control just left.
        /// </summary>
        private void Button__2_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__2: refocus the previous control if there is one, set reentry,
        /// queue EventZoom, then process keys.
        /// </summary>
        private void Button__2_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for Button__3, clearing the status line on a control change.
        /// </summary>
        private void Button__3_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__3: PreviousControl, CurrentControl, then ExecuteFlow.
        /// </summary>
        private void Button__3_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__3, with the same focus, reentry, event and processing order.
        /// </summary>
        private void Button__3_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for the VE_S_Rodzaj checkbox, with the toggle hint as status text.
        /// </summary>
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_S_Rodzaj checkbox, recording it as PreviousControl before the flow
        /// runs.
        /// </summary>
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_S_Rodzaj_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Copies the VE_S_Rodzaj checkbox state into VE_S_Rodzaj.Tak_Nie_P.
        /// </summary>
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_S_Rodzaj.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for Button__4, resetting the status line on a control change.
        /// </summary>
        private void Button__4_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__4: bookkeeping and ExecuteFlow.
        /// </summary>
        private void Button__4_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__4. The null check only skips the refocus; the remaining three
        /// steps always run.
        /// </summary>
        private void Button__4_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for Button__5: sets the current control and may clear the status line.
        /// </summary>
        private void Button__5_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__5, storing it as PreviousControl.
        /// </summary>
        private void Button__5_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__5, returning focus to the stored previous control first.
        /// </summary>
        private void Button__5_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for the VE_Szeroki checkbox, showing the toggle hint on a control change.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_Szeroki checkbox: bookkeeping and flow, no write-back.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Szeroki_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Mirrors the VE_Szeroki checkbox into VE_Szeroki.Tak_Nie_P on every change.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Szeroki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for Button__6, clearing the status line when the control changed.
        /// </summary>
        private void Button__6_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__6: PreviousControl is set to the button, and CurrentControl to the
        /// active control.
        /// </summary>
        private void Button__6_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__6: refocus, set reentry, queue EventZoom and process it
        /// immediately.
        /// </summary>
        private void Button__6_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for Button__7, with the same current-control and status steps.
        /// </summary>
        private void Button__7_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__7 before ExecuteFlow runs.
        /// </summary>
        private void Button__7_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__7. Focus moves back before the zoom event is queued.
        /// </summary>
        private void Button__7_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for the VE_Naglowki checkbox, showing the toggle hint.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_Naglowki checkbox, recording it and running the flow.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Naglowki_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Stores the VE_Naglowki checkbox state in VE_Naglowki.Tak_Nie_P whenever it changes.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Naglowki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for Button__8, resetting the status line on a control change.
        /// </summary>
        private void Button__8_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__8: the button becomes PreviousControl.
        /// </summary>
        private void Button__8_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__8, using the same four-step sequence as the other buttons.
        /// </summary>
        private void Button__8_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for Button__9: current-control update and a conditional status reset.
        /// </summary>
        private void Button__9_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__9, followed by ExecuteFlow.
        /// </summary>
        private void Button__9_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__9. If PreviousControl is null, only the refocus is skipped.
        /// </summary>
        private void Button__9_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for the VE_Brutto checkbox, with the toggle hint shown on a control change.
        /// </summary>
        private void CheckBoxVE_Brutto_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        /// <summary>
        /// Validated for the VE_Brutto checkbox: bookkeeping and flow only.
        /// </summary>
        private void CheckBoxVE_Brutto_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Brutto_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Keeps VE_Brutto.Tak_Nie_P equal to the checkbox's Checked value.
        /// </summary>
        private void CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Brutto.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Brutto_Tak_Nie_P).Checked;
        }
        /// <summary>
        /// Enter for Button__10, clearing the status line when the control changed.
        /// </summary>
        private void Button__10_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__10, recording it as PreviousControl.
        /// </summary>
        private void Button__10_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__10: refocus the stored control, set reentry, queue and process
        /// EventZoom.
        /// </summary>
        private void Button__10_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for Button__11: sets the current control and may clear the status line.
        /// </summary>
        private void Button__11_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated for Button__11, followed by ExecuteFlow.
        /// </summary>
        private void Button__11_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(((System.Windows.Forms.Control)this), ((System.Windows.Forms.Control)sender), this.ActiveControl);
        }
        /// <summary>
        /// Zoom click for Button__11, in the same order as the other buttons.
        /// </summary>
        private void Button__11_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        /// <summary>
        /// Enter for the VE_Rozchodowane checkbox: it becomes the current control.
        /// </summary>
        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            // As with the other checkboxes, the Space-toggle hint is shown only when
            // HasControlChanged returns true.
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
    }
}
