/*
 * Event handlers for a form's checkboxes and buttons feed focus changes, clicks and keystrokes
 * into a shared executionControl object and a keyboard queue. Enter handlers record the control
 * being entered, and Validated handlers record the control being left as previous and the newly
 * active control as current before running the flow between them. Button clicks queue a key event
 * and process the queue, and most of them first return focus to the previously recorded control.
 * CheckedChanged handlers copy checkbox state into form fields, and command keys pass through the
 * same queue before default handling.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using System.Windows.Forms;
using System.ComponentModel;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public partial class Online : Form {
		#region Designer generated code

        /// <summary>
        /// Sets PreviousControl to the checkbox being left before CurrentControl takes the newly
        /// active control, so ExecuteFlow receives the transition from this checkbox to wherever
        /// focus went.
        /// </summary>
        private void CheckBoxv_tylko_calk_amort_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_tylko_calk_amort_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		/// <summary>
		/// Copies the checked state into the field on every toggle, not just when the checkbox is
		/// validated, so the field matches the box even before any flow runs.
		/// </summary>
		private void CheckBoxv_tylko_calk_amort_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
			this.v_tylko_calk_amort.Tak_Nie_P = CheckBoxv_tylko_calk_amort_Tak_Nie_P.Checked;
		}

        /// <summary>
        /// The status message is cleared only when HasControlChanged returns true after
        /// CurrentControl is updated.
        /// </summary>
        private void Button__14_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
        
		private void Button__14_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = Button__14;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		/// <summary>
		/// When a previous control is recorded, focus returns to it before the Zoom event is
		/// queued. When focus moved onto this button, the field that was left had its Validated
		/// handler store itself as PreviousControl, so the event is processed from that field and
		/// not from the button.
		/// </summary>
		private void Button__14_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

        /// <summary>
        /// Same enter handling as Button__14.
        /// </summary>
        private void Button__15_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
        
		/// <summary>
		/// Same validation handling as Button__14, recording this button as the control being left.
		/// </summary>
		private void Button__15_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = Button__15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		/// <summary>
		/// Same as Button__14's click: refocus, set reentry, queue Zoom and process it.
		/// </summary>
		private void Button__15_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

        private void CheckBoxv_drukuj_legende_Tak_Nie_P_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
        
		private void CheckBoxv_drukuj_legende_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_drukuj_legende_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		private void CheckBoxv_drukuj_legende_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
			this.v_drukuj_legende.Tak_Nie_P = CheckBoxv_drukuj_legende_Tak_Nie_P.Checked;
		}

        private void ButtonF7_Opcje_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
        
		private void ButtonF7_Opcje_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		/// <summary>
		/// Follows the same steps as the Zoom buttons but queues EventUserAction7.
		/// </summary>
		private void ButtonF7_Opcje_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			this.ProcessKeys(true);
		}

        private void ButtonO_K__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
        
		private void ButtonO_K__Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		private void ButtonO_K__Click(object sender, EventArgs e) {
			// Acts only when this button is the current control, which its Enter handler sets, so
			// a click that did not give the button focus does nothing. Unlike the other buttons it
			// does not refocus the previous control before processing.
			if (executionControl.CurrentControl != sender) return;
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			this.ProcessKeys(true);
		}

        private void ButtonAnuluj_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
        
		private void ButtonAnuluj_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        
		/// <summary>
		/// Refocuses the previous control, sets reentry, then queues EventUserAction19.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			this.ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e) {
			// Runs the flow only when this control is not already the previous control, so a
			// repeated Validated from it does not run the flow again. Null is passed as the source
			// control.
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = sender as Control;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Has no body, so entering this control triggers no flow.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
			
		}
		protected override bool ProcessCmdKey (ref Message msg, Keys keyData)
		{
			
                // Keys that IgnoreNextKey flags skip the queue and go straight to default
                // processing.
                if (Keyboard.IgnoreNextKey(keyData)) {
				    return base.ProcessCmdKey (ref msg, keyData);
                }
			
            
            // The key is queued first, and ProcessKeys(false) returning true marks it handled,
            // which stops the base class from also acting on it.
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey (ref msg, keyData);
        }
        #endregion

        #region Boilerplate code

        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on explicit disposal, not when called with false.
            if( disposing )
            {
                if (components != null) { 
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion
    }
}
