/*
 * Keeps a row of Tak_Nie_P edit controls in step with the matching fields of
 * parentTask.tableOpcje_raportow, and reports focus movement to the shared
 * parentTask.executionControl. Each Enter handler records the focused control as CurrentControl.
 * When HasControlChanged reports a change, it sends an empty status message to
 * FormStack.Stack.MainHandlers. Each Validated handler first passes the typed text through
 * Common.FindRangedText, if binding is on and the control is editable and user-modified. It stores
 * the result in the field's Tak_Nie_P_String and writes it back to the control. It then always
 * records the leaving and active controls and calls ExecuteFlow. The table fields and the
 * controller's BindControls, CurrentControl and PreviousControl are the state all handlers share.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;
using System.Drawing.Printing;

namespace ZenteNor.iImport_1_79 
{
public partial class Browse_Opcje_raportowTableRow : System.Windows.Forms.UserControl
{
  /// <summary>
  /// Validated handler for StopaProcBilPodNie, and the template every Validated handler below
  /// repeats. It does a guarded store of the typed value, then records the pair of controls, then
  /// makes one call into the flow engine.
  /// </summary>
  private void EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    // All four conditions must hold before anything reaches the table. Binding must be on in the
    // controller, and the control must be enabled, not read-only, and flagged by IsUserModified.
    // The && chain stops at the first false term, so BindControls is evaluated first.
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.IsUserModified)
    {
      // The stored value is the helper's return value, not the raw typed text. FindRangedText
      // receives the typed text, the field's current string and that same field's range_Tak_Nie_P.
      string s = Common.FindRangedText(EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaProcBilPodNie.range_Tak_Nie_P);
      // The table is updated before the control's Text is set. So if setting Text raises further
      // events, the table already holds the new string.
      parentTask.tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P_String = s;
      // Writing the result back makes the control show exactly what was stored, so any change the
      // helper made is visible at once.
      EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Text = s;
    }
    // This and the next two lines run whether or not the guard passed. A read-only or unmodified
    // control still drives the flow. PreviousControl comes from the named field, not from sender.
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P;
    // CurrentControl becomes whatever this.ActiveControl holds when Validated fires, replacing the
    // value the Enter handler stored.
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // Both controller fields are assigned before ExecuteFlow, so any code it reaches sees the
    // updated pair. The same two controls are also passed explicitly. The cast of sender throws
    // InvalidCastException if sender is not a Control.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for BlokadaBilTak. Like every Enter handler here, it touches only the controller
  /// and the status line, never the table.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    // CurrentControl is set before HasControlChanged is called, so the check runs with the newly
    // entered control already recorded.
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      // The empty message is sent only when the controller reports a change. With no reported
      // change, the status line is left as it was.
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Example path: the user edits the BlokadaBilTak control and leaves it. The guard passes, and
  /// the helper's result goes into tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String and back into
  /// the control. ExecuteFlow then runs with this control recorded as PreviousControl.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.IsUserModified)
    {
      // The text argument, the current-value argument and the range argument must all name the
      // same field. Mixing fields here would check one field against another field's range.
      string s = Common.FindRangedText(EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.BlokadaBilTak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // Validation of this control always ends in a call to ExecuteFlow, so that call happens on
    // every Validated event, edited or not.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for BlokadaBilNie. Sender is cast to Control, so wiring this handler to an event
  /// whose sender is not a Control would throw here.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    // The result of HasControlChanged is the only thing that decides whether the status message is
    // sent. This handler keeps no state of its own.
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Pairs with the Enter handler above. Enter recorded this control as CurrentControl. Validated
  /// records it as PreviousControl and moves CurrentControl to the active control.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.IsUserModified)
    {
      // The current-value argument and the assignment target below are the same member,
      // BlokadaBilNie.Tak_Nie_P_String. The helper therefore sees the value it is about to
      // replace.
      string s = Common.FindRangedText(EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.BlokadaBilNie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // The controls passed here are sender and this.ActiveControl, not the controller fields just
    // set, although both name the same controls at this point.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for BlokadaPodTak. Each field has its own copy of this code, so a change to how
  /// focus is recorded must be made in every copy.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for BlokadaPodTak. It is bound to tableOpcje_raportow.BlokadaPodTak and to
  /// that field's own range_Tak_Nie_P.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.IsUserModified)
    {
      // If FindRangedText returns the stored string unchanged, the assignments below simply
      // rewrite the same value into the field and the control.
      string s = Common.FindRangedText(EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.BlokadaPodTak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for BlokadaPodNie. It records focus only; no validation or table access happens
  /// on entry.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for BlokadaPodNie. A disabled control skips the store but still updates
  /// PreviousControl and CurrentControl and runs the flow.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.IsUserModified)
    {
      // BlokadaPodNie supplies both the current string and the range. The result is written back
      // to the same field.
      string s = Common.FindRangedText(EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.BlokadaPodNie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for BlokadaBilPodTak. It follows the same record-then-check order as the other
  /// Enter handlers.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for BlokadaBilPodTak. When BindControls is false, for example while the
  /// controller has binding switched off, typed text is not copied into the table.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.IsUserModified)
    {
      string s = Common.FindRangedText(EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.BlokadaBilPodTak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P_String = s;
      // Setting Text after the store keeps display and table equal for BlokadaBilPodTak.
      EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for BlokadaBilPodNie. The status message is reset through the shared
  /// FormStack.Stack.MainHandlers, not through this control.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for BlokadaBilPodNie. The store, the control bookkeeping and ExecuteFlow run
  /// in the same fixed order as in every other Validated handler here.
  /// </summary>
  private void EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.IsUserModified)
    {
      string s = Common.FindRangedText(EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.BlokadaBilPodNie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Text = s;
    }
    // The recorded pair is updated even when no edit was stored, so the flow always knows which
    // control was just left.
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspPodwBil1Tak. It starts the Tak/Nie pairs of the WspPodw group, each with
  /// its own Enter and Validated handler.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspPodwBil1Tak. A control that is enabled and editable but not flagged
  /// by IsUserModified leaves the table field as it is.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.IsUserModified)
    {
      // The field WspPodwBil1Tak supplies both the current string and the range passed to the
      // helper.
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspPodwBil1Tak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspPodwBil1Nie, with the same bookkeeping as its Tak counterpart above.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspPodwBil1Nie. Only the guarded block writes to the table; the
  /// remaining lines write only controller state.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.IsUserModified)
    {
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspPodwBil1Nie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // ExecuteFlow receives parentTask itself, so the flow works on the same task whose table was
    // just updated.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspPodwPod1Tak. It records the focused control before asking whether the
  /// control changed.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspPodwPod1Tak. The guard reads the control's own Enabled and ReadOnly
  /// each time, so changes to those flags take effect on the next validation.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.IsUserModified)
    {
      // The stored string comes from the helper. Editing the raw Text without leaving the control
      // does not reach tableOpcje_raportow.WspPodwPod1Tak.
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspPodwPod1Tak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspPodwPod1Nie. An empty status message is sent only when a control change
  /// is reported.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspPodwPod1Nie. It stores the value first, then records the controls,
  /// then runs the flow.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.IsUserModified)
    {
      // Passing this field's own range_Tak_Nie_P ties what the helper may return to this one
      // field.
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspPodwPod1Nie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspPodwBilPodTak. It writes CurrentControl, which the matching Validated
  /// handler later overwrites with the active control.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspPodwBilPodTak. Its guard and store target WspPodwBilPodTak only.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.IsUserModified)
    {
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspPodwBilPodTak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // As in every handler here, the flow runs after the control bookkeeping, never before it.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspPodwBilPodNie, the last of the WspPodw pairs.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspPodwBilPodNie. A read-only control skips FindRangedText entirely, so
  /// its Text is not rewritten on validation.
  /// </summary>
  private void EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.IsUserModified)
    {
      // The helper's result replaces both the table value and the visible text in the two lines
      // below.
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspPodwBilPodNie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspSkupNkup1Tak. It updates only the controller and possibly the status
  /// line.
  /// </summary>
  private void EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspSkupNkup1Tak. It keeps the same guard-store-flow order as the
  /// handlers above.
  /// </summary>
  private void EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.IsUserModified)
    {
      // WspSkupNkup1Tak supplies both the current string and the range. The result is written back
      // to that field.
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspSkupNkup1Tak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for WspSkupNkup1Nie. Its behaviour depends on the controller's HasControlChanged
  /// answer.
  /// </summary>
  private void EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for WspSkupNkup1Nie. When all four guard conditions hold, table and control
  /// end up with the same string.
  /// </summary>
  private void EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.IsUserModified)
    {
      string s = Common.FindRangedText(EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WspSkupNkup1Nie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // The flow is told which control was left through sender and which is active through
    // this.ActiveControl.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for SezonowyTak, the first of the last Tak/Nie pair.
  /// </summary>
  private void EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for SezonowyTak. Binding off, disabled, read-only or unmodified each skip
  /// the store but not the flow.
  /// </summary>
  private void EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.IsUserModified)
    {
      // The stored value for SezonowyTak is always the helper's return value, never the raw Text
      // directly.
      string s = Common.FindRangedText(EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.SezonowyTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.SezonowyTak.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.SezonowyTak.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Text = s;
    }
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }

  /// <summary>
  /// Enter handler for SezonowyNie. Like the others, it records the entered control before checking
  /// for a change.
  /// </summary>
  private void EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
    if(parentTask.executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }


  /// <summary>
  /// Validated handler for SezonowyNie, the last one here. It updates
  /// tableOpcje_raportow.SezonowyNie, then hands control to ExecuteFlow.
  /// </summary>
  private void EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.IsUserModified)
    {
      string s = Common.FindRangedText(EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.SezonowyNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.SezonowyNie.range_Tak_Nie_P);
      parentTask.tableOpcje_raportow.SezonowyNie.Tak_Nie_P_String = s;
      EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Text = s;
    }
    // This control is recorded as PreviousControl and the active control as CurrentControl before
    // the final call below.
    parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // ExecuteFlow is the last step. Anything it does with focus or the table happens after the
    // store above has completed.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
  }
}

}
