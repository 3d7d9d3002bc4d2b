/*
 * Keeps the Modyf form's yes/no checkboxes in step with their backing variables and with the
 * form's focus-driven flow. Each checkbox has three handlers. Enter records the box as current in
 * executionControl and, when HasControlChanged returns true, shows a status hint that Space
 * toggles the option. Validated records the box as previous and the form's active control as
 * current, then calls ExecuteFlow. CheckedChanged copies Checked into the Tak_Nie_P member of the
 * matching v_ object. The handlers share no state except executionControl and those v_ members.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ZenteNor;


namespace ZenteNor.PlusOpcje_logiczne_MENU
{
	public partial class Modyf : System.Windows.Forms.Form
	{
		/// <summary>
		/// Entry for the Rach_B box. CurrentControl is set before HasControlChanged is called, so
		/// the check runs with this box already recorded as current. The hint is written only when
		/// the check returns true, so the status bar is otherwise left as it was.
		/// </summary>
		private void CheckBoxv_Rach_B_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Runs once the Rach_B box has passed validation while focus leaves it. WinForms raises
		/// Validated only when no Validating handler cancelled, so a cancelled leave never reaches
		/// ExecuteFlow.
		/// </summary>
		private void CheckBoxv_Rach_B_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			// PreviousControl comes from the designer field rather than from sender. Both values
			// are stored before ExecuteFlow so the flow call sees them already updated.
			executionControl.PreviousControl = (Control)CheckBoxv_Rach_B_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			// Example: if the active control is now the Rach_P box, the call is ExecuteFlow(form,
			// Rach_B box, Rach_P box), with PreviousControl = Rach_B box and CurrentControl =
			// Rach_P box.
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Reads Checked from the field, not from sender. WinForms raises CheckedChanged for
		/// changes made in code as well as for user toggles, so setting the box programmatically
		/// also rewrites v_Rach_B.Tak_Nie_P.
		/// </summary>
		private void CheckBoxv_Rach_B_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Rach_B.Tak_Nie_P = ((CheckBox)CheckBoxv_Rach_B_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Same entry step for the Rach_P box. The cast on sender throws InvalidCastException if
		/// the handler is ever raised by something that is not a Control.
		/// </summary>
		private void CheckBoxv_Rach_P_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Rach_P's leave step follows the Rach_B pattern: PreviousControl, then CurrentControl,
		/// then the flow call, in that order.
		/// </summary>
		private void CheckBoxv_Rach_P_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_Rach_P_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// v_Rach_P.Tak_Nie_P becomes true when the box is ticked and false when it is cleared. For
		/// a three-state box, Checked is also true in the Indeterminate state.
		/// </summary>
		private void CheckBoxv_Rach_P_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Rach_P.Tak_Nie_P = ((CheckBox)CheckBoxv_Rach_P_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for the Rach_O box. The hint text is identical for every box on this form, so
		/// HasControlChanged alone decides whether it is rewritten.
		/// </summary>
		private void CheckBoxv_Rach_O_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// ActiveControl is read at validation time. If focus moves outside this form, the value
		/// passed to ExecuteFlow is whatever the form still reports as active.
		/// </summary>
		private void CheckBoxv_Rach_O_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_Rach_O_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies the Rach_O state. Nothing here checks other boxes, so any dependency between
		/// options is left to ExecuteFlow or to code elsewhere.
		/// </summary>
		private void CheckBoxv_Rach_O_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Rach_O.Tak_Nie_P = ((CheckBox)CheckBoxv_Rach_O_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaBilUst_Tak. Recording sender as current is what lets the later Validated
		/// call tell which box focus left.
		/// </summary>
		private void CheckBoxv_StopaBilUst_Tak_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaBilUst_Tak. The form itself is passed as the first ExecuteFlow
		/// argument, so the flow can reach the form's other controls.
		/// </summary>
		private void CheckBoxv_StopaBilUst_Tak_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaBilUst_Tak_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Mirrors StopaBilUst_Tak into v_StopaBilUst_Tak.Tak_Nie_P. Its paired "Nie" box below
		/// writes a separate variable, and no code here keeps the pair mutually exclusive.
		/// </summary>
		private void CheckBoxv_StopaBilUst_Tak_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaBilUst_Tak.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaBilUst_Tak_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for the box named StopaBilust_Nie. The lowercase "ust" in the name must match the
		/// designer field and the wiring exactly.
		/// </summary>
		private void CheckBoxv_StopaBilust_Nie_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaBilust_Nie. PreviousControl is set to this box even if sender
		/// differs, because the field is used rather than sender.
		/// </summary>
		private void CheckBoxv_StopaBilust_Nie_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaBilust_Nie_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Updates v_StopaBilust_Nie, spelled to match its box, independently of the
		/// StopaBilUst_Tak variable.
		/// </summary>
		private void CheckBoxv_StopaBilust_Nie_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaBilust_Nie.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaBilust_Nie_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaPodUst_Tak, using the same status hint as every other box here.
		/// </summary>
		private void CheckBoxv_StopaPodUst_Tak_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaPodUst_Tak. ExecuteFlow receives sender as the control being left,
		/// and the form's active control as the destination.
		/// </summary>
		private void CheckBoxv_StopaPodUst_Tak_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaPodUst_Tak_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies the StopaPodUst_Tak state. The variable changes on each toggle, before any leave
		/// or validation of the box.
		/// </summary>
		private void CheckBoxv_StopaPodUst_Tak_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaPodUst_Tak.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaPodUst_Tak_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaPodUst_Nie. If HasControlChanged returns false, the handler does nothing
		/// beyond updating CurrentControl.
		/// </summary>
		private void CheckBoxv_StopaPodUst_Nie_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaPodUst_Nie. The three assignments and the call must stay in this
		/// order: moving ExecuteFlow earlier would run it with the previous box's values.
		/// </summary>
		private void CheckBoxv_StopaPodUst_Nie_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaPodUst_Nie_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Stores the StopaPodUst_Nie state in its own v_ object, separate from StopaPodUst_Tak.
		/// </summary>
		private void CheckBoxv_StopaPodUst_Nie_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaPodUst_Nie.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaPodUst_Nie_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaUstBilPod, the first of a base box and an "_1" box with their own
		/// handlers.
		/// </summary>
		private void CheckBoxv_StopaUstBilPod_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaUstBilPod, feeding ExecuteFlow the same way as the boxes above.
		/// </summary>
		private void CheckBoxv_StopaUstBilPod_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaUstBilPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies StopaUstBilPod into v_StopaUstBilPod only. The "_1" variant below has its own box
		/// and variable.
		/// </summary>
		private void CheckBoxv_StopaUstBilPod_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaUstBilPod.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaUstBilPod_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaUstBilPod_1, handled exactly like its base box.
		/// </summary>
		private void CheckBoxv_StopaUstBilPod_1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaUstBilPod_1. Tabbing from the base box to this one would pass the
		/// base box as sender and this box as the active control.
		/// </summary>
		private void CheckBoxv_StopaUstBilPod_1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaUstBilPod_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_StopaUstBilPod_1. Re-ticking an already ticked box raises no CheckedChanged, so
		/// the variable is not rewritten.
		/// </summary>
		private void CheckBoxv_StopaUstBilPod_1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaUstBilPod_1.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaUstBilPod_1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaBilPod. CurrentControl is overwritten again in Validated, so this value
		/// lasts only while focus stays on the box.
		/// </summary>
		private void CheckBoxv_StopaBilPod_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaBilPod, with the same ordering rule as elsewhere.
		/// </summary>
		private void CheckBoxv_StopaBilPod_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaBilPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Mirrors StopaBilPod into its v_ object on every change of Checked.
		/// </summary>
		private void CheckBoxv_StopaBilPod_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaBilPod.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaBilPod_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for StopaBilPod_1.
		/// </summary>
		private void CheckBoxv_StopaBilPod_1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for StopaBilPod_1. Which control gets focus next is decided by WinForms and
		/// ExecuteFlow, not here.
		/// </summary>
		private void CheckBoxv_StopaBilPod_1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_StopaBilPod_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_StopaBilPod_1 from the box field.
		/// </summary>
		private void CheckBoxv_StopaBilPod_1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_StopaBilPod_1.Tak_Nie_P = ((CheckBox)CheckBoxv_StopaBilPod_1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for Blokada_Bil_Tak, the "yes" half of a Blokada_Bil pair.
		/// </summary>
		private void CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for Blokada_Bil_Tak. A Validating handler that cancels keeps focus on the box
		/// and suppresses this call.
		/// </summary>
		private void CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies the state of Blokada_Bil_Tak. Ticking it does not clear Blokada_Bil_Nie, because
		/// each handler touches only its own variable.
		/// </summary>
		private void CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Blokada_Bil_Tak.Tak_Nie_P = ((CheckBox)CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for Blokada_Bil_Nie.
		/// </summary>
		private void CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for Blokada_Bil_Nie, passing this box as the control just left.
		/// </summary>
		private void CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Stores Blokada_Bil_Nie in v_Blokada_Bil_Nie.Tak_Nie_P.
		/// </summary>
		private void CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Blokada_Bil_Nie.Tak_Nie_P = ((CheckBox)CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for Blokada_Pod_Tak, the "yes" half of the Blokada_Pod pair.
		/// </summary>
		private void CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for Blokada_Pod_Tak.
		/// </summary>
		private void CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_Blokada_Pod_Tak from the box. If the box is set in code while the form loads,
		/// the variable follows it too.
		/// </summary>
		private void CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Blokada_Pod_Tak.Tak_Nie_P = ((CheckBox)CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for Blokada_Pod_Nie.
		/// </summary>
		private void CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for Blokada_Pod_Nie.
		/// </summary>
		private void CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Mirrors Blokada_Pod_Nie into its own variable.
		/// </summary>
		private void CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_Blokada_Pod_Nie.Tak_Nie_P = ((CheckBox)CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for BlokadaOdpBilPod. A box named BlokadaOpdBilPod also follows, with its own
		/// field and variable; the two names differ and must be wired separately.
		/// </summary>
		private void CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for BlokadaOdpBilPod.
		/// </summary>
		private void CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_BlokadaOdpBilPod only.
		/// </summary>
		private void CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_BlokadaOdpBilPod.Tak_Nie_P = ((CheckBox)CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for BlokadaOpdBilPod, distinct from BlokadaOdpBilPod above.
		/// </summary>
		private void CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for BlokadaOpdBilPod, which records that field as PreviousControl.
		/// </summary>
		private void CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_BlokadaOpdBilPod. Swapping the two similar names here would update the wrong
		/// variable without any compile error.
		/// </summary>
		private void CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_BlokadaOpdBilPod.Tak_Nie_P = ((CheckBox)CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspPodBil1.
		/// </summary>
		private void CheckBoxv_WspPodBil1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspPodBil1.
		/// </summary>
		private void CheckBoxv_WspPodBil1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspPodBil1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies WspPodBil1 into its variable.
		/// </summary>
		private void CheckBoxv_WspPodBil1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspPodBil1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspPodBil1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspPodBil1_1.
		/// </summary>
		private void CheckBoxv_WspPodBil1_1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspPodBil1_1.
		/// </summary>
		private void CheckBoxv_WspPodBil1_1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspPodBil1_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies WspPodBil1_1 into v_WspPodBil1_1, separate from WspPodBil1.
		/// </summary>
		private void CheckBoxv_WspPodBil1_1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspPodBil1_1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspPodBil1_1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspPodPod1.
		/// </summary>
		private void CheckBoxv_WspPodPod1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspPodPod1.
		/// </summary>
		private void CheckBoxv_WspPodPod1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspPodPod1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Mirrors WspPodPod1 into its v_ object.
		/// </summary>
		private void CheckBoxv_WspPodPod1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspPodPod1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspPodPod1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspPodPod1_1.
		/// </summary>
		private void CheckBoxv_WspPodPod1_1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspPodPod1_1.
		/// </summary>
		private void CheckBoxv_WspPodPod1_1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspPodPod1_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_WspPodPod1_1 from the box.
		/// </summary>
		private void CheckBoxv_WspPodPod1_1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspPodPod1_1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspPodPod1_1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspPodwBilPod.
		/// </summary>
		private void CheckBoxv_WspPodwBilPod_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspPodwBilPod.
		/// </summary>
		private void CheckBoxv_WspPodwBilPod_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspPodwBilPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies WspPodwBilPod into its variable.
		/// </summary>
		private void CheckBoxv_WspPodwBilPod_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspPodwBilPod.Tak_Nie_P = ((CheckBox)CheckBoxv_WspPodwBilPod_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspPodwBilPod_1.
		/// </summary>
		private void CheckBoxv_WspPodwBilPod_1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspPodwBilPod_1.
		/// </summary>
		private void CheckBoxv_WspPodwBilPod_1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspPodwBilPod_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_WspPodwBilPod_1.
		/// </summary>
		private void CheckBoxv_WspPodwBilPod_1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspPodwBilPod_1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspPodwBilPod_1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspSKUPNKUP1.
		/// </summary>
		private void CheckBoxv_WspSKUPNKUP1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspSKUPNKUP1.
		/// </summary>
		private void CheckBoxv_WspSKUPNKUP1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspSKUPNKUP1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Mirrors WspSKUPNKUP1 into its v_ object.
		/// </summary>
		private void CheckBoxv_WspSKUPNKUP1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspSKUPNKUP1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspSKUPNKUP1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for WspSKUPNKUP1_1.
		/// </summary>
		private void CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for WspSKUPNKUP1_1.
		/// </summary>
		private void CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_WspSKUPNKUP1_1 from its own box.
		/// </summary>
		private void CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_WspSKUPNKUP1_1.Tak_Nie_P = ((CheckBox)CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for SezCzynne_Tak, the "yes" half of the SezCzynne pair.
		/// </summary>
		private void CheckBoxv_SezCzynne_Tak_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for SezCzynne_Tak.
		/// </summary>
		private void CheckBoxv_SezCzynne_Tak_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_SezCzynne_Tak_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Copies SezCzynne_Tak. Like the other Tak/Nie pairs, it is not tied to its partner here.
		/// </summary>
		private void CheckBoxv_SezCzynne_Tak_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_SezCzynne_Tak.Tak_Nie_P = ((CheckBox)CheckBoxv_SezCzynne_Tak_Tak_Nie_P).Checked;
		}
		
		/// <summary>
		/// Entry for SezCzynne_Nie, the last box handled in this part of the form.
		/// </summary>
		private void CheckBoxv_SezCzynne_Nie_Tak_Nie_P_Enter( System.Object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control) sender;
			if ( executionControl.HasControlChanged() ) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Spacja włącza/wyłącza opcję" );
		}
		/// <summary>
		/// Leave step for SezCzynne_Nie. If the active control is the same box, for example when
		/// the form loses focus, that box is passed to ExecuteFlow as both sender and destination.
		/// </summary>
		private void CheckBoxv_SezCzynne_Nie_Tak_Nie_P_Validated( System.Object sender, EventArgs e ) {
			executionControl.PreviousControl = (Control)CheckBoxv_SezCzynne_Nie_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( (Control)this, (Control)sender, this.ActiveControl );
		}
		
		/// <summary>
		/// Writes v_SezCzynne_Nie.Tak_Nie_P, true when ticked and false when cleared.
		/// </summary>
		private void CheckBoxv_SezCzynne_Nie_Tak_Nie_P_CheckedChanged( System.Object sender, EventArgs e ) {
			v_SezCzynne_Nie.Tak_Nie_P = ((CheckBox)CheckBoxv_SezCzynne_Nie_Tak_Nie_P).Checked;
		}
	}
}
