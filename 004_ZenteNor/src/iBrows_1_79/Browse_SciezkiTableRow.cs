/*
 * Event handlers for one editable table row, each editor having an Enter and a Validated handler
 * built on one pattern. Enter marks the editor as the task's current control and clears the status
 * message when the runtime reports a control change. Validated writes the editor's value into
 * parentTask.tableSciezki, but only when binding is on and the user actually edited an enabled,
 * writable editor. It then records the editor as the previous control and the newly active control
 * as current, and finally runs the task flow with both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_1_79
{
  /// <summary>
  /// Wiersz formatki Browse_Sciezki.
  /// </summary>
  public partial class Browse_SciezkiTableRow : UserControl
  {
    #region Event Handlers

    // Controls

    private void EdittableSciezki_Rok_13_Rok_Enter(object sender, EventArgs e)
    {
      // The current control is set before HasControlChanged is asked, so that check runs with the
      // editor just entered already recorded.
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        // A status message left over from the earlier control is emptied only when a change is
        // reported; re-entering the same editor keeps it.
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Rok_13_Rok_Validated(object sender, EventArgs e)
    {
      // All four conditions must hold to write back: binding on, editor enabled, not read-only,
      // and modified by the user. A read-only editor, or one whose text was set by code, leaves
      // the table row untouched.
      if (parentTask.executionControl.BindControls &&  ((TextEditor)EdittableSciezki_Rok_13_Rok).Enabled &&  !((TextEditor)EdittableSciezki_Rok_13_Rok).ReadOnly && ((TextEditor)EdittableSciezki_Rok_13_Rok).IsUserModified)
      {
        // The write happens before ExecuteFlow below, so the flow started by leaving this editor
        // already sees the new year value.
        parentTask.tableSciezki.Rok_13.Rok = (Int32)EdittableSciezki_Rok_13_Rok.Value;
      }
      // The editor being left becomes the previous control and the control focus moved to becomes
      // the current one; ExecuteFlow is given the same pair of controls.
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_13_Rok;
      parentTask.executionControl.CurrentControl = ActiveControl;

      // The flow runs on every validation, even when no value was written back.
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    private void EdittableSciezki_Sc_A14_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Sc_A14_Validated(object sender, EventArgs e)
    {
      // Text editors use the same four-way check without a cast; their Text goes into the row as a
      // string.
      if (parentTask.executionControl.BindControls &&  EdittableSciezki_Sc_A14.Enabled &&  !EdittableSciezki_Sc_A14.ReadOnly && EdittableSciezki_Sc_A14.IsUserModified)
      {
        // The assignment replaces the whole field with the editor's Text, including an empty
        // string if the user cleared the box.
        parentTask.tableSciezki.Sc_A14 = EdittableSciezki_Sc_A14.Text;
      }
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A14;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    private void EdittableSciezki_Opis_14_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Opis_14_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls &&  EdittableSciezki_Opis_14.Enabled &&  !EdittableSciezki_Opis_14.ReadOnly && EdittableSciezki_Opis_14.IsUserModified)
      {
        parentTask.tableSciezki.Opis_14 = EdittableSciezki_Opis_14.Text;
      }
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Opis_14;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    private void EdittableSciezki_Rok_14_Rok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Rok_14_Rok_Validated(object sender, EventArgs e)
    {
      // Same guard as the other year editor, cast to TextEditor; only the nested Rok field of
      // Rok_14 is assigned, not the Rok_14 object itself.
      if (parentTask.executionControl.BindControls &&  ((TextEditor)EdittableSciezki_Rok_14_Rok).Enabled &&  !((TextEditor)EdittableSciezki_Rok_14_Rok).ReadOnly && ((TextEditor)EdittableSciezki_Rok_14_Rok).IsUserModified)
      {
        parentTask.tableSciezki.Rok_14.Rok = (Int32)EdittableSciezki_Rok_14_Rok.Value;
      }
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_14_Rok;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    private void EdittableSciezki_Sc_A15_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Sc_A15_Validated(object sender, EventArgs e)
    {
      // Same write-back rule as the other text fields; only a user edit in an enabled, writable
      // editor reaches the row.
      if (parentTask.executionControl.BindControls &&  EdittableSciezki_Sc_A15.Enabled &&  !EdittableSciezki_Sc_A15.ReadOnly && EdittableSciezki_Sc_A15.IsUserModified)
      {
        parentTask.tableSciezki.Sc_A15 = EdittableSciezki_Sc_A15.Text;
      }
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A15;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    private void EdittableSciezki_Opis_15_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Opis_15_Validated(object sender, EventArgs e)
    {
      // Description fields follow the text pattern; the row keeps its old value when binding is
      // off.
      if (parentTask.executionControl.BindControls &&  EdittableSciezki_Opis_15.Enabled &&  !EdittableSciezki_Opis_15.ReadOnly && EdittableSciezki_Opis_15.IsUserModified)
      {
        parentTask.tableSciezki.Opis_15 = EdittableSciezki_Opis_15.Text;
      }
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Opis_15;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    private void EdittableSciezki_Rok_15_Rok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);
      }
    }
    private void EdittableSciezki_Rok_15_Rok_Validated(object sender, EventArgs e)
    {
      // Third year editor with the identical guard, writing into Rok_15.Rok.
      if (parentTask.executionControl.BindControls &&  ((TextEditor)EdittableSciezki_Rok_15_Rok).Enabled &&  !((TextEditor)EdittableSciezki_Rok_15_Rok).ReadOnly && ((TextEditor)EdittableSciezki_Rok_15_Rok).IsUserModified)
      {
        parentTask.tableSciezki.Rok_15.Rok = (Int32)EdittableSciezki_Rok_15_Rok.Value;
      }
      parentTask.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_15_Rok;
      // ActiveControl here is the control receiving focus after this editor, so ExecuteFlow gets
      // the editor left as the sender and that control as its target.
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }

    #endregion
  }
}
