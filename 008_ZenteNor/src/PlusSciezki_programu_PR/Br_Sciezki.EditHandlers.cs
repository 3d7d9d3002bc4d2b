/*
 * Event handlers of the Br_Sciezki form keep executionControl informed about focus moves between
 * its edit fields and copy user edits into tableSciezki. Enter handlers record the entered field
 * as CurrentControl and blank the shared status message when HasControlChanged reports a change.
 * Validated handlers copy the field's value into the matching tableSciezki member: Text for the
 * Opis and Sc_A fields, and an int from Value into the nested Rok member for the year fields. The
 * copy happens only when binding is on and the user changed an enabled, writable field. The
 * handlers then set PreviousControl and CurrentControl and call ExecuteFlow, so executionControl
 * holds the focus state these handlers share.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.UI;

using System.Collections;
using System.Collections.Generic;



namespace ZenteNor.PlusSciezki_programu_PR
{
	public  partial class Br_Sciezki : Form
	{
	/// <summary>
	/// Runs when EdittableSciezki_Opis_4 becomes the form's active control; it only updates focus
	/// tracking and the status line and neither reads nor writes tableSciezki.
	/// </summary>
	private void EdittableSciezki_Opis_4_Enter(object sender, EventArgs e)
    {
		// CurrentControl is set before HasControlChanged is called, so that check already sees
		// this field as the current control.
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			// The empty string blanks the shared status message; when HasControlChanged returns
			// false, whatever message was shown stays on screen.
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// WinForms raises Validated only when Validating on this control was not cancelled, so the
	/// value copied here has already passed any Validating check attached to the field.
	/// </summary>
	private void EdittableSciezki_Opis_4_Validated(object sender, EventArgs e)
    {
	  // The four conditions are evaluated left to right with short-circuit, so with BindControls
	  // false the field's own properties are not read. Example: an enabled, writable field the
	  // user typed "abc" into puts "abc" into tableSciezki.Opis_4; the same field with ReadOnly
	  // true leaves Opis_4 unchanged.
	  if(executionControl.BindControls && EdittableSciezki_Opis_4.Enabled && !EdittableSciezki_Opis_4.ReadOnly && EdittableSciezki_Opis_4.IsUserModified)
      {
        tableSciezki.Opis_4 = EdittableSciezki_Opis_4.Text;
      }
	// The bookkeeping from here on runs whether or not the guard passed, so a skipped write still
	// ends in ExecuteFlow.
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_4;
	executionControl.CurrentControl = this.ActiveControl;
	// ExecuteFlow receives the form, the field being left and the active control, after
	// PreviousControl and CurrentControl were both updated.
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	/// <summary>
	/// Enter for EdittableSciezki_Sc_A5 does not call ExecuteFlow; in this code only the Validated
	/// handlers start the flow.
	/// </summary>
	private void EdittableSciezki_Sc_A5_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Copies the text of EdittableSciezki_Sc_A5 into tableSciezki.Sc_A5 under the same guard, then
	/// hands off to the flow.
	/// </summary>
	private void EdittableSciezki_Sc_A5_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A5.Enabled && !EdittableSciezki_Sc_A5.ReadOnly && EdittableSciezki_Sc_A5.IsUserModified)
      {
        // Text is assigned without trimming or conversion, so leading and trailing spaces typed
        // into the field reach Sc_A5 as well.
        tableSciezki.Sc_A5 = EdittableSciezki_Sc_A5.Text;
      }
	// PreviousControl names the field directly, while ExecuteFlow gets sender; when this handler
	// is wired only to EdittableSciezki_Sc_A5 both refer to the same object.
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A5;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	/// <summary>
	/// Enter for the year field EdittableSciezki_Rok_5_Rok leaves PreviousControl untouched; only
	/// the Validated handlers assign it.
	/// </summary>
	private void EdittableSciezki_Rok_5_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Year fields store a number rather than text: Value of EdittableSciezki_Rok_5_Rok goes into
	/// the Rok member nested inside tableSciezki.Rok_5.
	/// </summary>
	private void EdittableSciezki_Rok_5_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_5_Rok.Enabled && !EdittableSciezki_Rok_5_Rok.ReadOnly && EdittableSciezki_Rok_5_Rok.IsUserModified)
      {
        // The explicit int cast runs only when the guard passes, and only the Rok member is
        // assigned while Rok_5 itself is kept. Example: a Value of 2015 stores 2015 in
        // tableSciezki.Rok_5.Rok.
        tableSciezki.Rok_5.Rok = (int)EdittableSciezki_Rok_5_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_5_Rok;
	// ActiveControl is read when validation completes; it is null when no control on the form is
	// active, and that null is passed on to CurrentControl and ExecuteFlow unchanged.
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_5_Enter(object sender, EventArgs e)
    {
		// The cast of sender to Control throws InvalidCastException if this handler is ever
		// attached to an event whose sender is not a Control.
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Writes the description text of EdittableSciezki_Opis_5 into tableSciezki.Opis_5 under the
	/// four-part guard.
	/// </summary>
	private void EdittableSciezki_Opis_5_Validated(object sender, EventArgs e)
    {
	  // Enabled false skips the copy regardless of IsUserModified, so tableSciezki.Opis_5 keeps
	  // its previous value.
	  if(executionControl.BindControls && EdittableSciezki_Opis_5.Enabled && !EdittableSciezki_Opis_5.ReadOnly && EdittableSciezki_Opis_5.IsUserModified)
      {
        tableSciezki.Opis_5 = EdittableSciezki_Opis_5.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_5;
	executionControl.CurrentControl = this.ActiveControl;
	// The write into tableSciezki happens before this call, so the flow already runs with the new
	// Opis_5.
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A6_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		// When HasControlChanged returns true on arriving at EdittableSciezki_Sc_A6, a message
		// left by the previous field is cleared.
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Sc_A6_Validated(object sender, EventArgs e)
    {
	  // Example: BindControls true, Enabled true, ReadOnly false but IsUserModified false fails on
	  // the last test, and tableSciezki.Sc_A6 keeps its old value.
	  if(executionControl.BindControls && EdittableSciezki_Sc_A6.Enabled && !EdittableSciezki_Sc_A6.ReadOnly && EdittableSciezki_Sc_A6.IsUserModified)
      {
        tableSciezki.Sc_A6 = EdittableSciezki_Sc_A6.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A6;
	executionControl.CurrentControl = this.ActiveControl;
	// ExecuteFlow is the last step, so any change it makes to tableSciezki comes after the Sc_A6
	// copy and is not overwritten by this handler.
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_6_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Mirrors the Rok_5 handler for EdittableSciezki_Rok_6_Rok, writing into
	/// tableSciezki.Rok_6.Rok instead.
	/// </summary>
	private void EdittableSciezki_Rok_6_Rok_Validated(object sender, EventArgs e)
    {
	  // ReadOnly true on the year field keeps the number out of tableSciezki even when
	  // IsUserModified is true.
	  if(executionControl.BindControls && EdittableSciezki_Rok_6_Rok.Enabled && !EdittableSciezki_Rok_6_Rok.ReadOnly && EdittableSciezki_Rok_6_Rok.IsUserModified)
      {
        tableSciezki.Rok_6.Rok = (int)EdittableSciezki_Rok_6_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_6_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_6_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_6_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_6.Enabled && !EdittableSciezki_Opis_6.ReadOnly && EdittableSciezki_Opis_6.IsUserModified)
      {
        tableSciezki.Opis_6 = EdittableSciezki_Opis_6.Text;
      }
	// Setting PreviousControl here rather than on Enter means it names the last field whose
	// validation finished, here EdittableSciezki_Opis_6.
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_6;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A7_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Sc_A7_Validated(object sender, EventArgs e)
    {
	  // Enabled and ReadOnly are read at validation time, so a field made read-only after the user
	  // edited it keeps its text out of tableSciezki.Sc_A7.
	  if(executionControl.BindControls && EdittableSciezki_Sc_A7.Enabled && !EdittableSciezki_Sc_A7.ReadOnly && EdittableSciezki_Sc_A7.IsUserModified)
      {
        tableSciezki.Sc_A7 = EdittableSciezki_Sc_A7.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A7;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_7_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Rok_7_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_7_Rok.Enabled && !EdittableSciezki_Rok_7_Rok.ReadOnly && EdittableSciezki_Rok_7_Rok.IsUserModified)
      {
        // Example: a Value of 2020 with every guard condition true sets tableSciezki.Rok_7.Rok to
        // 2020; with BindControls false, Rok_7.Rok stays as it was.
        tableSciezki.Rok_7.Rok = (int)EdittableSciezki_Rok_7_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_7_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	/// <summary>
	/// Enter for EdittableSciezki_Opis_7 relies on HasControlChanged alone to decide whether the
	/// status message is cleared; it does not compare against PreviousControl itself.
	/// </summary>
	private void EdittableSciezki_Opis_7_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_7_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_7.Enabled && !EdittableSciezki_Opis_7.ReadOnly && EdittableSciezki_Opis_7.IsUserModified)
      {
        // Opis_7 receives the whole text of the field in one assignment; nothing here limits its
        // length.
        tableSciezki.Opis_7 = EdittableSciezki_Opis_7.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_7;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A8_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			// SetStatusMessage is reached through FormStack.Stack.MainHandlers rather than through
			// a member of this form.
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Validated for EdittableSciezki_Sc_A8; if the guard fails, the field may show text that
	/// differs from tableSciezki.Sc_A8 until something rewrites one of them.
	/// </summary>
	private void EdittableSciezki_Sc_A8_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A8.Enabled && !EdittableSciezki_Sc_A8.ReadOnly && EdittableSciezki_Sc_A8.IsUserModified)
      {
        tableSciezki.Sc_A8 = EdittableSciezki_Sc_A8.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A8;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_8_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Rok_8_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_8_Rok.Enabled && !EdittableSciezki_Rok_8_Rok.ReadOnly && EdittableSciezki_Rok_8_Rok.IsUserModified)
      {
        // Example: after the user changes the year field to 2019, with every guard condition true,
        // tableSciezki.Rok_8.Rok becomes 2019.
        tableSciezki.Rok_8.Rok = (int)EdittableSciezki_Rok_8_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_8_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_8_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_8_Validated(object sender, EventArgs e)
    {
	  // If the user edits EdittableSciezki_Opis_8 while BindControls is false, the text stays only
	  // in the field; a later validation with BindControls true copies it only if IsUserModified
	  // is still true then.
	  if(executionControl.BindControls && EdittableSciezki_Opis_8.Enabled && !EdittableSciezki_Opis_8.ReadOnly && EdittableSciezki_Opis_8.IsUserModified)
      {
        tableSciezki.Opis_8 = EdittableSciezki_Opis_8.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_8;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A9_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// When raised by the Validated event of EdittableSciezki_Sc_A9, this runs after focus leaves
	/// the field and validation succeeds, not on each keystroke.
	/// </summary>
	private void EdittableSciezki_Sc_A9_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A9.Enabled && !EdittableSciezki_Sc_A9.ReadOnly && EdittableSciezki_Sc_A9.IsUserModified)
      {
        tableSciezki.Sc_A9 = EdittableSciezki_Sc_A9.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A9;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_9_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// In this handler the year reaches tableSciezki.Rok_9.Rok only on validation and only with
	/// IsUserModified true.
	/// </summary>
	private void EdittableSciezki_Rok_9_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_9_Rok.Enabled && !EdittableSciezki_Rok_9_Rok.ReadOnly && EdittableSciezki_Rok_9_Rok.IsUserModified)
      {
        tableSciezki.Rok_9.Rok = (int)EdittableSciezki_Rok_9_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_9_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_9_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// The copy into tableSciezki.Opis_9 happens once per validation, so several edits made before
	/// leaving the field end in a single assignment of the final text.
	/// </summary>
	private void EdittableSciezki_Opis_9_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_9.Enabled && !EdittableSciezki_Opis_9.ReadOnly && EdittableSciezki_Opis_9.IsUserModified)
      {
        tableSciezki.Opis_9 = EdittableSciezki_Opis_9.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_9;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	/// <summary>
	/// Enter for EdittableSciezki_Sc_A10 clears the status message on entry, not on exit, so a
	/// message set while the previous field was validated can be blanked here when
	/// HasControlChanged is true.
	/// </summary>
	private void EdittableSciezki_Sc_A10_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Sc_A10_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A10.Enabled && !EdittableSciezki_Sc_A10.ReadOnly && EdittableSciezki_Sc_A10.IsUserModified)
      {
        tableSciezki.Sc_A10 = EdittableSciezki_Sc_A10.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A10;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_10_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Year handler for EdittableSciezki_Rok_10_Rok, the same shape as the Rok_5 to Rok_9 handlers
	/// above.
	/// </summary>
	private void EdittableSciezki_Rok_10_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_10_Rok.Enabled && !EdittableSciezki_Rok_10_Rok.ReadOnly && EdittableSciezki_Rok_10_Rok.IsUserModified)
      {
        tableSciezki.Rok_10.Rok = (int)EdittableSciezki_Rok_10_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_10_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_10_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_10_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_10.Enabled && !EdittableSciezki_Opis_10.ReadOnly && EdittableSciezki_Opis_10.IsUserModified)
      {
        tableSciezki.Opis_10 = EdittableSciezki_Opis_10.Text;
      }
	// If EdittableSciezki_Opis_10 is still the active control, PreviousControl and CurrentControl
	// end up naming the same field.
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_10;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A11_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Validated for EdittableSciezki_Sc_A11 writes to tableSciezki only; it does not write
	/// anything back into the field.
	/// </summary>
	private void EdittableSciezki_Sc_A11_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A11.Enabled && !EdittableSciezki_Sc_A11.ReadOnly && EdittableSciezki_Sc_A11.IsUserModified)
      {
        tableSciezki.Sc_A11 = EdittableSciezki_Sc_A11.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A11;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_11_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Rok_11_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_11_Rok.Enabled && !EdittableSciezki_Rok_11_Rok.ReadOnly && EdittableSciezki_Rok_11_Rok.IsUserModified)
      {
        // The year is copied as an int; all year fields in this file follow the same Rok_N.Rok
        // path, with N from 5 to 13.
        tableSciezki.Rok_11.Rok = (int)EdittableSciezki_Rok_11_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_11_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_11_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_11_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_11.Enabled && !EdittableSciezki_Opis_11.ReadOnly && EdittableSciezki_Opis_11.IsUserModified)
      {
        // Only Opis_11 is touched; the Sc_A11 and Rok_11 members of the table are written in this
        // file only by their own Validated handlers.
        tableSciezki.Opis_11 = EdittableSciezki_Opis_11.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_11;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A12_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Sc_A12_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A12.Enabled && !EdittableSciezki_Sc_A12.ReadOnly && EdittableSciezki_Sc_A12.IsUserModified)
      {
        // Assigning Sc_A12 happens before PreviousControl changes, so if the assignment throws,
        // executionControl keeps its earlier focus state and ExecuteFlow is not called.
        tableSciezki.Sc_A12 = EdittableSciezki_Sc_A12.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A12;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_12_Rok_Enter(object sender, EventArgs e)
    {
		// Enter handlers use only sender and ignore e, since the EventArgs of Enter carries no
		// data.
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Rok_12_Rok_Validated(object sender, EventArgs e)
    {
	  // IsUserModified is tested last, so it is read only for an enabled, writable field with
	  // binding on.
	  if(executionControl.BindControls && EdittableSciezki_Rok_12_Rok.Enabled && !EdittableSciezki_Rok_12_Rok.ReadOnly && EdittableSciezki_Rok_12_Rok.IsUserModified)
      {
        tableSciezki.Rok_12.Rok = (int)EdittableSciezki_Rok_12_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_12_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_12_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_12_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_12.Enabled && !EdittableSciezki_Opis_12.ReadOnly && EdittableSciezki_Opis_12.IsUserModified)
      {
        tableSciezki.Opis_12 = EdittableSciezki_Opis_12.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_12;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A13_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Validated for EdittableSciezki_Sc_A13; if ExecuteFlow throws, tableSciezki.Sc_A13 already
	/// holds the new text, since the copy came first.
	/// </summary>
	private void EdittableSciezki_Sc_A13_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A13.Enabled && !EdittableSciezki_Sc_A13.ReadOnly && EdittableSciezki_Sc_A13.IsUserModified)
      {
        tableSciezki.Sc_A13 = EdittableSciezki_Sc_A13.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A13;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Rok_13_Rok_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Rok_13_Rok_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Rok_13_Rok.Enabled && !EdittableSciezki_Rok_13_Rok.ReadOnly && EdittableSciezki_Rok_13_Rok.IsUserModified)
      {
        // Rok_13 is the last year field here; its value is stored only after every guard test
        // passes, for example 2023 from an enabled, writable, user-edited field with binding on.
        tableSciezki.Rok_13.Rok = (int)EdittableSciezki_Rok_13_Rok.Value;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Rok_13_Rok;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Opis_13_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableSciezki_Opis_13_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Opis_13.Enabled && !EdittableSciezki_Opis_13.ReadOnly && EdittableSciezki_Opis_13.IsUserModified)
      {
        tableSciezki.Opis_13 = EdittableSciezki_Opis_13.Text;
      }
	// After this, PreviousControl stays EdittableSciezki_Opis_13 until another Validated handler
	// in this file, or code elsewhere, assigns it.
	executionControl.PreviousControl = (Control)EdittableSciezki_Opis_13;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}


	private void EdittableSciezki_Sc_A14_Enter(object sender, EventArgs e)
    {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Sc_A14 is the last field handled in this file; its Validated handler copies Text into
	/// tableSciezki.Sc_A14 and runs the same focus bookkeeping as the others.
	/// </summary>
	private void EdittableSciezki_Sc_A14_Validated(object sender, EventArgs e)
    {
	  if(executionControl.BindControls && EdittableSciezki_Sc_A14.Enabled && !EdittableSciezki_Sc_A14.ReadOnly && EdittableSciezki_Sc_A14.IsUserModified)
      {
        tableSciezki.Sc_A14 = EdittableSciezki_Sc_A14.Text;
      }
	executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A14;
	executionControl.CurrentControl = this.ActiveControl;
	// ExecuteFlow gets this form as its first argument, together with the field being left and the
	// form's active control.
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}
}
}
