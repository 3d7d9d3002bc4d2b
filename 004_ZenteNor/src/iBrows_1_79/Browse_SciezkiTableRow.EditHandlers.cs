/*
 * Pushes edits from one grid row's input controls into the parent task's tableSciezki record, and
 * hands each focus change to the task's flow engine. Every Enter handler here records the entered
 * control as current, then clears the status line when HasControlChanged reports true. Every
 * Validated handler copies the control's value into its matching tableSciezki field, but only when
 * binding is on and the user changed an enabled, editable control. It then records the control
 * just left and this row's ActiveControl, and runs ExecuteFlow. The shared state is
 * parentTask.executionControl, whose PreviousControl and CurrentControl each handler rewrites
 * before the flow runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System.Collections.Generic;
using KMPRuntime;
using ZenteNor;
namespace ZenteNor.iBrows_1_79
{
	/// <summary>
	/// RowEncapsulate a single row of grid table_Sciezki
	/// </summary>
	public partial class Browse_SciezkiTableRow : UserControl
	{
		/// <summary>
		/// Runs after the Rok_4 year edit has passed validation. The guard has four parts, and
		/// failing any one of them skips only the write. With binding off, a disabled or read-only
		/// control, or no user change, the record keeps its value, but PreviousControl,
		/// CurrentControl and ExecuteFlow still run, so flow logic fires on every validated exit.
		/// </summary>
		private void EdittableSciezki_Rok_4_Rok_Validated(object sender, System.EventArgs e)
		{
			// The && chain short-circuits, so IsUserModified is read only when binding is on and
			// the control is editable; an untouched control leaves tableSciezki.Rok_4.Rok
			// unchanged.
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_4_Rok.Enabled && !EdittableSciezki_Rok_4_Rok.ReadOnly && EdittableSciezki_Rok_4_Rok.IsUserModified)
				{
					// The year is stored one level down, in the Rok member of Rok_4, so Rok_4 must
					// already be set on tableSciezki or this line throws. The explicit int cast
					// converts the control's Value for that member.
					parentTask.tableSciezki.Rok_4.Rok = (int)EdittableSciezki_Rok_4_Rok.Value;
				}
	
	
			// The record is written before these three steps so ExecuteFlow sees the new year.
			// PreviousControl is set from this handler's own field rather than from sender, while
			// CurrentControl takes this row's ActiveControl, the child that is active at this
			// moment.
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_4_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Both casts require the task object and the sender to be Controls, or the cast
			// throws. Example: typing 2021 and tabbing to Sc_A5 writes 2021 into Rok_4.Rok, sets
			// PreviousControl to this edit and CurrentControl to whatever this row reports as
			// active, then runs the flow with the left control and that active one.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Entering Sc_A5 makes it the current control before HasControlChanged is asked, so the
		/// check judges this newly focused edit rather than whatever was current before.
		/// </summary>
		private void EdittableSciezki_Sc_A5_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					// Sends an empty message to the status line, replacing whatever an earlier
					// control left there; when no change is reported, the message stays as it was.
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Sc_A5 takes text, so Text is copied as is into tableSciezki.Sc_A5, with no conversion,
		/// trimming or length check here.
		/// </summary>
		private void EdittableSciezki_Sc_A5_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A5.Enabled && !EdittableSciezki_Sc_A5.ReadOnly && EdittableSciezki_Sc_A5.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A5 = EdittableSciezki_Sc_A5.Text;
				}
	
	
			// Same order as the year handler: write first, then PreviousControl, CurrentControl
			// and ExecuteFlow, so the flow sees the row after the edit.
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A5;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Entry into the Opis_5 description: current control first, then the change check that may
		/// clear the status line.
		/// </summary>
		private void EdittableSciezki_Opis_5_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_5 text into tableSciezki.Opis_5 under the same four-part guard; the flow
		/// runs whether or not the write happened.
		/// </summary>
		private void EdittableSciezki_Opis_5_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_5.Enabled && !EdittableSciezki_Opis_5.ReadOnly && EdittableSciezki_Opis_5.IsUserModified)
				{
					parentTask.tableSciezki.Opis_5 = EdittableSciezki_Opis_5.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_5;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Entering the Rok_5 year edit updates CurrentControl before the change check, as in the
		/// text handlers.
		/// </summary>
		private void EdittableSciezki_Rok_5_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_5's Value, cast to int, into tableSciezki.Rok_5.Rok. Like Rok_4, this needs
		/// Rok_5 to be non-null when the guard passes.
		/// </summary>
		private void EdittableSciezki_Rok_5_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_5_Rok.Enabled && !EdittableSciezki_Rok_5_Rok.ReadOnly && EdittableSciezki_Rok_5_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_5.Rok = (int)EdittableSciezki_Rok_5_Rok.Value;
				}
	
	
			// PreviousControl names this year edit, so the flow can tell which of the row's
			// controls was just left.
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_5_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A6 entry follows the Sc_A5 pattern: assign CurrentControl, then clear the status only
		/// on a reported change.
		/// </summary>
		private void EdittableSciezki_Sc_A6_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A6 text in tableSciezki.Sc_A6; a read-only or disabled Sc_A6 still
		/// triggers ExecuteFlow, just without the write.
		/// </summary>
		private void EdittableSciezki_Sc_A6_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A6.Enabled && !EdittableSciezki_Sc_A6.ReadOnly && EdittableSciezki_Sc_A6.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A6 = EdittableSciezki_Sc_A6.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A6;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_6 entry: the sender cast assumes the event comes from a Control.
		/// </summary>
		private void EdittableSciezki_Opis_6_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_6 text into tableSciezki.Opis_6, then records the focus move and runs
		/// the flow.
		/// </summary>
		private void EdittableSciezki_Opis_6_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_6.Enabled && !EdittableSciezki_Opis_6.ReadOnly && EdittableSciezki_Opis_6.IsUserModified)
				{
					parentTask.tableSciezki.Opis_6 = EdittableSciezki_Opis_6.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_6;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives the task, the control just left and the one now active;
			// CurrentControl was set to that same active control on the line before.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_6 year entry: marks the edit current, then checks for a control change.
		/// </summary>
		private void EdittableSciezki_Rok_6_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_6's Value as an int into tableSciezki.Rok_6.Rok; Rok_6 must exist before the
		/// write.
		/// </summary>
		private void EdittableSciezki_Rok_6_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_6_Rok.Enabled && !EdittableSciezki_Rok_6_Rok.ReadOnly && EdittableSciezki_Rok_6_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_6.Rok = (int)EdittableSciezki_Rok_6_Rok.Value;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_6_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A7 entry: the same two steps, with the status cleared only when a change is reported.
		/// </summary>
		private void EdittableSciezki_Sc_A7_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A7 text in tableSciezki.Sc_A7 when binding is on and the user edited it.
		/// </summary>
		private void EdittableSciezki_Sc_A7_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A7.Enabled && !EdittableSciezki_Sc_A7.ReadOnly && EdittableSciezki_Sc_A7.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A7 = EdittableSciezki_Sc_A7.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A7;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_7 entry sets CurrentControl before the change test, for the same reason as Sc_A5.
		/// </summary>
		private void EdittableSciezki_Opis_7_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_7 text into tableSciezki.Opis_7; if binding is off, the record is left
		/// alone but the flow still runs.
		/// </summary>
		private void EdittableSciezki_Opis_7_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_7.Enabled && !EdittableSciezki_Opis_7.ReadOnly && EdittableSciezki_Opis_7.IsUserModified)
				{
					parentTask.tableSciezki.Opis_7 = EdittableSciezki_Opis_7.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_7;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_7 entry: marks the year edit current and may blank the status line.
		/// </summary>
		private void EdittableSciezki_Rok_7_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_7's Value, converted to int, into the nested tableSciezki.Rok_7.Rok.
		/// </summary>
		private void EdittableSciezki_Rok_7_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_7_Rok.Enabled && !EdittableSciezki_Rok_7_Rok.ReadOnly && EdittableSciezki_Rok_7_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_7.Rok = (int)EdittableSciezki_Rok_7_Rok.Value;
				}
	
	
			// Setting PreviousControl before CurrentControl keeps both pointing at the right
			// controls when ExecuteFlow reads them.
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_7_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A8 entry: the same current-control update and conditional status clear.
		/// </summary>
		private void EdittableSciezki_Sc_A8_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A8 text in tableSciezki.Sc_A8, then hands the focus change to the flow.
		/// </summary>
		private void EdittableSciezki_Sc_A8_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A8.Enabled && !EdittableSciezki_Sc_A8.ReadOnly && EdittableSciezki_Sc_A8.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A8 = EdittableSciezki_Sc_A8.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A8;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_8 entry: CurrentControl first, then the change check.
		/// </summary>
		private void EdittableSciezki_Opis_8_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_8 text into tableSciezki.Opis_8 only for enabled, editable,
		/// user-modified input.
		/// </summary>
		private void EdittableSciezki_Opis_8_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_8.Enabled && !EdittableSciezki_Opis_8.ReadOnly && EdittableSciezki_Opis_8.IsUserModified)
				{
					parentTask.tableSciezki.Opis_8 = EdittableSciezki_Opis_8.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_8;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_8 entry: the year edit becomes current before HasControlChanged is asked.
		/// </summary>
		private void EdittableSciezki_Rok_8_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_8's Value as an int into tableSciezki.Rok_8.Rok; Rok_8 must be set on the
		/// record.
		/// </summary>
		private void EdittableSciezki_Rok_8_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_8_Rok.Enabled && !EdittableSciezki_Rok_8_Rok.ReadOnly && EdittableSciezki_Rok_8_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_8.Rok = (int)EdittableSciezki_Rok_8_Rok.Value;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_8_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A9 entry: the same two-step pattern as the other Enter handlers.
		/// </summary>
		private void EdittableSciezki_Sc_A9_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A9 text in tableSciezki.Sc_A9, then records the move and runs the flow.
		/// </summary>
		private void EdittableSciezki_Sc_A9_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A9.Enabled && !EdittableSciezki_Sc_A9.ReadOnly && EdittableSciezki_Sc_A9.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A9 = EdittableSciezki_Sc_A9.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A9;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_9 entry: marks the description current, clearing the status only on a change.
		/// </summary>
		private void EdittableSciezki_Opis_9_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_9 text into tableSciezki.Opis_9 under the binding and modification
		/// guard.
		/// </summary>
		private void EdittableSciezki_Opis_9_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_9.Enabled && !EdittableSciezki_Opis_9.ReadOnly && EdittableSciezki_Opis_9.IsUserModified)
				{
					parentTask.tableSciezki.Opis_9 = EdittableSciezki_Opis_9.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_9;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_9 entry: the year edit becomes current before the change check.
		/// </summary>
		private void EdittableSciezki_Rok_9_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_9's Value, cast to int, into tableSciezki.Rok_9.Rok.
		/// </summary>
		private void EdittableSciezki_Rok_9_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_9_Rok.Enabled && !EdittableSciezki_Rok_9_Rok.ReadOnly && EdittableSciezki_Rok_9_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_9.Rok = (int)EdittableSciezki_Rok_9_Rok.Value;
				}
	
	
			// The write above has already happened, so the flow started here sees the updated
			// Rok_9 year.
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_9_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A10 entry: updates CurrentControl and may clear the status line.
		/// </summary>
		private void EdittableSciezki_Sc_A10_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A10 text in tableSciezki.Sc_A10 when the guard passes.
		/// </summary>
		private void EdittableSciezki_Sc_A10_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A10.Enabled && !EdittableSciezki_Sc_A10.ReadOnly && EdittableSciezki_Sc_A10.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A10 = EdittableSciezki_Sc_A10.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A10;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_10 entry: the same current-then-check order.
		/// </summary>
		private void EdittableSciezki_Opis_10_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_10 text into tableSciezki.Opis_10, then hands off to the flow.
		/// </summary>
		private void EdittableSciezki_Opis_10_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_10.Enabled && !EdittableSciezki_Opis_10.ReadOnly && EdittableSciezki_Opis_10.IsUserModified)
				{
					parentTask.tableSciezki.Opis_10 = EdittableSciezki_Opis_10.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_10;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_10 entry: marks the year edit current.
		/// </summary>
		private void EdittableSciezki_Rok_10_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_10's Value as an int into tableSciezki.Rok_10.Rok; Rok_10 must not be null.
		/// </summary>
		private void EdittableSciezki_Rok_10_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_10_Rok.Enabled && !EdittableSciezki_Rok_10_Rok.ReadOnly && EdittableSciezki_Rok_10_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_10.Rok = (int)EdittableSciezki_Rok_10_Rok.Value;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_10_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A11 entry: the same update and conditional status clear.
		/// </summary>
		private void EdittableSciezki_Sc_A11_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A11 text in tableSciezki.Sc_A11 for user-edited, editable input.
		/// </summary>
		private void EdittableSciezki_Sc_A11_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A11.Enabled && !EdittableSciezki_Sc_A11.ReadOnly && EdittableSciezki_Sc_A11.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A11 = EdittableSciezki_Sc_A11.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A11;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_11 entry: CurrentControl is updated before the change test.
		/// </summary>
		private void EdittableSciezki_Opis_11_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_11 text into tableSciezki.Opis_11, then records the focus move.
		/// </summary>
		private void EdittableSciezki_Opis_11_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_11.Enabled && !EdittableSciezki_Opis_11.ReadOnly && EdittableSciezki_Opis_11.IsUserModified)
				{
					parentTask.tableSciezki.Opis_11 = EdittableSciezki_Opis_11.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_11;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_11 entry: the year edit becomes current.
		/// </summary>
		private void EdittableSciezki_Rok_11_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_11's Value, converted to int, into tableSciezki.Rok_11.Rok.
		/// </summary>
		private void EdittableSciezki_Rok_11_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_11_Rok.Enabled && !EdittableSciezki_Rok_11_Rok.ReadOnly && EdittableSciezki_Rok_11_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_11.Rok = (int)EdittableSciezki_Rok_11_Rok.Value;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_11_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A12 entry: the same two steps as the other Enter handlers.
		/// </summary>
		private void EdittableSciezki_Sc_A12_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A12 text in tableSciezki.Sc_A12, then runs the flow.
		/// </summary>
		private void EdittableSciezki_Sc_A12_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A12.Enabled && !EdittableSciezki_Sc_A12.ReadOnly && EdittableSciezki_Sc_A12.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A12 = EdittableSciezki_Sc_A12.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A12;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_12 entry: marks the description current, then checks for a change.
		/// </summary>
		private void EdittableSciezki_Opis_12_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_12 text into tableSciezki.Opis_12 under the four-part guard.
		/// </summary>
		private void EdittableSciezki_Opis_12_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_12.Enabled && !EdittableSciezki_Opis_12.ReadOnly && EdittableSciezki_Opis_12.IsUserModified)
				{
					parentTask.tableSciezki.Opis_12 = EdittableSciezki_Opis_12.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_12;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Rok_12 entry: the year edit becomes current before the check.
		/// </summary>
		private void EdittableSciezki_Rok_12_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Writes Rok_12's Value as an int into tableSciezki.Rok_12.Rok; Rok_12 must be set.
		/// </summary>
		private void EdittableSciezki_Rok_12_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Rok_12_Rok.Enabled && !EdittableSciezki_Rok_12_Rok.ReadOnly && EdittableSciezki_Rok_12_Rok.IsUserModified)
				{
					parentTask.tableSciezki.Rok_12.Rok = (int)EdittableSciezki_Rok_12_Rok.Value;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Rok_12_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Sc_A13 entry: updates CurrentControl and may clear the status line.
		/// </summary>
		private void EdittableSciezki_Sc_A13_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Stores the Sc_A13 text in tableSciezki.Sc_A13, then records the move and runs the flow.
		/// </summary>
		private void EdittableSciezki_Sc_A13_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Sc_A13.Enabled && !EdittableSciezki_Sc_A13.ReadOnly && EdittableSciezki_Sc_A13.IsUserModified)
				{
					parentTask.tableSciezki.Sc_A13 = EdittableSciezki_Sc_A13.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Sc_A13;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Opis_13 entry: the same current-then-check order as the other Enter handlers.
		/// </summary>
		private void EdittableSciezki_Opis_13_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
	
		}
		/// <summary>
		/// Copies the Opis_13 text into tableSciezki.Opis_13. Like every Validated handler here, it
		/// runs ExecuteFlow even when nothing was written.
		/// </summary>
		private void EdittableSciezki_Opis_13_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableSciezki_Opis_13.Enabled && !EdittableSciezki_Opis_13.ReadOnly && EdittableSciezki_Opis_13.IsUserModified)
				{
					parentTask.tableSciezki.Opis_13 = EdittableSciezki_Opis_13.Text;
				}
	
	
			parentTask.executionControl.PreviousControl = EdittableSciezki_Opis_13;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
	}
}
