/*
 * Event handlers for a form link each control to a shared `executionControl` object, which tracks
 * the previously and currently focused control and runs a flow when focus moves on. Enter handlers
 * record the sender as current and set the status line only when `HasControlChanged` reports true.
 * Validated handlers record the control being left as previous and the newly active control as
 * current, then call `ExecuteFlow`. CheckedChanged and the edit's Validated handler copy control
 * values into record fields. Click handlers and `ProcessCmdKey` push events onto `Keyboard` and
 * drain them through `ProcessKeys`, so mouse clicks and typed keys reach the same event
 * processing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when focus leaves the data edit: it first stores the edited value, then advances
		/// the tracked focus pair and runs the flow, so the flow already sees the new `qDzDO.Data`.
		/// </summary>
		private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
		{
			// All four checks must hold: binding on, edit enabled and writable, and the value
			// changed by the user. If any is false, `qDzDO.Data` keeps its old value, but the
			// focus bookkeeping and flow below still run.
			if (executionControl.BindControls && EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified)
			{
				qDzDO.Data = EditqDzDO_Data.Value;
			}
			// The edit is stored as previous and the control now holding focus as current before
			// `ExecuteFlow` is called. The stored pair therefore already matches the move when the
			// flow runs. The same two arguments are also passed to the flow explicitly.
			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for a checkbox. It records the checkbox as the current control, then shows
		/// the checkbox key hint on the status line.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			// The status line is written only when `HasControlChanged` returns true; otherwise
			// whatever message is already shown stays.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Same Validated sequence as the edit, minus the value copy. For checkboxes the value is
		/// written in CheckedChanged instead, not on leaving.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Copies the checkbox state into the record field on every toggle. WinForms raises
		/// CheckedChanged for code-driven changes to `Checked` as well as user clicks. There is no
		/// `BindControls` or user-modified check here, unlike the data edit.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same direct copy as the first checkbox, targeting `VE_WNP.Tak_Nie_P`.
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same direct copy, targeting `VE_Szeroki.Tak_Nie_P`.
			VE_Szeroki.Tak_Nie_P = CheckBoxVE_Szeroki_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Buttons pass an empty string, so entering a button clears the hint a checkbox may have
		/// left on the status line, provided `HasControlChanged` is true.
		/// </summary>
		private void Button__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Leaving a button follows the same previous/current/flow sequence as every other control,
		/// so buttons take part in the focus flow.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Click handler: it returns focus to the control recorded before the button, marks reentry
		/// to it, and then fires the zoom event. The event is thus handled in the context of the
		/// field the user came from, not the button.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				// Skipped when no control has been recorded yet. `SetReentryToPreviousControl` and
				// the event still run in that case.
				Runtime.Focus(executionControl.PreviousControl);
			}
			// Must come before `KeyPut`/`ProcessKeys`, because the queued event is processed
			// synchronously by the next call and the reentry target has to be set by then.
			executionControl.SetReentryToPreviousControl();
			// The click is turned into a queued `EventZoom` event and handled at once by
			// `ProcessKeys(true)`, the same path typed keys take through `ProcessCmdKey`, which
			// calls it with false.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Identical to `Button__Click`: refocus previous control, set reentry, queue and process
		/// `EventZoom`.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Same direct copy, targeting `VE_Naglowki.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}

		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Same zoom pattern as the other numbered buttons; changing the event here affects only
		/// this button.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__3`, same sequence of refocus, reentry, `EventZoom` and immediate
		/// processing.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__4_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__4`, same sequence.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__5_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__5`, same sequence.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Same direct copy, targeting `VE_Tylko_calk_umorz_.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Tylko_calk_umorz_.Tak_Nie_P = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked;
		}

		private void Button__6_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__6_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__6`; the numbered buttons `Button_` through `Button__13` all
		/// queue `EventZoom` the same way.
		/// </summary>
		private void Button__6_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__7_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__7_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__7`, same sequence.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__8_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__8_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__8`, same sequence.
		/// </summary>
		private void Button__8_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__9_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__9_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__9`, same sequence.
		/// </summary>
		private void Button__9_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__10_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__10_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__10`, same sequence.
		/// </summary>
		private void Button__10_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__11_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__11_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__11`, same sequence.
		/// </summary>
		private void Button__11_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Same refocus-and-reentry sequence as the zoom buttons, but it queues `EventUserAction7`
		/// instead of `EventZoom`.
		/// </summary>
		private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		private void Button__12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__12`, same sequence.
		/// </summary>
		private void Button__12_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__13_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Zoom click for `Button__13`, same sequence.
		/// </summary>
		private void Button__13_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Unlike the other buttons, this click neither refocuses the previous control nor sets
		/// reentry, and it acts only when this button is already the tracked current control.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// Reference comparison. A click raised while `CurrentControl` is some other control,
			// such as when its Enter handler has not run, returns without queuing
			// `EventUserAction20`.
			if ((object) executionControl.CurrentControl != sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Uses the same refocus, reentry and immediate-processing sequence as the zoom buttons,
		/// with `EventUserAction19` as the queued event.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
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
		/// Validated handler for a record-initialisation control. It runs the flow only when this
		/// control is not already stored as previous, so validating it again without an intervening
		/// move does not rerun the flow.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if ((object) executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
				executionControl.CurrentControl = ActiveControl;
				// Passes null as the source argument, unlike the per-control handlers, which pass
				// the sender. The target is read back from `CurrentControl`, which was just set to
				// `ActiveControl`.
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Entering the finalize control changes no tracked state and runs no flow.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Routes command keys into the `Keyboard` queue before WinForms handles them, so typed
		/// keys and button clicks share `ProcessKeys`.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// When `IgnoreNextKey` returns true, the key is not queued and goes straight to
			// default WinForms handling.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// A true result marks the key as handled and stops further WinForms processing;
			// otherwise the base implementation still sees the key.
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Standard dispose pattern: the `components` container is disposed only on an explicit
		/// dispose, not during finalization, and the base form is always disposed after it.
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
