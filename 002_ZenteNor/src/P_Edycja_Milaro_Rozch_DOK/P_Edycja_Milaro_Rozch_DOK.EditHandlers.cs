/*
 * Wires the focus and validation events of the form's edit fields to a shared execution
 * controller, and copies user edits back into record objects or form variables. Each Enter handler
 * records the focused control as the controller's current control. When the controller reports a
 * change of control, it also empties the main status message. Each Validated handler first runs
 * its write-back, if it has one. That write-back stores text or a number into a member of
 * tableDokOper_KOPLink12, tableAMRodzWNPLink300 or tableAMSTypLink286, or passes a v_ variable
 * through FindRangedText. The handler then records the validated control as previous and the
 * form's active control as current, and calls ExecuteFlow. The write-back comes before
 * ExecuteFlow, so anything the flow reads from these objects already holds the edit.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK {
    using System;
    using System.Collections;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Report;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;
    using System.Windows.Forms;
    
    
    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, IP_Edycja_Milaro_Rozch_DOK {
        /// <summary>
        /// Runs after SyGoWy passes validation. The edit is copied into
        /// tableDokOper_KOPLink12.SyGoWy only when four things hold: the controller's BindControls
        /// is on, and the field is enabled, editable and flagged as user-modified. If any check
        /// fails, for example on a disabled box showing other text, the record keeps its prior
        /// value. The focus bookkeeping and ExecuteFlow below still run in every case.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyGoWy_Validated(object sender, System.EventArgs e) {
            // BindControls is read before any property of the field. With it off, no handler here
            // writes to a record or variable, but each one still updates the focus pair and calls
            // ExecuteFlow.
            if (executionControl.BindControls) {
                // The nested ifs act as a single AND of the four conditions. Dropping one widens
                // which edits reach the record, for instance letting text typed into a read-only
                // box be stored.
                if ((EdittableDokOper_KOPLink12_SyGoWy.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_SyGoWy.ReadOnly == false)) {
                        // Only an edit flagged by IsUserModified is copied. An unflagged field
                        // leaves SyGoWy on the record as it was, even when the box text differs
                        // from it.
                        if ((EdittableDokOper_KOPLink12_SyGoWy.IsUserModified == true)) {
                            // The text is read through the base Control type and assigned as it
                            // is, with no trimming or conversion in this handler. An empty box
                            // therefore stores an empty string once the other checks pass.
                            this.tableDokOper_KOPLink12.SyGoWy = ((global::System.Windows.Forms.Control)(this.EdittableDokOper_KOPLink12_SyGoWy)).Text;
                        }
                    }
                }
            }
            // PreviousControl names this field explicitly, rather than going through sender. It
            // must be set before CurrentControl is overwritten, so the controller holds both ends
            // of the focus move when ExecuteFlow runs.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_SyGoWy));
            // ActiveControl is whatever the form reports as active at validation time, which may
            // already be the next field. That control, not this one, becomes the controller's
            // current control.
            this.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the form, the validated control and the active control. It runs
            // whether or not anything was written back above, so flow logic tied to leaving a
            // field fires even for untouched fields.
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Entering a field does no data work. It only moves the controller's current control to
        /// the entered field and possibly empties the status message.
        /// </summary>
        private void EditEmpty_Name_6_Enter(object sender, System.EventArgs e) {
            // Sender is cast to Control before being stored, so an event raised with a sender that
            // is not a Control would throw InvalidCastException here.
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            // HasControlChanged is asked after CurrentControl has been set, so its answer takes
            // the control just entered into account. When it returns false, any status message
            // already shown stays in place.
            if (executionControl.HasControlChanged()) {
                // The message is set through the static FormStack.Stack and its MainHandlers, not
                // through this form. Emptying it therefore affects whatever status display that
                // stack drives.
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// EditEmpty_Name_6 has no record member or variable behind it. Its Validated handler skips
        /// all binding checks and only updates the focus pair and runs the flow, so leaving it
        /// never changes data.
        /// </summary>
        private void EditEmpty_Name_6_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EditEmpty_Name_6));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Entering SyRodzDz uses the same bookkeeping as every other field: the current control
        /// first, then the conditional status reset.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyRodzDz_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// SyRodzDz is copied as raw text into tableDokOper_KOPLink12.SyRodzDz, under the same
        /// BindControls, Enabled, ReadOnly and IsUserModified checks, before the flow is run.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyRodzDz_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_SyRodzDz.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_SyRodzDz.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_SyRodzDz.IsUserModified == true)) {
                            // The assignment happens only at the innermost level. A field that is
                            // enabled and writable but not user-modified leaves SyRodzDz on the
                            // record unchanged.
                            this.tableDokOper_KOPLink12.SyRodzDz = ((global::System.Windows.Forms.Control)(this.EdittableDokOper_KOPLink12_SyRodzDz)).Text;
                        }
                    }
                }
            }
            // The previous control is set to SyRodzDz itself. Reusing another field's name here
            // would make the controller attribute the focus move to the wrong field.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_SyRodzDz));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// EditEmpty_Name_7 is tracked on entry like the bound fields, even though nothing is ever
        /// read from it.
        /// </summary>
        private void EditEmpty_Name_7_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// With no binding block, leaving EditEmpty_Name_7 changes no data. ExecuteFlow is the only
        /// effect beyond the focus pair.
        /// </summary>
        private void EditEmpty_Name_7_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EditEmpty_Name_7));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Entering SyRodzWNP only updates the controller and, when HasControlChanged is true, the
        /// status message.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyRodzWNP_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// SyRodzWNP is stored as the box's text in tableDokOper_KOPLink12.SyRodzWNP, so whatever
        /// the user typed, including an empty string, reaches the record once the four checks pass.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyRodzWNP_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_SyRodzWNP.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_SyRodzWNP.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_SyRodzWNP.IsUserModified == true)) {
                            this.tableDokOper_KOPLink12.SyRodzWNP = ((global::System.Windows.Forms.Control)(this.EdittableDokOper_KOPLink12_SyRodzWNP)).Text;
                        }
                    }
                }
            }
            // Recording SyRodzWNP as previous and the active control as current, in that order,
            // gives ExecuteFlow the field just left and the field now active.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_SyRodzWNP));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// EditEmpty_Name_8 keeps the entry bookkeeping so focus passing through it still updates
        /// the controller.
        /// </summary>
        private void EditEmpty_Name_8_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Leaving EditEmpty_Name_8 only feeds the focus pair and ExecuteFlow; no record or
        /// variable is touched.
        /// </summary>
        private void EditEmpty_Name_8_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EditEmpty_Name_8));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Entry into SyGrWNP follows the common pattern, even though its data lives on a different
        /// record from the fields before it.
        /// </summary>
        private void EdittableAMRodzWNPLink300_SyGrWNP_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// SyGrWNP writes into tableAMRodzWNPLink300, not tableDokOper_KOPLink12, so edits on this
        /// form can land on more than one record object. The same four-condition gate applies.
        /// </summary>
        private void EdittableAMRodzWNPLink300_SyGrWNP_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableAMRodzWNPLink300_SyGrWNP.Enabled == true)) {
                    if ((EdittableAMRodzWNPLink300_SyGrWNP.ReadOnly == false)) {
                        if ((EdittableAMRodzWNPLink300_SyGrWNP.IsUserModified == true)) {
                            // The text goes to tableAMRodzWNPLink300.SyGrWNP unchanged. Any
                            // checking of it is left to that object or to the flow that runs next.
                            this.tableAMRodzWNPLink300.SyGrWNP = ((global::System.Windows.Forms.Control)(this.EdittableAMRodzWNPLink300_SyGrWNP)).Text;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableAMRodzWNPLink300_SyGrWNP));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// SyDotac's entry handler, like the others, sets the current control before asking
        /// HasControlChanged, so the check sees the new field.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyDotac_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// SyDotac is copied as text into tableDokOper_KOPLink12.SyDotac when binding is on and the
        /// field is enabled, writable and user-modified. Otherwise only the flow step runs.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyDotac_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_SyDotac.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_SyDotac.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_SyDotac.IsUserModified == true)) {
                            this.tableDokOper_KOPLink12.SyDotac = ((global::System.Windows.Forms.Control)(this.EdittableDokOper_KOPLink12_SyDotac)).Text;
                        }
                    }
                }
            }
            // The focus bookkeeping runs outside the binding block, so it happens even when
            // BindControls is off.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_SyDotac));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// EditEmpty_Name_9 is tracked on entry only for focus and status purposes.
        /// </summary>
        private void EditEmpty_Name_9_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Nothing is bound to EditEmpty_Name_9. Leaving it passes the field and the active control
        /// to ExecuteFlow and does nothing else.
        /// </summary>
        private void EditEmpty_Name_9_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EditEmpty_Name_9));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Entering Editv_01 does not touch v_01. The variable only changes when the field is
        /// validated.
        /// </summary>
        private void Editv_01_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_01 is bound to the form variable v_01 rather than to a record member. When the
        /// four conditions hold, FindRangedText receives three values: the typed text, the current
        /// v_01 and range_v_01. Its result replaces both v_01 and the box text, so the field
        /// afterwards shows exactly the string that was stored.
        /// </summary>
        private void Editv_01_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_01.Enabled == true)) {
                    if ((Editv_01.ReadOnly == false)) {
                        if ((Editv_01.IsUserModified == true)) {
                            // The old v_01 is passed before it is overwritten, so FindRangedText
                            // sees the value held before this edit. Its result is kept in temp so
                            // the variable and the box receive the same string.
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_01)).Text, v_01, range_v_01);
                            // v_01 is assigned before the box text is rewritten. Writing Text only
                            // changes what is displayed, since the variable already holds that
                            // string.
                            v_01 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_01)).Text = temp;
                        }
                    }
                }
            }
            // The focus pair is updated after the write-back, so ExecuteFlow sees the normalised
            // v_01 and box text.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_01));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_02 entry is bookkeeping only; v_02 stays untouched until validation.
        /// </summary>
        private void Editv_02_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Each Editv_NN handler uses its own v_NN and range_v_NN. Keeping the three indices
        /// matched is what ties a box to its variable and its range.
        /// </summary>
        private void Editv_02_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_02.Enabled == true)) {
                    if ((Editv_02.ReadOnly == false)) {
                        if ((Editv_02.IsUserModified == true)) {
                            // For Editv_02, the typed text, the old v_02 and range_v_02 go to
                            // FindRangedText, and the returned string becomes the new v_02.
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_02)).Text, v_02, range_v_02);
                            v_02 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_02)).Text = temp;
                        }
                    }
                }
            }
            // After the write-back, Editv_02 becomes the previous control and the flow runs.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_02));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_03 uses the shared entry pattern.
        /// </summary>
        private void Editv_03_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_03 is normalised through FindRangedText with range_v_03 and the prior v_03 before
        /// the flow runs. A field that is disabled, read-only or unmodified keeps v_03 and its text
        /// as they were.
        /// </summary>
        private void Editv_03_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_03.Enabled == true)) {
                    if ((Editv_03.ReadOnly == false)) {
                        if ((Editv_03.IsUserModified == true)) {
                            // The result is written both to v_03 and to the box, so a text changed
                            // by FindRangedText is shown back to the user at once.
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_03)).Text, v_03, range_v_03);
                            v_03 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_03)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_03));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_04 entry only updates the controller and status line.
        /// </summary>
        private void Editv_04_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The same ranged-text write-back applies to Editv_04, with v_04 and range_v_04 as its
        /// pair.
        /// </summary>
        private void Editv_04_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_04.Enabled == true)) {
                    if ((Editv_04.ReadOnly == false)) {
                        if ((Editv_04.IsUserModified == true)) {
                            // FindRangedText is called only on user-modified input. Text placed in
                            // the box by other means is not passed through it here.
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_04)).Text, v_04, range_v_04);
                            v_04 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_04)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_04));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_05 entry follows the common pattern.
        /// </summary>
        private void Editv_05_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_05 is normalised with v_05 and range_v_05. The focus pair and ExecuteFlow follow
        /// regardless of whether the write-back ran.
        /// </summary>
        private void Editv_05_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_05.Enabled == true)) {
                    if ((Editv_05.ReadOnly == false)) {
                        if ((Editv_05.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_05)).Text, v_05, range_v_05);
                            v_05 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_05)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_05));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_06 entry only sets the current control and may empty the status message.
        /// </summary>
        private void Editv_06_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_06 writes its FindRangedText result into v_06 and back into the box, using
        /// range_v_06.
        /// </summary>
        private void Editv_06_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_06.Enabled == true)) {
                    if ((Editv_06.ReadOnly == false)) {
                        if ((Editv_06.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_06)).Text, v_06, range_v_06);
                            v_06 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_06)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_06));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_07 entry is bookkeeping only.
        /// </summary>
        private void Editv_07_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_07 pairs with v_07 and range_v_07. Swapping any index here would check this box
        /// against another field's range.
        /// </summary>
        private void Editv_07_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_07.Enabled == true)) {
                    if ((Editv_07.ReadOnly == false)) {
                        if ((Editv_07.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_07)).Text, v_07, range_v_07);
                            v_07 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_07)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_07));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_08 entry follows the common pattern.
        /// </summary>
        private void Editv_08_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_08 is normalised into v_08 through range_v_08 when the field is enabled, writable
        /// and user-modified.
        /// </summary>
        private void Editv_08_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_08.Enabled == true)) {
                    if ((Editv_08.ReadOnly == false)) {
                        if ((Editv_08.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_08)).Text, v_08, range_v_08);
                            v_08 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_08)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_08));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_09 entry only updates the controller and possibly the status line.
        /// </summary>
        private void Editv_09_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_09 stores the FindRangedText result in v_09 and shows it in the box, with
        /// range_v_09.
        /// </summary>
        private void Editv_09_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_09.Enabled == true)) {
                    if ((Editv_09.ReadOnly == false)) {
                        if ((Editv_09.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_09)).Text, v_09, range_v_09);
                            v_09 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_09)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_09));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_10 entry follows the common pattern.
        /// </summary>
        private void Editv_10_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_10 is normalised into v_10 with range_v_10, then the flow runs.
        /// </summary>
        private void Editv_10_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_10.Enabled == true)) {
                    if ((Editv_10.ReadOnly == false)) {
                        if ((Editv_10.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_10)).Text, v_10, range_v_10);
                            v_10 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_10)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_10));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_11 entry only sets the current control.
        /// </summary>
        private void Editv_11_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_11 uses v_11 and range_v_11 in the same ranged-text write-back.
        /// </summary>
        private void Editv_11_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_11.Enabled == true)) {
                    if ((Editv_11.ReadOnly == false)) {
                        if ((Editv_11.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_11)).Text, v_11, range_v_11);
                            v_11 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_11)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_11));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Editv_12 entry follows the common pattern.
        /// </summary>
        private void Editv_12_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Editv_12 is the last ranged-text field; it uses v_12 and range_v_12. The handlers after
        /// it bind to record members again.
        /// </summary>
        private void Editv_12_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((Editv_12.Enabled == true)) {
                    if ((Editv_12.ReadOnly == false)) {
                        if ((Editv_12.IsUserModified == true)) {
                            global::System.String temp = global::KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)(this.Editv_12)).Text, v_12, range_v_12);
                            v_12 = temp;
                            ((global::System.Windows.Forms.Control)(this.Editv_12)).Text = temp;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(Editv_12));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// MiesProd_Miesiac entry does no conversion; the number is read only on validation.
        /// </summary>
        private void EdittableDokOper_KOPLink12_MiesProd_Miesiac_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The month field writes a number rather than text. Its Value goes into Miesiac inside the
        /// record's MiesProd member, not directly onto tableDokOper_KOPLink12.
        /// </summary>
        private void EdittableDokOper_KOPLink12_MiesProd_Miesiac_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_MiesProd_Miesiac.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_MiesProd_Miesiac.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_MiesProd_Miesiac.IsUserModified == true)) {
                            // Value is converted with an explicit int cast, so Miesiac receives a
                            // whole number. For a control holding 7, the stored Miesiac is 7.
                            this.tableDokOper_KOPLink12.MiesProd.Miesiac = ((int)(this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.Value));
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_MiesProd_Miesiac));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// RokProd_Rok entry follows the common pattern.
        /// </summary>
        private void EdittableDokOper_KOPLink12_RokProd_Rok_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The year field, like the month field, writes through a nested member: RokProd.Rok on
        /// tableDokOper_KOPLink12.
        /// </summary>
        private void EdittableDokOper_KOPLink12_RokProd_Rok_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_RokProd_Rok.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_RokProd_Rok.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_RokProd_Rok.IsUserModified == true)) {
                            // The int cast turns the control's Value into the record's year
                            // number. A control showing 2000 stores Rok as 2000.
                            this.tableDokOper_KOPLink12.RokProd.Rok = ((int)(this.EdittableDokOper_KOPLink12_RokProd_Rok.Value));
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_RokProd_Rok));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// NrFabr entry only updates the controller and status line.
        /// </summary>
        private void EdittableDokOper_KOPLink12_NrFabr_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// NrFabr is text again, copied as typed into tableDokOper_KOPLink12.NrFabr when the four
        /// conditions hold.
        /// </summary>
        private void EdittableDokOper_KOPLink12_NrFabr_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_NrFabr.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_NrFabr.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_NrFabr.IsUserModified == true)) {
                            this.tableDokOper_KOPLink12.NrFabr = ((global::System.Windows.Forms.Control)(this.EdittableDokOper_KOPLink12_NrFabr)).Text;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_NrFabr));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// IloCzSklad entry follows the common pattern.
        /// </summary>
        private void EdittableDokOper_KOPLink12_IloCzSklad_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// IloCzSklad stores a number directly on tableDokOper_KOPLink12, converted with an int
        /// cast as for the month and year fields.
        /// </summary>
        private void EdittableDokOper_KOPLink12_IloCzSklad_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_IloCzSklad.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_IloCzSklad.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_IloCzSklad.IsUserModified == true)) {
                            // Only a user-modified value is cast and stored. An untouched control
                            // leaves IloCzSklad on the record as it was.
                            this.tableDokOper_KOPLink12.IloCzSklad = ((int)(this.EdittableDokOper_KOPLink12_IloCzSklad.Value));
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_IloCzSklad));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// SyTyp entry follows the common pattern.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyTyp_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// SyTyp is copied as text into tableDokOper_KOPLink12.SyTyp before the flow runs.
        /// </summary>
        private void EdittableDokOper_KOPLink12_SyTyp_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_SyTyp.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_SyTyp.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_SyTyp.IsUserModified == true)) {
                            this.tableDokOper_KOPLink12.SyTyp = ((global::System.Windows.Forms.Control)(this.EdittableDokOper_KOPLink12_SyTyp)).Text;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_SyTyp));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// NaTyp entry only updates the controller and possibly the status message.
        /// </summary>
        private void EdittableAMSTypLink286_NaTyp_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// NaTyp writes into tableAMSTypLink286, a third record object on this form, gated by the
        /// same four checks.
        /// </summary>
        private void EdittableAMSTypLink286_NaTyp_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableAMSTypLink286_NaTyp.Enabled == true)) {
                    if ((EdittableAMSTypLink286_NaTyp.ReadOnly == false)) {
                        if ((EdittableAMSTypLink286_NaTyp.IsUserModified == true)) {
                            // The text is assigned unchanged to tableAMSTypLink286.NaTyp.
                            this.tableAMSTypLink286.NaTyp = ((global::System.Windows.Forms.Control)(this.EdittableAMSTypLink286_NaTyp)).Text;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableAMSTypLink286_NaTyp));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// EditEmpty_Name_10 is tracked on entry for focus and status handling only.
        /// </summary>
        private void EditEmpty_Name_10_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// EditEmpty_Name_10 has no binding, so validation only passes focus details to
        /// ExecuteFlow.
        /// </summary>
        private void EditEmpty_Name_10_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EditEmpty_Name_10));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// DzReal entry follows the common pattern.
        /// </summary>
        private void EdittableDokOper_KOPLink12_DzReal_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// DzReal copies Value to tableDokOper_KOPLink12.DzReal with no cast. The control's Value
        /// type must therefore be directly assignable to the record member's type.
        /// </summary>
        private void EdittableDokOper_KOPLink12_DzReal_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_DzReal.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_DzReal.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_DzReal.IsUserModified == true)) {
                            this.tableDokOper_KOPLink12.DzReal = this.EdittableDokOper_KOPLink12_DzReal.Value;
                        }
                    }
                }
            }
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_DzReal));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// DzEksl entry follows the common pattern.
        /// </summary>
        private void EdittableDokOper_KOPLink12_DzEksl_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// DzEksl, like DzReal, stores the control's Value directly on tableDokOper_KOPLink12 with
        /// no conversion, under the same four-condition gate.
        /// </summary>
        private void EdittableDokOper_KOPLink12_DzEksl_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls) {
                if ((EdittableDokOper_KOPLink12_DzEksl.Enabled == true)) {
                    if ((EdittableDokOper_KOPLink12_DzEksl.ReadOnly == false)) {
                        if ((EdittableDokOper_KOPLink12_DzEksl.IsUserModified == true)) {
                            this.tableDokOper_KOPLink12.DzEksl = this.EdittableDokOper_KOPLink12_DzEksl.Value;
                        }
                    }
                }
            }
            // As with every Validated handler, the focus pair is set last before ExecuteFlow, so
            // the flow sees DzEksl as the control just left.
            this.executionControl.PreviousControl = ((global::System.Windows.Forms.Control)(EdittableDokOper_KOPLink12_DzEksl));
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// The button is tracked on entry like the edit fields, so the controller's current control
        /// follows focus onto it as well. The status message is emptied when the controller reports
        /// a change.
        /// </summary>
        private void Button__Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((global::System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged()) {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
