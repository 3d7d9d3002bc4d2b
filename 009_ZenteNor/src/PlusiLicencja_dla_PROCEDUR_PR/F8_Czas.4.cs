/*
 * Event handlers for a WinForms form that route focus changes and edits through a shared
 * executionControl object. Enter handlers record the newly focused control and clear the status
 * line when focus has moved. Validated handlers copy a user-changed value from an integer edit
 * into the form's matching property, record which control was left and which is now active, and
 * then run ExecuteFlow. Because the value is stored before the flow runs, the flow sees the new
 * value. ProcessCmdKey sends keystrokes through the Keyboard helper and ProcessKeys before default
 * handling, and Dispose releases the designer's components container.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	public partial class F8_Czas : Form
	{
		/// <summary>
		/// The value is copied into K15 only when all four checks pass: binding is on, the edit is
		/// enabled, it is not read-only, and the user changed it. If any check fails, K15 keeps its
		/// value, so values set by code are not overwritten from an edit the user never touched.
		/// </summary>
		private void EditK15_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK15.Enabled && !EditK15.ReadOnly && EditK15.IsUserModified)
			{
				// The edit's Value is cast to int before it is stored in the integer property.
				this.K15 = (int)EditK15.Value;
			}
			// PreviousControl is set to the edit being left and CurrentControl to whatever now
			// holds focus, before the flow runs. The flow therefore receives both ends of the
			// focus move, for example EditK15 to EditK16 when tabbing forward.
			executionControl.PreviousControl = EditK15;
			executionControl.CurrentControl = this.ActiveControl;
			// sender is the edit being validated and ActiveControl is the destination, so the flow
			// can act on the move from one control to the next.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// CurrentControl is set before HasControlChanged is called, so the check uses the control
		/// just entered. The status line is cleared only when the check returns true; otherwise any
		/// message stays on screen.
		/// </summary>
		private void EditK16_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This handler follows the same gated copy as EditK15, then records the focus move and
		/// runs the flow; here the target property is K16.
		/// </summary>
		private void EditK16_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK16.Enabled && !EditK16.ReadOnly && EditK16.IsUserModified)
			{
				this.K16 = (int)EditK16.Value;
			}
			executionControl.PreviousControl = EditK16;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK17_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same sequence for K17: the property is written only on a user edit to an enabled,
		/// writable field, and the flow runs afterward either way.
		/// </summary>
		private void EditK17_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK17.Enabled && !EditK17.ReadOnly && EditK17.IsUserModified)
			{
				this.K17 = (int)EditK17.Value;
			}
			executionControl.PreviousControl = EditK17;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK18_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Even when the copy into K18 is skipped, PreviousControl, CurrentControl and ExecuteFlow
		/// still run, so leaving an unchanged field still drives the flow.
		/// </summary>
		private void EditK18_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK18.Enabled && !EditK18.ReadOnly && EditK18.IsUserModified)
			{
				this.K18 = (int)EditK18.Value;
			}
			executionControl.PreviousControl = EditK18;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK19_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK19_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK19.Enabled && !EditK19.ReadOnly && EditK19.IsUserModified)
			{
				this.K19 = (int)EditK19.Value;
			}
			executionControl.PreviousControl = EditK19;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK20_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK20_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK20.Enabled && !EditK20.ReadOnly && EditK20.IsUserModified)
			{
				this.K20 = (int)EditK20.Value;
			}
			executionControl.PreviousControl = EditK20;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Every Enter handler from here down to EditEmpty_Name_1 repeats the same two steps:
		/// record the current control, then clear the status text on a change.
		/// </summary>
		private void EditK21_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK21_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK21.Enabled && !EditK21.ReadOnly && EditK21.IsUserModified)
			{
				this.K21 = (int)EditK21.Value;
			}
			executionControl.PreviousControl = EditK21;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK22_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same gated write, here into K22, before the flow runs.
		/// </summary>
		private void EditK22_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK22.Enabled && !EditK22.ReadOnly && EditK22.IsUserModified)
			{
				this.K22 = (int)EditK22.Value;
			}
			executionControl.PreviousControl = EditK22;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK23_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK23_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK23.Enabled && !EditK23.ReadOnly && EditK23.IsUserModified)
			{
				this.K23 = (int)EditK23.Value;
			}
			executionControl.PreviousControl = EditK23;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK24_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same gated write for K24, then the flow is run for the move from EditK24 to the active
		/// control.
		/// </summary>
		private void EditK24_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK24.Enabled && !EditK24.ReadOnly && EditK24.IsUserModified)
			{
				this.K24 = (int)EditK24.Value;
			}
			executionControl.PreviousControl = EditK24;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK25_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK25_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK25.Enabled && !EditK25.ReadOnly && EditK25.IsUserModified)
			{
				this.K25 = (int)EditK25.Value;
			}
			executionControl.PreviousControl = EditK25;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK26_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK26_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK26.Enabled && !EditK26.ReadOnly && EditK26.IsUserModified)
			{
				this.K26 = (int)EditK26.Value;
			}
			executionControl.PreviousControl = EditK26;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK27_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same gated write for K27, followed by the shared focus bookkeeping and the flow call.
		/// </summary>
		private void EditK27_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK27.Enabled && !EditK27.ReadOnly && EditK27.IsUserModified)
			{
				this.K27 = (int)EditK27.Value;
			}
			executionControl.PreviousControl = EditK27;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK28_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK28_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK28.Enabled && !EditK28.ReadOnly && EditK28.IsUserModified)
			{
				this.K28 = (int)EditK28.Value;
			}
			executionControl.PreviousControl = EditK28;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK29_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditK29_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK29.Enabled && !EditK29.ReadOnly && EditK29.IsUserModified)
			{
				this.K29 = (int)EditK29.Value;
			}
			executionControl.PreviousControl = EditK29;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditK30_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is the last numbered edit. It uses the same pattern, and the property written is
		/// K30.
		/// </summary>
		private void EditK30_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditK30.Enabled && !EditK30.ReadOnly && EditK30.IsUserModified)
			{
				this.K30 = (int)EditK30.Value;
			}
			executionControl.PreviousControl = EditK30;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// This Enter handler is identical to the numbered edits' Enter handlers.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// No value is copied into a form property here. Leaving this edit only updates the focus
		/// bookkeeping and runs the flow.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Like EditEmpty_Name, this handler writes no property and only records the focus move
		/// before running the flow.
		/// </summary>
		private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The flow runs only when this control is not already the recorded PreviousControl. A
		/// second validation in a row is therefore ignored, and the flow does not run twice for the
		/// same record start.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				// null is passed as the source control, so the flow gets no field that was left,
				// only the control that is now current.
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Entering this control does nothing: no bookkeeping is done and no flow is run.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys flagged by Keyboard.IgnoreNextKey go straight to the default WinForms handling
		/// without being recorded. Every other key is first passed to Keyboard.KeyPress and then
		/// checked by ProcessKeys.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// When ProcessKeys(false) returns true, the key counts as handled. Returning true
			// stops WinForms from processing it further, for example as a mnemonic or dialog key.
			if (ProcessKeys(false))
			{
				return true;
			}
			// Keys that ProcessKeys does not claim still reach the base implementation, so
			// standard shortcuts keep working.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The components container is disposed only on an explicit Dispose call (disposing is
		/// true) and only when it exists. The base Dispose runs in every case so the form's own
		/// resources are released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
