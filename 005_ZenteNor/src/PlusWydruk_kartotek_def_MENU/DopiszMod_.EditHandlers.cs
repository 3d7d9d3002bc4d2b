/*
 * Keeps a set of text fields on the DopiszMod_ form in step with the Tak_Nie_P members of their
 * VE_ value objects, and drives the form's flow engine as focus moves between them. Each field has
 * an Enter handler and a Validated handler. Enter records the field as executionControl's current
 * control and empties the status message when HasControlChanged returns true. Validated takes only
 * an enabled, editable, user-modified field with BindControls on, passes its text through
 * Common.FindRangedText and writes the result to both the value object and the control. Every
 * Validated handler then records the field as PreviousControl and the active control as
 * CurrentControl, and calls ExecuteFlow. All handlers share the one executionControl instance, so
 * the order of these assignments matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
    public partial class DopiszMod_ : Form
    {
        /// <summary>
        /// Runs after the Potencjalne_stawk field passes validation. The guard has four parts:
        /// BindControls must be on, the field must be enabled and not read-only, and IsUserModified
        /// must be set. If any part fails, the text is left as it is, but the bookkeeping and
        /// ExecuteFlow below still run. For example, when the user only tabs through without
        /// typing, IsUserModified is false and only the flow steps run.
        /// </summary>
        private void EditVE_Potencjalne_stawk_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Potencjalne_stawk_Tak_Nie_P.Enabled
                && !EditVE_Potencjalne_stawk_Tak_Nie_P.ReadOnly && EditVE_Potencjalne_stawk_Tak_Nie_P.IsUserModified)
            {
                // FindRangedText gets three inputs: the typed text, the value now held in
                // Tak_Nie_P_String and the allowed range. The string it returns replaces the
                // user's entry in the next two steps.
                string rangedText = Common.FindRangedText(EditVE_Potencjalne_stawk_Tak_Nie_P.Text,
                    VE_Potencjalne_stawk.Tak_Nie_P_String, VE_Potencjalne_stawk.range_Tak_Nie_P);
                // The value object is written first, then the control, so both hold the same
                // returned string. Without either line, the screen and VE_Potencjalne_stawk could
                // disagree.
                VE_Potencjalne_stawk.Tak_Nie_P_String = rangedText;
                EditVE_Potencjalne_stawk_Tak_Nie_P.Text = rangedText;
            }
            // PreviousControl is set to this field by name rather than from sender, and before
            // CurrentControl is overwritten. That way the flow engine gets both the field that was
            // left and the control that holds focus now.
            executionControl.PreviousControl = EditVE_Potencjalne_stawk_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives the form, the validated field and the active control. It runs
            // even when the guarded block was skipped, so flow logic fires on every pass through
            // this handler.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks the entered field as executionControl's current control. CurrentControl is
        /// assigned before HasControlChanged is called, so the check already sees the field just
        /// entered.
        /// </summary>
        private void EditVE_Wyposazenie_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            // When HasControlChanged returns false, the status message is left as it was. When it
            // returns true, FormStack.Stack.MainHandlers gets an empty string as the new message.
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Follows the same pattern for VE_Wyposazenie. The range step runs only for an enabled,
        /// editable, user-modified field with BindControls on. The flow bookkeeping after the block
        /// runs in every case.
        /// </summary>
        private void EditVE_Wyposazenie_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Wyposazenie_Tak_Nie_P.Enabled && !EditVE_Wyposazenie_Tak_Nie_P.ReadOnly
                && EditVE_Wyposazenie_Tak_Nie_P.IsUserModified)
            {
                // The stored VE_Wyposazenie value goes to FindRangedText alongside the typed text
                // and range_Tak_Nie_P, so the call sees the value from before the edit as well as
                // the new entry.
                string rangedText = Common.FindRangedText(EditVE_Wyposazenie_Tak_Nie_P.Text,
                    VE_Wyposazenie.Tak_Nie_P_String, VE_Wyposazenie.range_Tak_Nie_P);
                VE_Wyposazenie.Tak_Nie_P_String = rangedText;
                // Writing the result back to the control replaces what the user typed with the
                // string FindRangedText returned.
                EditVE_Wyposazenie_Tak_Nie_P.Text = rangedText;
            }
            // This must be set before CurrentControl changes, so that executionControl holds the
            // field being left and the control being entered at the same time.
            executionControl.PreviousControl = EditVE_Wyposazenie_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Zezonowosc field. It records the sender as the current control,
        /// then empties the status message if HasControlChanged returns true.
        /// </summary>
        private void EditVE_Zezonowosc_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Zezonowosc. A disabled or read-only field, a field the
        /// user did not change, or BindControls being off each skip the range step. The flow step
        /// still runs.
        /// </summary>
        private void EditVE_Zezonowosc_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Zezonowosc_Tak_Nie_P.Enabled && !EditVE_Zezonowosc_Tak_Nie_P.ReadOnly
                && EditVE_Zezonowosc_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Zezonowosc_Tak_Nie_P.Text,
                    VE_Zezonowosc.Tak_Nie_P_String, VE_Zezonowosc.range_Tak_Nie_P);
                // The value object and the control get the same returned string, so they match
                // once this block ends.
                VE_Zezonowosc.Tak_Nie_P_String = rangedText;
                EditVE_Zezonowosc_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Zezonowosc_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            // The validated field is passed as sender, and ActiveControl is passed as the control
            // that now has focus.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Dekretacja_kont field. The assignment comes first so
        /// HasControlChanged checks against this field.
        /// </summary>
        private void EditVE_Dekretacja_kont_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Dekretacja_kont. It applies FindRangedText to a user edit
        /// and then hands control to the flow engine.
        /// </summary>
        private void EditVE_Dekretacja_kont_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Dekretacja_kont_Tak_Nie_P.Enabled && !EditVE_Dekretacja_kont_Tak_Nie_P.ReadOnly
                && EditVE_Dekretacja_kont_Tak_Nie_P.IsUserModified)
            {
                // The range passed here is VE_Dekretacja_kont.range_Tak_Nie_P. Each field uses its
                // own object's range, not one shared by the form.
                string rangedText = Common.FindRangedText(EditVE_Dekretacja_kont_Tak_Nie_P.Text,
                    VE_Dekretacja_kont.Tak_Nie_P_String, VE_Dekretacja_kont.range_Tak_Nie_P);
                VE_Dekretacja_kont.Tak_Nie_P_String = rangedText;
                EditVE_Dekretacja_kont_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Dekretacja_kont_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Inwenatr field. It updates CurrentControl and may empty the shared
        /// status message.
        /// </summary>
        private void EditVE_Inwenatr_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Inwenatr. It has the same four-part guard, then runs
        /// PreviousControl, CurrentControl and ExecuteFlow in that order.
        /// </summary>
        private void EditVE_Inwenatr_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Inwenatr_Tak_Nie_P.Enabled && !EditVE_Inwenatr_Tak_Nie_P.ReadOnly
                && EditVE_Inwenatr_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Inwenatr_Tak_Nie_P.Text,
                    VE_Inwenatr.Tak_Nie_P_String, VE_Inwenatr.range_Tak_Nie_P);
                VE_Inwenatr.Tak_Nie_P_String = rangedText;
                EditVE_Inwenatr_Tak_Nie_P.Text = rangedText;
            }
            // The order of these three statements matters. ExecuteFlow runs last, so it sees both
            // controls already updated.
            executionControl.PreviousControl = EditVE_Inwenatr_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Ilosc_kont_MPK field. It sets CurrentControl from sender, then
        /// calls HasControlChanged.
        /// </summary>
        private void EditVE_Ilosc_kont_MPK_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Ilosc_kont_MPK. The model string changes only when the
        /// user has edited an enabled, editable field while BindControls is on.
        /// </summary>
        private void EditVE_Ilosc_kont_MPK_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Ilosc_kont_MPK_Tak_Nie_P.Enabled && !EditVE_Ilosc_kont_MPK_Tak_Nie_P.ReadOnly
                && EditVE_Ilosc_kont_MPK_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Ilosc_kont_MPK_Tak_Nie_P.Text,
                    VE_Ilosc_kont_MPK.Tak_Nie_P_String, VE_Ilosc_kont_MPK.range_Tak_Nie_P);
                // Updating the model here keeps VE_Ilosc_kont_MPK.Tak_Nie_P_String equal to the
                // text the control shows after validation.
                VE_Ilosc_kont_MPK.Tak_Nie_P_String = rangedText;
                EditVE_Ilosc_kont_MPK_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Ilosc_kont_MPK_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Czesci_skladowe field. It tracks the current control and resets
        /// the status message when HasControlChanged returns true.
        /// </summary>
        private void EditVE_Czesci_skladowe_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Czesci_skladowe. It applies FindRangedText to a user edit,
        /// then runs the flow step whether or not the guard passed.
        /// </summary>
        private void EditVE_Czesci_skladowe_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Czesci_skladowe_Tak_Nie_P.Enabled && !EditVE_Czesci_skladowe_Tak_Nie_P.ReadOnly
                && EditVE_Czesci_skladowe_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Czesci_skladowe_Tak_Nie_P.Text,
                    VE_Czesci_skladowe.Tak_Nie_P_String, VE_Czesci_skladowe.range_Tak_Nie_P);
                VE_Czesci_skladowe.Tak_Nie_P_String = rangedText;
                EditVE_Czesci_skladowe_Tak_Nie_P.Text = rangedText;
            }
            // The field is named directly here, although sender refers to the same control when
            // this handler is wired to it.
            executionControl.PreviousControl = EditVE_Czesci_skladowe_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Powierchnia field. It records sender as the current control before
        /// checking for a change.
        /// </summary>
        private void EditVE_Powierchnia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Powierchnia. It normalises the text through FindRangedText
        /// when the guard passes, then passes focus information to ExecuteFlow.
        /// </summary>
        private void EditVE_Powierchnia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Powierchnia_Tak_Nie_P.Enabled && !EditVE_Powierchnia_Tak_Nie_P.ReadOnly
                && EditVE_Powierchnia_Tak_Nie_P.IsUserModified)
            {
                // The current model value and range_Tak_Nie_P come from VE_Powierchnia, so the
                // result depends on that object's state at this moment.
                string rangedText = Common.FindRangedText(EditVE_Powierchnia_Tak_Nie_P.Text,
                    VE_Powierchnia.Tak_Nie_P_String, VE_Powierchnia.range_Tak_Nie_P);
                VE_Powierchnia.Tak_Nie_P_String = rangedText;
                EditVE_Powierchnia_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Powierchnia_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Data_zakupu field. It follows the same
        /// CurrentControl-then-HasControlChanged sequence as the other Enter handlers.
        /// </summary>
        private void EditVE_Data_zakupu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Data_zakupu. Text that was only set from code, without a
        /// user edit, is not passed through FindRangedText.
        /// </summary>
        private void EditVE_Data_zakupu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Data_zakupu_Tak_Nie_P.Enabled && !EditVE_Data_zakupu_Tak_Nie_P.ReadOnly
                && EditVE_Data_zakupu_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Data_zakupu_Tak_Nie_P.Text,
                    VE_Data_zakupu.Tak_Nie_P_String, VE_Data_zakupu.range_Tak_Nie_P);
                VE_Data_zakupu.Tak_Nie_P_String = rangedText;
                EditVE_Data_zakupu_Tak_Nie_P.Text = rangedText;
            }
            // Records the field being left so that the flow started below can act on it.
            executionControl.PreviousControl = EditVE_Data_zakupu_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Opis_cz_sklad field. The status message is emptied only when
        /// HasControlChanged returns true.
        /// </summary>
        private void EditVE_Opis_cz_sklad_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Opis_cz_sklad. It writes the FindRangedText result to the
        /// model and the control, then runs the flow step.
        /// </summary>
        private void EditVE_Opis_cz_sklad_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Opis_cz_sklad_Tak_Nie_P.Enabled && !EditVE_Opis_cz_sklad_Tak_Nie_P.ReadOnly
                && EditVE_Opis_cz_sklad_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Opis_cz_sklad_Tak_Nie_P.Text,
                    VE_Opis_cz_sklad.Tak_Nie_P_String, VE_Opis_cz_sklad.range_Tak_Nie_P);
                // Both assignments use the single rangedText value, so the two copies cannot
                // differ after this step.
                VE_Opis_cz_sklad.Tak_Nie_P_String = rangedText;
                EditVE_Opis_cz_sklad_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Opis_cz_sklad_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Kubatura field. It sets CurrentControl from sender and may empty
        /// the status message.
        /// </summary>
        private void EditVE_Kubatura_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Kubatura. The guard is checked once; if it fails, neither
        /// VE_Kubatura nor the control text is touched.
        /// </summary>
        private void EditVE_Kubatura_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Kubatura_Tak_Nie_P.Enabled && !EditVE_Kubatura_Tak_Nie_P.ReadOnly
                && EditVE_Kubatura_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Kubatura_Tak_Nie_P.Text,
                    VE_Kubatura.Tak_Nie_P_String, VE_Kubatura.range_Tak_Nie_P);
                VE_Kubatura.Tak_Nie_P_String = rangedText;
                EditVE_Kubatura_Tak_Nie_P.Text = rangedText;
            }
            // CurrentControl is overwritten with ActiveControl right after this, so it may differ
            // from the value the Enter handler set.
            executionControl.PreviousControl = EditVE_Kubatura_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Data_przychodu field. The cast of sender to Control assumes the
        /// handler is wired to a Control.
        /// </summary>
        private void EditVE_Data_przychodu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Data_przychodu. It applies FindRangedText to a user edit,
        /// then updates the flow state and runs ExecuteFlow.
        /// </summary>
        private void EditVE_Data_przychodu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Data_przychodu_Tak_Nie_P.Enabled && !EditVE_Data_przychodu_Tak_Nie_P.ReadOnly
                && EditVE_Data_przychodu_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Data_przychodu_Tak_Nie_P.Text,
                    VE_Data_przychodu.Tak_Nie_P_String, VE_Data_przychodu.range_Tak_Nie_P);
                // Model update first, then the display, matching the order used by every Validated
                // handler in this file.
                VE_Data_przychodu.Tak_Nie_P_String = rangedText;
                EditVE_Data_przychodu_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Data_przychodu_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Daty_cz_sklad field. It records the entered control and resets the
        /// status message when HasControlChanged returns true.
        /// </summary>
        private void EditVE_Daty_cz_sklad_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Daty_cz_sklad. It has the same four-part guard and the
        /// same unconditional flow step as the handlers above.
        /// </summary>
        private void EditVE_Daty_cz_sklad_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Daty_cz_sklad_Tak_Nie_P.Enabled && !EditVE_Daty_cz_sklad_Tak_Nie_P.ReadOnly
                && EditVE_Daty_cz_sklad_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Daty_cz_sklad_Tak_Nie_P.Text,
                    VE_Daty_cz_sklad.Tak_Nie_P_String, VE_Daty_cz_sklad.range_Tak_Nie_P);
                VE_Daty_cz_sklad.Tak_Nie_P_String = rangedText;
                EditVE_Daty_cz_sklad_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Daty_cz_sklad_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives this form, so the flow engine acts on this DopiszMod_ instance.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Pojemnosc field. It updates CurrentControl before
        /// HasControlChanged is called.
        /// </summary>
        private void EditVE_Pojemnosc_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Pojemnosc. A user edit is passed through FindRangedText
        /// with VE_Pojemnosc's stored value and range.
        /// </summary>
        private void EditVE_Pojemnosc_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Pojemnosc_Tak_Nie_P.Enabled && !EditVE_Pojemnosc_Tak_Nie_P.ReadOnly
                && EditVE_Pojemnosc_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Pojemnosc_Tak_Nie_P.Text,
                    VE_Pojemnosc.Tak_Nie_P_String, VE_Pojemnosc.range_Tak_Nie_P);
                VE_Pojemnosc.Tak_Nie_P_String = rangedText;
                EditVE_Pojemnosc_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Pojemnosc_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Data_rozchodu field. It tracks focus and may empty the status
        /// message.
        /// </summary>
        private void EditVE_Data_rozchodu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Data_rozchodu. Guarded range handling is followed by the
        /// flow step, which runs in every case.
        /// </summary>
        private void EditVE_Data_rozchodu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Data_rozchodu_Tak_Nie_P.Enabled && !EditVE_Data_rozchodu_Tak_Nie_P.ReadOnly
                && EditVE_Data_rozchodu_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Data_rozchodu_Tak_Nie_P.Text,
                    VE_Data_rozchodu.Tak_Nie_P_String, VE_Data_rozchodu.range_Tak_Nie_P);
                VE_Data_rozchodu.Tak_Nie_P_String = rangedText;
                EditVE_Data_rozchodu_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Data_rozchodu_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Dokumenty_arch field. It sets CurrentControl and checks
        /// HasControlChanged.
        /// </summary>
        private void EditVE_Dokumenty_arch_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Dokumenty_arch. It writes the FindRangedText result to the
        /// model and the control, then runs the flow.
        /// </summary>
        private void EditVE_Dokumenty_arch_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Dokumenty_arch_Tak_Nie_P.Enabled && !EditVE_Dokumenty_arch_Tak_Nie_P.ReadOnly
                && EditVE_Dokumenty_arch_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Dokumenty_arch_Tak_Nie_P.Text,
                    VE_Dokumenty_arch.Tak_Nie_P_String, VE_Dokumenty_arch.range_Tak_Nie_P);
                VE_Dokumenty_arch.Tak_Nie_P_String = rangedText;
                EditVE_Dokumenty_arch_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Dokumenty_arch_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Nazwa_zakladu field. It follows the same focus-tracking and
        /// status-message sequence.
        /// </summary>
        private void EditVE_Nazwa_zakladu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Nazwa_zakladu. A user edit to an enabled, editable field
        /// is passed through FindRangedText before ExecuteFlow runs.
        /// </summary>
        private void EditVE_Nazwa_zakladu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Nazwa_zakladu_Tak_Nie_P.Enabled && !EditVE_Nazwa_zakladu_Tak_Nie_P.ReadOnly
                && EditVE_Nazwa_zakladu_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Nazwa_zakladu_Tak_Nie_P.Text,
                    VE_Nazwa_zakladu.Tak_Nie_P_String, VE_Nazwa_zakladu.range_Tak_Nie_P);
                VE_Nazwa_zakladu.Tak_Nie_P_String = rangedText;
                EditVE_Nazwa_zakladu_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Nazwa_zakladu_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Data_przyj_do_ekp field. It records the current control and may
        /// empty the status message.
        /// </summary>
        private void EditVE_Data_przyj_do_ekp_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Data_przyj_do_ekp. It has the same four-part guard, the
        /// range step, and the unconditional flow step.
        /// </summary>
        private void EditVE_Data_przyj_do_ekp_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Data_przyj_do_ekp_Tak_Nie_P.Enabled && !EditVE_Data_przyj_do_ekp_Tak_Nie_P.ReadOnly
                && EditVE_Data_przyj_do_ekp_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Data_przyj_do_ekp_Tak_Nie_P.Text,
                    VE_Data_przyj_do_ekp.Tak_Nie_P_String, VE_Data_przyj_do_ekp.range_Tak_Nie_P);
                VE_Data_przyj_do_ekp.Tak_Nie_P_String = rangedText;
                EditVE_Data_przyj_do_ekp_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Data_przyj_do_ekp_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Dokum_roku_ubiegl field. The check runs after CurrentControl
        /// points at this field.
        /// </summary>
        private void EditVE_Dokum_roku_ubiegl_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Dokum_roku_ubiegl. The model and the control receive the
        /// same FindRangedText result, then ExecuteFlow runs.
        /// </summary>
        private void EditVE_Dokum_roku_ubiegl_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Dokum_roku_ubiegl_Tak_Nie_P.Enabled && !EditVE_Dokum_roku_ubiegl_Tak_Nie_P.ReadOnly
                && EditVE_Dokum_roku_ubiegl_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Dokum_roku_ubiegl_Tak_Nie_P.Text,
                    VE_Dokum_roku_ubiegl.Tak_Nie_P_String, VE_Dokum_roku_ubiegl.range_Tak_Nie_P);
                VE_Dokum_roku_ubiegl.Tak_Nie_P_String = rangedText;
                EditVE_Dokum_roku_ubiegl_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Dokum_roku_ubiegl_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Nazwa_stanowiska field. It sets CurrentControl and may empty the
        /// status message.
        /// </summary>
        private void EditVE_Nazwa_stanowiska_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Nazwa_stanowiska. A user edit is normalised through
        /// FindRangedText, followed by the flow bookkeeping.
        /// </summary>
        private void EditVE_Nazwa_stanowiska_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Nazwa_stanowiska_Tak_Nie_P.Enabled && !EditVE_Nazwa_stanowiska_Tak_Nie_P.ReadOnly
                && EditVE_Nazwa_stanowiska_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Nazwa_stanowiska_Tak_Nie_P.Text,
                    VE_Nazwa_stanowiska.Tak_Nie_P_String, VE_Nazwa_stanowiska.range_Tak_Nie_P);
                VE_Nazwa_stanowiska.Tak_Nie_P_String = rangedText;
                EditVE_Nazwa_stanowiska_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Nazwa_stanowiska_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Data_inwent field. It has the same CurrentControl update and
        /// HasControlChanged check.
        /// </summary>
        private void EditVE_Data_inwent_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Validated handler bound to VE_Data_inwent. It has the same guard and range step, and
        /// ExecuteFlow runs whether or not the guard passed.
        /// </summary>
        private void EditVE_Data_inwent_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Data_inwent_Tak_Nie_P.Enabled && !EditVE_Data_inwent_Tak_Nie_P.ReadOnly
                && EditVE_Data_inwent_Tak_Nie_P.IsUserModified)
            {
                string rangedText = Common.FindRangedText(EditVE_Data_inwent_Tak_Nie_P.Text,
                    VE_Data_inwent.Tak_Nie_P_String, VE_Data_inwent.range_Tak_Nie_P);
                VE_Data_inwent.Tak_Nie_P_String = rangedText;
                EditVE_Data_inwent_Tak_Nie_P.Text = rangedText;
            }
            executionControl.PreviousControl = EditVE_Data_inwent_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
    }
}
