/*
 * Routes the focus, validation and click events of this form's controls into one shared
 * executionControl object and the Keyboard queue, so that field-to-field movement and button
 * presses drive the program flow. Enter handlers record the newly focused control and refresh the
 * status line only when HasControlChanged says focus really moved. Validated handlers first copy a
 * user-edited value into its backing variable, then set PreviousControl to the control being left
 * and CurrentControl to the form's ActiveControl, and only then call ExecuteFlow. Buttons and
 * ProcessCmdKey both push keys or events into Keyboard and let ProcessKeys act on them.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
        using KMPRuntime.Flow;
        using ZenteNor.AllPrograms;
        using KMPRuntime.UI;
        using System;
        using System.Collections.Generic;
        using System.ComponentModel;
        using System.Windows.Forms;
        using RalsaDex;
        using KMPRuntime.Lang;
    public partial class P_PrzekazanieWycofanie_MILARO : Form, IP_PrzekazanieWycofanie_MILARO
    {
        /// <summary>
        /// CurrentControl must be assigned before HasControlChanged is called, because the check is
        /// made against the control just entered. The status line is cleared only when that check
        /// returns true.
        /// </summary>
        private void Editv_SyZak_od_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Runs when focus leaves the field and validation has passed. The write-back must come
        /// before ExecuteFlow so the flow sees the new value in v_SyZak_od.
        /// </summary>
        private void Editv_SyZak_od_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // All four conditions must hold: binding is switched on, the field is enabled, it is
            // not read-only, and the user changed it. If any one fails, v_SyZak_od keeps its old
            // value and only the flow step below runs.
            if (executionControl.BindControls
                && Editv_SyZak_od_SY_zakladu_Z.Enabled
                && !Editv_SyZak_od_SY_zakladu_Z.ReadOnly
                && Editv_SyZak_od_SY_zakladu_Z.IsUserModified)
                v_SyZak_od.SY_zakladu_Z = (int)Editv_SyZak_od_SY_zakladu_Z.Value;
            // PreviousControl is the field being left and CurrentControl is the control that now
            // has focus. ExecuteFlow receives the same pair as its from and to arguments.
            executionControl.PreviousControl = Editv_SyZak_od_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same Enter pattern as the other fields: record the control first, then clear the status
        /// line only if focus moved to a different control.
        /// </summary>
        private void Editv_SyZak_do_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Editv_SyZak_do_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // The guard is the same as for the lower bound. A value that was not edited by the
            // user is not written into v_SyZak_do.
            if (executionControl.BindControls
                && Editv_SyZak_do_SY_zakladu_Z.Enabled
                && !Editv_SyZak_do_SY_zakladu_Z.ReadOnly
                && Editv_SyZak_do_SY_zakladu_Z.IsUserModified)
                v_SyZak_do.SY_zakladu_Z = (int)Editv_SyZak_do_SY_zakladu_Z.Value;
            // The flow runs whether or not a value was copied, so moving through an untouched
            // field still advances the flow.
            executionControl.PreviousControl = Editv_SyZak_do_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// This control has no backing variable, so its Validated handler only updates the previous
        /// and current controls and runs the flow.
        /// </summary>
        private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_SyStan_od_Konto_anal__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Copies the numeric analytic-account lower bound into v_SyStan_od under the usual
        /// four-part guard, then hands control to the flow.
        /// </summary>
        private void Editv_SyStan_od_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
                && Editv_SyStan_od_Konto_anal_.Enabled
                && !Editv_SyStan_od_Konto_anal_.ReadOnly
                && Editv_SyStan_od_Konto_anal_.IsUserModified)
                v_SyStan_od.Konto_anal_ = (int)Editv_SyStan_od_Konto_anal_.Value;
            executionControl.PreviousControl = Editv_SyStan_od_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_SyStan_do_Konto_anal__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The upper-bound counterpart of the previous handler. It writes to v_SyStan_do and uses
        /// the same guard and the same order of steps.
        /// </summary>
        private void Editv_SyStan_do_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
                && Editv_SyStan_do_Konto_anal_.Enabled
                && !Editv_SyStan_do_Konto_anal_.ReadOnly
                && Editv_SyStan_do_Konto_anal_.IsUserModified)
                v_SyStan_do.Konto_anal_ = (int)Editv_SyStan_do_Konto_anal_.Value;
            executionControl.PreviousControl = Editv_SyStan_do_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Flow-only Validated handler. There is no value to copy back.
        /// </summary>
        private void EditEmpty_Name_3_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_RodzOper_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            // This is the only Enter handler here that sets a non-empty status message. The
            // message lists the three choices the operation-type field accepts.
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage(" Przychodowe, Rozchodowe, Wszystkie");
        }
        private void Editv_RodzOper_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
                && Editv_RodzOper.Enabled
                && !Editv_RodzOper.ReadOnly
                && Editv_RodzOper.IsUserModified)
            {
				// The typed text is resolved against range_v_RodzOper, with the current v_RodzOper
				// passed as the second argument. The same result is then stored in both the
				// variable and the text box, so the field shows exactly what was accepted.
				var __tempValue = Common.FindRangedText(Editv_RodzOper.Text, v_RodzOper, range_v_RodzOper);
                v_RodzOper = __tempValue; // make sure new value is set (converted)
                Editv_RodzOper.Text = __tempValue;
            }
            // The flow runs after the range lookup, so it always sees the value that was accepted
            // for v_RodzOper.
            executionControl.PreviousControl = Editv_RodzOper;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Flow-only Validated handler for a control with no bound variable.
        /// </summary>
        private void EditEmpty_Name_4_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_SyDok_od_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Document fields hold text, so Text is copied as it is instead of being cast from Value
        /// as the numeric fields are.
        /// </summary>
        private void Editv_SyDok_od_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
                && Editv_SyDok_od_SY_dokumentu_Z.Enabled
                && !Editv_SyDok_od_SY_dokumentu_Z.ReadOnly
                && Editv_SyDok_od_SY_dokumentu_Z.IsUserModified)
                v_SyDok_od.SY_dokumentu_Z = Editv_SyDok_od_SY_dokumentu_Z.Text;
            // The flow runs after any write-back, in the same order as in the numeric handlers.
            executionControl.PreviousControl = Editv_SyDok_od_SY_dokumentu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_SyDok_do_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Editv_SyDok_do_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            // Upper bound of the document range. It uses the same guard and text copy as the lower
            // bound, and the result goes into v_SyDok_do.
            if (executionControl.BindControls
                && Editv_SyDok_do_SY_dokumentu_Z.Enabled
                && !Editv_SyDok_do_SY_dokumentu_Z.ReadOnly
                && Editv_SyDok_do_SY_dokumentu_Z.IsUserModified)
                v_SyDok_do.SY_dokumentu_Z = Editv_SyDok_do_SY_dokumentu_Z.Text;
            executionControl.PreviousControl = Editv_SyDok_do_SY_dokumentu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_5_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Flow-only Validated handler. It does not touch any variable.
        /// </summary>
        private void EditEmpty_Name_5_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_Nr_od_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The lower document number is copied into v_Nr_od.NR_dokumentu with an int cast, but only
        /// when the user edited the field.
        /// </summary>
        private void Editv_Nr_od_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
                && Editv_Nr_od_NR_dokumentu.Enabled
                && !Editv_Nr_od_NR_dokumentu.ReadOnly
                && Editv_Nr_od_NR_dokumentu.IsUserModified)
                v_Nr_od.NR_dokumentu = (int)Editv_Nr_od_NR_dokumentu.Value;
            executionControl.PreviousControl = Editv_Nr_od_NR_dokumentu;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_Nr_do_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The upper document number is written to v_Nr_do.NR_dokumentu under the same guard, and
        /// then the flow runs.
        /// </summary>
        private void Editv_Nr_do_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
                && Editv_Nr_do_NR_dokumentu.Enabled
                && !Editv_Nr_do_NR_dokumentu.ReadOnly
                && Editv_Nr_do_NR_dokumentu.IsUserModified)
                v_Nr_do.NR_dokumentu = (int)Editv_Nr_do_NR_dokumentu.Value;
            executionControl.PreviousControl = Editv_Nr_do_NR_dokumentu;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_6_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Flow-only Validated handler for the last unbound control in the list.
        /// </summary>
        private void EditEmpty_Name_6_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void RadioPanelv_wszystkiezakres_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The radio panel's Validated handler only runs the flow. Its value is copied in the
        /// CheckedChanged handler instead.
        /// </summary>
        private void RadioPanelv_wszystkiezakres_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = RadioPanelv_wszystkiezakres;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// This handler runs on every change of the checked option, not just when focus leaves. It
        /// copies the value without the BindControls, Enabled, ReadOnly or IsUserModified guard
        /// used by the edit fields, and it does not run the flow itself.
        /// </summary>
        private void RadioPanelv_wszystkiezakres_CheckedChanged(object sender, EventArgs e)
        {
            v_wszystkiezakres = RadioPanelv_wszystkiezakres.Value;
        }
        private void Button__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Recording the button as PreviousControl here is what lets a later click send focus back
        /// to the control that was active before.
        /// </summary>
        private void Button__Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// When PreviousControl is null, focus is not moved, but the reentry call and the key
        /// dispatch still happen.
        /// </summary>
        private void Button__Click(object sender, EventArgs e)
        {
            // Focus goes back to the last control that was left, and reentry is set to that
            // control before the zoom event is queued. The event is therefore processed with that
            // control in focus rather than the button.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // The zoom event is put into the Keyboard queue, and ProcessKeys(true) handles it at
            // once instead of waiting for a real keystroke.
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__1_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Identical to Button__Click: restore the previous control, set reentry, then queue and
        /// process EventZoom.
        /// </summary>
        private void Button__1_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Every one of these numbered buttons sends the same zoom event. What each button
            // zooms on depends on which control it sends focus back to.
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__2_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence. Which control is zoomed on depends only on
        /// executionControl.PreviousControl at the time of the click.
        /// </summary>
        private void Button__2_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__3_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence as the other numbered buttons.
        /// </summary>
        private void Button__3_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__4_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence as the other numbered buttons.
        /// </summary>
        private void Button__4_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__5_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__5_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence as the other numbered buttons.
        /// </summary>
        private void Button__5_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__6_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__6_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence as the other numbered buttons.
        /// </summary>
        private void Button__6_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__7_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Button__7_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Last of the zoom buttons. It refocuses the previous control, sets reentry, and
        /// dispatches EventZoom.
        /// </summary>
        private void Button__7_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void ButtonO_K__Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        /// <summary>
        /// Unlike the other buttons, this handler does not refocus the previous control. It only
        /// dispatches an event, and only if executionControl already regards the button as current.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // A click is ignored unless the button's Enter handler has made it CurrentControl. If
            // a Validated handler moved CurrentControl elsewhere, EventUserAction20 is not queued.
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }
        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        { 
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
        /// <summary>
        /// Cancel follows the zoom buttons' refocus and reentry steps, but queues EventClose
        /// instead.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventClose);
            ProcessKeys(true);
        }
        /// <summary>
        /// This handler stands in for a control that only raises Validated, with no Enter event.
        /// Repeated calls with the same sender as PreviousControl do nothing.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            { // for control with fake _Validated event (no _Enter event) on activation
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                // Null is passed as the control being left, because no field was actually exited.
                // The target is the control that is active now.
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        /// <summary>
        /// An empty handler. Entering the finalize control triggers no flow step and no status
        /// update.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every command key passes through here before normal WinForms handling, so keyboard
        /// navigation goes through the same Keyboard and ProcessKeys route as the buttons.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys that Keyboard.IgnoreNextKey flags are not recorded and go straight to the base
            // implementation.
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            // The key is recorded in Keyboard first. ProcessKeys(false) then decides whether it
            // was consumed.
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                // Returning true tells WinForms the key was handled, so the base class does no
                // default processing for it.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Standard Dispose pattern. The components container is released only on an explicit
        /// dispose and only if it exists, and the base class is disposed on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
