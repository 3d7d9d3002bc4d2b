/*
 * Copies edits from one row control's fields into the parent task's tableAMSZakl record and hands
 * each change of focus to the task's flow engine. Enter handlers store the focused field in the
 * shared executionControl object. When executionControl reports a change of control, they also
 * call the global status handler reached through FormStack.Stack.MainHandlers. Every Validated
 * handler writes the field's Value into the record field of the same name, but only when binding
 * is on and the control is enabled, writable and user-modified. It then sets PreviousControl and
 * CurrentControl and calls ExecuteFlow. All handlers share executionControl and tableAMSZakl
 * through parentTask, and they rely on the Enter-before-Validated order of Windows Forms focus
 * events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Flow;

#pragma warning disable 108,162
namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_SZaklTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Entry handler for the WMilaro08 field. Focus arriving here records the field as the current
		/// control and clears the status message when the runtime reports a change of control. The
		/// other Enter handlers in this row repeat this pattern for their own fields.
		/// </summary>
		void EdittableAMSZakl_WMilaro08_Enter(System.Object sender, System.EventArgs e)
		{
			// The cast requires sender to be a Control. It comes before HasControlChanged, so the
			// check below already sees this field as the current control.
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				// The call goes through the static FormStack.Stack, so it acts on shared main
				// handlers rather than on this row. When HasControlChanged returns false it is
				// skipped, and any message already showing stays.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Leave handler for WMilaro08. It saves the user's edit to the record and then hands focus
		/// movement to the screen's processing flow. The flow runs on every Validated, whether or
		/// not a value was saved.
		/// </summary>
		void EdittableAMSZakl_WMilaro08_Validated(System.Object sender, System.EventArgs e)
		{
			// The && chain short-circuits left to right, so with BindControls false none of the
			// control's properties are read and nothing is written. Example: a field that is
			// bound, enabled and writable but has IsUserModified false stops at the last test, so
			// the record keeps its old WMilaro08 and only the flow steps below run.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WMilaro08.Enabled && !this.EdittableAMSZakl_WMilaro08.ReadOnly && this.EdittableAMSZakl_WMilaro08.IsUserModified)
			{
				// Copies the control's Value directly into the same-named field of the parent
				// task's record, with no conversion or range check in this handler.
				this.parentTask.tableAMSZakl.WMilaro08 = this.EdittableAMSZakl_WMilaro08.Value;
			}
			// PreviousControl is taken from the field reference, while ExecuteFlow receives
			// sender. The two are the same object only when this handler is attached to this
			// field's own event.
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WMilaro08));
			// ActiveControl is read from this UserControl, so it is one of its child controls, or
			// null when none is active. That value is stored here and passed to the flow
			// unchanged.
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// sender is cast again here. If it is not a Control, the cast throws after
			// PreviousControl and CurrentControl have already been updated, so the flow never runs
			// for that event.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Same entry pattern as WMilaro08, for WMilaro09.
		/// </summary>
		void EdittableAMSZakl_WMilaro09_Enter(System.Object sender, System.EventArgs e)
		{
			// Entering WMilaro09 overwrites whatever CurrentControl the previously left field's
			// Validated handler stored from ActiveControl.
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			// HasControlChanged takes no arguments, so it judges from executionControl's own
			// state, which the line above has just updated.
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Same save-then-flow pattern as WMilaro08, writing WMilaro09 only when the field is bound,
		/// enabled, writable and edited by the user.
		/// </summary>
		void EdittableAMSZakl_WMilaro09_Validated(System.Object sender, System.EventArgs e)
		{
			// The test reads the control's state when Validated fires. A field that was edited
			// while writable but is disabled or read-only by then is not copied.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WMilaro09.Enabled && !this.EdittableAMSZakl_WMilaro09.ReadOnly && this.EdittableAMSZakl_WMilaro09.IsUserModified)
			{
				// Only WMilaro09 is assigned; every other field of tableAMSZakl keeps its value.
				this.parentTask.tableAMSZakl.WMilaro09 = this.EdittableAMSZakl_WMilaro09.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WMilaro09));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow call sits outside the if, so leaving WMilaro09 without an edit still runs
			// ExecuteFlow with the same arguments as leaving it after an edit.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WMilaro10. It clears the status message only on a change of control.
		/// </summary>
		void EdittableAMSZakl_WMilaro10_Enter(System.Object sender, System.EventArgs e)
		{
			// CurrentControl is set unconditionally, even when HasControlChanged then reports no
			// change.
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Leave handler for WMilaro10. The record field is updated only on a genuine user edit, and
		/// the flow always follows.
		/// </summary>
		void EdittableAMSZakl_WMilaro10_Validated(System.Object sender, System.EventArgs e)
		{
			// Example: with BindControls true, Enabled true and ReadOnly true, !ReadOnly is false.
			// Evaluation stops there, IsUserModified is never read, and WMilaro10 in the record is
			// unchanged.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WMilaro10.Enabled && !this.EdittableAMSZakl_WMilaro10.ReadOnly && this.EdittableAMSZakl_WMilaro10.IsUserModified)
			{
				// The assignment happens before ExecuteFlow, so the flow started below already
				// sees the new WMilaro10 in the record.
				this.parentTask.tableAMSZakl.WMilaro10 = this.EdittableAMSZakl_WMilaro10.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WMilaro10));
			// This CurrentControl value lasts until the next Enter handler replaces it with its
			// own sender.
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WMilaro11.
		/// </summary>
		void EdittableAMSZakl_WMilaro11_Enter(System.Object sender, System.EventArgs e)
		{
			// Same order as the other Enter handlers: record first, then test, so swapping these
			// two lines would make HasControlChanged judge the control that was current before.
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Leave handler for WMilaro11. It keeps the order write, PreviousControl, CurrentControl,
		/// then flow.
		/// </summary>
		void EdittableAMSZakl_WMilaro11_Validated(System.Object sender, System.EventArgs e)
		{
			// IsUserModified is read last, so a field the user typed into is still skipped when
			// binding is off.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WMilaro11.Enabled && !this.EdittableAMSZakl_WMilaro11.ReadOnly && this.EdittableAMSZakl_WMilaro11.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WMilaro11 = this.EdittableAMSZakl_WMilaro11.Value;
			}
			// The field being left becomes PreviousControl whether or not its value was copied
			// into the record.
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WMilaro11));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Both the control being left and the newly active one are passed explicitly,
			// alongside parentTask, whose record was just updated.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WMilaro12, the last field of the first series.
		/// </summary>
		void EdittableAMSZakl_WMilaro12_Enter(System.Object sender, System.EventArgs e)
		{
			// The status call only happens on a reported change of control, so an Enter that
			// executionControl treats as unchanged leaves the status line alone.
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Leave handler for WMilaro12. Its guard matches the other fields, so a read-only month is
		/// never written from here.
		/// </summary>
		void EdittableAMSZakl_WMilaro12_Validated(System.Object sender, System.EventArgs e)
		{
			// All four conditions must hold. If any one fails, WMilaro12 in tableAMSZakl is left
			// untouched while the flow below still runs.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WMilaro12.Enabled && !this.EdittableAMSZakl_WMilaro12.ReadOnly && this.EdittableAMSZakl_WMilaro12.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WMilaro12 = this.EdittableAMSZakl_WMilaro12.Value;
			}
			// PreviousControl, CurrentControl and the flow call run in this fixed order for every
			// field, so the flow always starts with both properties already set.
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WMilaro12));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz01, the first field of the second series. Its logic is identical
		/// to the WMilaro handlers.
		/// </summary>
		void EdittableAMSZakl_WRoz01_Enter(System.Object sender, System.EventArgs e)
		{
			// Shares executionControl with every other field, so CurrentControl always names the
			// last field entered or the last ActiveControl recorded on leaving.
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Writes WRoz01 into the record when the control is bound, enabled, writable and
		/// user-modified, then records focus and runs the flow exactly as the earlier fields do.
		/// </summary>
		void EdittableAMSZakl_WRoz01_Validated(System.Object sender, System.EventArgs e)
		{
			// BindControls is checked first, so when the execution control turns binding off,
			// leaving any field stops writing to the record.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz01.Enabled && !this.EdittableAMSZakl_WRoz01.ReadOnly && this.EdittableAMSZakl_WRoz01.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz01 = this.EdittableAMSZakl_WRoz01.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz01));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow runs even when nothing was written, so flow logic tied to leaving WRoz01
			// fires on every Validated.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Records WRoz02 as current on entry and calls the status handler only when
		/// executionControl reports a change.
		/// </summary>
		void EdittableAMSZakl_WRoz02_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz02_Validated(System.Object sender, System.EventArgs e)
		{
			// Example: the user edits WRoz02 and tabs on while it is bound, enabled and writable.
			// All four tests pass, Value is copied into tableAMSZakl.WRoz02, and the flow then
			// runs.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz02.Enabled && !this.EdittableAMSZakl_WRoz02.ReadOnly && this.EdittableAMSZakl_WRoz02.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz02 = this.EdittableAMSZakl_WRoz02.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz02));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz03. The cast to Control assumes the event comes from a
		/// Control-derived sender.
		/// </summary>
		void EdittableAMSZakl_WRoz03_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz03_Validated(System.Object sender, System.EventArgs e)
		{
			// The guard names WRoz03 explicitly rather than sender, so wiring this handler to
			// another control would still test and copy WRoz03.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz03.Enabled && !this.EdittableAMSZakl_WRoz03.ReadOnly && this.EdittableAMSZakl_WRoz03.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz03 = this.EdittableAMSZakl_WRoz03.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz03));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Stores WRoz04 as current before asking executionControl whether the control changed.
		/// </summary>
		void EdittableAMSZakl_WRoz04_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz04_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz04.Enabled && !this.EdittableAMSZakl_WRoz04.ReadOnly && this.EdittableAMSZakl_WRoz04.IsUserModified)
			{
				// Assigns the control's Value to the record field as is; any conversion or
				// validation is left to the record type or to the flow that follows.
				this.parentTask.tableAMSZakl.WRoz04 = this.EdittableAMSZakl_WRoz04.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz04));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz05; it only touches executionControl and the global status
		/// handler, never the record.
		/// </summary>
		void EdittableAMSZakl_WRoz05_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz05_Validated(System.Object sender, System.EventArgs e)
		{
			// With BindControls false, the record is never written from this field, but
			// PreviousControl, CurrentControl and the flow below are still updated.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz05.Enabled && !this.EdittableAMSZakl_WRoz05.ReadOnly && this.EdittableAMSZakl_WRoz05.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz05 = this.EdittableAMSZakl_WRoz05.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz05));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// The status handler is reached through the static stack, so the message it affects is
		/// shared, not specific to this row.
		/// </summary>
		void EdittableAMSZakl_WRoz06_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz06_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz06.Enabled && !this.EdittableAMSZakl_WRoz06.ReadOnly && this.EdittableAMSZakl_WRoz06.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz06 = this.EdittableAMSZakl_WRoz06.Value;
			}
			// Set from the WRoz06 field itself, not from sender, so PreviousControl names this
			// field regardless of which control raised the event.
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz06));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entering WRoz07 replaces the CurrentControl stored by the last Validated handler.
		/// </summary>
		void EdittableAMSZakl_WRoz07_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz07_Validated(System.Object sender, System.EventArgs e)
		{
			// Example: with IsUserModified false after the user only tabs through WRoz07, the
			// write is skipped and the record keeps its earlier value.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz07.Enabled && !this.EdittableAMSZakl_WRoz07.ReadOnly && this.EdittableAMSZakl_WRoz07.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz07 = this.EdittableAMSZakl_WRoz07.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz07));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz08, following the record-then-test order used throughout this row.
		/// </summary>
		void EdittableAMSZakl_WRoz08_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz08_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz08.Enabled && !this.EdittableAMSZakl_WRoz08.ReadOnly && this.EdittableAMSZakl_WRoz08.IsUserModified)
			{
				// Copies only WRoz08, so any value that depends on several fields is not
				// recomputed here.
				this.parentTask.tableAMSZakl.WRoz08 = this.EdittableAMSZakl_WRoz08.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz08));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz09. The status call is skipped when executionControl reports no
		/// change.
		/// </summary>
		void EdittableAMSZakl_WRoz09_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz09_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz09.Enabled && !this.EdittableAMSZakl_WRoz09.ReadOnly && this.EdittableAMSZakl_WRoz09.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz09 = this.EdittableAMSZakl_WRoz09.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz09));
			// CurrentControl may be null when focus has moved out of this UserControl, since
			// ActiveControl only names its own children.
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz10. CurrentControl is set from sender before any test.
		/// </summary>
		void EdittableAMSZakl_WRoz10_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz10_Validated(System.Object sender, System.EventArgs e)
		{
			// Read-only or disabled WRoz10 is never copied, even when IsUserModified is true.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz10.Enabled && !this.EdittableAMSZakl_WRoz10.ReadOnly && this.EdittableAMSZakl_WRoz10.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz10 = this.EdittableAMSZakl_WRoz10.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz10));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz11, identical in logic to the other Enter handlers.
		/// </summary>
		void EdittableAMSZakl_WRoz11_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz11_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz11.Enabled && !this.EdittableAMSZakl_WRoz11.ReadOnly && this.EdittableAMSZakl_WRoz11.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WRoz11 = this.EdittableAMSZakl_WRoz11.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz11));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives the control being left and the active one, so it can act on both
			// without reading executionControl.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WRoz12, the last of the WRoz fields.
		/// </summary>
		void EdittableAMSZakl_WRoz12_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WRoz12_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WRoz12.Enabled && !this.EdittableAMSZakl_WRoz12.ReadOnly && this.EdittableAMSZakl_WRoz12.IsUserModified)
			{
				// Writes WRoz12 only after all four guard conditions pass; the write precedes the
				// flow call.
				this.parentTask.tableAMSZakl.WRoz12 = this.EdittableAMSZakl_WRoz12.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WRoz12));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak01, the first of the WZak fields, with the same record-then-test
		/// logic as the fields above.
		/// </summary>
		void EdittableAMSZakl_WZak01_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Copies WZak01 into the record on a qualifying edit, then records focus and runs the flow
		/// in the same fixed order.
		/// </summary>
		void EdittableAMSZakl_WZak01_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak01.Enabled && !this.EdittableAMSZakl_WZak01.ReadOnly && this.EdittableAMSZakl_WZak01.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak01 = this.EdittableAMSZakl_WZak01.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak01));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak02. The status handler is called only when executionControl
		/// reports a changed control.
		/// </summary>
		void EdittableAMSZakl_WZak02_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak02_Validated(System.Object sender, System.EventArgs e)
		{
			// Example: when the control is bound but disabled, Enabled fails the second test, and
			// ReadOnly and IsUserModified are never read.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak02.Enabled && !this.EdittableAMSZakl_WZak02.ReadOnly && this.EdittableAMSZakl_WZak02.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak02 = this.EdittableAMSZakl_WZak02.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak02));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak03; it writes nothing to tableAMSZakl.
		/// </summary>
		void EdittableAMSZakl_WZak03_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak03_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak03.Enabled && !this.EdittableAMSZakl_WZak03.ReadOnly && this.EdittableAMSZakl_WZak03.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak03 = this.EdittableAMSZakl_WZak03.Value;
			}
			// Set even when the guard failed, so the flow always knows which field was left.
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak03));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak04, storing sender as the current control.
		/// </summary>
		void EdittableAMSZakl_WZak04_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak04_Validated(System.Object sender, System.EventArgs e)
		{
			// The same four-part guard used by every Validated handler here decides whether WZak04
			// reaches the record.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak04.Enabled && !this.EdittableAMSZakl_WZak04.ReadOnly && this.EdittableAMSZakl_WZak04.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak04 = this.EdittableAMSZakl_WZak04.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak04));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak05.
		/// </summary>
		void EdittableAMSZakl_WZak05_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak05_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak05.Enabled && !this.EdittableAMSZakl_WZak05.ReadOnly && this.EdittableAMSZakl_WZak05.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak05 = this.EdittableAMSZakl_WZak05.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak05));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Runs on every Validated of WZak05, so the flow sees each departure from this field,
			// with or without a write.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak06. It overwrites the CurrentControl left by the previous field's
		/// Validated handler.
		/// </summary>
		void EdittableAMSZakl_WZak06_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak06_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak06.Enabled && !this.EdittableAMSZakl_WZak06.ReadOnly && this.EdittableAMSZakl_WZak06.IsUserModified)
			{
				// The record field is assigned directly, so a later Validated on WZak06 with
				// another edit overwrites this value again.
				this.parentTask.tableAMSZakl.WZak06 = this.EdittableAMSZakl_WZak06.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak06));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak07, following the same order of steps as the other fields.
		/// </summary>
		void EdittableAMSZakl_WZak07_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak07_Validated(System.Object sender, System.EventArgs e)
		{
			// Short-circuit order matters: BindControls first, then Enabled, ReadOnly and
			// IsUserModified, and the first false test ends the check.
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak07.Enabled && !this.EdittableAMSZakl_WZak07.ReadOnly && this.EdittableAMSZakl_WZak07.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak07 = this.EdittableAMSZakl_WZak07.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak07));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak08; the status call depends only on HasControlChanged.
		/// </summary>
		void EdittableAMSZakl_WZak08_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZakl_WZak08_Validated(System.Object sender, System.EventArgs e)
		{
			if( this.parentTask.executionControl.BindControls && this.EdittableAMSZakl_WZak08.Enabled && !this.EdittableAMSZakl_WZak08.ReadOnly && this.EdittableAMSZakl_WZak08.IsUserModified)
			{
				this.parentTask.tableAMSZakl.WZak08 = this.EdittableAMSZakl_WZak08.Value;
			}
			this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMSZakl_WZak08));
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The last step for WZak08: the flow starts with the record already updated and both
			// executionControl properties set.
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}
		
		/// <summary>
		/// Entry handler for WZak09. It records the field as current and calls the status handler
		/// when executionControl reports a change, like every Enter handler here.
		/// </summary>
		void EdittableAMSZakl_WZak09_Enter(System.Object sender, System.EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if( this.parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
