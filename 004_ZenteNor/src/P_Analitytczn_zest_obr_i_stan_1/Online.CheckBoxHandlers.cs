/*
 * Wires the Enter, Validated, CheckedChanged and Click events of the form's text, date, check box
 * and button controls to a shared executionControl object and to backing fields. Each Enter
 * handler records the focused control and may reset the status line. Each Validated handler
 * records the control being left as previous and the newly focused one as current, then calls
 * ExecuteFlow from one to the other. Edits copy their value to a field in Validated, under guards,
 * while check boxes copy Checked on every change. Most buttons refocus the previous control and
 * queue a zoom event, and the OK button queues a user-action event; both then call
 * ProcessKeys(true).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
   public partial class Online : Form
   {

#region EditqRodzDzOD_SySlownik

      /// <summary>
      /// Runs when focus arrives on the edit. The sender is stored as
      /// executionControl.CurrentControl before HasControlChanged is called. The cast throws
      /// InvalidCastException if sender is not a Control.
      /// </summary>
      void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            // The status line is cleared only when HasControlChanged returns true; otherwise
            // whatever message is already shown stays in place.
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      /// <summary>
      /// Runs after the edit has lost focus and passed validation, so ActiveControl already refers
      /// to the control the user moved to.
      /// </summary>
      void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e)
        {
            // The text is written to qRodzDzOD.SySlownik only if binding is on, the edit is
            // enabled and writable, and IsUserModified is set; if any test fails, the field keeps
            // its value but the flow below still runs. Example: a read-only edit leaves the field
            // as it was and still reaches ExecuteFlow.
            if (executionControl.BindControls &&
                EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly &&
                EditqRodzDzOD_SySlownik.IsUserModified)
                                  qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
         
            // The edit being left becomes PreviousControl, which the zoom buttons' Click handlers
            // later hand focus back to.
            executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
            // Replaces the value stored in Enter with the control that now has focus, so both ends
            // of the move are recorded before the flow is called.
            executionControl.CurrentControl = ActiveControl;
            
            // Called after the field write above, with the form, the control left and the control
            // entered. Example: typing in this edit and tabbing onward first stores the text, then
            // runs the flow from this edit to the newly focused control.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

#endregion


#region EditqRodzDzDO_SySlownik

      /// <summary>
      /// Same entry handling as the OD dictionary edit: store the sender as current, then clear the
      /// status line when HasControlChanged is true.
      /// </summary>
      void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      /// <summary>
      /// Leaving this edit follows the OD dictionary pattern, with qRodzDzDO.SySlownik as the
      /// target field.
      /// </summary>
      void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e)
        {
            // Binding off, a disabled or read-only edit, or an unmodified value each skip the
            // write; the focus bookkeeping and flow still happen.
            if (executionControl.BindControls &&
                EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly &&
                EditqRodzDzDO_SySlownik.IsUserModified)
                                  qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
         
            // Recorded as previous so a later zoom click can return focus to this edit.
            executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }


#endregion


#region EditqTypOD_SySlownik

      /// <summary>
      /// Entry on this type edit only updates CurrentControl and conditionally clears the status
      /// line.
      /// </summary>
      void EditqTypOD_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      /// <summary>
      /// Leaving this edit writes to qTypOD.SySlownik under the same four guards, then records
      /// focus and runs the flow.
      /// </summary>
      void EditqTypOD_SySlownik_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls &&
                EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly &&
                EditqTypOD_SySlownik.IsUserModified)
                                  qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
         
            executionControl.PreviousControl = EditqTypOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            
            // The flow runs whether or not the text was copied, so it sees qTypOD.SySlownik
            // unchanged when the guards fail.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }


#endregion


#region EditqTypDO_SySlownik

      /// <summary>
      /// Entry on the second type edit is handled like the first.
      /// </summary>
      void EditqTypDO_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void EditqTypDO_SySlownik_Validated(object sender, EventArgs e)
        {
            // Text reaches qTypDO.SySlownik only when all four conditions hold, exactly as for the
            // OD type edit.
            if (executionControl.BindControls &&
                EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly &&
                EditqTypDO_SySlownik.IsUserModified)
                                  qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
         
            executionControl.PreviousControl = EditqTypDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            
            // Focus is recorded before this call, so the flow is started with previous and current
            // already updated.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }


#endregion


#region EditqDzOD_Data

      /// <summary>
      /// Entry on the first date edit follows the same pattern as the text edits.
      /// </summary>
      void EditqDzOD_Data_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void EditqDzOD_Data_Validated(object sender, EventArgs e)
        {
            // Date edits copy the Value property rather than Text into qDzOD.Data; the same four
            // guards decide whether the copy happens.
            if (executionControl.BindControls &&
                EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly &&
                EditqDzOD_Data.IsUserModified)
                                  qDzOD.Data = EditqDzOD_Data.Value;
         
            executionControl.PreviousControl = EditqDzOD_Data;
            executionControl.CurrentControl = ActiveControl;
            
            // Runs after the date is stored, from this date edit to whichever control took focus.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }


#endregion


#region EditqDzDO_Data

      /// <summary>
      /// Entry on the second date edit is handled like the first.
      /// </summary>
      void EditqDzDO_Data_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void EditqDzDO_Data_Validated(object sender, EventArgs e)
        {
            // Copies the Value of this edit into qDzDO.Data only under the binding, enabled,
            // writable and user-modified conditions.
            if (executionControl.BindControls &&
                EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly &&
                EditqDzDO_Data.IsUserModified)
                                  qDzDO.Data = EditqDzDO_Data.Value;
         
            // Recorded as previous so a zoom click can return focus to this date edit.
            executionControl.PreviousControl = EditqDzDO_Data;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }


#endregion


#region CheckBoxVE_ST_Tak_Nie_P

      /// <summary>
      /// On entry this check box shows the space-bar toggle hint on the status line when
      /// HasControlChanged is true, instead of clearing it as edits and buttons do.
      /// </summary>
      void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// No field write here: the value already reached VE_ST in CheckedChanged, so Validated only
      /// updates the focus record and runs the flow.
      /// </summary>
      void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Copies Checked into VE_ST.Tak_Nie_P on every change, with none of the BindControls,
      /// Enabled or IsUserModified guards the edits use. WinForms also raises this event when
      /// Checked is set from code, so those changes are copied too.
      /// </summary>
      void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
        }



#endregion


#region CheckBoxVE_WNP_Tak_Nie_P

      /// <summary>
      /// Shows the same toggle hint as the other check boxes when HasControlChanged is true.
      /// </summary>
      void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// Like every check box, leaving it only records focus and runs the flow; its value was
      /// stored at toggle time.
      /// </summary>
      void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Each toggle writes straight into VE_WNP.Tak_Nie_P, so the field never lags behind the box.
      /// </summary>
      void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
        }



#endregion


#region CheckBoxVE_S_Grupy_Tak_Nie_P

      /// <summary>
      /// Entry shows the toggle hint when HasControlChanged reports a change.
      /// </summary>
      void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// Focus bookkeeping and flow only; no value copy on leave.
      /// </summary>
      void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Mirrors Checked into VE_S_Grupy.Tak_Nie_P unconditionally on each change.
      /// </summary>
      void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_S_Grupy.Tak_Nie_P = CheckBoxVE_S_Grupy_Tak_Nie_P.Checked;
        }



#endregion


#region Button_

      /// <summary>
      /// Entry on a zoom button clears the status line when HasControlChanged is true, the same as
      /// for edits.
      /// </summary>
      void Button__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      /// <summary>
      /// Leaving the button makes the button itself PreviousControl, then runs the flow toward the
      /// newly focused control.
      /// </summary>
      void Button__Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button_;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom sequence: return focus to the recorded previous control, call
      /// SetReentryToPreviousControl, queue EventZoom, then call ProcessKeys(true). The click does
      /// not check CurrentControl, unlike the OK button.
      /// </summary>
      void Button__Click(object sender, EventArgs e)
        {

            // PreviousControl stays null until some Validated handler has run; in that case the
            // focus step is skipped but the event is still queued and processed.
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            // Called after the focus move and before the zoom event is queued.
            executionControl.SetReentryToPreviousControl();
            // Queues the zoom event through the runtime Keyboard; ProcessKeys(true) is called
            // right after, within the same click.
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__1

      /// <summary>
      /// Entry on the second zoom button follows the same pattern as Button_.
      /// </summary>
      void Button__1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__1_Validated(object sender, EventArgs e)
        {
               
            // The button records itself as previous when focus leaves it.
            executionControl.PreviousControl = Button__1;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Same zoom sequence as Button_: refocus PreviousControl if set, set reentry, queue
      /// EventZoom, then ProcessKeys(true).
      /// </summary>
      void Button__1_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region CheckBoxVE_Naglowki_Tak_Nie_P

      /// <summary>
      /// Entry on the headers check box shows the space-bar toggle hint when HasControlChanged is
      /// true.
      /// </summary>
      void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// Focus is recorded and the flow is run; the value was stored earlier in CheckedChanged.
      /// </summary>
      void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Copies Checked into VE_Naglowki.Tak_Nie_P on every change.
      /// </summary>
      void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
        }



#endregion


#region Button__2

      /// <summary>
      /// Entry on this zoom button clears the status line when the control changed.
      /// </summary>
      void Button__2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__2_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__2;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Identical zoom sequence; with no previous control recorded, only the reentry call, the
      /// event and key processing happen.
      /// </summary>
      void Button__2_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__3

      /// <summary>
      /// Button__3 entry is handled like the other zoom buttons.
      /// </summary>
      void Button__3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__3_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__3;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click: focus goes back to the last validated control before EventZoom is queued and
      /// processed.
      /// </summary>
      void Button__3_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region CheckBoxVE_Podkresl_Mc_Tak_Nie_P

      /// <summary>
      /// This check box shows the toggle hint on entry, like the other option boxes.
      /// </summary>
      void CheckBoxVE_Podkresl_Mc_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// Leaving it records focus and runs the flow without copying a value.
      /// </summary>
      void CheckBoxVE_Podkresl_Mc_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Podkresl_Mc_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Copies Checked into VE_Podkresl_Mc.Tak_Nie_P on each change.
      /// </summary>
      void CheckBoxVE_Podkresl_Mc_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Podkresl_Mc.Tak_Nie_P = CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Checked;
        }



#endregion


#region Button__4

      /// <summary>
      /// Entry on Button__4 follows the zoom button pattern.
      /// </summary>
      void Button__4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__4_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__4;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Same four-step zoom sequence as the other zoom buttons.
      /// </summary>
      void Button__4_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__5

      /// <summary>
      /// Entry on Button__5 follows the same pattern.
      /// </summary>
      void Button__5_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__5_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__5;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click; ProcessKeys(true) runs within the click, after the event is queued.
      /// </summary>
      void Button__5_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region CheckBoxVE_Podkresl_Obkt_Tak_Nie_P

      /// <summary>
      /// Shows the toggle hint on entry when HasControlChanged is true.
      /// </summary>
      void CheckBoxVE_Podkresl_Obkt_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// Focus bookkeeping and flow only.
      /// </summary>
      void CheckBoxVE_Podkresl_Obkt_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Podkresl_Obkt_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Copies Checked into VE_Podkresl_Obkt.Tak_Nie_P on every change, guarded by nothing.
      /// </summary>
      void CheckBoxVE_Podkresl_Obkt_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Podkresl_Obkt.Tak_Nie_P = CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Checked;
        }



#endregion


#region Button__6

      /// <summary>
      /// Entry on Button__6 follows the zoom button pattern.
      /// </summary>
      void Button__6_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__6_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__6;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Same zoom sequence: refocus previous, set reentry, queue EventZoom, process keys.
      /// </summary>
      void Button__6_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__7

      /// <summary>
      /// Entry on Button__7 follows the zoom button pattern.
      /// </summary>
      void Button__7_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__7_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__7;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click, identical to Button_.
      /// </summary>
      void Button__7_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region CheckBoxVE_Druk_Legende_Tak_Nie_P

      /// <summary>
      /// Shows the toggle hint on entry, like the other option boxes.
      /// </summary>
      void CheckBoxVE_Druk_Legende_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

         }

      /// <summary>
      /// Leaving it records focus and runs the flow; no value is copied here.
      /// </summary>
      void CheckBoxVE_Druk_Legende_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Druk_Legende_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Copies Checked into VE_Druk_Legende.Tak_Nie_P on each change.
      /// </summary>
      void CheckBoxVE_Druk_Legende_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Druk_Legende.Tak_Nie_P = CheckBoxVE_Druk_Legende_Tak_Nie_P.Checked;
        }



#endregion


#region Button__8

      /// <summary>
      /// Entry on Button__8 follows the zoom button pattern.
      /// </summary>
      void Button__8_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__8_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__8;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click, identical to the other zoom buttons.
      /// </summary>
      void Button__8_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__9

      /// <summary>
      /// Entry on Button__9 follows the zoom button pattern.
      /// </summary>
      void Button__9_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__9_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__9;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click: previous control refocused if set, then EventZoom queued and processed.
      /// </summary>
      void Button__9_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region CheckBoxVE_Druk_zerowe_Tak_Nie_P

      /// <summary>
      /// Unlike the other check boxes, this one clears the status line on entry instead of showing
      /// the space-bar hint.
      /// </summary>
      void CheckBoxVE_Druk_zerowe_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      /// <summary>
      /// Focus bookkeeping and flow only, as for the other check boxes.
      /// </summary>
      void CheckBoxVE_Druk_zerowe_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Druk_zerowe_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

      /// <summary>
      /// Copies Checked into VE_Druk_zerowe.Tak_Nie_P on every change.
      /// </summary>
      void CheckBoxVE_Druk_zerowe_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Druk_zerowe.Tak_Nie_P = CheckBoxVE_Druk_zerowe_Tak_Nie_P.Checked;
        }



#endregion


#region Button__10

      /// <summary>
      /// Entry on Button__10 follows the zoom button pattern.
      /// </summary>
      void Button__10_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__10_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__10;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Same zoom sequence as the other zoom buttons.
      /// </summary>
      void Button__10_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__11

      /// <summary>
      /// Entry on Button__11 follows the zoom button pattern.
      /// </summary>
      void Button__11_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__11_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__11;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click, identical to Button_.
      /// </summary>
      void Button__11_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__12

      /// <summary>
      /// Entry on Button__12 follows the zoom button pattern.
      /// </summary>
      void Button__12_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__12_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__12;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Zoom click: refocus, reentry, EventZoom, ProcessKeys(true), in that order.
      /// </summary>
      void Button__12_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region Button__13

      /// <summary>
      /// Entry on Button__13 follows the zoom button pattern.
      /// </summary>
      void Button__13_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void Button__13_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = Button__13;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// Last zoom button, with the same sequence as the others.
      /// </summary>
      void Button__13_Click(object sender, EventArgs e)
        {

            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);

            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }


#endregion


#region ButtonO_K_

      /// <summary>
      /// Entry on OK stores it as CurrentControl, which its Click handler then checks.
      /// </summary>
      void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      void ButtonO_K__Validated(object sender, EventArgs e)
        {
               
            // Leaving OK records it as previous and runs the flow like any other control.
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

      /// <summary>
      /// The click is acted on only when OK is the recorded current control.
      /// </summary>
      void ButtonO_K__Click(object sender, EventArgs e)
        {
            // Example: if CurrentControl still points to an edit, the method returns without
            // queuing any event.
            if (executionControl.CurrentControl != sender) {
                return;
            }
            // Queues EventUserAction20 and then calls ProcessKeys(true), with no focus change or
            // reentry call beforehand.
            Keyboard.KeyPut(EventDefs.EventUserAction20);

            ProcessKeys(true);
        }


#endregion


#region ButtonAnuluj

      /// <summary>
      /// Entry on Cancel stores it as current and clears the status line when HasControlChanged is
      /// true.
      /// </summary>
      void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;

            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

         }

      /// <summary>
      /// Leaving Cancel records it as previous, stores the newly focused control as current and
      /// runs the flow, like any other control.
      /// </summary>
      void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
               
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = ActiveControl;
            
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

        }

#endregion


	}
}
