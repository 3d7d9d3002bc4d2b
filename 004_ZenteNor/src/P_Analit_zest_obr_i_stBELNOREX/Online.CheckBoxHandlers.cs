/*
 * Event handlers for the Online form's edits, radio panels, checkboxes and buttons, all sharing
 * the executionControl object for focus bookkeeping. Each Enter handler records its control as
 * executionControl.CurrentControl and rewrites the main status message only when HasControlChanged
 * returns true. Values reach the form's fields in two ways: text and date edits copy their value
 * in Validated under a four-part guard, while radio panels and checkboxes copy on every
 * CheckedChanged. Each Validated handler then stores the leaving control as PreviousControl, makes
 * this.ActiveControl current and calls ExecuteFlow. Each button Click refocuses PreviousControl,
 * sets reentry to it, queues EventDefs.EventZoom and calls ProcessKeys(true).
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;
using RalsaDex;
using KMPRuntime.Flow;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX 
{
	public partial class Online: Form
	{
		/// <summary>
		/// Runs when focus arrives at the qTypOD edit. CurrentControl is assigned before
		/// HasControlChanged is called, so the check runs with this sender already recorded. When
		/// the check returns false, the status text already on screen stays as it is.
		/// </summary>
		private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e) 
		{
			// The cast throws InvalidCastException if the handler is ever attached to something
			// that is not a Control.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				// An empty message clears any hint left by an earlier control, such as the
				// space-bar text that most checkboxes below show.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Runs after focus has left the qTypOD edit and validation has passed. The text is stored
		/// before ExecuteFlow is called, so any flow step that reads qTypOD.SySlownik sees what the
		/// user typed.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e) 
		{
			// All four conditions must hold: binding is on, the edit is enabled, it is not
			// read-only, and IsUserModified is true. If any one fails, qTypOD.SySlownik keeps its
			// old value, but the bookkeeping and ExecuteFlow below still run.
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) 
			{
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}
			// PreviousControl is the control that every button's Click handler returns focus to.
			// It must name this edit by the time the flow runs.
			executionControl.PreviousControl = EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the form, the control being left (sender) and
			// this.ActiveControl as the target, the same three arguments passed by every Validated
			// handler in this class.
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping identical to EditqTypOD_SySlownik_Enter, for the qTypDO edit.
		/// </summary>
		private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Mirrors the qTypOD handler but writes into qTypDO. The two edits feed separate objects,
		/// so changing one never alters the other's stored text.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e) 
		{
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) 
			{
				// Text is copied as shown; no trimming or conversion happens here.
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry for the qDzOD date edit. Like the text edits, it clears the status line rather
		/// than showing a hint.
		/// </summary>
		private void EditqDzOD_Data_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Date edits follow the same guarded pattern as the text edits, except that they read the
		/// control's Value property instead of Text.
		/// </summary>
		private void EditqDzOD_Data_Validated(object sender, System.EventArgs e) 
		{
			// If the guard fails, for example because IsUserModified is false, qDzOD.Data keeps
			// its previous value and only focus bookkeeping and the flow run.
			if (executionControl.BindControls && EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified) 
			{
				qDzOD.Data = EditqDzOD_Data.Value;
			}
			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry for the qDzDO date edit, the same as qDzOD.
		/// </summary>
		private void EditqDzDO_Data_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same as the qDzOD handler, but stores into qDzDO.Data. The two dates are written
		/// independently, and nothing in this handler compares them.
		/// </summary>
		private void EditqDzDO_Data_Validated(object sender, System.EventArgs e) 
		{
			if (executionControl.BindControls && EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified) 
			{
				qDzDO.Data = EditqDzDO_Data.Value;
			}
			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Radio panels use the same entry bookkeeping and clear the status line.
		/// </summary>
		private void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Radio panels have no write-back in Validated, because CheckedChanged below has already
		/// copied the value. This handler only moves PreviousControl and CurrentControl and runs
		/// the flow.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Copies the panel's Value into VE_Porzadek on every checked change. There is no
		/// BindControls, Enabled, ReadOnly or IsUserModified test here, unlike the edits' Validated
		/// guard.
		/// </summary>
		private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}

		/// <summary>
		/// Entry for the second radio panel, identical to RadioPanelVE_Porzadek_Enter.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated for VE_MiesNaraat carries only bookkeeping and the flow call; the value was
		/// stored earlier by CheckedChanged.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = RadioPanelVE_MiesNaraat;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// VE_MiesNaraat is updated on each change, so by the time Validated and ExecuteFlow run,
		/// the field already matches the panel.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
		}

		/// <summary>
		/// Checkboxes show a toggle hint in the status line on entry instead of clearing it.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				// The Polish message tells the user that the space bar switches the option on and
				// off.
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// No value is written here; CheckedChanged keeps VE_ST.Tak_Nie_P in step with the box.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Writes the bool Checked state straight into VE_ST.Tak_Nie_P, so each toggle is stored
		/// before the box loses focus and before ExecuteFlow runs from Validated.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Same toggle hint as the VE_ST checkbox.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Each toggle updates VE_WNP.Tak_Nie_P immediately, the same pattern as VE_ST.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Entry for the VE_S_Grupy checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Stores the VE_S_Grupy checkbox state on every change.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_S_Grupy.Tak_Nie_P = CheckBoxVE_S_Grupy_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Buttons clear the status line on entry, as the edits do.
		/// </summary>
		private void Button__Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Like every Validated handler, this records its own control in PreviousControl, so
		/// PreviousControl can name a button as well as an input field.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Returns to the previously recorded control and asks for a zoom on it. If the steps are
		/// reordered, the EventZoom key would be queued and handled with a different control
		/// focused.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e) 
		{
			// PreviousControl is null until some Validated handler has assigned it. In that case
			// focus is not moved, but the reentry, KeyPut and ProcessKeys steps below still run.
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// Only the zoom event is queued; the argument true is passed to ProcessKeys the same
			// way by every button Click in this class.
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Button__1 uses the same entry, Validated and Click pattern as Button_.
		/// </summary>
		private void Button__1_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__1_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Identical to Button__Click; only the button the handler is attached to differs.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Entry for the VE_S_PodGrupy checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Copies the VE_S_PodGrupy checkbox state on each change.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_S_PodGrupy.Tak_Nie_P = CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked;
		}

		private void Button__2_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__2_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence as Button__Click.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__3_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__3_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence; Button__3 has no logic of its own.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Entry for the VE_S_Rodzaj checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Stores the VE_S_Rodzaj flag as soon as the box changes.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_S_Rodzaj.Tak_Nie_P = CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked;
		}

		private void Button__4_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__4_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence as the other buttons.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__5_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__5_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same sequence again for Button__5.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Entry for the VE_Naglowki checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Copies Checked into VE_Naglowki.Tak_Nie_P on every change.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}

		private void Button__6_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__6_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence as the other buttons.
		/// </summary>
		private void Button__6_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__7_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__7_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same sequence for Button__7.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Entry for the VE_Brutto checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Brutto_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Brutto_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_Brutto_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Stores the VE_Brutto flag on each change.
		/// </summary>
		private void CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_Brutto.Tak_Nie_P = CheckBoxVE_Brutto_Tak_Nie_P.Checked;
		}

		private void Button__8_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__8_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence for Button__8.
		/// </summary>
		private void Button__8_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__9_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__9_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same sequence for Button__9.
		/// </summary>
		private void Button__9_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Entry for the VE_Rozchodowane checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Copies Checked into VE_Rozchodowane.Tak_Nie_P on every change.
		/// </summary>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_Rozchodowane.Tak_Nie_P = CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked;
		}

		private void Button__10_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__10_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence for Button__10.
		/// </summary>
		private void Button__10_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__11_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__11_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same sequence for Button__11.
		/// </summary>
		private void Button__11_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Entry for the VE_Tylko_calk_umorz_ checkbox, with the space-bar hint.
		/// </summary>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The target field name VE_Tylko_calk_umorz_ ends with an underscore, which the checkbox
		/// name does not.
		/// </summary>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_Tylko_calk_umorz_.Tak_Nie_P = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked;
		}

		private void Button__12_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__12_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same focus-return and zoom sequence for Button__12.
		/// </summary>
		private void Button__12_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__13_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__13_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same sequence for Button__13, the last button in this class.
		/// </summary>
		private void Button__13_Click(object sender, System.EventArgs e) 
		{
			if (executionControl.PreviousControl != null) 
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Unlike every other checkbox in this class, this one clears the status line on entry
		/// instead of showing the space-bar hint.
		/// </summary>
		private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter(object sender, System.EventArgs e) 
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated for the VE_InfOPrzerz checkbox carries only bookkeeping and the flow call, as
		/// for the other checkboxes.
		/// </summary>
		private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated(object sender, System.EventArgs e) 
		{
			executionControl.PreviousControl = CheckBoxVE_InfOPrzerz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Stores the VE_InfOPrzerz flag on every change. As with the other checkboxes, Validated
		/// does no write-back of its own.
		/// </summary>
		private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) 
		{
			VE_InfOPrzerz.Tak_Nie_P = CheckBoxVE_InfOPrzerz_Tak_Nie_P.Checked;
		}
	}

}
