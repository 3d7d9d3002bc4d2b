/*
 * Event handlers for one Windows Forms form: numeric, text and data editors, two check boxes and a
 * row of buttons, all sharing the executionControl object as their focus and flow state. Each
 * Enter handler stores the control as CurrentControl and, when HasControlChanged returns true,
 * calls SetStatusMessage. Each editor's Validated handler copies the editor's value into a
 * matching object field under four conditions, then sets PreviousControl to that control, sets
 * CurrentControl to the form's ActiveControl and calls ExecuteFlow. Check boxes store Checked in
 * CheckedChanged instead. Button clicks refocus PreviousControl, call SetReentryToPreviousControl,
 * put EventZoom with KeyPut and call ProcessKeys(true).
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ZenteNor.PlusF03_Nowy_AK_W {
    using System;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System.Windows.Forms;
    
    public partial class Online : System.Windows.Forms.Form {
        #region EditVE_Rok_Rok
        /// <summary>
        /// Runs when the editor EditVE_Rok_Rok gets focus. CurrentControl is taken from sender
        /// before HasControlChanged is asked, so the check runs with this control already stored;
        /// every Enter handler in this form repeats these same two steps in this order.
        /// </summary>
        private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            // SetStatusMessage is called with an empty string only when HasControlChanged returns
            // true; when it returns false, the status message is not touched by this handler.
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// WinForms raises Validated only after the control's Validating step was not cancelled, so
        /// this runs on input that passed validation. The steps are: copy the value, update
        /// PreviousControl and CurrentControl, then run the flow.
        /// </summary>
        private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e) {
            // All four tests must hold for the copy: BindControls on executionControl, and the
            // editor, cast to TextEditor, being Enabled, not ReadOnly and IsUserModified. If any
            // one fails, for example ReadOnly is true, VE_Rok.Rok keeps its old value, yet the
            // three lines after the if still run, so the flow executes either way.
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditVE_Rok_Rok)).Enabled && !((KMPRuntime.UI.TextEditor)(EditVE_Rok_Rok)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditVE_Rok_Rok)).IsUserModified) {
                // The explicit (int) cast converts the editor's Value to the int stored in
                // VE_Rok.Rok.
                VE_Rok.Rok = ((int)(EditVE_Rok_Rok.Value));
            }
            // The named field, not sender, goes into PreviousControl; the button Click handlers in
            // this form later give focus back to whatever control PreviousControl holds at that
            // moment.
            executionControl.PreviousControl = EditVE_Rok_Rok;
            // CurrentControl, which Enter set to this editor, is overwritten with the form's
            // ActiveControl as read now, which need not be the same control as sender.
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow gets the form, the control just validated and ActiveControl. It is
            // called after the copy above, so when the user changed the editor the flow already
            // sees the new VE_Rok.Rok.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqZakOD_SY_zakladu_Z
        /// <summary>
        /// Same two Enter steps as the year editor, for EditqZakOD_SY_zakladu_Z.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same validated sequence as the year editor, with qZakOD.SY_zakladu_Z as the target
        /// field.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
            // The copy needs the same four conditions; a disabled, read-only or unmodified editor
            // leaves qZakOD.SY_zakladu_Z as it was.
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqZakOD_SY_zakladu_Z)).Enabled && !((KMPRuntime.UI.TextEditor)(EditqZakOD_SY_zakladu_Z)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditqZakOD_SY_zakladu_Z)).IsUserModified) {
                qZakOD.SY_zakladu_Z = ((int)(EditqZakOD_SY_zakladu_Z.Value));
            }
            // PreviousControl now names this editor, so a button clicked next refocuses it.
            executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            // The flow runs whether or not the copy above took place.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqZakDO_SY_zakladu_Z
        /// <summary>
        /// Enter for EditqZakDO_SY_zakladu_Z; the steps are identical to the other Enter handlers.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Mirrors the OD handler above, writing to qZakDO instead of qZakOD; the two fields are
        /// stored independently and nothing in this handler compares them.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqZakDO_SY_zakladu_Z)).Enabled && !((KMPRuntime.UI.TextEditor)(EditqZakDO_SY_zakladu_Z)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditqZakDO_SY_zakladu_Z)).IsUserModified) {
                // Explicit int cast, as in the other numeric editors.
                qZakDO.SY_zakladu_Z = ((int)(EditqZakDO_SY_zakladu_Z.Value));
            }
            executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            // As in every Validated handler, ExecuteFlow is the last step, after PreviousControl
            // and CurrentControl are updated.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqKRSTOD_KRST
        /// <summary>
        /// Enter for EditqKRSTOD_KRST, with the same two steps.
        /// </summary>
        private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Copies into qKRSTOD.KRST under the four conditions, then updates PreviousControl and
        /// CurrentControl and runs the flow.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqKRSTOD_KRST)).Enabled && !((KMPRuntime.UI.TextEditor)(EditqKRSTOD_KRST)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditqKRSTOD_KRST)).IsUserModified) {
                // The value is stored in the KRST member through an explicit int cast.
                qKRSTOD.KRST = ((int)(EditqKRSTOD_KRST.Value));
            }
            executionControl.PreviousControl = EditqKRSTOD_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqKRSTDO_KRST
        /// <summary>
        /// Enter for EditqKRSTDO_KRST.
        /// </summary>
        private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same as the OD handler with qKRSTDO as the target; the OD and DO values are kept
        /// separately and no check here relates one to the other.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqKRSTDO_KRST)).Enabled && !((KMPRuntime.UI.TextEditor)(EditqKRSTDO_KRST)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditqKRSTDO_KRST)).IsUserModified) {
                qKRSTDO.KRST = ((int)(EditqKRSTDO_KRST.Value));
            }
            executionControl.PreviousControl = EditqKRSTDO_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            // The flow sees qKRSTDO.KRST already updated when the copy ran.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqGrMajOD_SySlownik
        /// <summary>
        /// Enter for the first SySlownik editor; the text editors use the same Enter steps as the
        /// numeric ones.
        /// </summary>
        private void EditqGrMajOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// String-valued counterpart of the numeric Validated handlers: the copy takes the
        /// control's Text rather than a typed Value.
        /// </summary>
        private void EditqGrMajOD_SySlownik_Validated(object sender, System.EventArgs e) {
            // No TextEditor cast here: Enabled, ReadOnly and IsUserModified are read directly on
            // the field, so its declared type exposes them itself. The four conditions are
            // otherwise the same as for the numeric editors.
            if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) {
                // Text is read through a Control cast, that is the standard Control.Text property,
                // and stored as is with no trimming or conversion.
                qGrMajOD.SySlownik = ((System.Windows.Forms.Control)(EditqGrMajOD_SySlownik)).Text;
            }
            // The steps after the copy match those of the numeric editors.
            executionControl.PreviousControl = EditqGrMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqGrmajDO_SySlownik
        /// <summary>
        /// Enter for EditqGrmajDO_SySlownik.
        /// </summary>
        private void EditqGrmajDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Copies Text into qGrmajDO.SySlownik under the four conditions, then sets PreviousControl
        /// and CurrentControl and runs the flow.
        /// </summary>
        private void EditqGrmajDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqGrmajDO_SySlownik.Enabled && !EditqGrmajDO_SySlownik.ReadOnly && EditqGrmajDO_SySlownik.IsUserModified) {
                qGrmajDO.SySlownik = ((System.Windows.Forms.Control)(EditqGrmajDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqGrmajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqRomajOD_SySlownik
        /// <summary>
        /// Enter for EditqRomajOD_SySlownik.
        /// </summary>
        private void EditqRomajOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same text copy, into qRomajOD.SySlownik.
        /// </summary>
        private void EditqRomajOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRomajOD_SySlownik.Enabled && !EditqRomajOD_SySlownik.ReadOnly && EditqRomajOD_SySlownik.IsUserModified) {
                // The stored string is the Text as it stands at validation; edits that are never
                // followed by a Validated event do not reach qRomajOD.
                qRomajOD.SySlownik = ((System.Windows.Forms.Control)(EditqRomajOD_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqRomajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqRomajDO_SySlownik
        /// <summary>
        /// Enter for EditqRomajDO_SySlownik.
        /// </summary>
        private void EditqRomajDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same for the DO editor, writing qRomajDO.SySlownik.
        /// </summary>
        private void EditqRomajDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRomajDO_SySlownik.Enabled && !EditqRomajDO_SySlownik.ReadOnly && EditqRomajDO_SySlownik.IsUserModified) {
                qRomajDO.SySlownik = ((System.Windows.Forms.Control)(EditqRomajDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqRomajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqSGWOD_SySlownik
        /// <summary>
        /// Enter for EditqSGWOD_SySlownik.
        /// </summary>
        private void EditqSGWOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Same text copy, into qSGWOD.SySlownik.
        /// </summary>
        private void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
                qSGWOD.SySlownik = ((System.Windows.Forms.Control)(EditqSGWOD_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqSGWOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqSGWDO_SySlownik
        /// <summary>
        /// Enter for EditqSGWDO_SySlownik.
        /// </summary>
        private void EditqSGWDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// DO counterpart writing qSGWDO.SySlownik; no check here relates it to the OD value.
        /// </summary>
        private void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
                qSGWDO.SySlownik = ((System.Windows.Forms.Control)(EditqSGWDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqSGWDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqRodzDzOD_SySlownik
        /// <summary>
        /// Enter for EditqRodzDzOD_SySlownik.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Text copy into qRodzDzOD.SySlownik under the usual four conditions.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
                qRodzDzOD.SySlownik = ((System.Windows.Forms.Control)(EditqRodzDzOD_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqRodzDzDO_SySlownik
        /// <summary>
        /// Enter for EditqRodzDzDO_SySlownik.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// DO counterpart writing qRodzDzDO.SySlownik.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
                qRodzDzDO.SySlownik = ((System.Windows.Forms.Control)(EditqRodzDzDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqTypOD_SySlownik
        /// <summary>
        /// Enter for EditqTypOD_SySlownik.
        /// </summary>
        private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Text copy into qTypOD.SySlownik.
        /// </summary>
        private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
                qTypOD.SySlownik = ((System.Windows.Forms.Control)(EditqTypOD_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqTypOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqTypDO_SySlownik
        /// <summary>
        /// Enter for EditqTypDO_SySlownik.
        /// </summary>
        private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// DO counterpart writing qTypDO.SySlownik.
        /// </summary>
        private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
                qTypDO.SySlownik = ((System.Windows.Forms.Control)(EditqTypDO_SySlownik)).Text;
            }
            executionControl.PreviousControl = EditqTypDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            // As elsewhere, the flow runs with this editor as sender and the current
            // ActiveControl.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqDzOD_Data
        /// <summary>
        /// Enter for EditqDzOD_Data.
        /// </summary>
        private void EditqDzOD_Data_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// As with the numeric editors, the conditions cast to TextEditor, but Value is then
        /// assigned to qDzOD.Data with no cast at all.
        /// </summary>
        private void EditqDzOD_Data_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqDzOD_Data)).Enabled && !((KMPRuntime.UI.TextEditor)(EditqDzOD_Data)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditqDzOD_Data)).IsUserModified) {
                // Without a cast, Value's type must already be assignable to Data, whereas the
                // numeric editors needed an explicit (int).
                qDzOD.Data = EditqDzOD_Data.Value;
            }
            executionControl.PreviousControl = EditqDzOD_Data;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region EditqDzDO_Data
        /// <summary>
        /// Enter for EditqDzDO_Data.
        /// </summary>
        private void EditqDzDO_Data_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// DO counterpart writing qDzDO.Data; the OD and DO values are stored separately and
        /// nothing here checks their order.
        /// </summary>
        private void EditqDzDO_Data_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)(EditqDzDO_Data)).Enabled && !((KMPRuntime.UI.TextEditor)(EditqDzDO_Data)).ReadOnly && ((KMPRuntime.UI.TextEditor)(EditqDzDO_Data)).IsUserModified) {
                qDzDO.Data = EditqDzDO_Data.Value;
            }
            executionControl.PreviousControl = EditqDzDO_Data;
            executionControl.CurrentControl = this.ActiveControl;
            // The flow runs after qDzDO.Data may have been updated.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
        
        #region CheckBoxVE_W_Tysiacach_Tak_Nie_P
        /// <summary>
        /// Enter for the check box CheckBoxVE_W_Tysiacach_Tak_Nie_P, with the same two steps as the
        /// editors.
        /// </summary>
        private void CheckBoxVE_W_Tysiacach_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Unlike the editors, this Validated copies nothing; the Checked state reaches
        /// VE_W_Tysiacach.Tak_Nie_P in the CheckedChanged handler below, so only the
        /// PreviousControl and CurrentControl updates and the flow remain.
        /// </summary>
        private void CheckBoxVE_W_Tysiacach_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxVE_W_Tysiacach_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// WinForms raises CheckedChanged whenever Checked changes, by a click or by code, and this
        /// handler copies the state at once without the BindControls, Enabled or ReadOnly tests the
        /// editors use. So the field follows the box even while BindControls is false, and it is
        /// already set before Validated runs ExecuteFlow.
        /// </summary>
        private void CheckBoxVE_W_Tysiacach_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            // Checked is read off the field through a CheckBox cast, not from sender; checking the
            // box stores true, unchecking stores false.
            VE_W_Tysiacach.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_W_Tysiacach_Tak_Nie_P)).Checked;
        }
        #endregion
        
        #region CheckBoxVE_Wartosci_zerowe_Tak_Nie_P
        /// <summary>
        /// Enter for the second check box.
        /// </summary>
        private void CheckBoxVE_Wartosci_zerowe_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Only the PreviousControl and CurrentControl updates and the flow; the value was already
        /// stored by CheckedChanged.
        /// </summary>
        private void CheckBoxVE_Wartosci_zerowe_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxVE_Wartosci_zerowe_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same immediate copy as the other check box, into VE_Wartosci_zerowe.Tak_Nie_P, with no
        /// conditions on the write.
        /// </summary>
        private void CheckBoxVE_Wartosci_zerowe_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            VE_Wartosci_zerowe.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(CheckBoxVE_Wartosci_zerowe_Tak_Nie_P)).Checked;
        }
        #endregion
        
        #region Button_
        /// <summary>
        /// Buttons take the same Enter steps as the editors.
        /// </summary>
        private void Button__Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// When Button_ itself validates on losing focus, PreviousControl becomes Button_, so a
        /// later click on another button would refocus Button_ rather than an editor.
        /// </summary>
        private void Button__Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Click takes four steps in a fixed order: refocus the control in PreviousControl, call
        /// SetReentryToPreviousControl, put EventZoom with KeyPut, then call ProcessKeys(true).
        /// </summary>
        private void Button__Click(object sender, System.EventArgs e) {
            // PreviousControl can be null while no Validated handler has run yet; then Focus is
            // skipped but the remaining three steps still run.
            if (executionControl.PreviousControl != null) {
                // Example: the user types in EditqKRSTOD_KRST and then clicks Button_. If that
                // editor's Validated ran as focus left it, PreviousControl holds it, so Focus
                // returns to it before the zoom event is handled.
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            // SetReentryToPreviousControl is called after the focus step, whether or not there was
            // a control to focus.
            executionControl.SetReentryToPreviousControl();
            // EventZoom is put with KeyPut before ProcessKeys(true) is called, so it is already in
            // place when processing starts.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__1
        /// <summary>
        /// Enter for Button__1.
        /// </summary>
        private void Button__1_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__1 becomes PreviousControl when it loses focus and validates.
        /// </summary>
        private void Button__1_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four steps as Button_'s Click. Button_ and Button__1 to Button__9 all put the same
        /// EventZoom, so the button clicked is not passed on by these calls; what follows depends
        /// on PreviousControl and the state of executionControl.
        /// </summary>
        private void Button__1_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__2
        /// <summary>
        /// Enter for Button__2.
        /// </summary>
        private void Button__2_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__2 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__2_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__2_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__3
        /// <summary>
        /// Enter for Button__3.
        /// </summary>
        private void Button__3_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__3 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__3_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__3_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__4
        /// <summary>
        /// Enter for Button__4.
        /// </summary>
        private void Button__4_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__4 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__4_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__4_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__5
        /// <summary>
        /// Enter for Button__5.
        /// </summary>
        private void Button__5_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__5 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__5_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__5_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__6
        /// <summary>
        /// Enter for Button__6.
        /// </summary>
        private void Button__6_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__6 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__6_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__6_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__7
        /// <summary>
        /// Enter for Button__7.
        /// </summary>
        private void Button__7_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__7 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__7_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__7_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__8
        /// <summary>
        /// Enter for Button__8.
        /// </summary>
        private void Button__8_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__8 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__8_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__8_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__9
        /// <summary>
        /// Enter for Button__9.
        /// </summary>
        private void Button__9_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__9 becomes PreviousControl on its own validation.
        /// </summary>
        private void Button__9_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Same four Click steps as the other buttons.
        /// </summary>
        private void Button__9_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion
        
        #region Button__10
        /// <summary>
        /// Enter for Button__10, with the same two steps.
        /// </summary>
        private void Button__10_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Button__10 becomes PreviousControl on its own validation, then the flow runs with the
        /// current ActiveControl, as for every other control in this form.
        /// </summary>
        private void Button__10_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = Button__10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        #endregion
    }
}
