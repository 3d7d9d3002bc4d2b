/*
 * Handles focus and validation events for the editable cells of one browse row, copying the user's
 * edits into parentTask.tableAMNKaSTra and then handing control to the task's flow engine. Every
 * editor except SyMod has an Enter handler. It records the entered control as
 * executionControl.CurrentControl and sets the status message to the empty string when
 * HasControlChanged returns true. Each Validated handler writes the editor's content to the
 * matching table property only when binding is on and the editor is enabled, writable and
 * user-modified. It then records the previous and current controls and calls ExecuteFlow. The
 * handlers share one piece of state, parentTask.executionControl, and each Validated handler
 * rewrites its PreviousControl and CurrentControl before the flow runs.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;

#endregion Using directives

namespace ZenteNor.iBrows_150_211
{
   public partial class Browse_Kastra_NOWATableRow : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// SyMod has a Validated handler but no Enter handler, so for this editor CurrentControl is
      /// set only by the assignment after the write-back, never on entry.
      /// </summary>
      void EdittableAMNKaSTra_SyMod_Validated(object sender, System.EventArgs e)
      {
         // The && chain short-circuits from left to right. When BindControls is false, no editor
         // property is read and nothing is written. IsUserModified is checked last, so values set
         // by code rather than typed by the user never reach the table.
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyMod.Enabled && (!EdittableAMNKaSTra_SyMod.ReadOnly) && EdittableAMNKaSTra_SyMod.IsUserModified)
         {
            // Value is cast explicitly to long here, while the other numeric editors assign Value
            // with no cast. Any change to the SyMod property type or to this editor's value type
            // has to keep this conversion compiling.
            parentTask.tableAMNKaSTra.SyMod = (long)EdittableAMNKaSTra_SyMod.Value;
         }
         // PreviousControl is set to this editor before CurrentControl is overwritten, so the flow
         // engine receives both the control just validated and the one now active.
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyMod;
         // ActiveControl is read at validation time and can be null when no child of this row is
         // active. The same property is passed to ExecuteFlow below, so the flow gets the control
         // just stored here.
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         // ExecuteFlow gets the task, the original sender and the active control. It runs after
         // every validation, even when the guard above skipped the write-back, so the flow is not
         // tied to whether the table changed.
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// The cast of sender to Control throws InvalidCastException if the sender is not a Control,
      /// so this handler may only be attached to events raised by controls.
      /// </summary>
      void EdittableAMNKaSTra_LiczUmAm_Enter(object sender, System.EventArgs e)
      {
         // CurrentControl is assigned before HasControlChanged is called, so that check runs with
         // the entered control already recorded.
         parentTask.executionControl.CurrentControl = (Control)sender;
         // When HasControlChanged returns false, the status message is left as it was. Only a true
         // result sets it to the empty string.
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// LiczUmAm is a text field. Its Text is copied unchanged, with no parsing, so any string the
      /// editor holds reaches the table property.
      /// </summary>
      void EdittableAMNKaSTra_LiczUmAm_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_LiczUmAm.Enabled && (!EdittableAMNKaSTra_LiczUmAm.ReadOnly) && EdittableAMNKaSTra_LiczUmAm.IsUserModified)
         {
            // Text is assigned directly, so clearing the editor writes an empty string instead of
            // skipping the write. An unmodified editor writes nothing at all.
            parentTask.tableAMNKaSTra.LiczUmAm = EdittableAMNKaSTra_LiczUmAm.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_LiczUmAm;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// This handler has the same shape as every other Enter handler here, so a change to how
      /// focus is tracked has to be repeated in each copy to keep all fields consistent.
      /// </summary>
      void EdittableAMNKaSTra_RachBilPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Like LiczUmAm, this uses the text write-back: the editor's Text goes straight into the
      /// property once the four-part guard passes.
      /// </summary>
      void EdittableAMNKaSTra_RachBilPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_RachBilPod.Enabled && (!EdittableAMNKaSTra_RachBilPod.ReadOnly) && EdittableAMNKaSTra_RachBilPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.RachBilPod = EdittableAMNKaSTra_RachBilPod.Text;
         }
         // Each Validated handler names its own editor here instead of reusing sender.
         // PreviousControl therefore always holds the editor whose value was just handled.
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_RachBilPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering MetodaBil only updates focus tracking and possibly the status message. No table
      /// value is read or written on entry.
      /// </summary>
      void EdittableAMNKaSTra_MetodaBil_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// MetodaBil is written from Text, so its stored value is whatever string the editor shows
      /// when validation completes.
      /// </summary>
      void EdittableAMNKaSTra_MetodaBil_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_MetodaBil.Enabled && (!EdittableAMNKaSTra_MetodaBil.ReadOnly) && EdittableAMNKaSTra_MetodaBil.IsUserModified)
         {
            parentTask.tableAMNKaSTra.MetodaBil = EdittableAMNKaSTra_MetodaBil.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_MetodaBil;
         // CurrentControl is set again on validation, not only on Enter, because focus may have
         // moved to a control without an Enter handler here by the time this runs.
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering MetodaPod does the same focus bookkeeping as the other Enter handlers. It is what
      /// lets HasControlChanged run with this editor as the current control.
      /// </summary>
      void EdittableAMNKaSTra_MetodaPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same text write-back as MetodaBil. A read-only or disabled editor still triggers the flow
      /// below but leaves the table untouched.
      /// </summary>
      void EdittableAMNKaSTra_MetodaPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_MetodaPod.Enabled && (!EdittableAMNKaSTra_MetodaPod.ReadOnly) && EdittableAMNKaSTra_MetodaPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.MetodaPod = EdittableAMNKaSTra_MetodaPod.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_MetodaPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering StopaUstBil records it as current before any validation occurs, so a later
      /// Validated handler on another editor can compare against it.
      /// </summary>
      void EdittableAMNKaSTra_StopaUstBil_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// StopaUstBil is written through StopaUstBil_String from the editor's Text, not through a
      /// typed Value. StopaUstPod, BlokadaBil, BlokadaPod and Sezon use the same form.
      /// </summary>
      void EdittableAMNKaSTra_StopaUstBil_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_StopaUstBil.Enabled && (!EdittableAMNKaSTra_StopaUstBil.ReadOnly) && EdittableAMNKaSTra_StopaUstBil.IsUserModified)
         {
            // Whatever conversion the _String property applies is outside this handler, which
            // passes the raw Text unchanged.
            parentTask.tableAMNKaSTra.StopaUstBil_String = EdittableAMNKaSTra_StopaUstBil.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_StopaUstBil;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering StopaUstPod updates CurrentControl and, depending on HasControlChanged, sets the
      /// status message to the empty string.
      /// </summary>
      void EdittableAMNKaSTra_StopaUstPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same _String write-back as StopaUstBil, guarded by the identical four conditions.
      /// </summary>
      void EdittableAMNKaSTra_StopaUstPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_StopaUstPod.Enabled && (!EdittableAMNKaSTra_StopaUstPod.ReadOnly) && EdittableAMNKaSTra_StopaUstPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.StopaUstPod_String = EdittableAMNKaSTra_StopaUstPod.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_StopaUstPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering StopaBil does only the focus bookkeeping shared by all Enter handlers.
      /// </summary>
      void EdittableAMNKaSTra_StopaBil_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// StopaBil and the fields after it, apart from BlokadaBil, BlokadaPod and Sezon, assign the
      /// editor's Value directly with no cast. The editor's value type must therefore be implicitly
      /// assignable to each property's type.
      /// </summary>
      void EdittableAMNKaSTra_StopaBil_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_StopaBil.Enabled && (!EdittableAMNKaSTra_StopaBil.ReadOnly) && EdittableAMNKaSTra_StopaBil.IsUserModified)
         {
            // Value is assigned as the editor reports it, without a cast or a text round-trip, so
            // its type and precision come from the editor.
            parentTask.tableAMNKaSTra.StopaBil = EdittableAMNKaSTra_StopaBil.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_StopaBil;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_StopaPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same Value write-back as StopaBil. PreviousControl and CurrentControl are still updated
      /// when the guard fails, so the flow always sees fresh focus data.
      /// </summary>
      void EdittableAMNKaSTra_StopaPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_StopaPod.Enabled && (!EdittableAMNKaSTra_StopaPod.ReadOnly) && EdittableAMNKaSTra_StopaPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.StopaPod = EdittableAMNKaSTra_StopaPod.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_StopaPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering WspPodwBil uses the shared Enter pattern: it records the control, then sets the
      /// status message to the empty string only on a reported change.
      /// </summary>
      void EdittableAMNKaSTra_WspPodwBil_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// WspPodwBil takes the editor's Value unchanged when enabled, writable, user-modified and
      /// bound.
      /// </summary>
      void EdittableAMNKaSTra_WspPodwBil_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WspPodwBil.Enabled && (!EdittableAMNKaSTra_WspPodwBil.ReadOnly) && EdittableAMNKaSTra_WspPodwBil.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WspPodwBil = EdittableAMNKaSTra_WspPodwBil.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WspPodwBil;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering WspPodwPod records it as CurrentControl so the next HasControlChanged result
      /// reflects this editor.
      /// </summary>
      void EdittableAMNKaSTra_WspPodwPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same Value write-back as WspPodwBil. The flow runs whether or not the property was
      /// changed.
      /// </summary>
      void EdittableAMNKaSTra_WspPodwPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WspPodwPod.Enabled && (!EdittableAMNKaSTra_WspPodwPod.ReadOnly) && EdittableAMNKaSTra_WspPodwPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WspPodwPod = EdittableAMNKaSTra_WspPodwPod.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WspPodwPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering WspSkupNskup performs the shared focus bookkeeping and no data access.
      /// </summary>
      void EdittableAMNKaSTra_WspSkupNskup_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// WspSkupNskup is copied from Value after the standard guard, then focus state is recorded
      /// and the flow runs.
      /// </summary>
      void EdittableAMNKaSTra_WspSkupNskup_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WspSkupNskup.Enabled && (!EdittableAMNKaSTra_WspSkupNskup.ReadOnly) && EdittableAMNKaSTra_WspSkupNskup.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WspSkupNskup = EdittableAMNKaSTra_WspSkupNskup.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WspSkupNskup;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      /// <summary>
      /// Entering BlokadaBil uses the same Enter logic as all other fields.
      /// </summary>
      void EdittableAMNKaSTra_BlokadaBil_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// BlokadaBil returns to the text form: it writes Text into BlokadaBil_String instead of
      /// reading a typed Value.
      /// </summary>
      void EdittableAMNKaSTra_BlokadaBil_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_BlokadaBil.Enabled && (!EdittableAMNKaSTra_BlokadaBil.ReadOnly) && EdittableAMNKaSTra_BlokadaBil.IsUserModified)
         {
            parentTask.tableAMNKaSTra.BlokadaBil_String = EdittableAMNKaSTra_BlokadaBil.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_BlokadaBil;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_BlokadaPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// BlokadaPod mirrors BlokadaBil: the raw Text goes to the _String property under the same
      /// four-part guard.
      /// </summary>
      void EdittableAMNKaSTra_BlokadaPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_BlokadaPod.Enabled && (!EdittableAMNKaSTra_BlokadaPod.ReadOnly) && EdittableAMNKaSTra_BlokadaPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.BlokadaPod_String = EdittableAMNKaSTra_BlokadaPod.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_BlokadaPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_Sezon_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Sezon also goes through its _String property from Text. It is the last text-based field in
      /// the sequence, and every later editor writes Value.
      /// </summary>
      void EdittableAMNKaSTra_Sezon_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Sezon.Enabled && (!EdittableAMNKaSTra_Sezon.ReadOnly) && EdittableAMNKaSTra_Sezon.IsUserModified)
         {
            parentTask.tableAMNKaSTra.Sezon_String = EdittableAMNKaSTra_Sezon.Text;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Sezon;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_OdpisBil_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// OdpisBil and OdpisPod assign the editor's Value directly, like StopaBil.
      /// </summary>
      void EdittableAMNKaSTra_OdpisBil_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_OdpisBil.Enabled && (!EdittableAMNKaSTra_OdpisBil.ReadOnly) && EdittableAMNKaSTra_OdpisBil.IsUserModified)
         {
            parentTask.tableAMNKaSTra.OdpisBil = EdittableAMNKaSTra_OdpisBil.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_OdpisBil;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_OdpisPod_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same Value write-back as OdpisBil. The flow is triggered even when only focus moved and
      /// nothing was edited.
      /// </summary>
      void EdittableAMNKaSTra_OdpisPod_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_OdpisPod.Enabled && (!EdittableAMNKaSTra_OdpisPod.ReadOnly) && EdittableAMNKaSTra_OdpisPod.IsUserModified)
         {
            parentTask.tableAMNKaSTra.OdpisPod = EdittableAMNKaSTra_OdpisPod.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_OdpisPod;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_WPBORR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// The WP group (WPBORR, WPPrzychRR, WPRozOgRR, WPRozCzRR, WPBrutto) all copy Value directly
      /// under the standard guard.
      /// </summary>
      void EdittableAMNKaSTra_WPBORR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WPBORR.Enabled && (!EdittableAMNKaSTra_WPBORR.ReadOnly) && EdittableAMNKaSTra_WPBORR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WPBORR = EdittableAMNKaSTra_WPBORR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WPBORR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_WPPrzychRR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// WPPrzychRR uses the same Value write-back. PreviousControl is pinned to this editor before
      /// the flow starts.
      /// </summary>
      void EdittableAMNKaSTra_WPPrzychRR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WPPrzychRR.Enabled && (!EdittableAMNKaSTra_WPPrzychRR.ReadOnly) && EdittableAMNKaSTra_WPPrzychRR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WPPrzychRR = EdittableAMNKaSTra_WPPrzychRR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WPPrzychRR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_WPRozOgRR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// WPRozOgRR has the same guard, write and flow call. Only the property and editor names
      /// differ from its neighbours.
      /// </summary>
      void EdittableAMNKaSTra_WPRozOgRR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WPRozOgRR.Enabled && (!EdittableAMNKaSTra_WPRozOgRR.ReadOnly) && EdittableAMNKaSTra_WPRozOgRR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WPRozOgRR = EdittableAMNKaSTra_WPRozOgRR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WPRozOgRR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_WPRozCzRR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// WPRozCzRR copies the editor's Value into the table only when the user changed it.
      /// </summary>
      void EdittableAMNKaSTra_WPRozCzRR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WPRozCzRR.Enabled && (!EdittableAMNKaSTra_WPRozCzRR.ReadOnly) && EdittableAMNKaSTra_WPRozCzRR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WPRozCzRR = EdittableAMNKaSTra_WPRozCzRR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WPRozCzRR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_WPBrutto_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// WPBrutto is the last of the WP group and uses the same Value assignment with no
      /// conversion.
      /// </summary>
      void EdittableAMNKaSTra_WPBrutto_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WPBrutto.Enabled && (!EdittableAMNKaSTra_WPBrutto.ReadOnly) && EdittableAMNKaSTra_WPBrutto.IsUserModified)
         {
            parentTask.tableAMNKaSTra.WPBrutto = EdittableAMNKaSTra_WPBrutto.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WPBrutto;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_UmBORR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// The Um group (UmBORR, UmPrzychRR, UmRozOgRR) repeats the Value write-back used by the WP
      /// group.
      /// </summary>
      void EdittableAMNKaSTra_UmBORR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_UmBORR.Enabled && (!EdittableAMNKaSTra_UmBORR.ReadOnly) && EdittableAMNKaSTra_UmBORR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.UmBORR = EdittableAMNKaSTra_UmBORR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UmBORR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_UmPrzychRR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// UmPrzychRR copies Value when the guard passes, then records both controls and runs the
      /// flow.
      /// </summary>
      void EdittableAMNKaSTra_UmPrzychRR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_UmPrzychRR.Enabled && (!EdittableAMNKaSTra_UmPrzychRR.ReadOnly) && EdittableAMNKaSTra_UmPrzychRR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.UmPrzychRR = EdittableAMNKaSTra_UmPrzychRR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UmPrzychRR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_UmRozOgRR_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// UmRozOgRR is the final editor handled here. Like every Validated handler, it always ends
      /// by calling ExecuteFlow with the task, the sender and the active control.
      /// </summary>
      void EdittableAMNKaSTra_UmRozOgRR_Validated(object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_UmRozOgRR.Enabled && (!EdittableAMNKaSTra_UmRozOgRR.ReadOnly) && EdittableAMNKaSTra_UmRozOgRR.IsUserModified)
         {
            parentTask.tableAMNKaSTra.UmRozOgRR = EdittableAMNKaSTra_UmRozOgRR.Value;
         }
         parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UmRozOgRR;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
      }
   }
}
