/*
 * Event handlers for the Online form pass focus changes, clicks and keystrokes to the shared
 * executionControl and the Keyboard event queue. Enter handlers record the control gaining focus
 * and update the status line when HasControlChanged reports a change. Validated handlers store the
 * control being left as PreviousControl, take the newly active control as current, and run
 * ExecuteFlow between the two. Most button Click handlers move focus back to PreviousControl,
 * queue a runtime event and call ProcessKeys(true). CheckedChanged handlers copy check box state
 * into the matching VE_ record, and ProcessCmdKey sends typed keys into the same queue through
 * ProcessKeys(false).
 */
#pragma warning disable 109
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;
namespace ZenteNor.PlusDziennik_skrocony_W
{
public partial class Online : Form 
{
   /// <summary>
   /// Button__8 has only a Click handler here. Steps run in order: focus goes back to the stored
   /// control, reentry is set to it, and only then is the zoom event queued and processed, so the
   /// event is handled with that control in focus.
   /// </summary>
   private void Button__8_Click(object sender, EventArgs e)
   {
      // PreviousControl stays null until a Validated handler or recordInitControl_Validated has
      // stored a control; in that case focus is left where it is and the rest of the handler still
      // runs.
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      // The zoom request is put on the Keyboard queue rather than acted on here; the ProcessKeys
      // call on the next line handles it, with true where ProcessCmdKey passes false.
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   /// <summary>
   /// CurrentControl is assigned before HasControlChanged is asked, so the check sees the button
   /// that has just received focus.
   /// </summary>
   private void Button__9_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         // For buttons the status line is set to an empty string, so a hint left by a previous
         // control does not stay on screen.
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   /// <summary>
   /// PreviousControl is set to the button before CurrentControl takes ActiveControl, the control
   /// focus is moving to. ExecuteFlow then gets the button as source and that control as target.
   /// </summary>
   private void Button__9_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__9;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   /// <summary>
   /// Example: if field X's Validated handler stored X in PreviousControl and the user then clicks
   /// Button__9, focus returns to X, reentry is set to X, and the zoom event runs against X.
   /// </summary>
   private void Button__9_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   /// <summary>
   /// This check box shows a hint that the space bar toggles the option, but only when
   /// HasControlChanged is true. Re-entry that is not counted as a change leaves the current status
   /// text unchanged.
   /// </summary>
   private void CheckBoxVE_Przes_Tak_Nie_P_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
   }
   
   /// <summary>
   /// As with the buttons, the check box becomes PreviousControl, so a later button click returns
   /// focus to it.
   /// </summary>
   private void CheckBoxVE_Przes_Tak_Nie_P_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = CheckBoxVE_Przes_Tak_Nie_P;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   /// <summary>
   /// The record field is updated on every toggle, whether by space or mouse, not only when the
   /// check box is validated. Later flow steps therefore read the current state.
   /// </summary>
   private void CheckBoxVE_Przes_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
   {
      this.VE_Przes.Tak_Nie_P = ((CheckBox)CheckBoxVE_Przes_Tak_Nie_P).Checked;
   }

   private void Button__10_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   /// <summary>
   /// PreviousControl is assigned the Button__10 field itself rather than sender; both refer to the
   /// control this handler is attached to.
   /// </summary>
   private void Button__10_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__10;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__10_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      // ProcessKeys runs after the queued event, so anything ExecuteFlow or focus changes set up
      // earlier is already in place when the zoom is handled.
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
   
   private void Button__11_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__11;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__11_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   /// <summary>
   /// Unlike CheckBoxVE_Przes_Tak_Nie_P, this check box clears the status line on entry instead of
   /// showing a hint.
   /// </summary>
   private void CheckBoxVE_ZmianyOdpisow_Tak_Nie_P_Enter(object sender,
      EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void CheckBoxVE_ZmianyOdpisow_Tak_Nie_P_Validated(object sender, EventArgs
      e)
   {
      executionControl.PreviousControl = CheckBoxVE_ZmianyOdpisow_Tak_Nie_P;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void CheckBoxVE_ZmianyOdpisow_Tak_Nie_P_CheckedChanged(object sender,
      EventArgs e)
   {
      // Writes the boolean Checked value into VE_ZmianyOdpisow.Tak_Nie_P; a tick sets it to true
      // and clearing the box sets it to false.
      this.VE_ZmianyOdpisow.Tak_Nie_P = ((CheckBox)CheckBoxVE_ZmianyOdpisow_Tak_Nie_P).Checked;
   }

   private void Button__12_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void Button__12_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__12;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__12_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      // If PreviousControl is null, SetReentryToPreviousControl is still called, since only the
      // focus call is guarded.
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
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
   
   private void Button__13_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__13;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__13_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   private void CheckBoxVE_PozostSpec_Tak_Nie_P_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   /// <summary>
   /// Validation of this check box runs the flow from it toward whatever control is now active, the
   /// same way as for the buttons.
   /// </summary>
   private void CheckBoxVE_PozostSpec_Tak_Nie_P_Validated(object sender, EventArgs
      e)
   {
      executionControl.PreviousControl = CheckBoxVE_PozostSpec_Tak_Nie_P;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void CheckBoxVE_PozostSpec_Tak_Nie_P_CheckedChanged(object sender,
      EventArgs e)
   {
      // Copies the state into VE_PozostSpec.Tak_Nie_P at once, so the record follows the box.
      this.VE_PozostSpec.Tak_Nie_P = ((CheckBox)CheckBoxVE_PozostSpec_Tak_Nie_P).Checked;
   }

   private void CheckBoxVE_Sum_Grp_Tak_Nie_P_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void CheckBoxVE_Sum_Grp_Tak_Nie_P_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = CheckBoxVE_Sum_Grp_Tak_Nie_P;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void CheckBoxVE_Sum_Grp_Tak_Nie_P_CheckedChanged(object sender, EventArgs
      e)
   {
      // Keeps VE_Sum_Grp.Tak_Nie_P equal to the check box state after each change.
      this.VE_Sum_Grp.Tak_Nie_P = ((CheckBox)CheckBoxVE_Sum_Grp_Tak_Nie_P).Checked;
   }

   private void Button__14_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void Button__14_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__14;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__14_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   private void Button__15_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void Button__15_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__15;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__15_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   private void CheckBoxVE_Sum_PodGrp_Tak_Nie_P_Enter(object sender, EventArgs
      e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void CheckBoxVE_Sum_PodGrp_Tak_Nie_P_Validated(object sender, EventArgs
      e)
   {
      executionControl.PreviousControl = CheckBoxVE_Sum_PodGrp_Tak_Nie_P;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void CheckBoxVE_Sum_PodGrp_Tak_Nie_P_CheckedChanged(object sender,
      EventArgs e)
   {
      // Same copy for VE_Sum_PodGrp.Tak_Nie_P, which is written on every state change.
      this.VE_Sum_PodGrp.Tak_Nie_P = ((CheckBox)CheckBoxVE_Sum_PodGrp_Tak_Nie_P).Checked;
   }

   private void Button__16_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void Button__16_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__16;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__16_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   private void Button__17_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void Button__17_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = Button__17;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void Button__17_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
   }
   
   private void CheckBoxVE_Sum_KRST_Tak_Nie_P_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void CheckBoxVE_Sum_KRST_Tak_Nie_P_Validated(object sender, EventArgs
      e)
   {
      executionControl.PreviousControl = CheckBoxVE_Sum_KRST_Tak_Nie_P;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   private void CheckBoxVE_Sum_KRST_Tak_Nie_P_CheckedChanged(object sender,
      EventArgs e)
   {
      // Same copy for VE_Sum_KRST.Tak_Nie_P.
      this.VE_Sum_KRST.Tak_Nie_P = ((CheckBox)CheckBoxVE_Sum_KRST_Tak_Nie_P).Checked;
   }

   private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void ButtonF7_Opcje_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = ButtonF7_Opcje;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   /// <summary>
   /// Follows the same order as the zoom buttons, but queues user action 7 instead of zoom, so this
   /// button triggers a different flow step.
   /// </summary>
   private void ButtonF7_Opcje_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction7);
      ProcessKeys(true);
   }
   
   private void ButtonO_K__Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void ButtonO_K__Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   /// <summary>
   /// Unlike the other buttons, OK does not move focus back or set reentry. It acts only when
   /// CurrentControl is this button, as its Enter handler sets it.
   /// </summary>
   private void ButtonO_K__Click(object sender, EventArgs e)
   {
      // Reference check: if another control is still recorded as current, for example because
      // Enter did not run first, the click is ignored and nothing is queued.
      if (executionControl.CurrentControl != sender) return;
   
      // User action 20 is queued and processed while focus stays on the OK button.
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
      ProcessKeys(true);
   }
   
   private void ButtonAnuluj_Enter(object sender, EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
   
      if (executionControl.HasControlChanged())
      {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
   
   private void ButtonAnuluj_Validated(object sender, EventArgs e)
   {
      executionControl.PreviousControl = ButtonAnuluj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }
   
   /// <summary>
   /// Focus goes back to the stored control and reentry is set before user action 19 is queued,
   /// like the zoom buttons but with a different event.
   /// </summary>
   private void ButtonAnuluj_Click(object sender, EventArgs e)
   {
      if (executionControl.PreviousControl != null)
         Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
      ProcessKeys(true);
   }
   
   /// <summary>
   /// The ReferenceEquals guard stops a second run when the same control validates twice in a row:
   /// once it is PreviousControl, later validations do nothing.
   /// </summary>
   private void recordInitControl_Validated(object sender, EventArgs e)
   {
      if (!Object.ReferenceEquals(executionControl.PreviousControl, sender))
      {
         executionControl.PreviousControl = (Control)sender;
         executionControl.CurrentControl = this.ActiveControl;
         // Null is passed as the source control, unlike the named handlers, which pass sender; the
         // target is CurrentControl as just set from ActiveControl.
         executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
   }
   
   /// <summary>
   /// Entering this control changes neither executionControl nor the status line.
   /// </summary>
   private void recordFinalizeControl_Enter(object sender, EventArgs e)
   {
   }
   
   /// <summary>
   /// Every command key reaches this override before normal WinForms handling, so it handles keys
   /// typed anywhere on the form.
   /// </summary>
   protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
   {
      // A key flagged by IgnoreNextKey skips KeyPress and ProcessKeys and goes straight to the
      // default handling.
      if (Keyboard.IgnoreNextKey(keyData))
         return base.ProcessCmdKey(ref msg, keyData);
   
      Keyboard.KeyPress(keyData);
   
      // Returning true tells WinForms the key was handled, so it is not passed on; if ProcessKeys
      // returns false, the base class handles the key.
      if (ProcessKeys(false)) return true;
   
      return base.ProcessCmdKey(ref msg, keyData);
   }

   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      // components is checked for null because it stays null when no component was added to the
      // container; the base class is disposed in both cases.
      if (disposing && (components != null))
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }


}
}
