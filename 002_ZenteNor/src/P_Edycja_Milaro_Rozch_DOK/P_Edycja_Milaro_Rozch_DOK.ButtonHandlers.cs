/*
 * Routes the focus, validation, click and key events of this edit form's buttons and two check
 * boxes into one shared executionControl object and into the Keyboard event queue that ProcessKeys
 * handles. Enter handlers record the control that gained focus and refresh the status line only
 * when the tracked control has changed. Validated handlers record the control being left and the
 * new ActiveControl, then run ExecuteFlow with both. Click handlers never do the work themselves:
 * they queue an event code with Keyboard.KeyPut and call ProcessKeys(true), so mouse clicks and
 * the keys seen in ProcessCmdKey go down the same path. The check boxes copy their state straight
 * into fields of tableDokOper_KOPLink12.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using RalsaDex;
    using KMPRuntime.Lang;

    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
    {
        /// <summary>
        /// Runs after Button_ passes validation as focus leaves it. PreviousControl is written
        /// before ExecuteFlow so the flow sees which control was left, and CurrentControl takes
        /// ActiveControl, the form's focused control at that moment. Example: tabbing from Button_
        /// to Button__1 gives PreviousControl = Button_, CurrentControl = Button__1 and
        /// ExecuteFlow(this, Button_, Button__1).
        /// </summary>
        private void Button__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button_;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// A click does not act on the button itself. Focus goes back to the control recorded in
        /// PreviousControl, and re-entry is set to that control, so the zoom event queued next is
        /// handled with it as the context. When PreviousControl is null only the focus step is
        /// skipped; SetReentryToPreviousControl, KeyPut and ProcessKeys still run.
        /// </summary>
        private void Button__Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            // Passing true makes the queued event get processed within the click, without waiting
            // for another keystroke.
            ProcessKeys(true);
        }

        
        /// <summary>
        /// Records the sender as the current control. HasControlChanged decides whether the status
        /// line is cleared with an empty message. When it reports no change, any text already shown
        /// stays on screen.
        /// </summary>
        private void Button__1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same bookkeeping as the other Validated handlers, with Button__1 as the control being
        /// left. ExecuteFlow receives the sender as the source and whatever control now has focus
        /// as the target.
        /// </summary>
        private void Button__1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom-button pattern: restore focus, mark re-entry, queue EventZoom, process. Every
        /// Validated handler writes PreviousControl, so it normally holds the control that was left
        /// to reach this button. That control gets focus back before the zoom event is handled.
        /// </summary>
        private void Button__1_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Identical to Button__1_Enter. The status line is cleared only on a real change of the
        /// tracked control.
        /// </summary>
        private void Button__2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Sets PreviousControl to Button__2 before the flow runs, so a later click on a zoom
        /// button restores focus here.
        /// </summary>
        private void Button__2_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__2;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Queues EventZoom after focus returns to PreviousControl. Example: the user leaves
        /// Button__1, Button__1_Validated stores it, and then a click here refocuses Button__1
        /// before the event is processed.
        /// </summary>
        private void Button__2_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Clears the status message when focus arrives at Button__3 from a different tracked
        /// control.
        /// </summary>
        private void Button__3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__3. The order matters, because ExecuteFlow reads the
        /// state it is given.
        /// </summary>
        private void Button__3_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__3;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// The same zoom sequence as the other numbered buttons, with the same null check on
        /// PreviousControl.
        /// </summary>
        private void Button__3_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__4, following the common pattern.
        /// </summary>
        private void Button__4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records Button__4 as left and runs the flow toward the newly focused control.
        /// </summary>
        private void Button__4_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__4;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__4. Re-entry is set even when there was no previous control to
        /// refocus.
        /// </summary>
        private void Button__4_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__5. It only sets CurrentControl and may clear the status line.
        /// </summary>
        private void Button__5_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records Button__5 as the control being left, then runs the flow.
        /// </summary>
        private void Button__5_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__5;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__5. The event is handled synchronously through ProcessKeys(true).
        /// </summary>
        private void Button__5_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__6, following the common pattern.
        /// </summary>
        private void Button__6_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__6.
        /// </summary>
        private void Button__6_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__6;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__6, identical in sequence to the other numbered buttons.
        /// </summary>
        private void Button__6_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__7.
        /// </summary>
        private void Button__7_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records Button__7 as the control being left.
        /// </summary>
        private void Button__7_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__7;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__7.
        /// </summary>
        private void Button__7_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__8.
        /// </summary>
        private void Button__8_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__8.
        /// </summary>
        private void Button__8_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__8;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__8. Focus is restored before KeyPut, so the event sees the
        /// restored control.
        /// </summary>
        private void Button__8_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__9.
        /// </summary>
        private void Button__9_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records Button__9 as the control being left.
        /// </summary>
        private void Button__9_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__9;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__9.
        /// </summary>
        private void Button__9_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__10.
        /// </summary>
        private void Button__10_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__10.
        /// </summary>
        private void Button__10_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__10;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__10.
        /// </summary>
        private void Button__10_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__11.
        /// </summary>
        private void Button__11_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records Button__11 as the control being left.
        /// </summary>
        private void Button__11_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__11;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__11.
        /// </summary>
        private void Button__11_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__12.
        /// </summary>
        private void Button__12_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__12.
        /// </summary>
        private void Button__12_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__12;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__12.
        /// </summary>
        private void Button__12_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Unlike the buttons, this check box puts a hint in the status line saying that the space
        /// key toggles the option. The hint is written only when HasControlChanged reports a move,
        /// so focus events that do not change the tracked control leave the status line as it is.
        /// </summary>
        private void CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Validation bookkeeping for the Sezon check box. The flow runs after the value was
        /// already stored by CheckedChanged.
        /// </summary>
        private void CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Writes the check state into Sezon.Tak_Nie_P on every change, whether it comes from the
        /// mouse, the space key or code that sets Checked. The table field therefore follows the
        /// box without waiting for validation or the flow.
        /// </summary>
        private void CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            tableDokOper_KOPLink12.Sezon.Tak_Nie_P = CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P.Checked;
        }



        /// <summary>
        /// Enter handler for ButtonWartosciOdpisy. It clears the status line on a change of
        /// control.
        /// </summary>
        private void ButtonWartosciOdpisy_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonWartosciOdpisy as the control being left.
        /// </summary>
        private void ButtonWartosciOdpisy_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonWartosciOdpisy;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Guarded click: the event is queued only when executionControl.CurrentControl is this
        /// button, meaning that the last Enter or Validated bookkeeping left it as current. A click
        /// that arrives while the tracked control is elsewhere returns without queuing anything.
        /// Focus is not moved back to PreviousControl here, so EventUserAction4 is handled with the
        /// button itself as the current control.
        /// </summary>
        private void ButtonWartosciOdpisy_Click(object sender, EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction4);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for ButtonUsun.
        /// </summary>
        private void ButtonUsun_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for ButtonUsun.
        /// </summary>
        private void ButtonUsun_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonUsun;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// This button uses the refocus path rather than the CurrentControl guard. Focus goes back
        /// to PreviousControl and re-entry is set before EventUserAction3 is queued and processed.
        /// </summary>
        private void ButtonUsun_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventUserAction3);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for ButtonKonta_MPK.
        /// </summary>
        private void ButtonKonta_MPK_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonKonta_MPK as the control being left.
        /// </summary>
        private void ButtonKonta_MPK_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonKonta_MPK;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Guarded click, like ButtonWartosciOdpisy: EventUserAction8 is queued only when this
        /// button is the tracked current control.
        /// </summary>
        private void ButtonKonta_MPK_Click(object sender, EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction8);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for ButtonOpis.
        /// </summary>
        private void ButtonOpis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for ButtonOpis.
        /// </summary>
        private void ButtonOpis_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonOpis;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Guarded click that queues EventUserAction7. A click while another control is tracked as
        /// current does nothing.
        /// </summary>
        private void ButtonOpis_Click(object sender, EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction7);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for ButtonDruk_etykiety.
        /// </summary>
        private void ButtonDruk_etykiety_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonDruk_etykiety as the control being left.
        /// </summary>
        private void ButtonDruk_etykiety_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonDruk_etykiety;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Refocus-path click. The control left before this button gets focus back, then
        /// EventUserAction17 is processed.
        /// </summary>
        private void ButtonDruk_etykiety_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventUserAction17);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__13.
        /// </summary>
        private void Button__13_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__13.
        /// </summary>
        private void Button__13_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__13;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__13, the same sequence as Button__1 to Button__12.
        /// </summary>
        private void Button__13_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for ButtonDrukuj_dokum_.
        /// </summary>
        private void ButtonDrukuj_dokum__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonDrukuj_dokum_ as the control being left.
        /// </summary>
        private void ButtonDrukuj_dokum__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonDrukuj_dokum_;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Guarded click that queues EventUserAction6 only when CurrentControl equals the sender.
        /// </summary>
        private void ButtonDrukuj_dokum__Click(object sender, EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction6);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for Button__14.
        /// </summary>
        private void Button__14_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for Button__14.
        /// </summary>
        private void Button__14_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.Button__14;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Zoom click for Button__14.
        /// </summary>
        private void Button__14_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventZoom);

            ProcessKeys(true);
        }



        /// <summary>
        /// Shows the same space-key hint as the Sezon check box when focus moves here from another
        /// control.
        /// </summary>
        private void CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Validation bookkeeping for the WskUzywania check box.
        /// </summary>
        private void CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Copies Checked into WskUzywania.Tak_Nie_P on each change, so the field and the box stay
        /// equal.
        /// </summary>
        private void CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P = CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P.Checked;
        }



        /// <summary>
        /// Enter handler for ButtonO_K_.
        /// </summary>
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonO_K_ as the control being left.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Guarded click: EventUserAction20 is queued only when this button is the tracked current
        /// control.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction20);

            ProcessKeys(true);
        }



        /// <summary>
        /// Enter handler for ButtonAnuluj.
        /// </summary>
        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validation bookkeeping for ButtonAnuluj.
        /// </summary>
        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// Refocus-path click. Focus and re-entry go to PreviousControl before EventUserAction19 is
        /// queued and processed.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();

            Keyboard.KeyPut(EventDefs.EventUserAction19);

            ProcessKeys(true);
        }


        /// <summary>
        /// The comparison keeps the flow from running again when PreviousControl already is this
        /// record-init control. In that case nothing happens at all. Otherwise the usual
        /// bookkeeping is done, but ExecuteFlow gets null as the source, unlike the button
        /// handlers, which pass the sender. The target is read back from the CurrentControl just
        /// assigned.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;

                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every command key the form sees goes through the Keyboard queue first. When
        /// IgnoreNextKey reports true, the key goes straight to the base handling. Otherwise it is
        /// recorded with KeyPress, and ProcessKeys(false) gets the chance to consume it. Returning
        /// true tells Windows Forms the key was handled, so the focused control never receives it.
        /// A false result falls through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);

            if (ProcessKeys(false)) return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Designer disposal pattern: the components container is disposed only when disposing is
        /// true and the container exists. The base form then runs its own disposal in both cases.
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
