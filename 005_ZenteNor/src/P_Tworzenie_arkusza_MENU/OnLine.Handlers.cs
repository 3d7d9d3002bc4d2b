/*
 * Handles focus, validation and click events for the controls of the OnLine form, keeping a shared
 * executionControl object told which control is current and which was last left. Each Enter
 * handler marks its sender as the current control and clears the main status message when
 * HasControlChanged reports a change. Each Validated handler first copies a user-edited value into
 * a form field or a SySlownik property, then records itself as PreviousControl, takes
 * ActiveControl as the new current control and passes all three to ExecuteFlow. Check boxes and
 * radio panels store their value from CheckedChanged instead, and button clicks refocus
 * PreviousControl before posting a zoom event and calling ProcessKeys.
 */
namespace ZenteNor.P_Tworzenie_arkusza_MENU {
	//---PN:AMor.P_Tworzenie_arkusza_MENU ---
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using ZenteNor;
	
	public partial class OnLine : System.Windows.Forms.Form {
	
		/// <summary>
		/// Runs after focus has left EditqGrupaMajDO_SySlownik and validation succeeded; the
		/// write-back, bookkeeping and ExecuteFlow steps here are the pattern every other Validated
		/// handler in the class repeats.
		/// </summary>
		private void EditqGrupaMajDO_SySlownik_Validated(object sender, System.EventArgs e) {
			// All four conditions must hold before anything is stored: with BindControls off, or
			// the editor disabled, read-only or not marked as user-modified, qGrupaMajDO.SySlownik
			// keeps its old value even when the Text differs, yet the bookkeeping and flow below
			// still run.
			if (executionControl.BindControls && EditqGrupaMajDO_SySlownik.Enabled && !EditqGrupaMajDO_SySlownik.ReadOnly && EditqGrupaMajDO_SySlownik.IsUserModified) {
				// Reading Text through the Control cast hands the editor's current string,
				// including an empty one, to the SySlownik setter unchanged.
				qGrupaMajDO.SySlownik = ((System.Windows.Forms.Control)EditqGrupaMajDO_SySlownik).Text;
			}
			// PreviousControl is assigned before CurrentControl is overwritten, so from here on,
			// and in any later button Click, it names the editor the user just left.
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqGrupaMajDO_SySlownik;
			// ActiveControl is read after the focus change, so CurrentControl becomes the control
			// now receiving focus, not the sender; it matches the third argument passed to
			// ExecuteFlow.
			executionControl.CurrentControl = this.ActiveControl;
			// The form, the control being left and the control gaining focus are passed
			// explicitly, and the call runs whether or not the guarded write above took place.
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Entering an editor only updates the focus bookkeeping; the bound value is neither read
		/// nor written here.
		/// </summary>
		private void EditqRodzMajOD_SySlownik_Enter(object sender, System.EventArgs e) {
			// CurrentControl is recorded first, so HasControlChanged is queried with the newly
			// entered control already in place.
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				// An empty string blanks the shared status line, so a message shown earlier does
				// not stay visible after the user moves on; when HasControlChanged returns false
				// the message is left as it is.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same guard and sequence as the GrupaMajDO handler, with qRodzMajOD.SySlownik as the
		/// target.
		/// </summary>
		private void EditqRodzMajOD_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified) {
				qRodzMajOD.SySlownik = ((System.Windows.Forms.Control)EditqRodzMajOD_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqRodzMajDO_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The OD and DO editors of each pair are validated independently; nothing in these
		/// handlers compares the two values with each other.
		/// </summary>
		private void EditqRodzMajDO_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified) {
				qRodzMajDO.SySlownik = ((System.Windows.Forms.Control)EditqRodzMajDO_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Editv_Poz_na_arkusz_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric editor variant: the guard is identical to the text editors, but the stored value
		/// comes from Value instead of Text.
		/// </summary>
		private void Editv_Poz_na_arkusz_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && Editv_Poz_na_arkusz.Enabled && !Editv_Poz_na_arkusz.ReadOnly && Editv_Poz_na_arkusz.IsUserModified) {
				// Value is cast explicitly to int before it is stored, so v_Poz_na_arkusz only
				// ever holds the converted integer, not the editor's own value type.
				v_Poz_na_arkusz = (int)Editv_Poz_na_arkusz.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)Editv_Poz_na_arkusz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Enter handlers for every editor below follow the same two steps, so changing how focus
		/// entry is tracked means editing each copy.
		/// </summary>
		private void EditqSGWOD_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// qSGWOD.SySlownik only changes when the user edited the field; the flow step runs either
		/// way.
		/// </summary>
		private void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
				qSGWOD.SySlownik = ((System.Windows.Forms.Control)EditqSGWOD_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqSGWOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqSGWDO_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
				qSGWDO.SySlownik = ((System.Windows.Forms.Control)EditqSGWDO_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqSGWDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// A string put into EditqRodzDzOD_SySlownik by code, with IsUserModified false, is never
		/// copied back into qRodzDzOD.SySlownik by this handler.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
				qRodzDzOD.SySlownik = ((System.Windows.Forms.Control)EditqRodzDzOD_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
				qRodzDzDO.SySlownik = ((System.Windows.Forms.Control)EditqRodzDzDO_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes qTypOD.SySlownik under the shared guard; disabling or making the editor read-only
		/// is enough to stop the write without touching the flow call.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
				qTypOD.SySlownik = ((System.Windows.Forms.Control)EditqTypOD_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
				qTypDO.SySlownik = ((System.Windows.Forms.Control)EditqTypDO_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqRodzWNPOD_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back pattern for qRodzWNPOD.SySlownik; the field and the editor each have
		/// their own handler, so renaming one side means updating this pairing by hand.
		/// </summary>
		private void EditqRodzWNPOD_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqRodzWNPOD_SySlownik.Enabled && !EditqRodzWNPOD_SySlownik.ReadOnly && EditqRodzWNPOD_SySlownik.IsUserModified) {
				qRodzWNPOD.SySlownik = ((System.Windows.Forms.Control)EditqRodzWNPOD_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzWNPOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqRodzWNPDO_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzWNPDO_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqRodzWNPDO_SySlownik.Enabled && !EditqRodzWNPDO_SySlownik.ReadOnly && EditqRodzWNPDO_SySlownik.IsUserModified) {
				qRodzWNPDO.SySlownik = ((System.Windows.Forms.Control)EditqRodzWNPDO_SySlownik).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzWNPDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqMatOD_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Stores the numeric value into qMatOD under the four-part guard; for example, an editor
		/// showing 5 that was set by code, not by the user, leaves qMatOD at whatever it held
		/// before.
		/// </summary>
		private void EditqMatOD_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqMatOD.Enabled && !EditqMatOD.ReadOnly && EditqMatOD.IsUserModified) {
				qMatOD = (int)EditqMatOD.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqMatOD;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditqMatDO_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqMatDO_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EditqMatDO.Enabled && !EditqMatDO.ReadOnly && EditqMatDO.IsUserModified) {
				// qMatDO is filled the same way as qMatOD, through its own int cast and its own
				// guard.
				qMatDO = (int)EditqMatDO.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditqMatDO;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxv_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Check-box Validated handlers have no write-back block, because the checked state is
		/// already stored by CheckedChanged; only the focus bookkeeping and ExecuteFlow remain.
		/// </summary>
		private void CheckBoxv_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxv_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Runs on every change of Checked, whether from a click or from code, and ignores
		/// BindControls, Enabled, ReadOnly and user-modified state, unlike the editor handlers.
		/// </summary>
		private void CheckBoxv_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			// The cast to CheckBox is needed because Checked is not a member of Control; the bool
			// is copied into v_ST.Tak_Nie_P as it stands.
			v_ST.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxv_ST_Tak_Nie_P).Checked;
		}
		private void CheckBoxv_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void CheckBoxv_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxv_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void CheckBoxv_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			// v_WNP.Tak_Nie_P follows the box at once, so code reading it before the box loses
			// focus already sees the new state.
			v_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxv_WNP_Tak_Nie_P).Checked;
		}
		private void RadioPanelv_Klucz_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// As with the check boxes, no value is copied here; v_Klucz is kept up to date by
		/// RadioPanelv_Klucz_CheckedChanged.
		/// </summary>
		private void RadioPanelv_Klucz_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)RadioPanelv_Klucz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void RadioPanelv_Klucz_CheckedChanged(object sender, System.EventArgs e) {
			// v_Klucz takes the panel's Value whenever CheckedChanged fires, with no binding or
			// user-modified guard.
			v_Klucz = RadioPanelv_Klucz.Value;
		}
		/// <summary>
		/// Buttons take part in the same current-control tracking as editors, so moving onto a
		/// button can also clear the status message.
		/// </summary>
		private void Button__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Once focus leaves the button, the button itself becomes PreviousControl, replacing the
		/// editor that was recorded before it.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Returns focus to the control last left, marks it for reentry, posts EventZoom and
		/// processes it in the same click; the numbered buttons below repeat this exact sequence.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e) {
			// When no control has been recorded yet, PreviousControl is null and the refocus is
			// skipped, but reentry is still set and the zoom event is still posted.
			if (executionControl.PreviousControl != null) {
				// Focus is moved back first, so the previously left control is active again before
				// the reentry and key steps run.
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			// Called after the refocus and before the key is posted; keep this order when changing
			// any button handler.
			executionControl.SetReentryToPreviousControl();
			// The zoom request goes through Keyboard.KeyPut, and ProcessKeys(true) is called
			// straight after within this same handler.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__1_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__1_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same sequence as Button__ Click; the buttons share no helper method, so each one's copy
		/// has to be changed on its own.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__2_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__2_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Button__2 does not look at its own identity; only PreviousControl decides which control
		/// receives focus before the zoom event.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__3_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__3_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__3_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void RadioPanelv_jedenwiele_dalrafen__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Only focus is recorded here, because the selection is stored in
		/// RadioPanelv_jedenwiele_dalrafen__CheckedChanged.
		/// </summary>
		private void RadioPanelv_jedenwiele_dalrafen__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)RadioPanelv_jedenwiele_dalrafen_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// The selection is written to v_jedenwiele_dalrafen_ as soon as it changes, so the field
		/// already holds it before the panel's Validated handler runs.
		/// </summary>
		private void RadioPanelv_jedenwiele_dalrafen__CheckedChanged(object sender, System.EventArgs e) {
			v_jedenwiele_dalrafen_ = RadioPanelv_jedenwiele_dalrafen_.Value;
		}
		private void Button__4_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__4_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// When focus moves from EditqMatOD to Button__4 and validation runs on that change,
		/// EditqMatOD_Validated sets PreviousControl to EditqMatOD before this Click fires, so the
		/// click refocuses EditqMatOD and posts the zoom from there.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__5_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__5_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__5_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__6_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__6_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__6_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__7_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__7_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// If the button's Validated handler has already run, PreviousControl names the button
		/// itself, and the refocus lands back on it.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__8_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__8_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__8_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__9_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__9_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__9_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void CheckBoxv_Podmiotarkusz_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void CheckBoxv_Podmiotarkusz_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxv_Podmiotarkusz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// v_Podmiotarkusz.Tak_Nie_P follows the box exactly as v_ST and v_WNP do, with no guard on
		/// binding or user edits.
		/// </summary>
		private void CheckBoxv_Podmiotarkusz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_Podmiotarkusz.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxv_Podmiotarkusz_Tak_Nie_P).Checked;
		}
		private void Button__10_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__10_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Button__10 uses the same refocus, reentry, post and process steps as every other button
		/// in this form.
		/// </summary>
		private void Button__10_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__11_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// When focus leaves Button__11 it becomes PreviousControl, and ExecuteFlow runs with the
		/// newly active control, as for the other buttons.
		/// </summary>
		private void Button__11_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
	}
}
