/*
 * Handles focus, validation, check and click events for the checkboxes and buttons of the Online
 * form, and keeps the shared executionControl object told which control is current and which was
 * just left. Each Enter handler stores the entered control as CurrentControl and, when
 * HasControlChanged reports a change, sets the main status line: a hint that the space bar toggles
 * the option for checkboxes, and empty text for buttons. Each Validated handler stores the left
 * control as PreviousControl and this.ActiveControl as CurrentControl, then calls ExecuteFlow.
 * Each CheckedChanged handler copies a checkbox's Checked state into the Tak_Nie_P member of its
 * matching VE_ object. Each Click handler returns focus to PreviousControl, sets reentry there,
 * puts one key event and processes the keys.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	// Generated from form 'PlusInformacje_o_obiekcie_W'
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the WNP checkbox gains focus. CurrentControl is assigned before
		/// HasControlChanged is asked, so the check runs with the entered checkbox already
		/// recorded, and the status hint is written only when that call returns true.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			// The cast throws InvalidCastException if the event is ever raised with a sender that
			// is not a Control; for a handler wired to a checkbox the sender is that checkbox.
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				// The Polish text tells the user that the space bar switches the option on and
				// off; every checkbox Enter handler in this form shows the same text.
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Runs after the WNP checkbox passes validation as focus leaves it. Both assignments come
		/// before ExecuteFlow, so the flow is started with PreviousControl naming this checkbox and
		/// CurrentControl already moved on.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// PreviousControl is taken from the field rather than from sender; for this wiring
			// both are the same checkbox. The button Click handlers below read this value to send
			// focus back.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_WNP_Tak_Nie_P;
			// CurrentControl takes this.ActiveControl as it stands while validation runs, and the
			// same value is passed as the third argument of ExecuteFlow, so the stored state and
			// the call agree.
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the form, the validated checkbox as sender and the active
			// control; flow logic tied to leaving this field is started here, after the state
			// above has been updated.
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Keeps VE_WNP.Tak_Nie_P in step with the checkbox on every change of Checked, whether
		/// made by mouse, space bar or code that sets Checked.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The value is read from the field rather than sender; ticking stores true and
			// clearing stores false, with no conversion, and it is stored at once, before the box
			// is left or validated.
			VE_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Same Enter steps for the Szeroki checkbox: record it as CurrentControl and show the
		/// space-bar hint when HasControlChanged returns true.
		/// </summary>
		private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Records the Szeroki checkbox as PreviousControl, then the active control as
			// CurrentControl, both before ExecuteFlow.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Szeroki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Mirrors the checkbox into VE_Szeroki.Tak_Nie_P on each change, so VE_Szeroki holds
			// the ticked state even before focus leaves the box.
			VE_Szeroki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for the Obiekt_nowa_stron checkbox, with the same space-bar hint.
		/// </summary>
		private void CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Naming this checkbox as PreviousControl lets a later button click return focus to
			// it.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// VE_Obiekt_nowa_stron.Tak_Nie_P follows the checkbox on every change of Checked.
			VE_Obiekt_nowa_stron.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for the Tylko_wsp_podw1 checkbox; the hint appears only when
		/// HasControlChanged returns true.
		/// </summary>
		private void CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// The left checkbox is stored before ExecuteFlow runs, so the flow starts with
			// PreviousControl already set to it.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Copies the Checked state into VE_Tylko_wsp_podw1.Tak_Nie_P; true when ticked, false
			// when cleared.
			VE_Tylko_wsp_podw1.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for the Tylko_ind_stopa checkbox.
		/// </summary>
		private void CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			// The flow receives this form, the checkbox being left and the control now active.
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// VE_Tylko_ind_stopa.Tak_Nie_P is rewritten on each change, so its value never lags
			// behind the box.
			VE_Tylko_ind_stopa.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for the Tylko_ond_stawka checkbox, same hint text.
		/// </summary>
		private void CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Stores this checkbox as PreviousControl for the flow and for later button clicks.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Mirrors the checkbox into VE_Tylko_ond_stawka.Tak_Nie_P.
			VE_Tylko_ond_stawka.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Runs when Button_ gains focus. Buttons carry no hint, so when HasControlChanged is true
		/// an empty message is sent, replacing any checkbox hint left on the status line.
		/// </summary>
		private void Button__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Stores Button_ as PreviousControl when focus leaves it, so a click on another button
		/// afterwards sends focus back to Button_ rather than to a field.
		/// </summary>
		private void Button__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Handles a click on Button_. By the time Click fires, the Validated handler of the field
		/// that was left has normally stored that field as PreviousControl, so the steps below act
		/// on that field rather than on the button.
		/// </summary>
		private void Button__Click(System.Object sender, System.EventArgs e)
		{
			// PreviousControl is null until a Validated handler or other code has set it; then
			// focus stays where it is, and the reentry, key and processing steps still run.
			if ((executionControl.PreviousControl != null))
			{
				// Focus is moved before the key event is put and processed, so processing starts
				// with the earlier field focused instead of the button.
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			// After SetReentryToPreviousControl has set the exit/reentry point to the earlier
			// field, EventZoom is put into the keyboard input.
			Keyboard.KeyPut(EventDefs.EventZoom);
			// ProcessKeys(true) is called after the event is put, so EventZoom is already present
			// when processing starts.
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__1: record it and send an empty status message on a change.
		/// </summary>
		private void Button__1_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__1_Validated(System.Object sender, System.EventArgs e)
		{
			// Button__1 becomes PreviousControl when left, so a later button click returns focus
			// to it.
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click steps as Button_: refocus PreviousControl if set, set reentry, put EventZoom
		/// and process keys.
		/// </summary>
		private void Button__1_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for the Tylko_met_degr checkbox with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Tylko_met_degr_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_met_degr_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// The left checkbox is stored first, then the active control, then the flow runs.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_met_degr_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_met_degr_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// VE_Tylko_met_degr.Tak_Nie_P follows the checkbox on every change of Checked.
			VE_Tylko_met_degr.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_met_degr_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for Button__2; an empty status message clears the hint from a checkbox.
		/// </summary>
		private void Button__2_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__2_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__2 works on the control stored by the last Validated handler, not on the
		/// button, and puts EventZoom.
		/// </summary>
		private void Button__2_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__3.
		/// </summary>
		private void Button__3_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__3_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__3: if PreviousControl is null, focus is not moved but EventZoom is
		/// still put and processed.
		/// </summary>
		private void Button__3_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for the Tylko_umorz checkbox.
		/// </summary>
		private void CheckBoxVE_Tylko_umorz_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_umorz_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Naming this checkbox as PreviousControl lets a button click send focus back here.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_umorz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_umorz_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Copies the Checked state into VE_Tylko_umorz.Tak_Nie_P at once, before the box is
			// validated.
			VE_Tylko_umorz.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_umorz_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for Button__4.
		/// </summary>
		private void Button__4_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__4_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__4 follows the same order: focus, reentry, put EventZoom, then
		/// ProcessKeys(true).
		/// </summary>
		private void Button__4_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__5.
		/// </summary>
		private void Button__5_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__5_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__5: the key event is put only after focus and reentry are set on the
		/// earlier control.
		/// </summary>
		private void Button__5_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for the Tylko_sezon checkbox with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Tylko_sezon_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_sezon_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Stores this checkbox as PreviousControl before CurrentControl moves on and the flow
			// runs.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_sezon_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_sezon_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// VE_Tylko_sezon.Tak_Nie_P mirrors the box; true when ticked, false when cleared.
			VE_Tylko_sezon.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_sezon_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for Button__6.
		/// </summary>
		private void Button__6_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__6_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__6 returns focus to PreviousControl when set, then puts EventZoom and
		/// processes keys.
		/// </summary>
		private void Button__6_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__7.
		/// </summary>
		private void Button__7_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__7_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__7, same steps and EventZoom.
		/// </summary>
		private void Button__7_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for the Tylko_ulgi checkbox.
		/// </summary>
		private void CheckBoxVE_Tylko_ulgi_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_ulgi_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// The left checkbox becomes PreviousControl for ExecuteFlow and later clicks.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_ulgi_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_ulgi_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// VE_Tylko_ulgi.Tak_Nie_P is rewritten on each change of Checked.
			VE_Tylko_ulgi.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_ulgi_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for Button__8.
		/// </summary>
		private void Button__8_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__8_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__8, same steps with EventZoom.
		/// </summary>
		private void Button__8_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__9.
		/// </summary>
		private void Button__9_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__9_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__9, same steps with EventZoom.
		/// </summary>
		private void Button__9_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for the Tylko_dtac checkbox with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Tylko_dtac_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_dtac_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Stores this checkbox as PreviousControl before the flow runs.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Tylko_dtac_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_dtac_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Copies Checked into VE_Tylko_dtac.Tak_Nie_P on each change.
			VE_Tylko_dtac.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Tylko_dtac_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for Button__10.
		/// </summary>
		private void Button__10_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__10_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__10, same steps with EventZoom.
		/// </summary>
		private void Button__10_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__11.
		/// </summary>
		private void Button__11_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__11_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__11, same steps with EventZoom.
		/// </summary>
		private void Button__11_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for the Rozchodowane checkbox, the last checkbox handled here, with the same
		/// hint.
		/// </summary>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Stores the Rozchodowane checkbox as PreviousControl, then the active control as
			// CurrentControl, then runs the flow.
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_Rozchodowane_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// VE_Rozchodowane.Tak_Nie_P follows the checkbox on every change of Checked.
			VE_Rozchodowane.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Enter steps for Button__12.
		/// </summary>
		private void Button__12_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__12_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__12, same steps with EventZoom.
		/// </summary>
		private void Button__12_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__13.
		/// </summary>
		private void Button__13_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__13_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__13;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__13, same steps with EventZoom.
		/// </summary>
		private void Button__13_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__14.
		/// </summary>
		private void Button__14_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__14_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__14;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__14, same steps with EventZoom.
		/// </summary>
		private void Button__14_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button__15.
		/// </summary>
		private void Button__15_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__15_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click on Button__15, the last of the buttons that put EventZoom.
		/// </summary>
		private void Button__15_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter steps for Button_30; an empty status message is sent on a change, like the other
		/// buttons.
		/// </summary>
		private void Button_30_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// Setting for Up Level Mode
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button_30_Validated(System.Object sender, System.EventArgs e)
		{
			// Button_30 becomes PreviousControl when focus leaves it.
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button_30;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click steps as the other buttons: focus back to PreviousControl when set, reentry
		/// there, then one key event and ProcessKeys(true).
		/// </summary>
		private void Button_30_Click(System.Object sender, System.EventArgs e)
		{
			if ((executionControl.PreviousControl != null))
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Set exit/reenty to previous control
			executionControl.SetReentryToPreviousControl();
			// Button_30 is the only click handler here that puts EventUserAction7; each of the
			// others puts EventZoom, so this button reaches a different action through the same
			// key processing.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}
	}
}
