/*
 * Runs focus-entry and validation for the Tak_Nie_P edit controls of a
 * Browse_Opcje_raportowTableRow, pairing each edit with a field object of
 * parentTask.tableOpcje_raportow, such as CalkUmorzTak or UlgaNie. An Enter handler stores the
 * entered control as parentTask.executionControl.CurrentControl and clears the status text when
 * HasControlChanged returns true. When binding is on and the user has edited an enabled, writable
 * control, a Validated handler replaces the typed text with what Common.FindRangedText returns for
 * that field's stored string and range, and writes the result to both the field and the edit.
 * Every Validated handler then resets PreviousControl and CurrentControl on the shared
 * executionControl and calls ExecuteFlow. Because of that, Enter and Validated calls take turns
 * writing to the same object.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_Opcje_raportowTableRow : UserControl
	{
		// "private void EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before HasControlChanged is called, so the check runs while
			// CurrentControl already names the control just entered. If the two lines were
			// swapped, it would run while CurrentControl still held the value left by the last
			// Validated or Enter handler.
			parentTask.executionControl.CurrentControl = (Control)sender;
      // The status text is cleared only when HasControlChanged returns true. When it returns
      // false, whatever message is showing stays in place.
      if (parentTask.executionControl.HasControlChanged())
      {
        // Entering the field shows no message of its own. The call only replaces the current
        // status text with an empty one through MainHandlers.
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// These three if statements have no braces, so together they guard only the braced
			// block below it. That block runs when BindControls is true and the edit is Enabled,
			// not ReadOnly and IsUserModified. The three executionControl lines after the block
			// run on every Validated event. For example, with BindControls false, the typed text
			// is neither rewritten nor stored, yet PreviousControl and CurrentControl are still
			// set and ExecuteFlow is still called.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.IsUserModified)
	      {
	        // FindRangedText receives three values: the edit's current text, the value now held in
	        // CalkUmorzTak.Tak_Nie_P_String, and that field's range_Tak_Nie_P. Its return value is
	        // the one string both sides are set to, so afterwards the field and the edit hold the
	        // same text.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.CalkUmorzTak.range_Tak_Nie_P);

	        // The field is written before the control, so the table already holds SuggestedText by
	        // the time the edit's Text is reset. Both assignments read the same local variable, so
	        // they cannot differ.
	        parentTask.tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P).Text = SuggestedText;
	      }

			// PreviousControl is set from the edit field itself, not from sender. This marks the
			// control whose validation just ran as the one being left.
			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P;
			// This overwrites the value the Enter handler stored with this row's ActiveControl.
			// ActiveControl can be null when no child of the row holds focus, and in that case
			// null is stored here and passed on below.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives parentTask cast to Control, the validated sender and the same
			// ActiveControl just stored. Its source and target therefore match PreviousControl and
			// CurrentControl whenever this handler is attached only to this edit, because sender
			// is then that same field.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// The entry bookkeeping is the same as for CalkUmorzTak. The explicit cast of sender
			// throws InvalidCastException if this handler is ever attached to a source that is not
			// a Control.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// If this edit is disabled or read-only, CalkUmorzNie.Tak_Nie_P_String is left as it
			// was even when the visible text differs, because the FindRangedText block is skipped.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.IsUserModified)
	      {
	        // This uses CalkUmorzNie's own stored string and range, so validating this edit never
	        // changes CalkUmorzTak. Each handler must name the same field object in all three
	        // places, or one field's text would be stored in another.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.CalkUmorzNie.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P).Text = SuggestedText;
	      }

			// PreviousControl must name this edit, not its CalkUmorzTak sibling, because later
			// handlers find this value on the shared executionControl.
			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow is called even when nothing was stored, so the flow logic runs on every
			// exit from this edit, not only after an edit.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering NKUP0Tak replaces whatever CurrentControl the last Validated handler took
			// from ActiveControl.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// IsUserModified is tested last. When it is false, FindRangedText is not called and
			// NKUP0Tak.Tak_Nie_P_String keeps the value it already had.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.NKUP0Tak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.NKUP0Tak.range_Tak_Nie_P);

	        // Here NKUP0Tak's stored string takes the looked-up text. The edit is refreshed on the
	        // next line from the same variable.
	        parentTask.tableOpcje_raportow.NKUP0Tak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow is called only after the stored value and both executionControl members
			// are up to date, so the flow sees NKUP0Tak's new text.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entry into NKUP0Nie follows the same order: the control is recorded first, then the
			// change is checked.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// Enabled and ReadOnly are read at validation time. Toggling either one between entry
			// and exit therefore decides whether NKUP0Nie's text goes through FindRangedText.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.NKUP0Nie.range_Tak_Nie_P);

	        // The stored value is replaced with whatever FindRangedText returned, including when
	        // that is the same as the old value passed in as its second argument.
	        parentTask.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P).Text = SuggestedText;
	      }

			// PreviousControl takes the NKUP0Nie edit even when the guarded block above was
			// skipped.
			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// parentTask is passed as the first argument, cast to Control, and this row's
			// ActiveControl is the last one. This is the same argument order used by every
			// Validated handler here.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering RozchRRTak records it as the current control before the change check runs.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// Trace with binding on and the user typing into an enabled, writable RozchRRTak edit:
			// all three tests pass, the text is looked up and stored in both places, and then the
			// executionControl updates and ExecuteFlow follow.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.IsUserModified)
	      {
	        // The range passed here is RozchRRTak.range_Tak_Nie_P. Changing that range changes the
	        // result the edit snaps to on its next validation.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.RozchRRTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RozchRRTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.RozchRRTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P).Text = SuggestedText;
	      }

			// Whatever path the conditions took above, the RozchRRTak edit becomes PreviousControl
			// at this point.
			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// This is the RozchRRNie entry step. The status text is cleared only on a reported
			// change of control.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// With binding off, RozchRRNie keeps its stored string whatever was typed, while the
			// following focus bookkeeping still runs.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.IsUserModified)
	      {
	        // The second argument is RozchRRNie's current stored value, read before it is
	        // overwritten on the next line.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.RozchRRNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RozchRRNie.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.RozchRRNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow is handed both the leaving sender and the control now active in this
			// row.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering RozchMMTak makes it CurrentControl. This holds until a Validated handler
			// sets CurrentControl from ActiveControl.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// The braced block below is the only code in this handler that depends on the three
			// conditions.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.IsUserModified)
	      {
	        // FindRangedText works from RozchMMTak's text, stored string and range together. The
	        // result is written back to both the field and the edit.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.RozchMMTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RozchMMTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.RozchMMTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P).Text = SuggestedText;
	      }

			// PreviousControl is set to the RozchMMTak edit field before CurrentControl is reset.
			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entry for RozchMMNie. The cast of sender assumes a Control raised the event.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// A read-only RozchMMNie edit never updates its stored string here, even when
			// IsUserModified is true.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.RozchMMNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RozchMMNie.range_Tak_Nie_P);

	        // RozchMMNie.Tak_Nie_P_String is set first, then the edit text, so the two agree when
	        // ExecuteFlow runs.
	        parentTask.tableOpcje_raportow.RozchMMNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs for RozchMMNie after the executionControl members above have been set.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering DotacjaTak may clear the status text, depending on HasControlChanged.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// All three tests must pass before DotacjaTak's text is looked up. If any one fails,
			// only the focus bookkeeping below runs.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.IsUserModified)
	      {
	        // This uses DotacjaTak's stored string and range_Tak_Nie_P as the other two inputs to
	        // the lookup.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.DotacjaTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.DotacjaTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.DotacjaTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow runs after DotacjaTak's value and the executionControl members are set.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// DotacjaNie entry: CurrentControl is updated first, then HasControlChanged is
			// checked.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// For DotacjaNie, a disabled edit skips the lookup but still passes through
			// PreviousControl, CurrentControl and ExecuteFlow.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.DotacjaNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.DotacjaNie.range_Tak_Nie_P);

	        // The lookup result replaces DotacjaNie's stored text, and the next line writes it
	        // back to the edit.
	        parentTask.tableOpcje_raportow.DotacjaNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The last argument is this row's ActiveControl, which may be null if focus left the
			// row.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_UlgaTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UlgaTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering UlgaTak records it before the change check, as the other Enter handlers do.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_UlgaTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UlgaTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// BindControls is tested first, so UlgaTak's Enabled, ReadOnly and IsUserModified
			// state is not read when binding is off.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.IsUserModified)
	      {
	        // UlgaTak's text, stored value and range_Tak_Nie_P feed the lookup. Its result is
	        // written to both UlgaTak and the edit.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_UlgaTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.UlgaTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.UlgaTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.UlgaTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_UlgaTak_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_UlgaTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow sees UlgaTak as the sender and this row's active control as the target.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_UlgaNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UlgaNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// UlgaNie entry: the sender becomes CurrentControl before HasControlChanged is called.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_UlgaNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UlgaNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// UlgaNie's stored string changes only when binding is on and the user edited an
			// enabled, writable control.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_UlgaNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.UlgaNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.UlgaNie.range_Tak_Nie_P);

	        // After this line UlgaNie.Tak_Nie_P_String holds the same string that is about to be
	        // shown in the edit.
	        parentTask.tableOpcje_raportow.UlgaNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_UlgaNie_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_UlgaNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after UlgaNie's value and focus members are set.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_UmAmTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UmAmTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering UmAmTak makes it CurrentControl until the next Validated handler reassigns
			// it.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_UmAmTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UmAmTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// An UmAmTak edit the user has not modified keeps its stored value, because the lookup
			// below is skipped.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.IsUserModified)
	      {
	        // The lookup reads UmAmTak's stored string before this handler overwrites it.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_UmAmTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.UmAmTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.UmAmTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.UmAmTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_UmAmTak_Tak_Nie_P).Text = SuggestedText;
	      }

			// PreviousControl is set to the UmAmTak edit regardless of the conditions above.
			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_UmAmTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_UmAmNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UmAmNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// UmAmNie entry: the status text is cleared only when HasControlChanged returns true.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_UmAmNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_UmAmNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// For UmAmNie, a read-only or disabled state prevents both the lookup and the
			// write-back below.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_UmAmNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.UmAmNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.UmAmNie.range_Tak_Nie_P);

	        // UmAmNie's field and edit are set from the same SuggestedText, first the field and
	        // then the control.
	        parentTask.tableOpcje_raportow.UmAmNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_UmAmNie_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_UmAmNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow gets the same ActiveControl that was just stored as CurrentControl.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_CzSklTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CzSklTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering CzSklTak records it first, so HasControlChanged runs with CzSklTak as the
			// current control.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_CzSklTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CzSklTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// The three nested tests guard only CzSklTak's lookup block. The executionControl
			// lines below run unconditionally.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.IsUserModified)
	      {
	        // CzSklTak's own range_Tak_Nie_P decides what FindRangedText returns for the typed
	        // text.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_CzSklTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.CzSklTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.CzSklTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.CzSklTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_CzSklTak_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_CzSklTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs for CzSklTak after its value and both focus members are set.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_CzSklNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CzSklNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// CzSklNie entry: an InvalidCastException follows if sender is not a Control.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_CzSklNie_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_CzSklNie_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// CzSklNie's stored string is rewritten only when binding is on and the user edited an
			// enabled, writable control.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.IsUserModified)
	      {
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_CzSklNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.CzSklNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.CzSklNie.range_Tak_Nie_P);

	        // CzSklNie's field takes the lookup result, and the edit is refreshed from it on the
	        // next line.
	        parentTask.tableOpcje_raportow.CzSklNie.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_CzSklNie_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_CzSklNie_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives CzSklNie as the sender and the row's active control as the
			// target.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering WieleMPKTak sets CurrentControl, then the change check decides whether the
			// status text is cleared.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}

		// "private void EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P_Validated(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// With binding off, or WieleMPKTak disabled or read-only, the text is not looked up
			// and only the focus bookkeeping below runs.
			if (parentTask.executionControl.BindControls)
	      if (EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Enabled && !(EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.ReadOnly))
	      if (EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.IsUserModified)
	      {
	        // WieleMPKTak's text, stored value and range feed FindRangedText. Its result is
	        // written to both the field and the edit.
	        string SuggestedText = Common.FindRangedText(((Control)EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.WieleMPKTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WieleMPKTak.range_Tak_Nie_P);

	        parentTask.tableOpcje_raportow.WieleMPKTak.Tak_Nie_P_String = SuggestedText;
	        ((Control)EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P).Text = SuggestedText;
	      }

			parentTask.executionControl.PreviousControl = (Control)EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow is called for WieleMPKTak after its stored value and the
			// executionControl members are up to date.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}

		// "private void EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P_Enter(object sender, EventArgs e)"
		private void EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Entering WieleMPKNie records it as CurrentControl before HasControlChanged runs, in
			// the same order as every other Enter handler here.
			parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
		}
	}
}
