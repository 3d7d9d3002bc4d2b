/*
 * Connects a Windows Forms dialog's editors, checkboxes and buttons to the KMPRuntime flow engine
 * through the shared executionControl object. Enter handlers set the control that received focus
 * as CurrentControl and refresh the status bar when HasControlChanged reports a change. Validated
 * handlers for bound editors first copy a user-edited value into the form's variables or into
 * tableDokOper_KOP, then record the leaving control as PreviousControl, record ActiveControl as
 * CurrentControl, and run ExecuteFlow. Checkbox values are written to the record as soon as they
 * change. The OK and Cancel buttons queue a user-action event with Keyboard and handle it at once
 * through ProcessKeys, and ProcessCmdKey sends ordinary keystrokes through the same Keyboard and
 * ProcessKeys path.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : Form, IP_F4_WartosciOdpisy_ST
    {
        #region EventHandlers
        /// <summary>
        /// Unbound field, so nothing is copied before the flow runs. By the time Validated fires,
        /// focus has already moved, so ActiveControl is the control being entered. Recording both
        /// ends of that move before ExecuteFlow lets the flow see which control was left and which
        /// one is now active.
        /// </summary>
        private void EditEmpty_Name_13_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_13;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl must be set before HasControlChanged is asked, because the check runs
        /// against the value just stored. The status text is cleared only when a change is
        /// reported, so a repeated Enter on the same control keeps whatever message the flow set.
        /// </summary>
        private void EditEmpty_Name_14_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same pattern as the other unbound fields: PreviousControl becomes this editor, and
        /// CurrentControl becomes the control that focus moved to.
        /// </summary>
        private void EditEmpty_Name_14_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_14;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Clears the status bar text only when focus has actually moved to this editor.
        /// </summary>
        private void EditEmpty_Name_15_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// No value is bound here, so only the focus transition is handed to ExecuteFlow.
        /// </summary>
        private void EditEmpty_Name_15_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_15;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the editor bound to v_Ile_czynny. It follows the same CurrentControl and
        /// status-clearing steps as the unbound fields.
        /// </summary>
        private void Editv_Ile_czynny_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A bound editor writes back to its variable before the flow runs, so flow logic triggered
        /// by leaving this field already sees the new value.
        /// </summary>
        private void Editv_Ile_czynny_Validated(object sender, System.EventArgs e) {
            // All four conditions must hold before the value is copied. Binding must be on, the
            // editor must be enabled and not read-only, and the user must have edited it. For
            // example, if the flow filled the editor and the user tabbed through without typing,
            // IsUserModified is false and v_Ile_czynny keeps its own value.
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(Editv_Ile_czynny)).Enabled == true) 
                        && ((((TextEditor)(Editv_Ile_czynny)).ReadOnly == false) 
                        && (((TextEditor)(Editv_Ile_czynny)).IsUserModified == true)))) {
                // Editor Value is explicitly cast to int because the variable is an int field.
                v_Ile_czynny = ((int)(Editv_Ile_czynny.Value));
            }
            // This runs whether or not the value was copied, so leaving a read-only or unchanged
            // editor still triggers the flow.
            executionControl.PreviousControl = Editv_Ile_czynny;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditEmpty_Name_16_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Unbound label-style field; it only reports the focus transition to the flow.
        /// </summary>
        private void EditEmpty_Name_16_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_16;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the OdpisBil editor, which behaves the same way as every other Enter handler.
        /// </summary>
        private void EdittableDokOper_KOP_OdpisBil_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Copy is guarded by the same binding, enabled, read-only and user-modified checks as the
        /// other bound editors, so values the flow set are not overwritten.
        /// </summary>
        private void EdittableDokOper_KOP_OdpisBil_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(EdittableDokOper_KOP_OdpisBil)).Enabled == true) 
                        && ((((TextEditor)(EdittableDokOper_KOP_OdpisBil)).ReadOnly == false) 
                        && (((TextEditor)(EdittableDokOper_KOP_OdpisBil)).IsUserModified == true)))) {
                // Assigned without a cast, so the record field takes the editor's Value type as it
                // is.
                tableDokOper_KOP.OdpisBil = EdittableDokOper_KOP_OdpisBil.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_OdpisBil;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Status text is cleared only on a real focus change into this field.
        /// </summary>
        private void EditEmpty_Name_17_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// No binding, so ExecuteFlow receives only the focus transition.
        /// </summary>
        private void EditEmpty_Name_17_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_17;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the OdpisPod editor.
        /// </summary>
        private void EdittableDokOper_KOP_OdpisPod_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The write to tableDokOper_KOP.OdpisPod happens before the flow runs, so the flow works
        /// on the updated record.
        /// </summary>
        private void EdittableDokOper_KOP_OdpisPod_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(EdittableDokOper_KOP_OdpisPod)).Enabled == true) 
                        && ((((TextEditor)(EdittableDokOper_KOP_OdpisPod)).ReadOnly == false) 
                        && (((TextEditor)(EdittableDokOper_KOP_OdpisPod)).IsUserModified == true)))) {
                // Direct assignment with no cast, matching OdpisBil.
                tableDokOper_KOP.OdpisPod = EdittableDokOper_KOP_OdpisPod.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_OdpisPod;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern. An empty status message replaces any earlier hint when focus arrives
        /// here.
        /// </summary>
        private void EditEmpty_Name_18_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Unbound field: only PreviousControl, CurrentControl and the flow run.
        /// </summary>
        private void EditEmpty_Name_18_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_18;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for another unbound field, with the usual status clearing.
        /// </summary>
        private void EditEmpty_Name_19_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the move away from this field and lets the flow react to it.
        /// </summary>
        private void EditEmpty_Name_19_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_19;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler identical in behaviour to the other unbound editors.
        /// </summary>
        private void EditEmpty_Name_20_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Focus transition only; no data is written.
        /// </summary>
        private void EditEmpty_Name_20_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_20;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the last unbound field before the AmBilKor and AmPodKor editors.
        /// </summary>
        private void EditEmpty_Name_21_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Unbound field; it runs the flow with the control now holding focus.
        /// </summary>
        private void EditEmpty_Name_21_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_21;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the AmBilKor editor.
        /// </summary>
        private void EdittableDokOper_KOP_AmBilKor_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// AmBilKor is copied only when the user actually edited an enabled, writable editor while
        /// binding is on.
        /// </summary>
        private void EdittableDokOper_KOP_AmBilKor_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(EdittableDokOper_KOP_AmBilKor)).Enabled == true) 
                        && ((((TextEditor)(EdittableDokOper_KOP_AmBilKor)).ReadOnly == false) 
                        && (((TextEditor)(EdittableDokOper_KOP_AmBilKor)).IsUserModified == true)))) {
                // Written straight into the shared tableDokOper_KOP record, which the later flow
                // steps and the other handlers also update.
                tableDokOper_KOP.AmBilKor = EdittableDokOper_KOP_AmBilKor.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_AmBilKor;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the AmPodKor editor.
        /// </summary>
        private void EdittableDokOper_KOP_AmPodKor_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Follows the same guarded write-back and flow sequence as AmBilKor.
        /// </summary>
        private void EdittableDokOper_KOP_AmPodKor_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(EdittableDokOper_KOP_AmPodKor)).Enabled == true) 
                        && ((((TextEditor)(EdittableDokOper_KOP_AmPodKor)).ReadOnly == false) 
                        && (((TextEditor)(EdittableDokOper_KOP_AmPodKor)).IsUserModified == true)))) {
                tableDokOper_KOP.AmPodKor = EdittableDokOper_KOP_AmPodKor.Value;
            }
            executionControl.PreviousControl = EdittableDokOper_KOP_AmPodKor;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Status bar text is cleared when focus truly changes into this field.
        /// </summary>
        private void EditEmpty_Name_22_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Unbound field; only the transition is passed to the flow.
        /// </summary>
        private void EditEmpty_Name_22_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name_22;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the month editor, which is bound to v_McPref.
        /// </summary>
        private void Editv_McPref_Miesiac_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The month value is copied before the flow runs, so flow logic sees the edited month when
        /// focus leaves.
        /// </summary>
        private void Editv_McPref_Miesiac_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(Editv_McPref_Miesiac)).Enabled == true) 
                        && ((((TextEditor)(Editv_McPref_Miesiac)).ReadOnly == false) 
                        && (((TextEditor)(Editv_McPref_Miesiac)).IsUserModified == true)))) {
                // Cast to int because Miesiac is an int member of v_McPref.
                v_McPref.Miesiac = ((int) (Editv_McPref_Miesiac.Value));
            }
            executionControl.PreviousControl = Editv_McPref_Miesiac;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the year editor, which is bound to v_RokPref.
        /// </summary>
        private void Editv_RokPref_Rok_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same four-condition guard, so only a genuine user edit of the year reaches v_RokPref.
        /// </summary>
        private void Editv_RokPref_Rok_Validated(object sender, System.EventArgs e) {
            if (((executionControl.BindControls == true) 
                        && (((TextEditor)(Editv_RokPref_Rok)).Enabled == true) 
                        && ((((TextEditor)(Editv_RokPref_Rok)).ReadOnly == false) 
                        && (((TextEditor)(Editv_RokPref_Rok)).IsUserModified == true)))) {
                // Cast to int for the Rok member, in the same way as the month field.
                v_RokPref.Rok = ((int) (Editv_RokPref_Rok.Value));
            }
            executionControl.PreviousControl = Editv_RokPref_Rok;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Checkboxes show a hint in the status bar, saying that the space bar toggles the option,
        /// instead of clearing it. The hint appears only on a real focus change.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Checkbox Validated copies nothing, because the CheckedChanged handler already stored the
        /// value.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// The checked state is written on every change rather than on Validated, and with no
        /// BindControls or IsUserModified guard. Setting Checked from code also raises
        /// CheckedChanged, so a programmatic change updates the record too.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            // The cast re-reads the form's own checkbox rather than sender; the result is the same
            // here because this handler serves only this checkbox.
            tableDokOper_KOP.StopaUstBil.Tak_Nie_P = ((System.Windows.Forms.CheckBox) (CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P)).Checked;
        }

        /// <summary>
        /// Enter for the StopaUstPod checkbox, which shows the same space-bar hint.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Only the focus transition is reported; the value was already stored by CheckedChanged.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Writes StopaUstPod.Tak_Nie_P immediately whenever the box changes.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            tableDokOper_KOP.StopaUstPod.Tak_Nie_P = ((System.Windows.Forms.CheckBox) (CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P)).Checked;
        }

        /// <summary>
        /// Enter for the BlokadaBil checkbox, with the toggle hint.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Reports leaving the BlokadaBil checkbox to the flow.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Stores BlokadaBil.Tak_Nie_P at once, so the record matches the box even before focus
        /// leaves.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            tableDokOper_KOP.BlokadaBil.Tak_Nie_P = ((System.Windows.Forms.CheckBox) (CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P)).Checked;
        }

        /// <summary>
        /// Enter for the BlokadaPod checkbox, with the toggle hint.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Reports leaving the BlokadaPod checkbox to the flow.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Stores BlokadaPod.Tak_Nie_P immediately on change.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            tableDokOper_KOP.BlokadaPod.Tak_Nie_P = ((System.Windows.Forms.CheckBox) (CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P)).Checked;
        }

        /// <summary>
        /// Enter for the OdpisBmcBil checkbox, with the toggle hint.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Reports leaving the OdpisBmcBil checkbox to the flow.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Stores OdpisBmcBil.Tak_Nie_P immediately on change.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = ((System.Windows.Forms.CheckBox) (CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P)).Checked;
        }

        /// <summary>
        /// Enter for the OdpisBpcPod checkbox, with the toggle hint.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Reports leaving the OdpisBpcPod checkbox to the flow.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Stores OdpisBpcPod.Tak_Nie_P immediately on change.
        /// </summary>
        private void CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
            tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = ((System.Windows.Forms.CheckBox) (CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P)).Checked;
        }

        /// <summary>
        /// Enter for the OK button, which clears the status bar text on a focus change.
        /// </summary>
        private void ButtonO_K__Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Leaving the OK button reports the transition like any other control.
        /// </summary>
        private void ButtonO_K__Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// The click is acted on only when the button's Enter handler has already made it
        /// CurrentControl. A click that arrives while executionControl still points at another
        /// control is dropped, so the event is not queued from a stale focus state.
        /// </summary>
        private void ButtonO_K__Click(object sender, System.EventArgs e) {
            if ((executionControl.CurrentControl != ((Control)(sender)))) {
                return;
            }
            // EventUserAction20 goes into the same Keyboard queue that keystrokes use.
            // ProcessKeys(true) then handles it at once, whereas ProcessCmdKey calls
            // ProcessKeys(false).
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        /// <summary>
        /// Enter for the Cancel button, with the usual status clearing.
        /// </summary>
        private void ButtonAnuluj_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if ((executionControl.HasControlChanged() == true)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Leaving the Cancel button reports the transition to the flow.
        /// </summary>
        private void ButtonAnuluj_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// Unlike OK, Cancel has no CurrentControl guard. Before queuing its event, it moves focus
        /// back to the last control left, when one is recorded.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != null)) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            // Marks the flow to re-enter at PreviousControl, so handling EventUserAction19 resumes
            // from the control the user was on rather than from the button.
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the flow with a null sender, and only when this control is not already
        /// PreviousControl. Two validations in a row therefore run the flow once, because the
        /// second finds the control already recorded.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if ((executionControl.PreviousControl != sender)) {
                executionControl.PreviousControl = ((Control)(sender));
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Deliberately does nothing, so entering the finalize control causes no state change or
        /// flow run.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }
        #endregion
        
        #region ProcessCmdKey
        /// <summary>
        /// Every keystroke not flagged for skipping is recorded with Keyboard.KeyPress and offered
        /// to ProcessKeys(false). Returning true marks the key as handled, so Windows Forms does no
        /// further processing of it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // When Keyboard says this key is to be ignored, it bypasses the flow and goes straight
            // to the default handling.
            if ((Keyboard.IgnoreNextKey(keyData) == true)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if ((ProcessKeys(false) == true)) {
                return true;
            }
            // Keys that ProcessKeys did not consume still get standard behaviour, such as Tab
            // navigation.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Designer-created components are released only on an explicit dispose, not from a
            // finalizer. base.Dispose always runs afterwards, so the form's own handle is released
            // in both cases.
            if( disposing ) {
                if ( null != components ) {
                    components.Dispose(); 
                }
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
