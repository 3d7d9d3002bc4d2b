/*
 * Handles focus entry and validation for the editable fields of one Kastra_KOP table row, moving
 * edited values into parentTask.tableKastra_KOP and passing control to the task's execution flow.
 * Each field has two handlers. The Enter handler records the field as the current control and
 * clears the status message when HasControlChanged reports true. The Validated handler writes the
 * field's value into the record, then records the previous and current controls and calls
 * ExecuteFlow. The write uses one of three forms: an explicit int cast, Common.FindRangedText for
 * ranged text fields, or plain Value assignment. All handlers share parentTask.executionControl's
 * CurrentControl and PreviousControl, so within one field Enter sets CurrentControl first and
 * Validated overwrites it later.
 */
using System;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211 {
public partial class Browse_Kastra_KOPTableRow {
  /// <summary>
  /// Runs when focus enters the Konto_anal_ field. Neither the record nor the control's value is
  /// touched here; values move only in the matching Validated handler.
  /// </summary>
  private void EdittableKastra_KOP_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
  {
    // The explicit cast throws InvalidCastException if this handler is ever wired to a sender that
    // is not a Control. CurrentControl is assigned before HasControlChanged is asked, so the check
    // runs with the entered field already recorded.
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    // The status message is replaced with an empty message only when the check returns true.
    // Otherwise whatever message is showing stays on screen.
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Copies the edited Konto_anal_ value into the record, then hands control to the flow engine.
  /// The flow call runs whether or not a value was written.
  /// </summary>
  private void EdittableKastra_KOP_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
  {
    // All four conditions must hold before the record is written: binding switched on, control
    // enabled, not read-only, and changed by the user. For example, a read-only field skips the
    // write but still reaches the PreviousControl, CurrentControl and ExecuteFlow steps below.
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_SyMod_Konto_anal_.Enabled && !EdittableKastra_KOP_SyMod_Konto_anal_.ReadOnly && EdittableKastra_KOP_SyMod_Konto_anal_.IsUserModified) {
      // Unlike the other numeric fields in this class, which assign Value unchanged, this field is
      // converted with an explicit int cast before storing.
      parentTask.tableKastra_KOP.SyMod.Konto_anal_ = (int)EdittableKastra_KOP_SyMod_Konto_anal_.Value;
    }
    // PreviousControl is set to the named field, not to sender. ExecuteFlow below receives both.
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyMod_Konto_anal_;
    // This overwrites the CurrentControl set in the Enter handler with the container's
    // ActiveControl as it is when validation completes.
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    // This runs after the record write, so any flow logic that reads tableKastra_KOP sees the
    // value just entered. Arguments are the task, the control being validated and the active
    // control.
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Same entry bookkeeping as the other fields; only the sender that gets recorded differs.
  /// </summary>
  private void EdittableKastra_KOP_LiczUmAm_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Ranged-text variant. The typed text is resolved against the field's stored value and its range
  /// before anything is stored.
  /// </summary>
  private void EdittableKastra_KOP_LiczUmAm_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_LiczUmAm.Enabled && !EdittableKastra_KOP_LiczUmAm.ReadOnly && EdittableKastra_KOP_LiczUmAm.IsUserModified) {
      // FindRangedText receives three things: the control's current Text, the value the record
      // holds now, and range_LiczUmAm. Only its return value is used afterwards.
      string Wording_00 = Common.FindRangedText(EdittableKastra_KOP_LiczUmAm.Text, parentTask.tableKastra_KOP.LiczUmAm, parentTask.tableKastra_KOP.range_LiczUmAm);
      // The record gets the resolved string, not the raw typed text.
      parentTask.tableKastra_KOP.LiczUmAm = Wording_00;
      // The resolved string is written back to the control, so the field on screen shows exactly
      // what the record holds. If the result differs from what was typed, the visible text changes
      // here.
      EdittableKastra_KOP_LiczUmAm.Text = Wording_00;
    }
    // The bookkeeping and flow call run after both the record and the control text have been
    // updated.
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_LiczUmAm;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry into RachBilPod only touches execution-control state. The record is unchanged until
  /// validation.
  /// </summary>
  private void EdittableKastra_KOP_RachBilPod_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Ranged-text pattern again, resolved against range_RachBilPod and the current RachBilPod value.
  /// </summary>
  private void EdittableKastra_KOP_RachBilPod_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_RachBilPod.Enabled && !EdittableKastra_KOP_RachBilPod.ReadOnly && EdittableKastra_KOP_RachBilPod.IsUserModified) {
      // If the user did not modify the control, or binding is off, this resolution is skipped and
      // the record keeps its old RachBilPod value.
      string Wording_01 = Common.FindRangedText(EdittableKastra_KOP_RachBilPod.Text, parentTask.tableKastra_KOP.RachBilPod, parentTask.tableKastra_KOP.range_RachBilPod);
      parentTask.tableKastra_KOP.RachBilPod = Wording_01;
      EdittableKastra_KOP_RachBilPod.Text = Wording_01;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_RachBilPod;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry for MetodaBil follows the shared pattern; no check on Enabled or ReadOnly happens on
  /// entry.
  /// </summary>
  private void EdittableKastra_KOP_MetodaBil_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Validation of MetodaBil stores the FindRangedText result in both the record and the control,
  /// keeping the two in step.
  /// </summary>
  private void EdittableKastra_KOP_MetodaBil_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_MetodaBil.Enabled && !EdittableKastra_KOP_MetodaBil.ReadOnly && EdittableKastra_KOP_MetodaBil.IsUserModified) {
      // The stored MetodaBil value is passed in as the second argument, so resolution can depend
      // on what the record held before this edit.
      string Wording_02 = Common.FindRangedText(EdittableKastra_KOP_MetodaBil.Text, parentTask.tableKastra_KOP.MetodaBil, parentTask.tableKastra_KOP.range_MetodaBil);
      parentTask.tableKastra_KOP.MetodaBil = Wording_02;
      EdittableKastra_KOP_MetodaBil.Text = Wording_02;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_MetodaBil;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for MetodaPod.
  /// </summary>
  private void EdittableKastra_KOP_MetodaPod_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Validation of MetodaPod is identical in shape to MetodaBil, differing only in the field and
  /// range used.
  /// </summary>
  private void EdittableKastra_KOP_MetodaPod_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_MetodaPod.Enabled && !EdittableKastra_KOP_MetodaPod.ReadOnly && EdittableKastra_KOP_MetodaPod.IsUserModified) {
      // Both the resolved value and the range come from the MetodaPod members of the record.
      string Wording_03 = Common.FindRangedText(EdittableKastra_KOP_MetodaPod.Text, parentTask.tableKastra_KOP.MetodaPod, parentTask.tableKastra_KOP.range_MetodaPod);
      parentTask.tableKastra_KOP.MetodaPod = Wording_03;
      EdittableKastra_KOP_MetodaPod.Text = Wording_03;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_MetodaPod;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for the StopaUstBil flag control.
  /// </summary>
  private void EdittableKastra_KOP_StopaUstBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Here the value lives on the nested StopaUstBil member of the record rather than directly on
  /// the table. Its string form Tak_Nie_P_String and its range_Tak_Nie_P feed FindRangedText.
  /// </summary>
  private void EdittableKastra_KOP_StopaUstBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Enabled && !EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.IsUserModified) {
      // Only the string form of the nested value is read and written. Any other representation the
      // member keeps is not touched directly by this handler.
      string WORDING = Common.FindRangedText(EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Text, parentTask.tableKastra_KOP.StopaUstBil.Tak_Nie_P_String, parentTask.tableKastra_KOP.StopaUstBil.range_Tak_Nie_P);
      parentTask.tableKastra_KOP.StopaUstBil.Tak_Nie_P_String = WORDING;
      // The control text is set to the resolved string, matching the ranged-text handlers above.
      EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Text = WORDING;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_StopaUstBil_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for the StopaUstPod flag control.
  /// </summary>
  private void EdittableKastra_KOP_StopaUstPod_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Same nested-flag pattern as StopaUstBil, but against the StopaUstPod member and its own range.
  /// </summary>
  private void EdittableKastra_KOP_StopaUstPod_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Enabled && !EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.IsUserModified) {
      string WORDING_0 = Common.FindRangedText(EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Text, parentTask.tableKastra_KOP.StopaUstPod.Tak_Nie_P_String, parentTask.tableKastra_KOP.StopaUstPod.range_Tak_Nie_P);
      parentTask.tableKastra_KOP.StopaUstPod.Tak_Nie_P_String = WORDING_0;
      EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Text = WORDING_0;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_StopaUstPod_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for StopaBil. As with every Enter handler here, BindControls is not
  /// consulted on entry.
  /// </summary>
  private void EdittableKastra_KOP_StopaBil_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Plain numeric variant: the control's Value is stored as-is, with no cast and no range
  /// resolution.
  /// </summary>
  private void EdittableKastra_KOP_StopaBil_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_StopaBil.Enabled && !EdittableKastra_KOP_StopaBil.ReadOnly && EdittableKastra_KOP_StopaBil.IsUserModified) {
      // Because Value is not written back to the control, whatever the control shows is left
      // exactly as the user entered it.
      parentTask.tableKastra_KOP.StopaBil = EdittableKastra_KOP_StopaBil.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_StopaBil;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for StopaPod.
  /// </summary>
  private void EdittableKastra_KOP_StopaPod_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// StopaPod is stored by direct Value assignment, like StopaBil.
  /// </summary>
  private void EdittableKastra_KOP_StopaPod_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_StopaPod.Enabled && !EdittableKastra_KOP_StopaPod.ReadOnly && EdittableKastra_KOP_StopaPod.IsUserModified) {
      parentTask.tableKastra_KOP.StopaPod = EdittableKastra_KOP_StopaPod.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_StopaPod;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WspPodwBil.
  /// </summary>
  private void EdittableKastra_KOP_WspPodwBil_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WspPodwBil, gated by the same four checks as every Validated handler.
  /// </summary>
  private void EdittableKastra_KOP_WspPodwBil_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WspPodwBil.Enabled && !EdittableKastra_KOP_WspPodwBil.ReadOnly && EdittableKastra_KOP_WspPodwBil.IsUserModified) {
      parentTask.tableKastra_KOP.WspPodwBil = EdittableKastra_KOP_WspPodwBil.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WspPodwBil;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WspPodwPod.
  /// </summary>
  private void EdittableKastra_KOP_WspPodwPod_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WspPodwPod. Flow execution follows even if the copy was skipped.
  /// </summary>
  private void EdittableKastra_KOP_WspPodwPod_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WspPodwPod.Enabled && !EdittableKastra_KOP_WspPodwPod.ReadOnly && EdittableKastra_KOP_WspPodwPod.IsUserModified) {
      parentTask.tableKastra_KOP.WspPodwPod = EdittableKastra_KOP_WspPodwPod.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WspPodwPod;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WspSkupNskup.
  /// </summary>
  private void EdittableKastra_KOP_WspSkupNskup_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WspSkupNskup.
  /// </summary>
  private void EdittableKastra_KOP_WspSkupNskup_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WspSkupNskup.Enabled && !EdittableKastra_KOP_WspSkupNskup.ReadOnly && EdittableKastra_KOP_WspSkupNskup.IsUserModified) {
      parentTask.tableKastra_KOP.WspSkupNskup = EdittableKastra_KOP_WspSkupNskup.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WspSkupNskup;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for the BlokadaBil flag control.
  /// </summary>
  private void EdittableKastra_KOP_BlokadaBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Nested-flag pattern on the BlokadaBil member: the value is resolved with its own
  /// range_Tak_Nie_P, then stored in Tak_Nie_P_String and echoed to the control.
  /// </summary>
  private void EdittableKastra_KOP_BlokadaBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Enabled && !EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.IsUserModified) {
      string WORDING_1 = Common.FindRangedText(EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Text, parentTask.tableKastra_KOP.BlokadaBil.Tak_Nie_P_String, parentTask.tableKastra_KOP.BlokadaBil.range_Tak_Nie_P);
      parentTask.tableKastra_KOP.BlokadaBil.Tak_Nie_P_String = WORDING_1;
      EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Text = WORDING_1;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_BlokadaBil_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for the BlokadaPod flag control.
  /// </summary>
  private void EdittableKastra_KOP_BlokadaPod_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Nested-flag pattern on the BlokadaPod member, independent of BlokadaBil even though both use
  /// members with the same names.
  /// </summary>
  private void EdittableKastra_KOP_BlokadaPod_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Enabled && !EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.IsUserModified) {
      string WORDING_2 = Common.FindRangedText(EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Text, parentTask.tableKastra_KOP.BlokadaPod.Tak_Nie_P_String, parentTask.tableKastra_KOP.BlokadaPod.range_Tak_Nie_P);
      parentTask.tableKastra_KOP.BlokadaPod.Tak_Nie_P_String = WORDING_2;
      EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Text = WORDING_2;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_BlokadaPod_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for the Sezon flag control.
  /// </summary>
  private void EdittableKastra_KOP_Sezon_Tak_Nie_P_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Nested-flag pattern on the Sezon member. This is the last ranged field; every handler after it
  /// copies Value directly.
  /// </summary>
  private void EdittableKastra_KOP_Sezon_Tak_Nie_P_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_Sezon_Tak_Nie_P.Enabled && !EdittableKastra_KOP_Sezon_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_Sezon_Tak_Nie_P.IsUserModified) {
      string WORDING_3 = Common.FindRangedText(EdittableKastra_KOP_Sezon_Tak_Nie_P.Text, parentTask.tableKastra_KOP.Sezon.Tak_Nie_P_String, parentTask.tableKastra_KOP.Sezon.range_Tak_Nie_P);
      parentTask.tableKastra_KOP.Sezon.Tak_Nie_P_String = WORDING_3;
      EdittableKastra_KOP_Sezon_Tak_Nie_P.Text = WORDING_3;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_Sezon_Tak_Nie_P;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for OdpisBil.
  /// </summary>
  private void EdittableKastra_KOP_OdpisBil_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into OdpisBil.
  /// </summary>
  private void EdittableKastra_KOP_OdpisBil_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_OdpisBil.Enabled && !EdittableKastra_KOP_OdpisBil.ReadOnly && EdittableKastra_KOP_OdpisBil.IsUserModified) {
      parentTask.tableKastra_KOP.OdpisBil = EdittableKastra_KOP_OdpisBil.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_OdpisBil;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for OdpisPod.
  /// </summary>
  private void EdittableKastra_KOP_OdpisPod_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into OdpisPod.
  /// </summary>
  private void EdittableKastra_KOP_OdpisPod_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_OdpisPod.Enabled && !EdittableKastra_KOP_OdpisPod.ReadOnly && EdittableKastra_KOP_OdpisPod.IsUserModified) {
      parentTask.tableKastra_KOP.OdpisPod = EdittableKastra_KOP_OdpisPod.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_OdpisPod;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WPBORR.
  /// </summary>
  private void EdittableKastra_KOP_WPBORR_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WPBORR, then the usual previous/current control update and flow call.
  /// </summary>
  private void EdittableKastra_KOP_WPBORR_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WPBORR.Enabled && !EdittableKastra_KOP_WPBORR.ReadOnly && EdittableKastra_KOP_WPBORR.IsUserModified) {
      parentTask.tableKastra_KOP.WPBORR = EdittableKastra_KOP_WPBORR.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WPBORR;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WPPrzychRR.
  /// </summary>
  private void EdittableKastra_KOP_WPPrzychRR_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WPPrzychRR.
  /// </summary>
  private void EdittableKastra_KOP_WPPrzychRR_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WPPrzychRR.Enabled && !EdittableKastra_KOP_WPPrzychRR.ReadOnly && EdittableKastra_KOP_WPPrzychRR.IsUserModified) {
      parentTask.tableKastra_KOP.WPPrzychRR = EdittableKastra_KOP_WPPrzychRR.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WPPrzychRR;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WPRozOgRR.
  /// </summary>
  private void EdittableKastra_KOP_WPRozOgRR_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WPRozOgRR.
  /// </summary>
  private void EdittableKastra_KOP_WPRozOgRR_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WPRozOgRR.Enabled && !EdittableKastra_KOP_WPRozOgRR.ReadOnly && EdittableKastra_KOP_WPRozOgRR.IsUserModified) {
      parentTask.tableKastra_KOP.WPRozOgRR = EdittableKastra_KOP_WPRozOgRR.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WPRozOgRR;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WPRozCzRR.
  /// </summary>
  private void EdittableKastra_KOP_WPRozCzRR_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WPRozCzRR.
  /// </summary>
  private void EdittableKastra_KOP_WPRozCzRR_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WPRozCzRR.Enabled && !EdittableKastra_KOP_WPRozCzRR.ReadOnly && EdittableKastra_KOP_WPRozCzRR.IsUserModified) {
      parentTask.tableKastra_KOP.WPRozCzRR = EdittableKastra_KOP_WPRozCzRR.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WPRozCzRR;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

  /// <summary>
  /// Entry bookkeeping for WPBrutto, the last field handled in this class.
  /// </summary>
  private void EdittableKastra_KOP_WPBrutto_Enter(object sender, System.EventArgs e)
  {
    parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
    if (parentTask.executionControl.HasControlChanged()) 
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }

  /// <summary>
  /// Direct Value copy into WPBrutto. Like every Validated handler, it ends by passing the task,
  /// the validated control and the active control to ExecuteFlow.
  /// </summary>
  private void EdittableKastra_KOP_WPBrutto_Validated(object sender, System.EventArgs e)
  {
    if (parentTask.executionControl.BindControls && EdittableKastra_KOP_WPBrutto.Enabled && !EdittableKastra_KOP_WPBrutto.ReadOnly && EdittableKastra_KOP_WPBrutto.IsUserModified) {
      parentTask.tableKastra_KOP.WPBrutto = EdittableKastra_KOP_WPBrutto.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WPBrutto;
    parentTask.executionControl.CurrentControl = this.ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
  }

} //class
} //namespace
