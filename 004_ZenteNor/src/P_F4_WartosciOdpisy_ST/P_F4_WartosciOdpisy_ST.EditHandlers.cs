/*
 * Handles focus entry and validation for the form's edit controls and keeps the shared
 * executionControl object told which control is current and which one was just left. Each Enter
 * handler records its control as current. When executionControl reports a control change, it
 * either clears the main status line or, for the two method fields, shows a hint listing
 * one-letter codes. Each Validated handler may copy a user edit into a form field, a member of the
 * tableDokOper_KOP record or a member of a preference object, and then passes control to
 * executionControl.ExecuteFlow with the control being left and the now active control. Coded
 * fields send their text through FindRangedText before storing it, and the EditEmpty_Name controls
 * skip the copy entirely.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : Form, IP_F4_WartosciOdpisy_ST
    {
        #region form events
        /// <summary>
        /// Enter is raised when focus arrives on Editv_stacz. The direct cast of sender to Control
        /// throws InvalidCastException if this handler is ever attached to an event whose sender is
        /// not a control. The same is true for every Enter and Validated handler in this file.
        /// </summary>
        private void Editv_stacz_Enter(object sender, EventArgs e)
        {
            // CurrentControl is assigned before HasControlChanged is called, so the check is made
            // with the newly entered control already recorded.
            executionControl.CurrentControl = (Control)sender;
            // The status line is touched only when HasControlChanged returns true; otherwise
            // whatever message is showing stays. Passing an empty string clears any hint a
            // previous field left behind, such as the method-code list shown by the MetodaBil and
            // MetodaPod fields.
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Windows Forms raises Validated only after this control's Validating event finishes
        /// without being cancelled. An entry rejected there therefore reaches neither the copy step
        /// nor the flow step below.
        /// </summary>
        private void Editv_stacz_Validated(object sender, EventArgs e)
        {
            // All four conditions must hold for the typed text to be stored: the form-wide
            // BindControls switch, an enabled control, a writable control, and IsUserModified
            // being true. If any of them is false, v_stacz keeps its old value, but the
            // bookkeeping and ExecuteFlow below still run.
            if (executionControl.BindControls && (Editv_stacz.Enabled && !Editv_stacz.ReadOnly && Editv_stacz.IsUserModified))
            {
                // Text fields store the raw Text string with no conversion. The numeric fields
                // further down read Value instead.
                v_stacz = Editv_stacz.Text;
            }
            // PreviousControl is set from the named field rather than from sender. Both refer to
            // the same control as long as this handler stays attached only to Editv_stacz.
            executionControl.PreviousControl = Editv_stacz;
            // During Validated, the form's ActiveControl is normally the control that focus is
            // moving to, so CurrentControl ends up naming the destination and not the field just
            // checked.
            executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow runs after the copy above, so flow logic that reads v_stacz sees the new
            // value. Example: the user types "X" into Editv_stacz and moves focus to EditvParking.
            // v_stacz becomes "X", PreviousControl becomes Editv_stacz, CurrentControl becomes
            // EditvParking, and ExecuteFlow(this, Editv_stacz, EditvParking) is called.
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry pattern as Editv_stacz_Enter, with an empty message that clears the status
        /// line on a real control change.
        /// </summary>
        private void EditvParking_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Writes an edit of EditvParking into vParking, then does the usual previous/current
        /// bookkeeping and flow call.
        /// </summary>
        private void EditvParking_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EditvParking.Enabled && !EditvParking.ReadOnly && EditvParking.IsUserModified))
            {
                // vParking receives Text exactly as typed; nothing here trims or checks it.
                vParking = EditvParking.Text;
            }
            executionControl.PreviousControl = EditvParking;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// The EditEmpty_Name controls use the same Enter pattern as the bound fields, so entering
        /// one still clears the status line.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// No copy step: validating EditEmpty_Name writes nothing back. It only updates
        /// PreviousControl and CurrentControl and runs the flow, so leaving this control can still
        /// trigger flow logic.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entering the WPBrutto field clears the status line like the other plain fields.
        /// </summary>
        private void EdittableDokOper_KOP_WPBrutto_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Numeric field bound to the WPBrutto member of the tableDokOper_KOP record.
        /// </summary>
        private void EdittableDokOper_KOP_WPBrutto_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_WPBrutto.Enabled && !EdittableDokOper_KOP_WPBrutto.ReadOnly && EdittableDokOper_KOP_WPBrutto.IsUserModified))
            {
                // The control's Value is stored, not its displayed Text. Every Value-based copy
                // below follows the same rule, so the record gets what the control holds in Value.
                tableDokOper_KOP.WPBrutto = EdittableDokOper_KOP_WPBrutto.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_WPBrutto;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_UmPrzych_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Same Value copy, writing into the UmPrzych member of the record.
        /// </summary>
        private void EdittableDokOper_KOP_UmPrzych_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_UmPrzych.Enabled && !EdittableDokOper_KOP_UmPrzych.ReadOnly && EdittableDokOper_KOP_UmPrzych.IsUserModified))
            {
                tableDokOper_KOP.UmPrzych = EdittableDokOper_KOP_UmPrzych.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_UmPrzych;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_LiczUmAm_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// LiczUmAm is a coded field. The typed text is not stored directly; it is first resolved
        /// against a range list kept on the record.
        /// </summary>
        private void EdittableDokOper_KOP_LiczUmAm_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_LiczUmAm.Enabled && !EdittableDokOper_KOP_LiczUmAm.ReadOnly && EdittableDokOper_KOP_LiczUmAm.IsUserModified))
            {
                // FindRangedText receives three inputs: the typed text, the value currently in the
                // record, and range_LiczUmAm. Its return value, not the typed text, is what gets
                // kept.
                string codedValue = KMPRuntime.Lang.Common.FindRangedText(EdittableDokOper_KOP_LiczUmAm.Text, tableDokOper_KOP.LiczUmAm, tableDokOper_KOP.range_LiczUmAm);
                // The record is updated before the control, so the stored value and the displayed
                // value both come from the same codedValue.
                tableDokOper_KOP.LiczUmAm = codedValue;
                // Writing Text back makes the screen show the stored value. Without this line, the
                // control would keep the raw entry while the record held the resolved one.
                EdittableDokOper_KOP_LiczUmAm.Text = codedValue;
            }
            // The bookkeeping runs only after the resolved value is in place, so ExecuteFlow sees
            // the final LiczUmAm.
            executionControl.PreviousControl = EdittableDokOper_KOP_LiczUmAm;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_DotacjaNKUP_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the DotacjaNKUP value into the record under the usual four-part guard.
        /// </summary>
        private void EdittableDokOper_KOP_DotacjaNKUP_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_DotacjaNKUP.Enabled && !EdittableDokOper_KOP_DotacjaNKUP.ReadOnly && EdittableDokOper_KOP_DotacjaNKUP.IsUserModified))
            {
                tableDokOper_KOP.DotacjaNKUP = EdittableDokOper_KOP_DotacjaNKUP.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_DotacjaNKUP;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_RachBilPod_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// RachBilPod is coded like LiczUmAm: the typed text is resolved against range_RachBilPod,
        /// and the result goes to both the record and the control.
        /// </summary>
        private void EdittableDokOper_KOP_RachBilPod_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_RachBilPod.Enabled && !EdittableDokOper_KOP_RachBilPod.ReadOnly && EdittableDokOper_KOP_RachBilPod.IsUserModified))
            {
                // The current RachBilPod value is passed in along with the typed text, so
                // FindRangedText has the existing value available when it produces its result.
                string codedValue = KMPRuntime.Lang.Common.FindRangedText(EdittableDokOper_KOP_RachBilPod.Text, tableDokOper_KOP.RachBilPod, tableDokOper_KOP.range_RachBilPod);
                tableDokOper_KOP.RachBilPod = codedValue;
                EdittableDokOper_KOP_RachBilPod.Text = codedValue;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_RachBilPod;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_UlgaInw_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the UlgaInw value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_UlgaInw_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_UlgaInw.Enabled && !EdittableDokOper_KOP_UlgaInw.ReadOnly && EdittableDokOper_KOP_UlgaInw.IsUserModified))
            {
                tableDokOper_KOP.UlgaInw = EdittableDokOper_KOP_UlgaInw.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_UlgaInw;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_WspSkupNkup_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the WspSkupNkup value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_WspSkupNkup_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_WspSkupNkup.Enabled && !EdittableDokOper_KOP_WspSkupNkup.ReadOnly && EdittableDokOper_KOP_WspSkupNkup.IsUserModified))
            {
                tableDokOper_KOP.WspSkupNkup = EdittableDokOper_KOP_WspSkupNkup.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_WspSkupNkup;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control: only the flow bookkeeping runs, and nothing in tableDokOper_KOP
        /// changes.
        /// </summary>
        private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_WarUlepsz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the WarUlepsz value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_WarUlepsz_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_WarUlepsz.Enabled && !EdittableDokOper_KOP_WarUlepsz.ReadOnly && EdittableDokOper_KOP_WarUlepsz.IsUserModified))
            {
                tableDokOper_KOP.WarUlepsz = EdittableDokOper_KOP_WarUlepsz.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_WarUlepsz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control: validation only moves PreviousControl and CurrentControl on and runs
        /// the flow.
        /// </summary>
        private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_2;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Unlike the other Enter handlers, this one shows a hint listing the accepted one-letter
        /// codes and their meanings. It is shown only when HasControlChanged reports a change.
        /// </summary>
        private void EdittableDokOper_KOP_MetodaBil_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                // The hint is a fixed string, not built from range_MetodaBil, so it does not
                // follow changes to that range by itself.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("L-Liniowa,D-Degresywna,P-Preferencyjna,S-100% umorzenie,K-Kwotowa");
            }
        }
        /// <summary>
        /// MetodaBil is a coded field like LiczUmAm, resolved against range_MetodaBil.
        /// </summary>
        private void EdittableDokOper_KOP_MetodaBil_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_MetodaBil.Enabled && !EdittableDokOper_KOP_MetodaBil.ReadOnly && EdittableDokOper_KOP_MetodaBil.IsUserModified))
            {
                // The resolved code is what ends up both in tableDokOper_KOP.MetodaBil and on
                // screen, so a later read of the control's Text gives the stored code.
                string codedValue = KMPRuntime.Lang.Common.FindRangedText(EdittableDokOper_KOP_MetodaBil.Text, tableDokOper_KOP.MetodaBil, tableDokOper_KOP.range_MetodaBil);
                tableDokOper_KOP.MetodaBil = codedValue;
                EdittableDokOper_KOP_MetodaBil.Text = codedValue;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_MetodaBil;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditEmpty_Name_3_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_3;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Shows the same code hint as the MetodaBil field. The two method fields share the text
        /// but have separate range lists.
        /// </summary>
        private void EdittableDokOper_KOP_MetodaPod_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("L-Liniowa,D-Degresywna,P-Preferencyjna,S-100% umorzenie,K-Kwotowa");
            }
        }
        /// <summary>
        /// MetodaPod is resolved against its own range_MetodaPod, separately from MetodaBil.
        /// </summary>
        private void EdittableDokOper_KOP_MetodaPod_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_MetodaPod.Enabled && !EdittableDokOper_KOP_MetodaPod.ReadOnly && EdittableDokOper_KOP_MetodaPod.IsUserModified))
            {
                // As with the other coded fields, the current MetodaPod value is passed along with
                // the typed text and the range list.
                string codedValue = KMPRuntime.Lang.Common.FindRangedText(EdittableDokOper_KOP_MetodaPod.Text, tableDokOper_KOP.MetodaPod, tableDokOper_KOP.range_MetodaPod);
                tableDokOper_KOP.MetodaPod = codedValue;
                EdittableDokOper_KOP_MetodaPod.Text = codedValue;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_MetodaPod;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control: only the flow bookkeeping runs.
        /// </summary>
        private void EditEmpty_Name_4_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_4;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_5_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditEmpty_Name_5_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_5;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_6_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditEmpty_Name_6_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_6;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_StopaBil_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the StopaBil value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_StopaBil_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_StopaBil.Enabled && !EdittableDokOper_KOP_StopaBil.ReadOnly && EdittableDokOper_KOP_StopaBil.IsUserModified))
            {
                tableDokOper_KOP.StopaBil = EdittableDokOper_KOP_StopaBil.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_StopaBil;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_StopaBilPref_S_Procent_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Writes into the S_Procent member of the v_StopaBilPref object rather than into
        /// tableDokOper_KOP.
        /// </summary>
        private void Editv_StopaBilPref_S_Procent_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (Editv_StopaBilPref_S_Procent.Enabled && !Editv_StopaBilPref_S_Procent.ReadOnly && Editv_StopaBilPref_S_Procent.IsUserModified))
            {
                // v_StopaBilPref must be non-null whenever the copy conditions hold; otherwise
                // this assignment throws NullReferenceException before the flow step runs.
                v_StopaBilPref.S_Procent = Editv_StopaBilPref_S_Procent.Value;
            }
            executionControl.PreviousControl = Editv_StopaBilPref_S_Procent;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_StopaPod_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the StopaPod value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_StopaPod_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_StopaPod.Enabled && !EdittableDokOper_KOP_StopaPod.ReadOnly && EdittableDokOper_KOP_StopaPod.IsUserModified))
            {
                tableDokOper_KOP.StopaPod = EdittableDokOper_KOP_StopaPod.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_StopaPod;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Editv_StopaPodPref_S_Procent_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Mirrors the StopaBil preference handler, writing into v_StopaPodPref.S_Procent instead.
        /// </summary>
        private void Editv_StopaPodPref_S_Procent_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (Editv_StopaPodPref_S_Procent.Enabled && !Editv_StopaPodPref_S_Procent.ReadOnly && Editv_StopaPodPref_S_Procent.IsUserModified))
            {
                // As with v_StopaBilPref, a null v_StopaPodPref would throw here when the guard
                // passes.
                v_StopaPodPref.S_Procent = Editv_StopaPodPref_S_Procent.Value;
            }
            executionControl.PreviousControl = Editv_StopaPodPref_S_Procent;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_7_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditEmpty_Name_7_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_7;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_WspPodwBil_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the WspPodwBil value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_WspPodwBil_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_WspPodwBil.Enabled && !EdittableDokOper_KOP_WspPodwBil.ReadOnly && EdittableDokOper_KOP_WspPodwBil.IsUserModified))
            {
                tableDokOper_KOP.WspPodwBil = EdittableDokOper_KOP_WspPodwBil.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_WspPodwBil;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_8_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditEmpty_Name_8_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_8;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableDokOper_KOP_WspPodwPod_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the WspPodwPod value into the record under the usual guard.
        /// </summary>
        private void EdittableDokOper_KOP_WspPodwPod_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && (EdittableDokOper_KOP_WspPodwPod.Enabled && !EdittableDokOper_KOP_WspPodwPod.ReadOnly && EdittableDokOper_KOP_WspPodwPod.IsUserModified))
            {
                tableDokOper_KOP.WspPodwPod = EdittableDokOper_KOP_WspPodwPod.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_WspPodwPod;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_9_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control: validation only updates the previous and current controls and calls
        /// ExecuteFlow.
        /// </summary>
        private void EditEmpty_Name_9_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_9;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_10_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control with the same bookkeeping-only pattern.
        /// </summary>
        private void EditEmpty_Name_10_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_10;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_11_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control with the same bookkeeping-only pattern.
        /// </summary>
        private void EditEmpty_Name_11_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_11;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EditEmpty_Name_12_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Unbound control with the same bookkeeping-only pattern.
        /// </summary>
        private void EditEmpty_Name_12_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_12;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entering EditEmpty_Name_13 records it as current and clears the status line on a real
        /// control change.
        /// </summary>
        private void EditEmpty_Name_13_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        #endregion
    }
}
