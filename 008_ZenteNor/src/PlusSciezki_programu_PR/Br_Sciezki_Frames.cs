/*
 * Keeps the editors of the Br_Sciezki form in step with the tableSciezki record and reports focus
 * movement to executionControl. BindControls copies record values into the editors: text fields go
 * through SetTextIfDifferent and year fields through SetValueIfDifferent, and each editor is made
 * read-only while executionControl is in select mode. Each Enter handler records the control that
 * took focus and resets the status message when executionControl reports a change of control. Each
 * Validated handler first copies a user edit back into tableSciezki, then records the previous and
 * current controls and calls ExecuteFlow, so the record already holds the new value when flow
 * logic runs.
 */
using System;
using System.Windows.Forms;

using Lang = KMPRuntime.Lang.Runtime;

namespace ZenteNor.PlusSciezki_programu_PR
{
    public partial class Br_Sciezki : Form
    {
        /// <summary>
        /// Copies the record into the editors and never writes to tableSciezki, so calling it again
        /// only refreshes what is shown. The fields are bound in form order: Naza_programu,
        /// Nazwa_Logiczna, SC_biezacy with Rok_B, SC_nastepny with Rok_N, then fifteen groups of
        /// Sc_A, Rok and Opis numbered 1 to 15.
        /// </summary>
        private void BindControls()
        {
            // With no executionControl, or with binding turned off, the method returns at once. No
            // control is touched, ControlBox keeps its current setting and
            // Lang.UpdateActiveControl is not called.
            if (executionControl == null || !executionControl.BindControls)
                return;
            // Removes the title-bar control box, and with it the caption buttons, for as long as
            // the form is bound.
            this.ControlBox = false;
            // In select mode every editor becomes read-only. Each Validated handler checks the
            // same ReadOnly flag, so nothing typed in select mode reaches tableSciezki.
            EdittableSciezki_Naza_programu.ReadOnly = this.executionControl.IsSelectMode;
            // Text fields are read directly from the record and handed to SetTextIfDifferent,
            // without trimming or conversion.
            var edittableSciezki_Naza_programu_value = tableSciezki.Naza_programu;
            EdittableSciezki_Naza_programu.SetTextIfDifferent(edittableSciezki_Naza_programu_value);
            EdittableSciezki_Nazwa_Logiczna.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Nazwa_Logiczna_value = tableSciezki.Nazwa_Logiczna;
            EdittableSciezki_Nazwa_Logiczna.SetTextIfDifferent(edittableSciezki_Nazwa_Logiczna_value);
            EdittableSciezki_SC_biezacy.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_SC_biezacy_value = tableSciezki.SC_biezacy;
            EdittableSciezki_SC_biezacy.SetTextIfDifferent(edittableSciezki_SC_biezacy_value);
            EdittableSciezki_Rok_B_Rok.ReadOnly = this.executionControl.IsSelectMode;
            // Year fields sit one level down, as the Rok member of Rok_B, Rok_N and Rok_1 to
            // Rok_15, and are held as decimal for the numeric editor. A stored 2024 reaches the
            // editor as 2024 with nothing lost. Each of these holders is dereferenced here, so it
            // must be non-null whenever BindControls runs.
            decimal edittableSciezki_Rok_B_Rok_value = tableSciezki.Rok_B.Rok;
            EdittableSciezki_Rok_B_Rok.SetValueIfDifferent(edittableSciezki_Rok_B_Rok_value);
            EdittableSciezki_SC_nastepny.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_SC_nastepny_value = tableSciezki.SC_nastepny;
            EdittableSciezki_SC_nastepny.SetTextIfDifferent(edittableSciezki_SC_nastepny_value);
            // SC_nastepny with Rok_N forms the second text-and-year pair. It follows the same
            // three steps as SC_biezacy with Rok_B: set ReadOnly, read the record, push the value.
            EdittableSciezki_Rok_N_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_N_Rok_value = tableSciezki.Rok_N.Rok;
            EdittableSciezki_Rok_N_Rok.SetValueIfDifferent(edittableSciezki_Rok_N_Rok_value);
            // From here one Sc_A, Rok, Opis group repeats per index, and the record member and the
            // control name share that index. Adding or removing a group means changing the
            // control, its three steps in this method, and its Enter and Validated handlers
            // together.
            EdittableSciezki_Sc_A1.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A1_value = tableSciezki.Sc_A1;
            EdittableSciezki_Sc_A1.SetTextIfDifferent(edittableSciezki_Sc_A1_value);
            EdittableSciezki_Rok_1_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_1_Rok_value = tableSciezki.Rok_1.Rok;
            EdittableSciezki_Rok_1_Rok.SetValueIfDifferent(edittableSciezki_Rok_1_Rok_value);
            EdittableSciezki_Opis_1.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_1_value = tableSciezki.Opis_1;
            EdittableSciezki_Opis_1.SetTextIfDifferent(edittableSciezki_Opis_1_value);
            EdittableSciezki_Sc_A2.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A2_value = tableSciezki.Sc_A2;
            EdittableSciezki_Sc_A2.SetTextIfDifferent(edittableSciezki_Sc_A2_value);
            EdittableSciezki_Rok_2_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_2_Rok_value = tableSciezki.Rok_2.Rok;
            EdittableSciezki_Rok_2_Rok.SetValueIfDifferent(edittableSciezki_Rok_2_Rok_value);
            EdittableSciezki_Opis_2.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_2_value = tableSciezki.Opis_2;
            EdittableSciezki_Opis_2.SetTextIfDifferent(edittableSciezki_Opis_2_value);
            EdittableSciezki_Sc_A3.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A3_value = tableSciezki.Sc_A3;
            EdittableSciezki_Sc_A3.SetTextIfDifferent(edittableSciezki_Sc_A3_value);
            EdittableSciezki_Rok_3_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_3_Rok_value = tableSciezki.Rok_3.Rok;
            EdittableSciezki_Rok_3_Rok.SetValueIfDifferent(edittableSciezki_Rok_3_Rok_value);
            EdittableSciezki_Opis_3.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_3_value = tableSciezki.Opis_3;
            EdittableSciezki_Opis_3.SetTextIfDifferent(edittableSciezki_Opis_3_value);
            EdittableSciezki_Sc_A4.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A4_value = tableSciezki.Sc_A4;
            EdittableSciezki_Sc_A4.SetTextIfDifferent(edittableSciezki_Sc_A4_value);
            EdittableSciezki_Rok_4_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_4_Rok_value = tableSciezki.Rok_4.Rok;
            EdittableSciezki_Rok_4_Rok.SetValueIfDifferent(edittableSciezki_Rok_4_Rok_value);
            EdittableSciezki_Opis_4.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_4_value = tableSciezki.Opis_4;
            EdittableSciezki_Opis_4.SetTextIfDifferent(edittableSciezki_Opis_4_value);
            EdittableSciezki_Sc_A5.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A5_value = tableSciezki.Sc_A5;
            EdittableSciezki_Sc_A5.SetTextIfDifferent(edittableSciezki_Sc_A5_value);
            EdittableSciezki_Rok_5_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_5_Rok_value = tableSciezki.Rok_5.Rok;
            EdittableSciezki_Rok_5_Rok.SetValueIfDifferent(edittableSciezki_Rok_5_Rok_value);
            EdittableSciezki_Opis_5.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_5_value = tableSciezki.Opis_5;
            EdittableSciezki_Opis_5.SetTextIfDifferent(edittableSciezki_Opis_5_value);
            EdittableSciezki_Sc_A6.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A6_value = tableSciezki.Sc_A6;
            EdittableSciezki_Sc_A6.SetTextIfDifferent(edittableSciezki_Sc_A6_value);
            EdittableSciezki_Rok_6_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_6_Rok_value = tableSciezki.Rok_6.Rok;
            EdittableSciezki_Rok_6_Rok.SetValueIfDifferent(edittableSciezki_Rok_6_Rok_value);
            EdittableSciezki_Opis_6.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_6_value = tableSciezki.Opis_6;
            EdittableSciezki_Opis_6.SetTextIfDifferent(edittableSciezki_Opis_6_value);
            EdittableSciezki_Sc_A7.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A7_value = tableSciezki.Sc_A7;
            EdittableSciezki_Sc_A7.SetTextIfDifferent(edittableSciezki_Sc_A7_value);
            EdittableSciezki_Rok_7_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_7_Rok_value = tableSciezki.Rok_7.Rok;
            EdittableSciezki_Rok_7_Rok.SetValueIfDifferent(edittableSciezki_Rok_7_Rok_value);
            EdittableSciezki_Opis_7.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_7_value = tableSciezki.Opis_7;
            EdittableSciezki_Opis_7.SetTextIfDifferent(edittableSciezki_Opis_7_value);
            EdittableSciezki_Sc_A8.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A8_value = tableSciezki.Sc_A8;
            EdittableSciezki_Sc_A8.SetTextIfDifferent(edittableSciezki_Sc_A8_value);
            EdittableSciezki_Rok_8_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_8_Rok_value = tableSciezki.Rok_8.Rok;
            EdittableSciezki_Rok_8_Rok.SetValueIfDifferent(edittableSciezki_Rok_8_Rok_value);
            EdittableSciezki_Opis_8.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_8_value = tableSciezki.Opis_8;
            EdittableSciezki_Opis_8.SetTextIfDifferent(edittableSciezki_Opis_8_value);
            EdittableSciezki_Sc_A9.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A9_value = tableSciezki.Sc_A9;
            EdittableSciezki_Sc_A9.SetTextIfDifferent(edittableSciezki_Sc_A9_value);
            EdittableSciezki_Rok_9_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_9_Rok_value = tableSciezki.Rok_9.Rok;
            EdittableSciezki_Rok_9_Rok.SetValueIfDifferent(edittableSciezki_Rok_9_Rok_value);
            EdittableSciezki_Opis_9.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_9_value = tableSciezki.Opis_9;
            EdittableSciezki_Opis_9.SetTextIfDifferent(edittableSciezki_Opis_9_value);
            EdittableSciezki_Sc_A10.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A10_value = tableSciezki.Sc_A10;
            EdittableSciezki_Sc_A10.SetTextIfDifferent(edittableSciezki_Sc_A10_value);
            EdittableSciezki_Rok_10_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_10_Rok_value = tableSciezki.Rok_10.Rok;
            EdittableSciezki_Rok_10_Rok.SetValueIfDifferent(edittableSciezki_Rok_10_Rok_value);
            EdittableSciezki_Opis_10.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_10_value = tableSciezki.Opis_10;
            EdittableSciezki_Opis_10.SetTextIfDifferent(edittableSciezki_Opis_10_value);
            EdittableSciezki_Sc_A11.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A11_value = tableSciezki.Sc_A11;
            EdittableSciezki_Sc_A11.SetTextIfDifferent(edittableSciezki_Sc_A11_value);
            EdittableSciezki_Rok_11_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_11_Rok_value = tableSciezki.Rok_11.Rok;
            EdittableSciezki_Rok_11_Rok.SetValueIfDifferent(edittableSciezki_Rok_11_Rok_value);
            EdittableSciezki_Opis_11.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_11_value = tableSciezki.Opis_11;
            EdittableSciezki_Opis_11.SetTextIfDifferent(edittableSciezki_Opis_11_value);
            EdittableSciezki_Sc_A12.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A12_value = tableSciezki.Sc_A12;
            EdittableSciezki_Sc_A12.SetTextIfDifferent(edittableSciezki_Sc_A12_value);
            EdittableSciezki_Rok_12_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_12_Rok_value = tableSciezki.Rok_12.Rok;
            EdittableSciezki_Rok_12_Rok.SetValueIfDifferent(edittableSciezki_Rok_12_Rok_value);
            EdittableSciezki_Opis_12.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_12_value = tableSciezki.Opis_12;
            EdittableSciezki_Opis_12.SetTextIfDifferent(edittableSciezki_Opis_12_value);
            EdittableSciezki_Sc_A13.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A13_value = tableSciezki.Sc_A13;
            EdittableSciezki_Sc_A13.SetTextIfDifferent(edittableSciezki_Sc_A13_value);
            EdittableSciezki_Rok_13_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_13_Rok_value = tableSciezki.Rok_13.Rok;
            EdittableSciezki_Rok_13_Rok.SetValueIfDifferent(edittableSciezki_Rok_13_Rok_value);
            EdittableSciezki_Opis_13.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_13_value = tableSciezki.Opis_13;
            EdittableSciezki_Opis_13.SetTextIfDifferent(edittableSciezki_Opis_13_value);
            EdittableSciezki_Sc_A14.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A14_value = tableSciezki.Sc_A14;
            EdittableSciezki_Sc_A14.SetTextIfDifferent(edittableSciezki_Sc_A14_value);
            EdittableSciezki_Rok_14_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_14_Rok_value = tableSciezki.Rok_14.Rok;
            EdittableSciezki_Rok_14_Rok.SetValueIfDifferent(edittableSciezki_Rok_14_Rok_value);
            EdittableSciezki_Opis_14.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_14_value = tableSciezki.Opis_14;
            EdittableSciezki_Opis_14.SetTextIfDifferent(edittableSciezki_Opis_14_value);
            EdittableSciezki_Sc_A15.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Sc_A15_value = tableSciezki.Sc_A15;
            EdittableSciezki_Sc_A15.SetTextIfDifferent(edittableSciezki_Sc_A15_value);
            EdittableSciezki_Rok_15_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal edittableSciezki_Rok_15_Rok_value = tableSciezki.Rok_15.Rok;
            EdittableSciezki_Rok_15_Rok.SetValueIfDifferent(edittableSciezki_Rok_15_Rok_value);
            EdittableSciezki_Opis_15.ReadOnly = this.executionControl.IsSelectMode;
            var edittableSciezki_Opis_15_value = tableSciezki.Opis_15;
            EdittableSciezki_Opis_15.SetTextIfDifferent(edittableSciezki_Opis_15_value);
            // Runs only after every editor has both its value and its ReadOnly state, so
            // Lang.UpdateActiveControl receives the fully bound form.
            Lang.UpdateActiveControl(this);
        }
        /// <summary>
        /// Every Enter handler in this file has this shape. It records the entered control as
        /// current and resets the status line when executionControl reports that focus is on a
        /// different control.
        /// </summary>
        private void EdittableSciezki_Naza_programu_Enter(object sender, EventArgs e)
        {
            // CurrentControl is assigned before HasControlChanged is asked, so the check is made
            // with the newly entered control already in place.
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                // The status message is replaced with an empty string. When HasControlChanged
                // returns false, the message stays as it was.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Every Validated handler in this file runs two steps in a fixed order. It first writes
        /// the edit into tableSciezki, then lets executionControl run the form flow. Reversing them
        /// would let ExecuteFlow see the old record value.
        /// </summary>
        private void EdittableSciezki_Naza_programu_Validated(object sender, EventArgs e)
        {
            // All four conditions must hold for a write: binding on, control enabled, control not
            // read-only (so never in select mode) and IsUserModified true. If any one fails, the
            // record keeps its value even when the editor's Text differs from it.
            if (executionControl.BindControls && EdittableSciezki_Naza_programu.Enabled && !EdittableSciezki_Naza_programu.ReadOnly && EdittableSciezki_Naza_programu.IsUserModified)
                tableSciezki.Naza_programu = ((Control)EdittableSciezki_Naza_programu).Text;
            // PreviousControl is set before CurrentControl moves to ActiveControl, so
            // executionControl holds both ends of the focus move when ExecuteFlow starts.
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Naza_programu;
            this.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the form, the control that raised Validated and the control now
            // active. Unlike BindControls, this handler reads executionControl without checking
            // for null, so executionControl must be assigned before any editor can be validated.
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Logical-name field: records the entered control and resets the status line on a change
        /// of control, as for Naza_programu.
        /// </summary>
        private void EdittableSciezki_Nazwa_Logiczna_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes Nazwa_Logiczna back only under the same four conditions, then passes the focus
        /// move to ExecuteFlow.
        /// </summary>
        private void EdittableSciezki_Nazwa_Logiczna_Validated(object sender, EventArgs e)
        {
            // Nazwa_Logiczna is stored as the editor's raw Text, with no trimming or conversion.
            if (executionControl.BindControls && EdittableSciezki_Nazwa_Logiczna.Enabled && !EdittableSciezki_Nazwa_Logiczna.ReadOnly && EdittableSciezki_Nazwa_Logiczna.IsUserModified)
                tableSciezki.Nazwa_Logiczna = ((Control)EdittableSciezki_Nazwa_Logiczna).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Nazwa_Logiczna;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into SC_biezacy, the text half of the SC_biezacy and Rok_B pair.
        /// </summary>
        private void EdittableSciezki_SC_biezacy_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The two halves of the pair are validated separately. Leaving SC_biezacy writes only
        /// SC_biezacy; Rok_B is written by its own handler.
        /// </summary>
        private void EdittableSciezki_SC_biezacy_Validated(object sender, EventArgs e)
        {
            // A change to SC_biezacy does not adjust Rok_B or any other record field. Only the
            // member named here is written.
            if (executionControl.BindControls && EdittableSciezki_SC_biezacy.Enabled && !EdittableSciezki_SC_biezacy.ReadOnly && EdittableSciezki_SC_biezacy.IsUserModified)
                tableSciezki.SC_biezacy = ((Control)EdittableSciezki_SC_biezacy).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_SC_biezacy;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into the Rok_B year editor. Handling is the same as for the text editors, because
        /// Enter does not depend on the type of value.
        /// </summary>
        private void EdittableSciezki_Rok_B_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// First of the numeric Validated handlers. They differ from the text ones only in reading
        /// Value instead of Text.
        /// </summary>
        private void EdittableSciezki_Rok_B_Rok_Validated(object sender, EventArgs e)
        {
            // The editor holds a decimal, and the explicit cast to int drops any fraction toward
            // zero: 2023.9 is stored as 2023 and -1.5 as -1. A value outside the int range throws
            // OverflowException, leaving Rok_B.Rok unchanged and skipping ExecuteFlow.
            if (executionControl.BindControls && EdittableSciezki_Rok_B_Rok.Enabled && !EdittableSciezki_Rok_B_Rok.ReadOnly && EdittableSciezki_Rok_B_Rok.IsUserModified)
                tableSciezki.Rok_B.Rok = (int)EdittableSciezki_Rok_B_Rok.Value;
            // PreviousControl names the year editor, so ExecuteFlow can tell a move out of Rok_B
            // from a move out of SC_biezacy.
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_B_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into SC_nastepny, the text half of the second pair.
        /// </summary>
        private void EdittableSciezki_SC_nastepny_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes SC_nastepny on leave, independently of Rok_N, and then runs the form flow.
        /// </summary>
        private void EdittableSciezki_SC_nastepny_Validated(object sender, EventArgs e)
        {
            // SC_nastepny is copied as plain text in the same way as SC_biezacy. An edit to one
            // never changes the other.
            if (executionControl.BindControls && EdittableSciezki_SC_nastepny.Enabled && !EdittableSciezki_SC_nastepny.ReadOnly && EdittableSciezki_SC_nastepny.IsUserModified)
                tableSciezki.SC_nastepny = ((Control)EdittableSciezki_SC_nastepny).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_SC_nastepny;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into the Rok_N year editor.
        /// </summary>
        private void EdittableSciezki_Rok_N_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes Rok_N.Rok when the four conditions hold, then reports the focus move.
        /// </summary>
        private void EdittableSciezki_Rok_N_Rok_Validated(object sender, EventArgs e)
        {
            // The value goes into the Rok member of the Rok_N holder, not into a field of
            // tableSciezki itself. Rok_N must therefore be non-null here, just as BindControls
            // requires when it reads Rok_N.Rok.
            if (executionControl.BindControls && EdittableSciezki_Rok_N_Rok.Enabled && !EdittableSciezki_Rok_N_Rok.ReadOnly && EdittableSciezki_Rok_N_Rok.IsUserModified)
                tableSciezki.Rok_N.Rok = (int)EdittableSciezki_Rok_N_Rok.Value;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_N_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Sc_A1, the first control of numbered group 1.
        /// </summary>
        private void EdittableSciezki_Sc_A1_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Sc_A1. Each numbered group saves its three members one at a time, as focus
        /// leaves each editor.
        /// </summary>
        private void EdittableSciezki_Sc_A1_Validated(object sender, EventArgs e)
        {
            // Sc_A1 receives the raw Text. An enabled, writable editor that the user has not
            // modified leaves the record as loaded.
            if (executionControl.BindControls && EdittableSciezki_Sc_A1.Enabled && !EdittableSciezki_Sc_A1.ReadOnly && EdittableSciezki_Sc_A1.IsUserModified)
                tableSciezki.Sc_A1 = ((Control)EdittableSciezki_Sc_A1).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Rok_1, the year of group 1.
        /// </summary>
        private void EdittableSciezki_Rok_1_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Rok_1. The same truncating int cast as for Rok_B applies.
        /// </summary>
        private void EdittableSciezki_Rok_1_Rok_Validated(object sender, EventArgs e)
        {
            // An editor showing 2025 stores 2025. The write happens whenever the four conditions
            // hold, even if the new value equals the one already in Rok_1.Rok.
            if (executionControl.BindControls && EdittableSciezki_Rok_1_Rok.Enabled && !EdittableSciezki_Rok_1_Rok.ReadOnly && EdittableSciezki_Rok_1_Rok.IsUserModified)
                tableSciezki.Rok_1.Rok = (int)EdittableSciezki_Rok_1_Rok.Value;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_1_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Opis_1, the last control of group 1.
        /// </summary>
        private void EdittableSciezki_Opis_1_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Opis_1. ExecuteFlow is told that the move went from Opis_1 to whichever
        /// control is active now.
        /// </summary>
        private void EdittableSciezki_Opis_1_Validated(object sender, EventArgs e)
        {
            // Opis_1 is stored as raw Text. Its index must match the Opis_1 used in BindControls,
            // or edits would land in a different group from the one displayed.
            if (executionControl.BindControls && EdittableSciezki_Opis_1.Enabled && !EdittableSciezki_Opis_1.ReadOnly && EdittableSciezki_Opis_1.IsUserModified)
                tableSciezki.Opis_1 = ((Control)EdittableSciezki_Opis_1).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Opis_1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Sc_A2, which opens group 2.
        /// </summary>
        private void EdittableSciezki_Sc_A2_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Sc_A2. Its write-then-flow order matches group 1.
        /// </summary>
        private void EdittableSciezki_Sc_A2_Validated(object sender, EventArgs e)
        {
            // Only Sc_A2 is written. The other members of group 2 are saved by their own handlers.
            if (executionControl.BindControls && EdittableSciezki_Sc_A2.Enabled && !EdittableSciezki_Sc_A2.ReadOnly && EdittableSciezki_Sc_A2.IsUserModified)
                tableSciezki.Sc_A2 = ((Control)EdittableSciezki_Sc_A2).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A2;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Rok_2, the year of group 2.
        /// </summary>
        private void EdittableSciezki_Rok_2_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Rok_2. A user edit becomes an int before it is stored.
        /// </summary>
        private void EdittableSciezki_Rok_2_Rok_Validated(object sender, EventArgs e)
        {
            // The cast truncates, so 2030.4 is stored as 2030. Out-of-range input throws before
            // Rok_2.Rok changes.
            if (executionControl.BindControls && EdittableSciezki_Rok_2_Rok.Enabled && !EdittableSciezki_Rok_2_Rok.ReadOnly && EdittableSciezki_Rok_2_Rok.IsUserModified)
                tableSciezki.Rok_2.Rok = (int)EdittableSciezki_Rok_2_Rok.Value;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_2_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Opis_2.
        /// </summary>
        private void EdittableSciezki_Opis_2_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Opis_2. This is the last member of group 2.
        /// </summary>
        private void EdittableSciezki_Opis_2_Validated(object sender, EventArgs e)
        {
            // Opis_2 takes the raw Text under the usual four conditions. In select mode ReadOnly
            // blocks the write.
            if (executionControl.BindControls && EdittableSciezki_Opis_2.Enabled && !EdittableSciezki_Opis_2.ReadOnly && EdittableSciezki_Opis_2.IsUserModified)
                tableSciezki.Opis_2 = ((Control)EdittableSciezki_Opis_2).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Opis_2;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Sc_A3, which opens group 3.
        /// </summary>
        private void EdittableSciezki_Sc_A3_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Sc_A3. The record update comes before the call to ExecuteFlow.
        /// </summary>
        private void EdittableSciezki_Sc_A3_Validated(object sender, EventArgs e)
        {
            // Sc_A3 is stored as raw Text. It is not checked against Sc_A1 or Sc_A2, so the same
            // text may appear in several groups.
            if (executionControl.BindControls && EdittableSciezki_Sc_A3.Enabled && !EdittableSciezki_Sc_A3.ReadOnly && EdittableSciezki_Sc_A3.IsUserModified)
                tableSciezki.Sc_A3 = ((Control)EdittableSciezki_Sc_A3).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A3;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Rok_3, the year of group 3.
        /// </summary>
        private void EdittableSciezki_Rok_3_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Rok_3. It follows the same rules as every other year editor in this file.
        /// </summary>
        private void EdittableSciezki_Rok_3_Rok_Validated(object sender, EventArgs e)
        {
            // Rok_3.Rok gets the truncated int: an editor value of 1999.99 is stored as 1999.
            if (executionControl.BindControls && EdittableSciezki_Rok_3_Rok.Enabled && !EdittableSciezki_Rok_3_Rok.ReadOnly && EdittableSciezki_Rok_3_Rok.IsUserModified)
                tableSciezki.Rok_3.Rok = (int)EdittableSciezki_Rok_3_Rok.Value;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_3_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Opis_3.
        /// </summary>
        private void EdittableSciezki_Opis_3_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Opis_3. It closes group 3 and reports the focus move.
        /// </summary>
        private void EdittableSciezki_Opis_3_Validated(object sender, EventArgs e)
        {
            // Opis_3 receives the raw Text. A control that only had focus and was not edited by
            // the user leaves the record unchanged.
            if (executionControl.BindControls && EdittableSciezki_Opis_3.Enabled && !EdittableSciezki_Opis_3.ReadOnly && EdittableSciezki_Opis_3.IsUserModified)
                tableSciezki.Opis_3 = ((Control)EdittableSciezki_Opis_3).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Opis_3;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Sc_A4, which opens group 4.
        /// </summary>
        private void EdittableSciezki_Sc_A4_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Sc_A4. It is handled exactly like the earlier Sc_A editors.
        /// </summary>
        private void EdittableSciezki_Sc_A4_Validated(object sender, EventArgs e)
        {
            // Sc_A4 is written only when binding is on, the control is enabled, it is not
            // read-only and the user modified it.
            if (executionControl.BindControls && EdittableSciezki_Sc_A4.Enabled && !EdittableSciezki_Sc_A4.ReadOnly && EdittableSciezki_Sc_A4.IsUserModified)
                tableSciezki.Sc_A4 = ((Control)EdittableSciezki_Sc_A4).Text;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Sc_A4;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry into Rok_4, the year of group 4.
        /// </summary>
        private void EdittableSciezki_Rok_4_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated for Rok_4, the last handler in this file. It follows the same two-step order:
        /// update the record, then run the flow.
        /// </summary>
        private void EdittableSciezki_Rok_4_Rok_Validated(object sender, EventArgs e)
        {
            // Stores the decimal editor value into Rok_4.Rok as an int, truncating any fraction
            // toward zero. Rok_4 must be non-null, and an out-of-range value throws
            // OverflowException before PreviousControl or ExecuteFlow are reached.
            if (executionControl.BindControls && EdittableSciezki_Rok_4_Rok.Enabled && !EdittableSciezki_Rok_4_Rok.ReadOnly && EdittableSciezki_Rok_4_Rok.IsUserModified)
                tableSciezki.Rok_4.Rok = (int)EdittableSciezki_Rok_4_Rok.Value;
            this.executionControl.PreviousControl = (Control)EdittableSciezki_Rok_4_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


    }
}
