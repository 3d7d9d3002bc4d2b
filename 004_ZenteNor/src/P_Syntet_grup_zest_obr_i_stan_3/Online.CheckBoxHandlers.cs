/*
 * Handles focus, validation and value-change events for the Online form, keeping a shared
 * executionControl object informed of where focus has been and where it is going. Each control
 * follows one cycle. Enter records it as CurrentControl and sets or clears the status-bar message
 * when HasControlChanged reports a change. Validated optionally copies the control's value into
 * the form's fields, records the control as PreviousControl, makes the newly active control
 * current and calls ExecuteFlow. Checkboxes and the radio panel push their value on CheckedChanged
 * instead. Button clicks send focus back to PreviousControl, arm reentry and feed a key event
 * through ProcessKeys.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3 {
    using System;
    using System.Windows.Forms;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using RalsaDex;
    using KMPRuntime.Lang;
    public partial class Online : Form {
        /// <summary>
        /// Runs when focus leaves the dictionary box after validation succeeds. The value reaches
        /// qTyoDO.SySlownik only if all four gate conditions hold. For example, with BindControls
        /// false, or with a box the user never typed in, the field keeps its old value even if the
        /// shown text differs.
        /// </summary>
        void EditqTyoDO_SySlownik_Validated(object sender, EventArgs e) {
            if ( executionControl.BindControls && EditqTyoDO_SySlownik.Enabled && !EditqTyoDO_SySlownik.ReadOnly && EditqTyoDO_SySlownik.IsUserModified )
            {
                // Text is read through the Control base type, so the stored value is exactly the
                // displayed string, not a typed Value as in the date editors below.
                qTyoDO.SySlownik = ((Control)EditqTyoDO_SySlownik).Text;
            }
            // PreviousControl has to name the control being left before ExecuteFlow runs. The
            // button Click handlers later send focus back to whatever is stored here.
            executionControl.PreviousControl = (Control)EditqTyoDO_SySlownik;
            // By the time Validated fires, ActiveControl is already the control receiving focus,
            // so CurrentControl points at the destination rather than at this box.
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow gets the form, the control just left and the destination. It runs
            // whether or not a value was written back, so flow logic fires on every validated
            // exit.
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// CurrentControl is assigned first and HasControlChanged is asked only afterwards, so the
        /// status line is touched only when that call reports a change for the newly entered
        /// editor.
        /// </summary>
        void EditqDzOD_Data_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            // The empty message clears any hint left on the status line, such as the one the
            // checkboxes below display.
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same exit cycle as the dictionary box. Here the editor is cast to TextEditor for the
        /// gate checks, and its Value rather than its Text is copied.
        /// </summary>
        void EditqDzOD_Data_Validated(object sender, EventArgs e) {
            if ( executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified )
            {
                // Value goes into qDzOD.Data as the editor reports it; this handler does no
                // conversion or range check of its own.
                qDzOD.Data = EditqDzOD_Data.Value;
            }
            // Recorded before ExecuteFlow so the flow and any later button click see this editor
            // as the one just left.
            executionControl.PreviousControl = (Control)EditqDzOD_Data;
            executionControl.CurrentControl = this.ActiveControl;
            // Called even when the gate blocked the write-back, so flow logic still runs after an
            // unchanged or read-only date.
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into the second date editor, identical to the qDzOD editor's entry handler.
        /// </summary>
        void EditqDzDO_Data_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Mirrors the qDzOD exit handler, with qDzDO.Data as the target field. A change to the
        /// gate in one of these two handlers will usually be wanted in the other.
        /// </summary>
        void EditqDzDO_Data_Validated(object sender, EventArgs e) {
            if ( executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified )
            {
                // Only reached when BindControls is on and the editor is enabled, writable and
                // modified by the user.
                qDzDO.Data = EditqDzDO_Data.Value;
            }
            // Stored for ExecuteFlow and for the button handlers that return focus here.
            executionControl.PreviousControl = (Control)EditqDzDO_Data;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The radio panel gets the same entry bookkeeping as the editors, and clears the status
        /// line on a reported change.
        /// </summary>
        void RadioPanelVE_MiesNaraat_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// There is no write-back on exit because VE_MiesNaraat was already updated in
        /// CheckedChanged. Validated only records focus movement and runs the flow.
        /// </summary>
        void RadioPanelVE_MiesNaraat_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)RadioPanelVE_MiesNaraat;
            executionControl.CurrentControl = this.ActiveControl;
            // The sender is the panel itself, and ActiveControl is wherever focus went next.
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Copies the panel's Value whenever this event fires, with none of the BindControls,
        /// Enabled, ReadOnly or IsUserModified checks the edit boxes use.
        /// </summary>
        void RadioPanelVE_MiesNaraat_CheckedChanged(object sender, EventArgs e) {
            VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
        }

        /// <summary>
        /// Checkbox entry shows the space-bar toggle hint instead of clearing the status line. If
        /// HasControlChanged returns false, the current message stays as it is.
        /// </summary>
        void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Like the radio panel, the checkbox copies nothing on exit; its flag has already been
        /// stored by CheckedChanged.
        /// </summary>
        void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_ST_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            // Runs the flow with the checkbox as the control just left.
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The bool is taken from CheckBox.Checked and stored at once. The flag already matches the
        /// box by the time Validated triggers ExecuteFlow.
        /// </summary>
        void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_ST.Tak_Nie_P = ((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Same hint-on-entry behaviour as the VE_ST checkbox.
        /// </summary>
        void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Focus tracking and flow run for the VE_WNP checkbox; no value is copied here.
        /// </summary>
        void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_WNP_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Each toggle writes straight into VE_WNP.Tak_Nie_P, so the field follows the box without
        /// waiting for focus to leave.
        /// </summary>
        void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_WNP.Tak_Nie_P = ((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Button entry clears the status line when HasControlChanged reports a change, as for the
        /// editors.
        /// </summary>
        void Button__Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Fires only when focus leaves this button. A click alone does not make the button
        /// PreviousControl, so during Click that field still names the control validated before the
        /// button got focus.
        /// </summary>
        void Button__Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Moves focus back to the last validated control, arms reentry and queues EventZoom, then
        /// runs ProcessKeys(true) so the queued event is handled with focus back on that control
        /// rather than on the button.
        /// </summary>
        void Button__Click(object sender, EventArgs e) {
            // If no control has been validated yet, PreviousControl is null and focus is not
            // moved, but reentry is still armed and the key is still queued.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            // Called after Runtime.Focus, so it runs with focus already returned to the stored
            // control.
            executionControl.SetReentryToPreviousControl();
            // The event is queued in Keyboard before ProcessKeys is called. Swapping these two
            // lines would run ProcessKeys before the zoom event is in the queue.
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for the second zoom button.
        /// </summary>
        void Button__1_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records this button as PreviousControl only when focus leaves it.
        /// </summary>
        void Button__1_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and EventZoom sequence as Button_. It acts on whichever control
        /// was validated last, not on a control tied to this button.
        /// </summary>
        void Button__1_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Shows the toggle hint on entry when HasControlChanged reports a change.
        /// </summary>
        void CheckBoxVE_Zbiorowka_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Exit from the VE_Zbiorowka checkbox only updates focus state and runs the flow.
        /// </summary>
        void CheckBoxVE_Zbiorowka_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_Zbiorowka_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Stores the checkbox state in VE_Zbiorowka.Tak_Nie_P on each change.
        /// </summary>
        void CheckBoxVE_Zbiorowka_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Zbiorowka.Tak_Nie_P = ((CheckBox)CheckBoxVE_Zbiorowka_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Entry bookkeeping for Button__2.
        /// </summary>
        void Button__2_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records Button__2 as the control left and hands focus movement to ExecuteFlow.
        /// </summary>
        void Button__2_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Refocuses PreviousControl when it is set, arms reentry and processes a queued EventZoom,
        /// the same steps as the other zoom buttons.
        /// </summary>
        void Button__2_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__3.
        /// </summary>
        void Button__3_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Validated exit for Button__3, identical in shape to the other buttons.
        /// </summary>
        void Button__3_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence again. Because PreviousControl is shared by every handler in this form,
        /// the control zoomed is the one left most recently, whichever it was.
        /// </summary>
        void Button__3_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry hint for the VE_Szeroki checkbox.
        /// </summary>
        void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Exit from VE_Szeroki records focus movement and runs the flow.
        /// </summary>
        void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_Szeroki_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// VE_Szeroki.Tak_Nie_P follows the checkbox on every change.
        /// </summary>
        void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Szeroki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Entry bookkeeping for Button__4.
        /// </summary>
        void Button__4_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records Button__4 as PreviousControl on exit.
        /// </summary>
        void Button__4_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Returns focus to the stored control and processes EventZoom through the keyboard queue.
        /// </summary>
        void Button__4_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__5.
        /// </summary>
        void Button__5_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__5, same pattern as the others.
        /// </summary>
        void Button__5_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same zoom sequence; the null check skips only the focus move.
        /// </summary>
        void Button__5_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry hint for the VE_Naglowki checkbox.
        /// </summary>
        void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Exit from VE_Naglowki updates focus state and runs the flow.
        /// </summary>
        void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_Naglowki_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Writes the checkbox state into VE_Naglowki.Tak_Nie_P as soon as it changes.
        /// </summary>
        void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Naglowki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Entry bookkeeping for Button__6.
        /// </summary>
        void Button__6_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records Button__6 as the control left.
        /// </summary>
        void Button__6_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__6, identical to Button_.
        /// </summary>
        void Button__6_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__7.
        /// </summary>
        void Button__7_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__7.
        /// </summary>
        void Button__7_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Refocus, reentry and EventZoom, processed through ProcessKeys(true).
        /// </summary>
        void Button__7_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Unlike the other checkboxes, this one clears the status line on entry instead of showing
        /// the toggle hint.
        /// </summary>
        void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit from VE_Rozchodowane records focus movement and runs the flow.
        /// </summary>
        void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_Rozchodowane_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Stores the checkbox state in VE_Rozchodowane.Tak_Nie_P on each change.
        /// </summary>
        void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Rozchodowane.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Entry bookkeeping for Button__8.
        /// </summary>
        void Button__8_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records Button__8 as PreviousControl on exit.
        /// </summary>
        void Button__8_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same zoom sequence as the other buttons.
        /// </summary>
        void Button__8_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__9.
        /// </summary>
        void Button__9_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__9.
        /// </summary>
        void Button__9_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence, acting on the most recently validated control.
        /// </summary>
        void Button__9_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry hint for the VE_Tylko_calk_umorz_ checkbox.
        /// </summary>
        void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Exit from the checkbox updates focus state and runs the flow.
        /// </summary>
        void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The target object is VE_Tylko_calk_umorz_, with its trailing underscore; the flag is
        /// copied on every change.
        /// </summary>
        void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            VE_Tylko_calk_umorz_.Tak_Nie_P = ((CheckBox)CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Entry bookkeeping for Button__10.
        /// </summary>
        void Button__10_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records Button__10 as the control left.
        /// </summary>
        void Button__10_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__10.
        /// </summary>
        void Button__10_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__11.
        /// </summary>
        void Button__11_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__11.
        /// </summary>
        void Button__11_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Refocus, reentry and EventZoom, the same as the other zoom buttons.
        /// </summary>
        void Button__11_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__12.
        /// </summary>
        void Button__12_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__12.
        /// </summary>
        void Button__12_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__12.
        /// </summary>
        void Button__12_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__13.
        /// </summary>
        void Button__13_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__13.
        /// </summary>
        void Button__13_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__13.
        /// </summary>
        void Button__13_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__14.
        /// </summary>
        void Button__14_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__14.
        /// </summary>
        void Button__14_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__14.
        /// </summary>
        void Button__14_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__15.
        /// </summary>
        void Button__15_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__15.
        /// </summary>
        void Button__15_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__15.
        /// </summary>
        void Button__15_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for the F7 options button.
        /// </summary>
        void ButtonF7_Opcje_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records ButtonF7_Opcje as PreviousControl when focus leaves it.
        /// </summary>
        void ButtonF7_Opcje_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonF7_Opcje;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Follows the zoom buttons' steps but queues EventUserAction7 instead of EventZoom. This
        /// is the only click handler here that feeds a different event through ProcessKeys.
        /// </summary>
        void ButtonF7_Opcje_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Changing this event changes what the button does; the surrounding refocus and
            // reentry steps stay the same.
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__16.
        /// </summary>
        void Button__16_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__16.
        /// </summary>
        void Button__16_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__16;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__16.
        /// </summary>
        void Button__16_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__17.
        /// </summary>
        void Button__17_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Exit handler for Button__17.
        /// </summary>
        void Button__17_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__17;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence for Button__17.
        /// </summary>
        void Button__17_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry into the OK button clears the status line when HasControlChanged reports a change,
        /// matching the other buttons.
        /// </summary>
        void ButtonO_K__Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }
}
