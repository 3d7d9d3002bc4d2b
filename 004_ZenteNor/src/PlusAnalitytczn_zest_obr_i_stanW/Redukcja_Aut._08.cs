/*
 * Handles focus and value events for the form's text edits, radio panels, check boxes and buttons,
 * keeping executionControl's PreviousControl and CurrentControl up to date as the user moves
 * around. Enter handlers record the newly focused control and refresh the status line. Validated
 * handlers copy user-edited text or values into their bound fields (edits only), note the control
 * being left, and then call ExecuteFlow with the left and entered controls. Radio panels and check
 * boxes push their value on every change instead, so their Validated handlers only run the flow.
 * Buttons return focus to the last validated control, set reentry there, queue a zoom event and
 * process keys at once.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
	public partial class Online:System.Windows.Forms.Form {
		
		/// <summary>
		/// Commits the edit's text to qRodzDzOD.SySlownik and then lets the flow react to focus
		/// leaving it; Windows Forms raises Validated only after Validating was not cancelled, so
		/// this runs for accepted input only.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated( object sender, EventArgs e ) {
			// All four conditions must hold for the write: with BindControls off, or the edit
			// disabled, read-only or untouched by the user, the bound field keeps its value. For
			// example, tabbing through without typing leaves IsUserModified false, so a value
			// already set by code is not overwritten.
			if (  executionControl .BindControls && EditqRodzDzOD_SySlownik .Enabled && !( EditqRodzDzOD_SySlownik .ReadOnly ) && ( EditqRodzDzOD_SySlownik .IsUserModified )
			) {
				// The text is read through the Control base type, and whatever is shown, including
				// an empty string, replaces the field.
				qRodzDzOD.SySlownik = ( ( Control ) EditqRodzDzOD_SySlownik ) .Text;
			}
			// Set before the flow runs, so the flow and any later button click know which control
			// was left last.
			executionControl.PreviousControl = EditqRodzDzOD_SySlownik 	;
			// ActiveControl is taken as the control focus is moving to; it can be null if focus
			// has left the form.
			executionControl.CurrentControl = this.ActiveControl;
			// Passes the form, the control being left and the control being entered, in that
			// order; this call comes last so the flow sees the value committed above.
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Like every Enter handler here, it records the focused control before asking
		/// HasControlChanged, so the check runs with CurrentControl already pointing at this edit.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			// The status line is rewritten only when HasControlChanged reports a change; otherwise
			// any message already showing stays.
			if( executionControl.HasControlChanged() ) {
				// An empty message removes a hint left behind, such as the space-key hint shown by
				// the check boxes.
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Same commit-then-flow sequence for qRodzDzDO.SySlownik; each edit writes its own field,
		/// so one side of the pair is saved only when that edit itself is left.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Validated( object sender, EventArgs e ) {
			if (  executionControl .BindControls && EditqRodzDzDO_SySlownik .Enabled && !( EditqRodzDzDO_SySlownik .ReadOnly ) && ( EditqRodzDzDO_SySlownik .IsUserModified )
			) {
				qRodzDzDO.SySlownik = ( ( Control ) EditqRodzDzDO_SySlownik ) .Text;
			}
			executionControl.PreviousControl = EditqRodzDzDO_SySlownik 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Enter handler for the qTypOD edit; same tracking and status reset as the other edits.
		/// </summary>
		private void EditqTypOD_SySlownik_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Writes qTypOD.SySlownik under the same four-part guard before running the flow.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated( object sender, EventArgs e ) {
			if (  executionControl .BindControls && EditqTypOD_SySlownik .Enabled && !( EditqTypOD_SySlownik .ReadOnly ) && ( EditqTypOD_SySlownik .IsUserModified )
			) {
				qTypOD.SySlownik = ( ( Control ) EditqTypOD_SySlownik ) .Text;
			}
			executionControl.PreviousControl = EditqTypOD_SySlownik 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Enter handler for the qTypDO edit.
		/// </summary>
		private void EditqTypDO_SySlownik_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Writes qTypDO.SySlownik under the same guard; no value is shared with qTypOD.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated( object sender, EventArgs e ) {
			if (  executionControl .BindControls && EditqTypDO_SySlownik .Enabled && !( EditqTypDO_SySlownik .ReadOnly ) && ( EditqTypDO_SySlownik .IsUserModified )
			) {
				qTypDO.SySlownik = ( ( Control ) EditqTypDO_SySlownik ) .Text;
			}
			executionControl.PreviousControl = EditqTypDO_SySlownik 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Enter handler for the qDzOD editor; status is cleared as for the text edits.
		/// </summary>
		private void EditqDzOD_Data_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Unlike the text edits, the guard casts to TextEditor for Enabled, ReadOnly and
		/// IsUserModified.
		/// </summary>
		private void EditqDzOD_Data_Validated( object sender, EventArgs e ) {
			if (  executionControl .BindControls && ( ( TextEditor ) EditqDzOD_Data ) .Enabled && !( ( ( TextEditor ) EditqDzOD_Data ) .ReadOnly ) && ( ( ( TextEditor ) EditqDzOD_Data ) .IsUserModified )
			) {
				// Stores the editor's Value rather than its Text, so the typed value, not its
				// display string, lands in qDzOD.Data; no comparison with qDzDO.Data is made here.
				qDzOD.Data = EditqDzOD_Data.Value ;
			}
			executionControl.PreviousControl = EditqDzOD_Data 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Enter handler for the qDzDO editor.
		/// </summary>
		private void EditqDzDO_Data_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Mirror of the qDzOD handler, writing qDzDO.Data.
		/// </summary>
		private void EditqDzDO_Data_Validated( object sender, EventArgs e ) {
			if (  executionControl .BindControls && ( ( TextEditor ) EditqDzDO_Data ) .Enabled && !( ( ( TextEditor ) EditqDzDO_Data ) .ReadOnly ) && ( ( ( TextEditor ) EditqDzDO_Data ) .IsUserModified )
			) {
				// Stored as is, independently of qDzOD.Data.
				qDzDO.Data = EditqDzDO_Data.Value ;
			}
			executionControl.PreviousControl = EditqDzDO_Data 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Radio panels clear the status line on entry like the edits.
		/// </summary>
		private void RadioPanelVE_Porzadek_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Writes no value: the panel's choice was already copied by its CheckedChanged handler, so
		/// this only updates tracking and runs the flow.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = RadioPanelVE_Porzadek 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void RadioPanelVE_Porzadek_CheckedChanged( object sender, EventArgs e ) {
			// Copied on every change, before focus leaves, with no BindControls, Enabled or
			// ReadOnly check, so VE_Porzadek already holds the new choice when Validated starts
			// the flow.
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}
		/// <summary>
		/// Enter handler for the second radio panel.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Tracking and flow only, as for the first radio panel.
		/// </summary>
		private void RadioPanelVE_MiesNaraat_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = RadioPanelVE_MiesNaraat 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void RadioPanelVE_MiesNaraat_CheckedChanged( object sender, EventArgs e ) {
			// VE_MiesNaraat follows each change of the panel immediately.
			VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
		}
		/// <summary>
		/// Check boxes differ from the other controls on entry: they show a hint that the space key
		/// toggles the option instead of clearing the status line.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				// Shown only when HasControlChanged reports a change, so the hint is not re-sent
				// while focus stays on the same box.
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		/// <summary>
		/// No value is written here; the box's state is copied in CheckedChanged.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Every toggle writes Checked into VE_ST.Tak_Nie_P at once, without the guard the
			// edits use, so a box that toggles while read-only or unbound still updates the
			// variable.
			VE_ST.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_ST_Tak_Nie_P ) .Checked;
		}
		/// <summary>
		/// Same hint-on-entry pattern for the VE_WNP box.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_WNP.Tak_Nie_P on each change.
			VE_WNP.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_WNP_Tak_Nie_P ) .Checked;
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		/// <summary>
		/// Tracking and flow only.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_S_Grupy.Tak_Nie_P on each change.
			VE_S_Grupy.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_S_Grupy_Tak_Nie_P ) .Checked;
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_S_PodGrupy.Tak_Nie_P on each change.
			VE_S_PodGrupy.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_S_PodGrupy_Tak_Nie_P ) .Checked;
		}
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_S_Rodzaj.Tak_Nie_P on each change.
			VE_S_Rodzaj.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_S_Rodzaj_Tak_Nie_P ) .Checked;
		}
		/// <summary>
		/// Buttons clear the status line on entry, like the edits.
		/// </summary>
		private void Button__Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Records the button itself as PreviousControl, so after focus leaves a button, the next
		/// button click returns focus to this button rather than to a field.
		/// </summary>
		private void Button__Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button_ 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Every button click handler in this form has this same body; none names a field, so the
		/// target is whichever control was last validated.
		/// </summary>
		private void Button__Click( object sender, System.EventArgs e ) {
			// PreviousControl is null until some control has been validated; focus then stays
			// where it is, but reentry and the zoom key still go ahead.
			if (  executionControl.PreviousControl !=  null ) {
				// Validated on the field being left runs before Click, so this normally puts focus
				// back on the field the user was in when clicking.
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			// Reentry is set after the focus call, to the same PreviousControl, and before the
			// zoom key is queued.
			executionControl.SetReentryToPreviousControl() ;
			// The zoom is raised as a queued key rather than handled here, so it goes through the
			// key processing used for keyboard input, with focus already moved back.
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			// Key processing is started right away, inside the click handler, once the key is
			// queued.
			this.ProcessKeys( true );
		}
		private void Button__1_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Same tracking and flow as the first button.
		/// </summary>
		private void Button__1_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__1 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical to the first button's click: focus back, reentry, zoom key, key processing.
		/// </summary>
		private void Button__1_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_Szeroki.Tak_Nie_P on each change.
			VE_Szeroki.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_Szeroki_Tak_Nie_P ) .Checked;
		}
		private void Button__2_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__2_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__2 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence; order of the four steps must stay the same as in the other
		/// buttons.
		/// </summary>
		private void Button__2_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void Button__3_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__3_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__3 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__3_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_Naglowki.Tak_Nie_P on each change.
			VE_Naglowki.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_Naglowki_Tak_Nie_P ) .Checked;
		}
		private void Button__4_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__4_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__4 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__4_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void Button__5_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__5_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__5 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__5_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void CheckBoxVE_Brutto_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_Brutto_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_Brutto_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_Brutto.Tak_Nie_P on each change.
			VE_Brutto.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_Brutto_Tak_Nie_P ) .Checked;
		}
		private void Button__6_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__6_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__6 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__6_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void Button__7_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__7_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__7 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__7_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_Rozchodowane.Tak_Nie_P on each change.
			VE_Rozchodowane.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_Rozchodowane_Tak_Nie_P ) .Checked;
		}
		private void Button__8_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__8_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__8 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__8_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void Button__9_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__9_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__9 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__9_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		/// <summary>
		/// The hint is shown on entry as for every other check box.
		/// </summary>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
			}
		}
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged( object sender, EventArgs e ) {
			// Mirrors the box into VE_Tylko_calk_umorz_.Tak_Nie_P, whose name ends with an
			// underscore unlike the handler's.
			VE_Tylko_calk_umorz_.Tak_Nie_P = ( ( CheckBox ) CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P ) .Checked;
		}
		private void Button__10_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void Button__10_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__10 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence.
		/// </summary>
		private void Button__10_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		private void Button__11_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = ( Control ) sender ;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Last button; tracking and flow as for the others.
		/// </summary>
		private void Button__11_Validated( object sender, EventArgs e ) {
			executionControl.PreviousControl = Button__11 	;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
		}
		/// <summary>
		/// Identical zoom sequence; since every button runs the same steps, changing one without
		/// the others makes their behaviour differ.
		/// </summary>
		private void Button__11_Click( object sender, System.EventArgs e ) {
			if (  executionControl.PreviousControl !=  null ) {
				Runtime.Focus( executionControl.PreviousControl ) ;
			}
			executionControl.SetReentryToPreviousControl() ;
			Keyboard.KeyPut( EventDefs.EventZoom ) ;
			this.ProcessKeys( true );
		}
		
	}
}
