/*
 * Wires the Online form's buttons and check boxes into the shared executionControl state and the
 * keyboard event queue. Enter handlers record the focused control as CurrentControl and set the
 * status-bar message only when HasControlChanged reports a change. Validated handlers store the
 * control being left as PreviousControl and the new ActiveControl as CurrentControl, then call
 * ExecuteFlow. Click handlers turn a button press into a queued EventDefs event and run
 * ProcessKeys(true). CheckedChanged handlers copy check box state into the VE_ objects' Tak_Nie_P
 * fields.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
  public partial class Online : Form
  {
    #region OnFormControlEvtHdls
    
    /// <summary>
    /// Both fields are assigned before ExecuteFlow, so the flow sees this button as the control
    /// being left and ActiveControl as the one being entered. Every Validated handler below repeats
    /// these three steps.
    /// </summary>
    void Button__14_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.Button__14;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    /// <summary>
    /// Focus goes back to the recorded PreviousControl, when there is one, before
    /// SetReentryToPreviousControl runs. That way focus is on that control when reentry is set and
    /// when ProcessKeys(true) handles the event queued by KeyPut. The other Click handlers differ
    /// only in the event they queue.
    /// </summary>
    void Button__14_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      // Button__14 and Button__15 both queue EventZoom, so they raise the same event whichever one
      // is clicked.
      Keyboard.KeyPut(EventDefs.EventZoom);
      this.ProcessKeys(true);
    }
    /// <summary>
    /// The status message is touched only when HasControlChanged reports a change; otherwise the
    /// current message stays as it is.
    /// </summary>
    void Button__15_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    void Button__15_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.Button__15;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    void Button__15_Click(object sender, EventArgs e)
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
    /// The other Enter handlers pass an empty message, but this one passes a non-empty hint for
    /// toggling the option.
    /// </summary>
    void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
    }
    void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    /// <summary>
    /// Checked is read from the form's own control and written straight into Tak_Nie_P, so the
    /// field follows every toggle, including changes made from code, since CheckedChanged fires for
    /// those too.
    /// </summary>
    void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
    {
      VE_Tylko_calk_umorz_.Tak_Nie_P = ((CheckBox)this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
    }
    void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.CheckBoxVE_InfOPrzerz_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    void CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
    {
      VE_InfOPrzerz.Tak_Nie_P = ((CheckBox)this.CheckBoxVE_InfOPrzerz_Tak_Nie_P).Checked;
    }
    void ButtonF7_Opcje_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    void ButtonF7_Opcje_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.ButtonF7_Opcje;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    void ButtonF7_Opcje_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      // The options button queues EventUserAction7; ButtonO_K_ and ButtonAnuluj queue
      // EventUserAction20 and EventUserAction19.
      Keyboard.KeyPut(EventDefs.EventUserAction7);
      this.ProcessKeys(true);
    }
    void ButtonO_K__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    void ButtonO_K__Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.ButtonO_K_;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    void ButtonO_K__Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction20);
      this.ProcessKeys(true);
    }
    void ButtonAnuluj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    void ButtonAnuluj_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = this.ButtonAnuluj;
      executionControl.CurrentControl = ActiveControl;
      
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    void ButtonAnuluj_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction19);
      this.ProcessKeys(true);
    }
    #endregion
  }
}
