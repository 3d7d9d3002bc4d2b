/*
 * Event handlers for the Online form connect its edit fields, radio panels, check boxes and
 * buttons to the shared executionControl and to the values behind them. Each control's Enter
 * handler records it as the current control and, on a real change of control, sets the status
 * line. Each Validated handler first stores the user's edit, for the edit fields only, then
 * records the control as PreviousControl and the newly focused control as CurrentControl, and
 * finally calls ExecuteFlow. Radio panels and check boxes store their value in CheckedChanged
 * instead. Button clicks put focus back on PreviousControl and then feed a zoom event through the
 * keyboard queue to ProcessKeys.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime;
using System.Drawing.Printing;


#endregion

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public partial class Online : Form
	{
		#region Generated Code
		/// <summary>
		/// Runs when focus enters the field. The sender becomes executionControl.CurrentControl
		/// before HasControlChanged is asked, so the check sees the new control. The other Enter
		/// handlers in this form follow the same two steps and differ only in the status text.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			// The status line is set only when HasControlChanged reports a change. Re-entering the
			// same control leaves any message shown by the flow in place. For this field the
			// message is empty, which clears the line.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Runs after the field has passed validation and focus is leaving it. At this point
		/// this.ActiveControl is already the control that receives focus, and the handler passes
		/// that control on to the flow.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// All four conditions must hold before the text is written back. BindControls must be
			// on, and the field must be enabled, not read-only and flagged IsUserModified. A value
			// the program put into the field itself, or a locked field, leaves qRodzDzOD.SySlownik
			// as it was. The text is read through Control so that the plain Text property is used.
			if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
				this.qRodzDzOD.SySlownik = ((Control)EditqRodzDzOD_SySlownik).Text;
			// PreviousControl and CurrentControl are updated before ExecuteFlow so that the flow,
			// and any later button click, sees this field as the one just left.
			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			
			// ExecuteFlow also receives the left control (sender) and the target (ActiveControl)
			// as arguments. The field value stored above is already in place when the flow runs.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Same guarded write-back as for the OD field, but into qRodzDzDO.SySlownik. Each edit
			// field writes only to its own backing object, so the OD and DO values are stored
			// independently.
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
				this.qRodzDzDO.SySlownik = ((Control)EditqRodzDzDO_SySlownik).Text;
			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqTypOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Example: the user types into EditqTypOD_SySlownik and tabs to EditqTypDO_SySlownik. The
		/// text goes into qTypOD.SySlownik, PreviousControl becomes EditqTypOD_SySlownik,
		/// CurrentControl becomes EditqTypDO_SySlownik, and ExecuteFlow receives those two controls
		/// in that order.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
				this.qTypOD.SySlownik = ((Control)EditqTypOD_SySlownik).Text;
			executionControl.PreviousControl = EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqTypDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
				this.qTypDO.SySlownik = ((Control)EditqTypDO_SySlownik).Text;
			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for the date editor. It records the editor as the current control and
		/// clears the status line on a change of control, like the text fields.
		/// </summary>
		private void EditqDzOD_Data_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
		{
			// The editor is cast to TextEditor to read Enabled, ReadOnly and IsUserModified. The
			// stored value is taken from its Value property, not its Text, so qDzOD.Data receives
			// the editor's typed value rather than a string.
			if (executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified)
				this.qDzOD.Data = EditqDzOD_Data.Value;
			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqDzDO_Data_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
		{
			// Mirrors the OD date handler for qDzDO.Data and uses the same four-part guard. An
			// unmodified or read-only editor leaves qDzDO.Data unchanged.
			if (executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified)
				this.qDzDO.Data = EditqDzDO_Data.Value;
			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for the radio panel. It records the panel, not an individual radio button,
		/// as the current control.
		/// </summary>
		private void RadioPanelVE_Porzadek_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Nothing is copied here, unlike the edit fields. VE_Porzadek is already kept up to date
		/// by CheckedChanged. Only the control tracking and ExecuteFlow remain.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void RadioPanelVE_Porzadek_CheckedChanged(object sender, EventArgs e)
		{
			// Copies the panel's selected Value into VE_Porzadek on every change of selection,
			// without waiting for Validated. The field therefore follows the panel even if focus
			// never leaves it.
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}
		private void RadioPanelVE_MiesNaraat_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void RadioPanelVE_MiesNaraat_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_MiesNaraat;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void RadioPanelVE_MiesNaraat_CheckedChanged(object sender, EventArgs e)
		{
			// Same immediate copy as for VE_Porzadek, here into VE_MiesNaraat. There is no
			// BindControls or IsUserModified guard on this path.
			VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
		}
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				// For check boxes the status line shows a keyboard hint instead of being cleared.
				// The hint appears only when HasControlChanged reports a change of control.
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Leaves the checked state alone, since CheckedChanged has already stored it. This handler
		/// only updates the control tracking and runs the flow.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Writes the box's Checked state into VE_ST.Tak_Nie_P each time it changes. The cast
			// to CheckBox reads the standard Checked property.
			VE_ST.Tak_Nie_P = ((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Same immediate write as for VE_ST, here into VE_WNP.Tak_Nie_P. It does not depend on
			// the box losing focus.
			VE_WNP.Tak_Nie_P = ((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Buttons share the Enter logic of the fields. Entering one clears the status line on a
		/// change of control.
		/// </summary>
		private void Button__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__Validated(object sender, System.EventArgs e)
		{
			// When focus leaves the button itself, the button becomes PreviousControl. A later
			// click on another button would then refocus this button, not a field.
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click handler. When focus reached the button before the click, the field just left has
		/// already run its Validated handler and stored itself as PreviousControl. This is the
		/// usual case for a mouse click on a focusable button.
		/// </summary>
		private void Button__Click(object sender, EventArgs e)
		{
			// With no recorded previous control, focus stays where it is.
			// SetReentryToPreviousControl and the zoom event still run.
			if (executionControl.PreviousControl != null)
			{
				// Focus goes back to the earlier field before the event is queued. Whatever
				// ProcessKeys does with the event therefore starts with that field focused, not
				// the button.
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// The zoom event goes into the keyboard queue, and ProcessKeys(true) runs straight
			// after. This order matters: the event must be queued before ProcessKeys is called.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for Button__1. It follows the same tracking as Button_, with Button__1
		/// as PreviousControl.
		/// </summary>
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click sequence as Button_: refocus, set re-entry, queue zoom, process keys. It acts
		/// on whatever control PreviousControl holds, not on a fixed field.
		/// </summary>
		private void Button__1_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the S_Grupy box state in VE_S_Grupy.Tak_Nie_P as soon as it changes.
			VE_S_Grupy.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Grupy_Tak_Nie_P).Checked;
		}
		private void Button__2_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Example: the user edits EditqTypDO_SySlownik and then clicks Button__2. Validated stores
		/// the text and sets PreviousControl to that field. This click then refocuses the field and
		/// sends the zoom event for it.
		/// </summary>
		private void Button__2_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__3_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Button__3_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the S_PodGrupy box state in VE_S_PodGrupy.Tak_Nie_P as soon as it changes.
			VE_S_PodGrupy.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked;
		}
		private void Button__4_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same sequence as the other buttons. No field is named here; the target is decided
		/// entirely by executionControl.PreviousControl.
		/// </summary>
		private void Button__4_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__5_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Button__5_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the S_Rodzaj box state in VE_S_Rodzaj.Tak_Nie_P as soon as it changes.
			VE_S_Rodzaj.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked;
		}
		private void Button__6_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__6_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same refocus-and-zoom sequence as the other button clicks.
		/// </summary>
		private void Button__6_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__7_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__7_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Button__7_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the Naglowki box state in VE_Naglowki.Tak_Nie_P as soon as it changes.
			VE_Naglowki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
		}
		private void Button__8_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__8_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same sequence as the other buttons. If the button was reached from another button, that
		/// button is refocused.
		/// </summary>
		private void Button__8_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__9_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__9_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Button__9_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the Rozchodowane box state in VE_Rozchodowane.Tak_Nie_P as soon as it
			// changes.
			VE_Rozchodowane.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
		}
		private void Button__10_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__10_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same refocus-and-zoom sequence as the other button clicks.
		/// </summary>
		private void Button__10_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__11_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__11_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Button__11_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				// This check box clears the status line instead of showing the space-key hint used
				// by the other check boxes.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the state in VE_Rozchodwo_bieza_.Tak_Nie_P as soon as it changes. The target
			// field's name ends with an underscore, unlike the control's name.
			VE_Rozchodwo_bieza_.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P).Checked;
		}
		private void Button__12_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same refocus-and-zoom sequence as the other button clicks.
		/// </summary>
		private void Button__12_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__13_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// The last button's click handler. Like the others, it relies on the Validated handlers
		/// having set PreviousControl, and it calls SetReentryToPreviousControl before the zoom
		/// event is queued and processed.
		/// </summary>
		private void Button__13_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		#endregion
	}
}
