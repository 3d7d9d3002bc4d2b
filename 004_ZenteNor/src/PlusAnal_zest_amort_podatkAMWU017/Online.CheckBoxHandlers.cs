/*
 * Connects the Online form's controls to a shared executionControl object that tracks focus and
 * drives the form's flow. Each Enter handler records its control as current and, when
 * executionControl reports a change of control, sets the status-bar text. Each Validated handler
 * records its control as previous and calls ExecuteFlow with the sender and the form's active
 * control. Text and date edits copy their value into a record field only when binding is on and
 * the user changed an enabled, writable field, while check boxes and radio panels copy theirs on
 * every CheckedChanged. Button clicks send focus back to the previous control and queue the zoom
 * event there.
 */
#pragma warning disable 0105

using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using System.Security.Cryptography;

using KMPRuntime.UI;
using KMPRuntime.Flow;

using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

#pragma warning restore 0105

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
#pragma warning disable 0109
    public partial class Online : System.Windows.Forms.Form
    {
#pragma warning restore 0109
		#region  KMPTOOL GENERATED CODE START
		/// <summary>
		/// Runs after the dictionary edit has passed validation, in two independent steps:
		/// write-back, then focus bookkeeping and the flow call. When binding is off or the field
		/// is disabled, read-only or unchanged by the user, nothing is copied, but ExecuteFlow
		/// still runs.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			
			// All four conditions must hold. IsUserModified keeps a value that was only displayed
			// from being copied back. For example, with the field ReadOnly, qRodzDzDO.SySlownik
			// keeps its old value whatever the box shows.
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
			{
				// The Text is stored as it stands. No trimming, lookup or check against the
				// dictionary happens at this point.
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}

				
			// PreviousControl is set before ExecuteFlow runs. It is the field that the button
			// Click handlers further down send focus back to.
			executionControl.PreviousControl = EditqRodzDzDO_SySlownik; 
						
			// The form's ActiveControl, not the field just validated, becomes the current control,
			// so the flow is told which control holds focus at this point.
			executionControl.CurrentControl = this.ActiveControl;
			// The cast throws if the handler is ever attached to a sender that is not a Control.
			// The flow gets the form, the validated control and the active control in that order.
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// The sender is stored as current before HasControlChanged is asked, so the check runs
		/// with this control already recorded.
		/// </summary>
		private void EditqTypOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			// The status text is touched only on a reported change. Passing an empty message here
			// replaces a Space hint left behind by one of the check boxes.
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Same guarded write-back as the edit above, but into qTypOD.SySlownik, followed by the
		/// shared bookkeeping and flow call.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			
			// Typing into an enabled, writable box with binding on is the only route to the copy.
			// A value put there some other way is left out of qTypOD.
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
			{
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}

				
			// Keeps this edit as the target for a later button click, even when nothing was
			// copied.
			executionControl.PreviousControl = EditqTypOD_SySlownik; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Enter for the second type-dictionary edit. It uses the same current-control and
		/// status-message steps as the one before.
		/// </summary>
		private void EditqTypDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Write-back for qTypDO. It pairs with the qTypOD handler above, and each edit writes only
		/// its own record.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			
			// If the user edits the field while it is read-only, the check fails and
			// qTypDO.SySlownik keeps its earlier text.
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
			{
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}

				
			executionControl.PreviousControl = EditqTypDO_SySlownik; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Enter for the first date edit. The status text is emptied on a change of control, as for
		/// the dictionary edits.
		/// </summary>
		private void EditqDzOD_Data_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Date edits follow the same guard, but they copy the control's Value rather than its
		/// Text.
		/// </summary>
		private void EditqDzOD_Data_Validated(System.Object sender, System.EventArgs e)
		{
			
			if (executionControl.BindControls && EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified)
			{
				// Value is assigned directly, so whatever type the control exposes goes straight
				// into qDzOD.Data, with no parsing step at this point.
				qDzOD.Data = EditqDzOD_Data.Value;
			}

				
			// A date field left this way also becomes the target for the zoom buttons.
			executionControl.PreviousControl = EditqDzOD_Data; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Enter for the second date edit, handled like the first.
		/// </summary>
		private void EditqDzDO_Data_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Guarded copy into qDzDO.Data, then the shared bookkeeping. There is no comparison
		/// against qDzOD.Data at this point, so any ordering of the two dates is left to the flow
		/// or to other code.
		/// </summary>
		private void EditqDzDO_Data_Validated(System.Object sender, System.EventArgs e)
		{
			
			if (executionControl.BindControls && EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified)
			{
				qDzDO.Data = EditqDzDO_Data.Value;
			}

				
			executionControl.PreviousControl = EditqDzDO_Data; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// The radio panel gets the same Enter treatment as an edit, with an empty status message.
		/// </summary>
		private void RadioPanelVE_Porzadek_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Radio panels have no write-back step here. CheckedChanged has already copied the choice,
		/// so VE_Porzadek is current by the time the flow runs.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = RadioPanelVE_Porzadek; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}

		/// <summary>
		/// Copies the panel's Value on every change of selection, without the BindControls,
		/// Enabled, ReadOnly or IsUserModified checks the edits use.
		/// </summary>
		private void RadioPanelVE_Porzadek_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}
		
		/// <summary>
		/// Enter for the second radio panel, which has the same steps as the first.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Only bookkeeping and the flow call, because VE_MiesNaraat is kept up to date by
		/// CheckedChanged.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = RadioPanelVE_MiesNaraat; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}

		/// <summary>
		/// VE_MiesNaraat is assigned the panel's Value on each change, as VE_Porzadek is above.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			
			VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
		}
		
		/// <summary>
		/// On a change of control, the flag check boxes set a status hint telling the user that
		/// Space toggles the option, instead of an empty message.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// Check boxes copy nothing at validation. The flag is already set by CheckedChanged, so
		/// this handler only moves focus state and runs the flow.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Checked is written into the Tak_Nie_P member of VE_ST at each toggle. VE_ST must already
		/// refer to an object, or this assignment throws.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Same Space hint on entry as the VE_ST check box.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call only, as for the other check boxes.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// VE_WNP must be non-null when the box is toggled, because its Tak_Nie_P member is
		/// assigned directly.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Entry hint for the group check box.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// This check box becomes PreviousControl, so a zoom button pressed next acts on it.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// The group flag is stored in VE_S_Grupy.Tak_Nie_P with no binding check, unlike the
		/// edits.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_S_Grupy.Tak_Nie_P = CheckBoxVE_S_Grupy_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Buttons pass an empty status message on entry, so no Space hint stays visible while a
		/// button has focus.
		/// </summary>
		private void Button__Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Leaving a button also makes it PreviousControl. A click on a second button straight
		/// after the first therefore sends focus back to the first button, not to a field.
		/// </summary>
		private void Button__Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button_; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Makes the click act as a zoom on the control that was validated last, which is normally
		/// the one left just before this button.
		/// </summary>
		private void Button__Click(System.Object sender, System.EventArgs e)
		{

			// When no control has been validated yet, focus is not moved. Re-entry and the zoom
			// event still go ahead.
			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			// Re-entry is set before the key is queued, so it is already in place when ProcessKeys
			// runs.
			executionControl.SetReentryToPreviousControl();
			// EventZoom is put into the runtime keyboard queue rather than acted on here.
			// ProcessKeys(true) then runs the form's key processing with that event waiting.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for the next button, with an empty status message.
		/// </summary>
		private void Button__1_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as PreviousControl when focus leaves it.
		/// </summary>
		private void Button__1_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__1; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Example: tab from CheckBoxVE_S_Grupy_Tak_Nie_P to this button and press it. That check
		/// box's Validated set PreviousControl, so focus returns to it and EventZoom is processed
		/// there.
		/// </summary>
		private void Button__1_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// The subgroup check box shows the Space hint on entry.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call only. The flag was already copied on toggle.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// VE_S_PodGrupy.Tak_Nie_P is given Checked at each toggle, with no binding check.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_S_PodGrupy.Tak_Nie_P = CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Entry for the button that follows the subgroup check box.
		/// </summary>
		private void Button__2_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// PreviousControl becomes this button when focus leaves it.
		/// </summary>
		private void Button__2_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__2; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Same focus-return, re-entry and zoom sequence as the first button. The control it acts
		/// on is whatever PreviousControl holds at the moment of the click.
		/// </summary>
		private void Button__2_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for another button, with an empty status message.
		/// </summary>
		private void Button__3_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as previous and runs the flow.
		/// </summary>
		private void Button__3_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__3; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Zoom sequence again. A null PreviousControl skips only the focus step.
		/// </summary>
		private void Button__3_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// The check box for VE_S_Rodzaj shows the Space hint on entry.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call after validation.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Writes Checked into VE_S_Rodzaj.Tak_Nie_P, which must be non-null.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_S_Rodzaj.Tak_Nie_P = CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Button entry with an empty status message.
		/// </summary>
		private void Button__4_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Leaving the button makes it the previous control.
		/// </summary>
		private void Button__4_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__4; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Returns focus, sets re-entry and queues EventZoom, in that order, before ProcessKeys
		/// runs.
		/// </summary>
		private void Button__4_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for another button.
		/// </summary>
		private void Button__5_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as previous.
		/// </summary>
		private void Button__5_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__5; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Zoom sequence on the control that was validated last.
		/// </summary>
		private void Button__5_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// The headings check box shows the Space hint on entry.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call only.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// VE_Naglowki.Tak_Nie_P follows the box's Checked state at each toggle.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Button entry with an empty status message.
		/// </summary>
		private void Button__6_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Leaving the button makes it the previous control.
		/// </summary>
		private void Button__6_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__6; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Zoom sequence again, targeting PreviousControl.
		/// </summary>
		private void Button__6_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for another button.
		/// </summary>
		private void Button__7_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as previous before the flow call.
		/// </summary>
		private void Button__7_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__7; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Focus-return, re-entry and zoom, then key processing.
		/// </summary>
		private void Button__7_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Unlike the flag check boxes, this one passes an empty status message on entry instead of
		/// the Space hint.
		/// </summary>
		private void CheckBoxVE_Brutto_AK_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call only.
		/// </summary>
		private void CheckBoxVE_Brutto_AK_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_Brutto_AK; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// VE_Brutto_AK is assigned Checked directly rather than through a Tak_Nie_P member, so no
		/// object has to exist beforehand.
		/// </summary>
		private void CheckBoxVE_Brutto_AK_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_Brutto_AK = CheckBoxVE_Brutto_AK.Checked;
		}
		
		/// <summary>
		/// Button entry with an empty status message.
		/// </summary>
		private void Button__8_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as previous.
		/// </summary>
		private void Button__8_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__8; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Zoom sequence on the control that was validated last.
		/// </summary>
		private void Button__8_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for another button.
		/// </summary>
		private void Button__9_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Leaving the button makes it the previous control.
		/// </summary>
		private void Button__9_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__9; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Same focus-return and EventZoom sequence.
		/// </summary>
		private void Button__9_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// The check box for spent items shows the Space hint on entry.
		/// </summary>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call after validation.
		/// </summary>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Writes Checked into VE_Rozchodowane.Tak_Nie_P at each toggle. The object must be
		/// non-null.
		/// </summary>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			VE_Rozchodowane.Tak_Nie_P = CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Button entry with an empty status message.
		/// </summary>
		private void Button__10_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as previous.
		/// </summary>
		private void Button__10_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__10; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Zoom sequence again.
		/// </summary>
		private void Button__10_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for another button.
		/// </summary>
		private void Button__11_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Leaving the button makes it the previous control.
		/// </summary>
		private void Button__11_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__11; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Focus-return, re-entry, queued EventZoom and ProcessKeys.
		/// </summary>
		private void Button__11_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Like VE_Brutto_AK, this check box passes an empty status message on entry rather than
		/// the Space hint.
		/// </summary>
		private void CheckBoxv_ampod_ambil_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Bookkeeping and flow call only.
		/// </summary>
		private void CheckBoxv_ampod_ambil_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = CheckBoxv_ampod_ambil_Tak_Nie_P; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Checked goes into v_ampod_ambil.Tak_Nie_P, which must refer to an object.
		/// </summary>
		private void CheckBoxv_ampod_ambil_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			v_ampod_ambil.Tak_Nie_P = CheckBoxv_ampod_ambil_Tak_Nie_P.Checked;
		}
		
		/// <summary>
		/// Button entry with an empty status message.
		/// </summary>
		private void Button__12_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Records the button as previous.
		/// </summary>
		private void Button__12_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__12; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Zoom sequence on the control that was validated last.
		/// </summary>
		private void Button__12_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Entry for another button.
		/// </summary>
		private void Button__13_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}
		
		/// <summary>
		/// Leaving the button makes it the previous control.
		/// </summary>
		private void Button__13_Validated(System.Object sender, System.EventArgs e)
		{

				
			executionControl.PreviousControl = Button__13; 
						
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);

		}
		
		/// <summary>
		/// Same focus-return and zoom sequence as the other buttons.
		/// </summary>
		private void Button__13_Click(System.Object sender, System.EventArgs e)
		{

			if (executionControl.PreviousControl != null) 
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
			

		}
		
		/// <summary>
		/// Enter for the check box that limits the output to full depreciation. It shows the Space
		/// hint on a change of control, like the other flag boxes.
		/// </summary>
		private void CheckBoxv_tylko_calk_amort_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{

			
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}

		}
		#endregion  KMPTOOL GENERATED CODE END
    }
}
