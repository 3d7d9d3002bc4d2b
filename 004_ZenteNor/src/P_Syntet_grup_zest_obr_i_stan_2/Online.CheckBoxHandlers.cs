/*
 * Wires the Online form's input controls into the runtime's execution flow through WinForms focus
 * and change events. Every Enter handler stores the arriving control as
 * executionControl.CurrentControl and sets the shared status-bar message only when
 * HasControlChanged returns true. Every Validated handler stores the control being left as
 * PreviousControl, makes the form's ActiveControl current, then calls ExecuteFlow with both. Edit
 * boxes copy their value into a backing field only during validation, and only when all their
 * guards pass, whereas the radio panel and check boxes push their state on every change event.
 * Each button click returns focus to the previously validated control, arms re-entry to it, queues
 * one key event and runs the form's key processing, so pressing a button acts like issuing that
 * keyboard event from the earlier field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Validated handler for the SySlownik edit box: it may write the box's text into
		/// pTypDO.SySlownik, and then always hands the step to the flow engine, whether or not
		/// anything was copied.
		/// </summary>
		void EditpTypDO_SySlownik_Validated(object sender, System.EventArgs e) {
			// All four conditions must hold before the write-back. If BindControls is off, the box
			// is disabled or read-only, or IsUserModified is false, the field keeps its current
			// value, and only the flow bookkeeping below runs.
			if (executionControl.BindControls && EditpTypDO_SySlownik.Enabled && !EditpTypDO_SySlownik.ReadOnly && EditpTypDO_SySlownik.IsUserModified) 
			{
                // Text is read through the Control type. If the edit class declares its own Text
                // member, the base WinForms property is used here, so the field always receives a
                // plain string.
                this.pTypDO.SySlownik = ((Control)EditpTypDO_SySlownik).Text;
			}
			// PreviousControl is set before CurrentControl and ExecuteFlow, so the flow call can
			// see which control was just left. The button Click handlers later send focus back to
			// whatever this field holds.
			executionControl.PreviousControl = EditpTypDO_SySlownik;
			// CurrentControl is re-read from the form's ActiveControl rather than left at the
			// value an Enter handler stored. This way the flow gets the control that holds focus
			// at the moment validation finishes.
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the form, the validated control (sender) and the active
			// control. Every Validated handler in this file ends with these same three steps in
			// this same order.
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Enter handlers only record the arriving control. When HasControlChanged returns false,
		/// the status bar keeps whatever message it currently shows; otherwise this field's
		/// message, here an empty one, replaces it.
		/// </summary>
		void EditpDzOD_Data_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Uses the same four-way guard as the SySlownik box, but the value comes from the edit's
		/// Value property instead of Text.
		/// </summary>
		void EditpDzOD_Data_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditpDzOD_Data.Enabled && !EditpDzOD_Data.ReadOnly && EditpDzOD_Data.IsUserModified) 
			{
				// Value is assigned without conversion, so pDzOD.Data must have a type compatible
				// with the edit's Value.
				pDzOD.Data = EditpDzOD_Data.Value;
			}
			executionControl.PreviousControl = EditpDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same Enter bookkeeping as the other edits: it records the control and clears the status
		/// message when HasControlChanged is true.
		/// </summary>
		void EditpDzDo_Data_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Mirror of the pDzOD handler, writing into pDzDo.Data. The same guard means the box's
		/// value is not copied while BindControls is off.
		/// </summary>
		void EditpDzDo_Data_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditpDzDo_Data.Enabled && !EditpDzDo_Data.ReadOnly && EditpDzDo_Data.IsUserModified) 
			{
				pDzDo.Data = EditpDzDo_Data.Value;
			}
			executionControl.PreviousControl = EditpDzDo_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// The radio panel's Enter is handled on the panel as a whole, so CurrentControl is the
		/// panel and not an individual radio button.
		/// </summary>
		void RadioPanelVE_MiesNaraat_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Nothing is written back here. The panel's value reaches VE_MiesNaraat through the
		/// CheckedChanged handler below, so this handler only moves the flow on.
		/// </summary>
		void RadioPanelVE_MiesNaraat_Validated(object sender, System.EventArgs e) {
			//this is a panel with radiobuttons
			executionControl.PreviousControl = RadioPanelVE_MiesNaraat;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Runs on every selection change of the panel, independently of focus and of the Validated
		/// flow.
		/// </summary>
		void RadioPanelVE_MiesNaraat_CheckedChanged(object sender, System.EventArgs e) {
            // Unlike the edit boxes, there is no BindControls, Enabled, ReadOnly or user-modified
            // check. Any change that raises this event lands in VE_MiesNaraat straight away.
            VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
		}


		/// <summary>
		/// For the check boxes, Enter shows a fixed hint text instead of clearing the status bar,
		/// but again only when HasControlChanged returns true.
		/// </summary>
		void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		/// <summary>
		/// The check box's state was already stored by CheckedChanged, so Validated does flow
		/// bookkeeping only.
		/// </summary>
		void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Fires on every toggle, so VE_ST.Tak_Nie_P tracks the box continuously, not only when
		/// focus leaves it.
		/// </summary>
		void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			// The cast reads the standard CheckBox.Checked bool and copies it unconditionally, in
			// the same way as the radio panel.
			VE_ST.Tak_Nie_P = ((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Same Enter pattern and hint text as the other hinted check boxes.
		/// </summary>
		void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same ungated copy pattern as the VE_ST check box; here the target is VE_WNP.Tak_Nie_P.
		/// </summary>
		void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			VE_WNP.Tak_Nie_P = ((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Enter for the Zbiorowka check box; it sets the same hint text as the other hinted check
		/// boxes.
		/// </summary>
		void CheckBoxVE_Zbiorowka_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		void CheckBoxVE_Zbiorowka_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_Zbiorowka_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Copies Checked into VE_Zbiorowka.Tak_Nie_P on every toggle.
		/// </summary>
		void CheckBoxVE_Zbiorowka_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			VE_Zbiorowka.Tak_Nie_P = ((CheckBox)CheckBoxVE_Zbiorowka_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Enter for the Szeroki check box; it records the control and sets the hint under the same
		/// HasControlChanged condition.
		/// </summary>
		void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Copies Checked into VE_Szeroki.Tak_Nie_P on every toggle, with no guard.
		/// </summary>
		void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			VE_Szeroki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
		}

		/// <summary>
		/// Button Enter handlers record the button as current and clear the status message when
		/// HasControlChanged is true.
		/// </summary>
		void Button__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Button Validated records the button itself as PreviousControl. After focus moves from
		/// one button to another, the next button click therefore sends focus back to this button
		/// and not to an input field.
		/// </summary>
		void Button__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Click turns the button press into a keyboard event that is handled as if it came from
		/// the field worked in before. That field is whichever control last ran a Validated handler
		/// in this file.
		/// </summary>
		void Button__Click(object sender, System.EventArgs e) {
			// PreviousControl is null until some Validated handler has run. In that case focus is
			// left where it is, and the key event is still queued and processed.
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			// Called even when PreviousControl is null, so the re-entry setting is always
			// refreshed before the key is processed.
			executionControl.SetReentryToPreviousControl();

			// Queues EventZoom; the queued key event is then handled by ProcessKeys instead of
			// running any action directly here.
			Keyboard.KeyPut(EventDefs.EventZoom);
			// ProcessKeys runs immediately with true, so the queued event is handled within this
			// click, after focus and re-entry have been set by the two steps above.
			ProcessKeys(true);
		}

		void Button__1_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same Validated bookkeeping as Button_, storing Button__1 as the control last left.
		/// </summary>
		void Button__1_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same three-step click as Button__Click. Focus goes back first, then re-entry is armed,
		/// then EventZoom is queued and processed.
		/// </summary>
		void Button__1_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the Naglowki check box; it sets the hint text when HasControlChanged returns
		/// true.
		/// </summary>
		void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Copies Checked into VE_Naglowki.Tak_Nie_P on every toggle.
		/// </summary>
		void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			VE_Naglowki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
		}

		void Button__2_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__2_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__2_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__3_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__3_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__3_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// This check box's Enter clears the status bar with an empty message instead of showing
		/// the hint text the other check boxes set.
		/// </summary>
		void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Copies Checked into VE_Rozchodowane.Tak_Nie_P on every toggle, without a guard.
		/// </summary>
		void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			VE_Rozchodowane.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
		}

		void Button__4_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__4_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__4_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__5_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__5_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__5_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the Tylko_calk_umorz check box; it sets the hint text under the usual
		/// HasControlChanged condition.
		/// </summary>
		void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// The target object is VE_Tylko_calk_umorz_, with a trailing underscore; the Checked value
		/// is copied unconditionally.
		/// </summary>
		void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			VE_Tylko_calk_umorz_.Tak_Nie_P = ((CheckBox)CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
		}

		void Button__6_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__6_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__6_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__7_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__7_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__7_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__8_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__8_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__8_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__9_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__9_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__9_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__10_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__10_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__10_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__11_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__11_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__11_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__12_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__12_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__12_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__13_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__13_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__13_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__14_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__14_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__14;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__14_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__15_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__15_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__15_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void ButtonF7_Opcje_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void ButtonF7_Opcje_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Follows the same focus and re-entry steps as the other buttons, but queues a different
		/// event.
		/// </summary>
		void ButtonF7_Opcje_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			// EventUserAction7 is queued here instead of EventZoom. This is the only button in
			// this file that does not send EventZoom.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		void Button__16_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__16_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__16;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__16_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void Button__17_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void Button__17_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__17;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same click sequence, queuing EventZoom.
		/// </summary>
		void Button__17_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for ButtonO_K_ uses the same pattern as the other buttons: it records the button
		/// and clears the status message when HasControlChanged is true.
		/// </summary>
		void ButtonO_K__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}
