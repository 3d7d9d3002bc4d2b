/*
 * Connects focus and value-change events of the Online form's editors, checkboxes, radio panel and
 * buttons to the shared executionControl object and to the form's bound fields. Enter handlers
 * record the newly focused control as executionControl.CurrentControl and replace the status
 * message when executionControl reports a change. Validated handlers for editors first copy a
 * user-modified value into its matching q field. Every Validated handler then records the control
 * being left as PreviousControl and the active control as CurrentControl, and calls ExecuteFlow.
 * Checkbox and radio panel values go to their VE_ fields on CheckedChanged instead. Button clicks
 * return focus to PreviousControl and post a zoom event that ProcessKeys(true) handles.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.ComponentModel;
    using KMPRuntime.UI;
    using RalsaDex;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    
    public partial class Online : System.Windows.Forms.Form {
        
        /// <summary>
        /// Runs when focus enters the first SySlownik editor; the other Enter handlers for editors
        /// and buttons repeat these steps and differ only in the status text.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Enter(object sender, System.EventArgs e) {
            // The sender cast throws InvalidCastException if a handler is ever attached to
            // something that is not a Control; every Enter handler here makes the same cast.
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            // HasControlChanged is called only after CurrentControl has been replaced, so whatever
            // it compares already sees the control just entered.
            if (executionControl.HasControlChanged()) {
                // Editors and buttons pass an empty message here, while the checkbox handlers pass
                // a keyboard hint, so moving from a checkbox to an editor replaces the hint.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Runs after the editor passes validation on the way out, so the text is copied back
        /// before the flow engine sees the focus change.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs e) {
            // All four conditions must hold before the copy. For example, with BindControls true,
            // Enabled true, ReadOnly false and IsUserModified false (focus passed through with no
            // typing), nothing is written and qRoMajOD.SySlownik keeps its previous value.
            if (((executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled) 
                        && (EditqRoMajOD_SySlownik.ReadOnly != true))
                        && EditqRoMajOD_SySlownik.IsUserModified) {
                // The value is taken as plain Control.Text, so it is stored exactly as typed, with
                // no conversion or trimming in this handler.
                qRoMajOD.SySlownik = ((System.Windows.Forms.Control)(EditqRoMajOD_SySlownik)).Text;
            }
            // PreviousControl names the editor field itself rather than sender, so a later button
            // click can refocus this editor even if sender were a different object.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqRoMajOD_SySlownik));
            // CurrentControl is overwritten with whatever this.ActiveControl is at this moment, so
            // it no longer holds this editor.
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow is called only after both control fields are updated, so it gets the
            // form, the control being left and the active control in a consistent state.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the second SySlownik editor; it matches the first one step for step.
        /// </summary>
        private void EditqRoMajDO_SySlownik_Enter(object sender, System.EventArgs e) {
            // The control is recorded before the change check, in the same order as the other
            // Enter handlers.
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the second SySlownik editor; its value goes to qRoMajDO rather
        /// than qRoMajOD.
        /// </summary>
        private void EditqRoMajDO_SySlownik_Validated(object sender, System.EventArgs e) {
            // A disabled or read-only editor never writes back, even if IsUserModified is true,
            // because the checks are joined with short-circuit AND.
            if (((executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled) 
                        && (EditqRoMajDO_SySlownik.ReadOnly != true))
                        && EditqRoMajDO_SySlownik.IsUserModified) {
                // The copy happens before ExecuteFlow below, so the flow already sees the edited
                // qRoMajDO.SySlownik.
                qRoMajDO.SySlownik = ((System.Windows.Forms.Control)(EditqRoMajDO_SySlownik)).Text;
            }
            // This editor becomes PreviousControl whether or not the value was copied, so a button
            // click still returns here after an unchanged visit.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqRoMajDO_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            // The source passed to ExecuteFlow is sender, while PreviousControl above uses the
            // field; both refer to this editor when the event comes from it.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the qSWGOD editor, with the same record-then-check order.
        /// </summary>
        private void EditqSWGOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            // If HasControlChanged returns false, the status message stays as it was.
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler writing to qSWGOD.SySlownik under the same four-way guard.
        /// </summary>
        private void EditqSWGOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls && EditqSWGOD_SySlownik.Enabled) 
                        && (EditqSWGOD_SySlownik.ReadOnly != true))
                        && EditqSWGOD_SySlownik.IsUserModified) {
                // The assignment replaces the whole SySlownik value with the editor text; an empty
                // editor stores an empty string.
                qSWGOD.SySlownik = ((System.Windows.Forms.Control)(EditqSWGOD_SySlownik)).Text;
            }
            // These three bookkeeping steps run outside the if, so flow execution happens even
            // when nothing was copied.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqSWGOD_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the qSWGDO editor.
        /// </summary>
        private void EditqSWGDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the qSWGDO editor; the guard, write-back and bookkeeping match the
        /// handlers above.
        /// </summary>
        private void EditqSWGDO_SySlownik_Validated(object sender, System.EventArgs e) {
            // BindControls is tested first, so when it is false no editor properties are read and
            // no value is written.
            if (((executionControl.BindControls && EditqSWGDO_SySlownik.Enabled) 
                        && (EditqSWGDO_SySlownik.ReadOnly != true))
                        && EditqSWGDO_SySlownik.IsUserModified) {
                // Only the SySlownik member of qSWGDO is set; other members of that object are
                // left alone.
                qSWGDO.SySlownik = ((System.Windows.Forms.Control)(EditqSWGDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqSWGDO_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow runs last, after the write-back, so anything it does with qSWGDO sees
            // the new text.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the qRodzDzOD editor.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the qRodzDzOD editor.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled) 
                        && (EditqRodzDzOD_SySlownik.ReadOnly != true))
                        && EditqRodzDzOD_SySlownik.IsUserModified) {
                // Editor text goes into qRodzDzOD.SySlownik only when the edit came from the user,
                // since IsUserModified must be true.
                qRodzDzOD.SySlownik = ((System.Windows.Forms.Control)(EditqRodzDzOD_SySlownik)).Text;
            }
            // Recorded as PreviousControl so the button Click handlers, which refocus
            // PreviousControl, can return to this editor.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqRodzDzOD_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the qRodzDzDO editor.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the qRodzDzDO editor.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled) 
                        && (EditqRodzDzDO_SySlownik.ReadOnly != true))
                        && EditqRodzDzDO_SySlownik.IsUserModified) {
                // The write-back target is qRodzDzDO; together with the handler above, each of the
                // paired OD and DO editors writes only to its own field.
                qRodzDzDO.SySlownik = ((System.Windows.Forms.Control)(EditqRodzDzDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqRodzDzDO_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives this.ActiveControl directly, read again rather than taken from
            // CurrentControl, though both were set from the same property a line earlier.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the qTypOD editor.
        /// </summary>
        private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the qTypOD editor.
        /// </summary>
        private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls && EditqTypOD_SySlownik.Enabled) 
                        && (EditqTypOD_SySlownik.ReadOnly != true))
                        && EditqTypOD_SySlownik.IsUserModified) {
                // Same Text-to-SySlownik copy as the other dictionary editors, guarded by the same
                // four conditions.
                qTypOD.SySlownik = ((System.Windows.Forms.Control)(EditqTypOD_SySlownik)).Text;
            }
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqTypOD_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the qTypDO editor.
        /// </summary>
        private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the qTypDO editor, the last of the SySlownik editors in this file.
        /// </summary>
        private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls && EditqTypDO_SySlownik.Enabled) 
                        && (EditqTypDO_SySlownik.ReadOnly != true))
                        && EditqTypDO_SySlownik.IsUserModified) {
                // Writes qTypDO.SySlownik; a read-only editor skips this line even if its text
                // differs from the stored value.
                qTypDO.SySlownik = ((System.Windows.Forms.Control)(EditqTypDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqTypDO_SySlownik));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the first date editor; apart from the control it matches the text
        /// editor Enter handlers.
        /// </summary>
        private void EditqDzOD_Data_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the first date editor; it differs from the text editors by reading
        /// Value instead of Text.
        /// </summary>
        private void EditqDzOD_Data_Validated(object sender, System.EventArgs e) {
            // The editor is cast to KMPRuntime.UI.TextEditor before each property read; if it were
            // not that type, the cast would throw before any value is copied.
            if (((executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqDzOD_Data)).Enabled) 
                        && (((KMPRuntime.UI.TextEditor)(EditqDzOD_Data)).ReadOnly != true))
                        && ((KMPRuntime.UI.TextEditor)(EditqDzOD_Data)).IsUserModified) {
                // Value, not Text, is assigned to qDzOD.Data, so the editor's typed value is
                // stored rather than its displayed string.
                qDzOD.Data = EditqDzOD_Data.Value;
            }
            // Bookkeeping for the date editor is the same as for text editors, so a later button
            // click can refocus it.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqDzOD_Data));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the second date editor.
        /// </summary>
        private void EditqDzDO_Data_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the second date editor, paired with the one above.
        /// </summary>
        private void EditqDzDO_Data_Validated(object sender, System.EventArgs e) {
            // The same TextEditor casts and four-way guard as for qDzOD; any false condition
            // leaves qDzDO.Data unchanged.
            if (((executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqDzDO_Data)).Enabled) 
                        && (((KMPRuntime.UI.TextEditor)(EditqDzDO_Data)).ReadOnly != true))
                        && ((KMPRuntime.UI.TextEditor)(EditqDzDO_Data)).IsUserModified) {
                // Writes the editor's Value into qDzDO.Data, so the two date fields are updated
                // independently of each other.
                qDzDO.Data = EditqDzDO_Data.Value;
            }
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqDzDO_Data));
            executionControl.CurrentControl = this.ActiveControl;
            // Flow execution follows the date write-back, in the same order as for the dictionary
            // editors.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler for the group checkbox; checkbox Enter handlers differ from editor ones
        /// only in the status text.
        /// </summary>
        private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                // The non-empty hint is shown only when HasControlChanged is true, so re-entering
                // without a change keeps whatever message is already there.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Checkbox Validated handlers have no write-back step, because the value is stored in
        /// CheckedChanged below; they only do the bookkeeping and call ExecuteFlow.
        /// </summary>
        private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_S_Grupy_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Runs on every change of Checked, including changes made from code, and with no
        /// BindControls, Enabled or IsUserModified check, unlike the editor write-back.
        /// </summary>
        private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            // Copies the boolean directly. For example, unchecking the box sets
            // VE_S_Grupy.Tak_Nie_P to false at once, before focus ever leaves the checkbox.
            VE_S_Grupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_S_Grupy_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the VE_ST checkbox, showing the same hint.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the VE_ST checkbox; only bookkeeping and ExecuteFlow.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_ST_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Copies Checked into VE_ST.Tak_Nie_P each time it changes.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_ST.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_ST_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the radio panel; it passes an empty message, like the editors.
        /// </summary>
        private void RadioPanelVE_Klucz_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the radio panel; the selection is already stored by
        /// CheckedChanged, so there is no write-back here.
        /// </summary>
        private void RadioPanelVE_Klucz_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(RadioPanelVE_Klucz));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Radio panel change handler; unlike the checkboxes it replaces the VE_Klucz field as a
        /// whole rather than setting a member on it.
        /// </summary>
        private void RadioPanelVE_Klucz_CheckedChanged(object sender, System.EventArgs e) {
            // VE_Klucz takes whatever RadioPanelVE_Klucz.Value returns after the change, so it
            // follows the selected option each time the checked option changes.
            VE_Klucz = RadioPanelVE_Klucz.Value;
        }
        
        /// <summary>
        /// Enter handler for the subgroup checkbox.
        /// </summary>
        private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the subgroup checkbox.
        /// </summary>
        private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_S_PodGrupy_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the subgroup checkbox state in VE_S_PodGrupy.Tak_Nie_P.
        /// </summary>
        private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_S_PodGrupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_S_PodGrupy_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the VE_WNP checkbox.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the VE_WNP checkbox.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_WNP_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the VE_WNP checkbox state as soon as it changes.
        /// </summary>
        private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_WNP_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the VE_S_Rodzaj checkbox.
        /// </summary>
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the VE_S_Rodzaj checkbox.
        /// </summary>
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_S_Rodzaj_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the VE_S_Rodzaj checkbox state in its Tak_Nie_P member.
        /// </summary>
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_S_Rodzaj.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_S_Rodzaj_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the VE_Szeroki checkbox.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the VE_Szeroki checkbox.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_Szeroki_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the VE_Szeroki checkbox state.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_Szeroki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_Szeroki_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the VE_Naglowki checkbox.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the VE_Naglowki checkbox.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_Naglowki_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the VE_Naglowki checkbox state.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_Naglowki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_Naglowki_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the first button; buttons pass an empty status message.
        /// </summary>
        private void Button__Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// When the button loses focus it records itself as PreviousControl, so a button validated
        /// later in a sequence can become the refocus target of the next click.
        /// </summary>
        private void Button__Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button_));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// The button does not act by itself; it sends focus back to the last recorded control and
        /// replays a zoom event there through the form's key processing.
        /// </summary>
        private void Button__Click(object sender, System.EventArgs e) {
            // The null check skips refocusing when no Validated handler has recorded a control
            // yet; the reentry and zoom steps below still run.
            if ((executionControl.PreviousControl != null)) {
                // Focus returns to the recorded control first, so the zoom event posted below is
                // handled with that control active rather than the button.
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            // Reentry is set after the focus call and before the event is posted, so the flow
            // engine re-enters PreviousControl when it processes the key.
            executionControl.SetReentryToPreviousControl();
            // Puts the zoom event into the runtime keyboard queue; nothing is processed until
            // ProcessKeys is called.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            // ProcessKeys(true) drains the event just queued, so the zoom runs inside this click
            // rather than on a later key press.
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the second button.
        /// </summary>
        private void Button__1_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the second button; it records Button__1 as PreviousControl.
        /// </summary>
        private void Button__1_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__1));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Same refocus, reentry and zoom sequence as the first button, acting on whichever control
        /// was recorded last, not on a control tied to this button.
        /// </summary>
        private void Button__1_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the first description checkbox.
        /// </summary>
        private void CheckBoxVE_Opis_1_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the first description checkbox.
        /// </summary>
        private void CheckBoxVE_Opis_1_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_Opis_1_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the first description checkbox state in VE_Opis_1.Tak_Nie_P.
        /// </summary>
        private void CheckBoxVE_Opis_1_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_Opis_1.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_Opis_1_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the third button.
        /// </summary>
        private void Button__2_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the third button.
        /// </summary>
        private void Button__2_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__2));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Click handler for the third button; the zoom applies to the recorded control, which is
        /// the checkbox above only if it was the last control validated.
        /// </summary>
        private void Button__2_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the fourth button.
        /// </summary>
        private void Button__3_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the fourth button.
        /// </summary>
        private void Button__3_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__3));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Click handler for the fourth button, with the same four steps in the same order.
        /// </summary>
        private void Button__3_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the second description checkbox.
        /// </summary>
        private void CheckBoxVE_Opis_2_3_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the second description checkbox.
        /// </summary>
        private void CheckBoxVE_Opis_2_3_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_Opis_2_3_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the second description checkbox state in VE_Opis_2_3.Tak_Nie_P.
        /// </summary>
        private void CheckBoxVE_Opis_2_3_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_Opis_2_3.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_Opis_2_3_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the fifth button.
        /// </summary>
        private void Button__4_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the fifth button.
        /// </summary>
        private void Button__4_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__4));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Click handler for the fifth button; if PreviousControl is null, only reentry, the zoom
        /// event and ProcessKeys happen.
        /// </summary>
        private void Button__4_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the sixth button.
        /// </summary>
        private void Button__5_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the sixth button.
        /// </summary>
        private void Button__5_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__5));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Click handler for the sixth button.
        /// </summary>
        private void Button__5_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the equipment checkbox.
        /// </summary>
        private void CheckBoxVE_Konstr_wyposaz_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the equipment checkbox.
        /// </summary>
        private void CheckBoxVE_Konstr_wyposaz_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_Konstr_wyposaz_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Stores the equipment checkbox state in VE_Konstr_wyposaz.Tak_Nie_P.
        /// </summary>
        private void CheckBoxVE_Konstr_wyposaz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_Konstr_wyposaz.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_Konstr_wyposaz_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Enter handler for the seventh button.
        /// </summary>
        private void Button__6_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the seventh button.
        /// </summary>
        private void Button__6_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__6));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Click handler for the seventh button.
        /// </summary>
        private void Button__6_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the eighth button.
        /// </summary>
        private void Button__7_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Validated handler for the eighth button.
        /// </summary>
        private void Button__7_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(Button__7));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }

        
        /// <summary>
        /// Click handler for the eighth button, repeating the refocus, reentry and zoom sequence.
        /// </summary>
        private void Button__7_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Enter handler for the dimensions checkbox, showing the same hint as the other
        /// checkboxes.
        /// </summary>
        private void CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        
        /// <summary>
        /// Validated handler for the dimensions checkbox; like the other checkbox handlers, it
        /// records the checkbox as PreviousControl and runs the flow without writing any value.
        /// </summary>
        private void CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
    }
}
