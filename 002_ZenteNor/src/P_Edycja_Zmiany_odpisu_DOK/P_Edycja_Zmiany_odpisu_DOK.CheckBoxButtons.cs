/*
 * Event handlers for the form's checkboxes and buttons feed focus changes and key events into
 * `executionControl` and `Keyboard`. Each checkbox's CheckedChanged copies its `Checked` state
 * into a `Tak_Nie_P` flag on `tableDokOper_KOP` or `tableINFODOKLink116`. Enter handlers record
 * the focused control and may set a status message. Validated handlers record where focus went and
 * run `ExecuteFlow`. Button clicks and keyboard input both become queued key events that
 * `ProcessKeys` handles.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
	{
		/// <summary>
		/// Runs once the checkbox has passed validation while focus leaves it. The checkbox becomes
		/// `PreviousControl` and the form's `ActiveControl` becomes `CurrentControl`. Both are set
		/// before `ExecuteFlow` is called with the form, the sender and that active control, so the
		/// flow sees the whole move from the old control to the new one.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Writes the checkbox state straight into the record flag. WinForms raises CheckedChanged
		/// for code-driven changes as well as clicks, so the flag tracks every change of the box.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableDokOper_KOP.StopaUstPod.Tak_Nie_P = CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Stores the entered control as `CurrentControl` first, because `HasControlChanged` is
		/// asked right after it. The status text is set only when that call returns true.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Same Validated sequence as the `tableDokOper_KOP` StopaUstPod checkbox: store this
		/// checkbox as previous, take `ActiveControl` as current, then run the flow.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Keeps `tableINFODOKLink116.StopaUstBil.Tak_Nie_P` equal to the checkbox on each change.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.StopaUstBil.Tak_Nie_P = CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Same Enter pattern, showing the same toggle hint as the StopaUstBil checkbox.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableINFODOKLink116` StopaUstPod checkbox; it runs the flow
		/// only after both previous and current are updated.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Mirrors the checkbox into `tableINFODOKLink116.StopaUstPod`, separate from the
		/// `tableDokOper_KOP` flag of the same name.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.StopaUstPod.Tak_Nie_P = CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Unlike most `tableINFODOKLink116` checkboxes, this Enter handler passes an empty message
		/// rather than the toggle hint.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableDokOper_KOP` Sezon checkbox.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableDokOper_KOP.Sezon.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableDokOper_KOP.Sezon.Tak_Nie_P = CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// The `tableINFODOKLink116` Sezon checkbox also passes an empty message on Enter.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableINFODOKLink116` Sezon checkbox.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableINFODOKLink116.Sezon.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.Sezon.Tak_Nie_P = CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter for the `tableDokOper_KOP` BlokadaBil checkbox, with an empty message.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableDokOper_KOP` BlokadaBil checkbox.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableDokOper_KOP.BlokadaBil.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableDokOper_KOP.BlokadaBil.Tak_Nie_P = CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter for the `tableDokOper_KOP` BlokadaPod checkbox, with an empty message.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableDokOper_KOP` BlokadaPod checkbox.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableDokOper_KOP.BlokadaPod.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableDokOper_KOP.BlokadaPod.Tak_Nie_P = CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter for the `tableINFODOKLink116` BlokadaBil checkbox, which shows the toggle hint.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableINFODOKLink116` BlokadaBil checkbox.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableINFODOKLink116.BlokadaBil.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.BlokadaBil.Tak_Nie_P = CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter for the OdpisBmcBil checkbox, which shows the toggle hint.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Validated sequence for the OdpisBmcBil checkbox.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter for the `tableINFODOKLink116` BlokadaPod checkbox, which shows the toggle hint.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Validated sequence for the `tableINFODOKLink116` BlokadaPod checkbox.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableINFODOKLink116.BlokadaPod.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.BlokadaPod.Tak_Nie_P = CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter for the OdpisBpcPod checkbox, which shows the toggle hint.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Validated sequence for the OdpisBpcPod checkbox.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Copies the state into `tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P`.
		/// </summary>
		private void CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Button Enter handlers follow the checkbox pattern and pass an empty message.
		/// </summary>
		private void ButtonF3_Usun_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Buttons take part in the same Validated flow as the checkboxes when focus leaves them.
		/// </summary>
		private void ButtonF3_Usun_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonF3_Usun;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Clicking the button first moved focus to it, which validated the field the user left and
		/// stored that field as `PreviousControl`. Focus goes back there, and reentry is set to
		/// that control. `EventUserAction3` is then queued and processed at once with `true`, so
		/// the action is handled as if pressed from that field. When `PreviousControl` is null the
		/// refocus is skipped, but the action still runs.
		/// </summary>
		private void ButtonF3_Usun_Click(object sender, EventArgs e)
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
		/// Enter for the F4 button.
		/// </summary>
		private void ButtonF4_WartosciOdpis_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the F4 button.
		/// </summary>
		private void ButtonF4_WartosciOdpis_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonF4_WartosciOdpis;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same refocus-then-queue sequence as the F3 button, but queues `EventUserAction4`.
		/// </summary>
		private void ButtonF4_WartosciOdpis_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction4);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the F7 button.
		/// </summary>
		private void ButtonF7_Opis_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the F7 button.
		/// </summary>
		private void ButtonF7_Opis_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonF7_Opis;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same refocus-then-queue sequence, queuing `EventUserAction7`.
		/// </summary>
		private void ButtonF7_Opis_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the F8 button.
		/// </summary>
		private void ButtonF8_Konta_MPK_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the F8 button.
		/// </summary>
		private void ButtonF8_Konta_MPK_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonF8_Konta_MPK;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same refocus-then-queue sequence, queuing `EventUserAction8`.
		/// </summary>
		private void ButtonF8_Konta_MPK_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction8);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the print button.
		/// </summary>
		private void ButtonDruk_dokum__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated sequence for the print button.
		/// </summary>
		private void ButtonDruk_dokum__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonDruk_dokum_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Unlike the F-key buttons, this click acts only when `CurrentControl` is this button,
		/// that is, after its Enter handler recorded it. Otherwise the click is dropped. It neither
		/// refocuses the previous field nor sets reentry, so `EventUserAction6` is processed with
		/// focus on the button.
		/// </summary>
		private void ButtonDruk_dokum__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction6);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the O_K_ button.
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
		/// Validated sequence for the O_K_ button.
		/// </summary>
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same guard as the print button: the click counts only if this button is
		/// `CurrentControl`, then `EventUserAction11` is queued and processed.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the cancel button.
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
		/// Validated sequence for the cancel button.
		/// </summary>
		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Uses the refocus-and-reentry sequence of the F-key buttons, queuing `EventUserAction20`.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs the flow only when the sender is not already `PreviousControl`, so validating it
		/// twice in a row does not run the flow twice. It passes null as the source control and the
		/// new `CurrentControl` as the destination.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (!((object)executionControl.PreviousControl == sender))
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Entering this control updates no execution state and sets no status message.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Routes keystrokes through `Keyboard` before WinForms sees them, so `ProcessKeys` can act
		/// on them in place of the default focus handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that `Keyboard` marks to be skipped go straight to default handling without
			// being queued.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Left and Up are queued by name and always consumed by returning true, whatever
			// `ProcessKeys` returns, so WinForms never applies its own arrow handling to them.
			if (keyData == Keys.Left)
			{
				Keyboard.KeyPress("<Left>");
				ProcessKeys(false);
				return true;
			}
			if (keyData == Keys.Up)
			{
				Keyboard.KeyPress("<Up>");
				ProcessKeys(false);
				return true;
			}
			// Any other key is queued as its raw `Keys` value and consumed only when `ProcessKeys`
			// reports it handled; otherwise default processing continues.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// `components` is disposed only on an explicit dispose (`disposing` true) and only when it
		/// exists; `base.Dispose` runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
