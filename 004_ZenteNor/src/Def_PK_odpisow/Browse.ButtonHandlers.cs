/*
 * Keeps the Browse form's editors and buttons in step with a shared executionControl, which tracks
 * the current and previous control and runs the form's flow. An Enter handler records the focused
 * control. On Validated, an editor first writes user-modified text back to its table field, then
 * the handler updates the control pair and calls ExecuteFlow. A button Click refocuses the last
 * validated control, queues the button's user-action event and runs ProcessKeys. ProcessCmdKey
 * sends command keys through the same keyboard queue before default WinForms handling.
 */
using System;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Flow;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.Def_PK_odpisow {
/// <summary>
/// Generated code for form Browse
/// </summary>

	public partial class Browse : System.Windows.Forms.Form
	{
		///User input handlers for symbol: Default editor event handlers
		#region Default editor event handlers

		private void EdittablePK_Odpis_AmNKUPWn_Enter(object sender, System.EventArgs e)
		{
			// The status message is set to an empty string only when HasControlChanged reports a
			// change, so entering the same control again leaves the message as it is.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) 
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittablePK_Odpis_AmNKUPWn_Validated(object sender, System.EventArgs e)
		{
			// Text is written back only when binding is on and the editor is enabled, not
			// read-only and marked user-modified. For example, a read-only editor never overwrites
			// AmNKUPWn.
			if (executionControl.BindControls && EdittablePK_Odpis_AmNKUPWn.Enabled && !EdittablePK_Odpis_AmNKUPWn.ReadOnly && EdittablePK_Odpis_AmNKUPWn.IsUserModified)
				tablePK_Odpis.AmNKUPWn = EdittablePK_Odpis_AmNKUPWn.Text;
			// PreviousControl is set before ExecuteFlow, so the flow gets the control being left
			// as sender and ActiveControl as the control being entered.
			executionControl.PreviousControl = EdittablePK_Odpis_AmNKUPWn;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void EdittableSKontLink56_NaMPK_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) 
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableSKontLink56_NaMPK_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			// The same four-part guard applies to this field, which is nested under NaMPK on the
			// linked table.
			if (executionControl.BindControls && EdittableSKontLink56_NaMPK_nazwa_1.Enabled && !EdittableSKontLink56_NaMPK_nazwa_1.ReadOnly && EdittableSKontLink56_NaMPK_nazwa_1.IsUserModified)
				tableSKontLink56.NaMPK.nazwa_1 = EdittableSKontLink56_NaMPK_nazwa_1.Text;
			executionControl.PreviousControl = EdittableSKontLink56_NaMPK_nazwa_1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void Button_Parametry_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) 
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Button_Parametry_Validated(object sender, System.EventArgs e)
		{
			// A button has no value to write back, so its Validated handler only updates the
			// control pair and runs the flow.
			executionControl.PreviousControl = Button_Parametry;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void Button_Parametry_Click(object sender, System.EventArgs e)
		{
			// Focus goes back to the last validated control before the action is queued, so the
			// action runs against that control rather than the button. When no control has been
			// validated yet, focus is left where it is.
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			// Each button queues its own event: Parametry queues user action 14, Modyfikuj 5,
			// Drukuj 6 and Szukuj 7.
			Keyboard.KeyPut(EventDefs.EventUserAction14);
			// Queued events are processed here with true, while typed keys in ProcessCmdKey use
			// false.
			ProcessKeys(true);
		}

		private void ButtonModyfikuj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) 
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonModyfikuj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonModyfikuj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void ButtonModyfikuj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction5);
			ProcessKeys(true);
		}

		private void ButtonDrukuj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) 
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonDrukuj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonDrukuj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void ButtonDrukuj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction6);
			ProcessKeys(true);
		}

		private void ButtonSzukuj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) 
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonSzukuj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonSzukuj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void ButtonSzukuj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		#endregion

		///User input handlers for symbol: default_record_handlers
		#region Default record handlers

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The flow runs only when the sender differs from PreviousControl, so validating the
			// same control twice in a row runs it once. It is passed null as the control being
			// left.
			if (executionControl.PreviousControl != (Control)sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}


		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		#endregion



		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			// Keys that IgnoreNextKey flags skip the queue and get only the default handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			
			// Left is queued by the name "<Left>" and always reported as handled, whatever
			// ProcessKeys returns, so the base class never acts on it.
			if (keyData == Keys.Left)
			{
				Keyboard.KeyPress("<Left>");
				ProcessKeys(false);
				return true;
			}
			else 
			{
				// Any other key falls through to base handling only when ProcessKeys returns
				// false.
				Keyboard.KeyPress(keyData);		
				if (ProcessKeys(false))
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Dispose of the component.
		/// </summary>
		/// <param name="disposing">If true, we're disposing our resources; if false, we're finalizing us.</param>
		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose call. During finalization
			// only the base class runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
