/*
 * Handles focus and validation events for the year and description editors of rows 14 and 15 and
 * the Sc_A15 text field. It copies user edits into tableSciezki and hands control to
 * executionControl's flow logic. Each Enter handler records the entered control as current. Each
 * Validated handler writes the edited value only when binding is on and the editor is enabled,
 * writable and user-modified. It then records the previous and current control and runs
 * ExecuteFlow from the sender to the newly active control. Command keys pass through Keyboard and
 * ProcessKeys before falling back to the base form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime;
using System.Windows.Forms;

using RalsaDex;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusSciezki_programu_PR
{
	public partial class Br_Sciezki : System.Windows.Forms.Form
	{
		private void EdittableSciezki_Rok_14_Rok_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when HasControlChanged returns true after the
			// current control is set, so its result depends on this assignment happening first.
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableSciezki_Rok_14_Rok_Validated(object sender, EventArgs e)
		{
			// All four conditions must hold, so a disabled, read-only or unedited editor never
			// overwrites the table value during validation.
			if (this.executionControl.BindControls && ((TextEditor)EdittableSciezki_Rok_14_Rok).Enabled && !((TextEditor)EdittableSciezki_Rok_14_Rok).ReadOnly && ((TextEditor)EdittableSciezki_Rok_14_Rok).IsUserModified)
			{
				// The year is stored on the Rok member of the Rok_14 object rather than on
				// tableSciezki directly.
				tableSciezki.Rok_14.Rok = (int)EdittableSciezki_Rok_14_Rok.Value;
			}
			// PreviousControl is set to the editor being left before ExecuteFlow runs. By the time
			// Validated fires, ActiveControl is already the control receiving focus, so the flow
			// runs from this editor to the next one.
			executionControl.PreviousControl = (Control)EdittableSciezki_Rok_14_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableSciezki_Opis_14_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableSciezki_Opis_14_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EdittableSciezki_Opis_14.Enabled && !EdittableSciezki_Opis_14.ReadOnly && EdittableSciezki_Opis_14.IsUserModified)
			{
				// The text is read through the Control base type and stored unchanged.
				tableSciezki.Opis_14 = ((Control)EdittableSciezki_Opis_14).Text;
			}
			executionControl.PreviousControl = (Control)EdittableSciezki_Opis_14;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableSciezki_Sc_A15_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableSciezki_Sc_A15_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EdittableSciezki_Sc_A15.Enabled && !EdittableSciezki_Sc_A15.ReadOnly && EdittableSciezki_Sc_A15.IsUserModified)
			{
				// The text is copied into Sc_A15 under the same guard as the other editors.
				tableSciezki.Sc_A15 = ((Control)EdittableSciezki_Sc_A15).Text;
			}
			executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableSciezki_Rok_15_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableSciezki_Rok_15_Rok_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && ((TextEditor)EdittableSciezki_Rok_15_Rok).Enabled && !((TextEditor)EdittableSciezki_Rok_15_Rok).ReadOnly && ((TextEditor)EdittableSciezki_Rok_15_Rok).IsUserModified)
			{
				// The row-15 year follows the same path as row 14, writing into Rok_15.Rok.
				tableSciezki.Rok_15.Rok = (int)EdittableSciezki_Rok_15_Rok.Value;
			}
			executionControl.PreviousControl = (Control)EdittableSciezki_Rok_15_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableSciezki_Opis_15_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableSciezki_Opis_15_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EdittableSciezki_Opis_15.Enabled && !EdittableSciezki_Opis_15.ReadOnly && EdittableSciezki_Opis_15.IsUserModified)
			{
				tableSciezki.Opis_15 = ((Control)EdittableSciezki_Opis_15).Text;
			}
			executionControl.PreviousControl = (Control)EdittableSciezki_Opis_15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// If this control is already recorded as the previous control, the flow is not run a
			// second time.
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				// Passing null as the source starts the flow without a control being left, unlike
				// the editor handlers.
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that Keyboard marks to be ignored skip the custom handling and go straight to
			// the base form.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			// The key is consumed, by returning true, only when ProcessKeys(false) handles it;
			// otherwise the base form processes it as usual.
			if (!ProcessKeys(false)) return base.ProcessCmdKey(ref msg, keyData);
			return true;
		}
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose, and only if one
			// was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
