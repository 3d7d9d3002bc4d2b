/*
 * Keeps the form's print-option variables in step with its editors, checkboxes, a radio panel and
 * buttons, and passes each focus move to the shared executionControl flow engine. Every control
 * follows the same cycle. Its Enter handler records it as the current control and, when
 * executionControl reports a change, sets the status line text. Its Validated handler records it
 * as the previous control, records the newly active control as current, and then calls
 * ExecuteFlow. CheckedChanged handlers copy box or panel state into a Tak_Nie_P flag or into
 * VE_Porzadek on every change, while the two text editors copy their text only after binding
 * checks. The numbered buttons focus the control recorded before them, queue a zoom key event and
 * call ProcessKeys in the same handler.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;

    /// <summary>
    /// Form Online.
    /// </summary>
    public partial class Online : Form
    {
        /// <summary>
        /// Runs when focus leaves the index editor after validation has passed. It writes the typed
        /// text into qNrInwDO.S_Indeks before the flow engine is called, so any flow step started
        /// from here already sees the new value.
        /// </summary>
        private void EditqNrInwDO_S_Indeks_Validated(object sender, EventArgs e)
        {
            // The write-back needs all four conditions: binding is on, and the editor is enabled,
            // editable and changed by the user. For example, a read-only editor, or one whose text
            // was only set by code, leaves qNrInwDO.S_Indeks as it was, but the focus bookkeeping
            // and the flow call below still run.
            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
            {
                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
            }
            // Both assignments come before ExecuteFlow, so by the time it runs the engine holds
            // the editor just left as the previous control and the control now receiving focus as
            // the current one.
            executionControl.PreviousControl = (Control)EditqNrInwDO_S_Indeks;
            executionControl.CurrentControl = ActiveControl;
            // The sender and ActiveControl are also passed directly. Here the sender is the index
            // editor itself, so the arguments match what was just stored in PreviousControl and
            // CurrentControl.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks the VE_Znak_CzSkl editor as current before HasControlChanged is asked, so the
        /// check runs after the new current control is stored.
        /// </summary>
        private void EditVE_Znak_CzSkl_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                // An empty message clears any hint left on the status line, while most checkboxes
                // further down show a Space-key hint instead. When HasControlChanged reports
                // false, the status line is left as it is.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Follows the same write-back rule as the index editor, but the text goes into the form
        /// member VE_Znak_CzSkl rather than into a field of qNrInwDO.
        /// </summary>
        private void EditVE_Znak_CzSkl_Validated(object sender, EventArgs e)
        {
            // A disabled or read-only editor, or text the user did not change, leaves
            // VE_Znak_CzSkl unchanged. The focus bookkeeping and the flow call after the if-block
            // still run in every case.
            if (executionControl.BindControls && EditVE_Znak_CzSkl.Enabled && !EditVE_Znak_CzSkl.ReadOnly && EditVE_Znak_CzSkl.IsUserModified)
            {
                VE_Znak_CzSkl = EditVE_Znak_CzSkl.Text;
            }
            executionControl.PreviousControl = (Control)EditVE_Znak_CzSkl;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the DrukNrDalrafen box. Unlike most checkboxes in this form, it clears
        /// the status line instead of showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_DrukNrDalrafen_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Checkbox Validated handlers copy no value. The flag has already been written by
        /// CheckedChanged, so this handler only records focus and runs the flow.
        /// </summary>
        private void CheckBoxVE_DrukNrDalrafen_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukNrDalrafen_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The flag is written on every toggle, whether by the user or by code, and without the
        /// binding checks the text fields use. VE_DrukNrDalrafen.Tak_Nie_P therefore always follows the
        /// box state.
        /// </summary>
        private void CheckBoxVE_DrukNrDalrafen_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_DrukNrDalrafen.Tak_Nie_P = CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// The radio panel takes part in the same focus cycle as the other controls and clears the
        /// status line when it is entered.
        /// </summary>
        private void RadioPanelVE_Porzadek_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Leaving the panel runs the flow with the panel as the previous control. If the user
        /// picked another option while inside, VE_Porzadek was already updated by CheckedChanged
        /// before this point.
        /// </summary>
        private void RadioPanelVE_Porzadek_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)RadioPanelVE_Porzadek;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Copies the panel's Value into VE_Porzadek on every change of selection, with no binding
        /// or user-modified check. A selection changed by code therefore updates VE_Porzadek as
        /// well.
        /// </summary>
        private void RadioPanelVE_Porzadek_CheckedChanged(object sender, EventArgs e)
        {
            VE_Porzadek = RadioPanelVE_Porzadek.Value;
        }

        /// <summary>
        /// From this box on, most checkboxes put a hint on the status line that the Space key
        /// toggles the option, shown only when HasControlChanged reports true.
        /// </summary>
        private void CheckBoxVE_DrukSkladKom_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Standard leave step for the DrukSkladKom box: the box becomes the previous control,
        /// whatever now has focus becomes current, and then ExecuteFlow runs.
        /// </summary>
        private void CheckBoxVE_DrukSkladKom_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukSkladKom_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Ticking the box sets VE_DrukSkladKom.Tak_Nie_P to true and clearing it sets false, so
        /// after every change the flag equals Checked.
        /// </summary>
        private void CheckBoxVE_DrukSkladKom_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_DrukSkladKom.Tak_Nie_P = CheckBoxVE_DrukSkladKom_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the DrukDatyRozpZak box. It shows the Space-key hint on the status
        /// line.
        /// </summary>
        private void CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        /// <summary>
        /// Leaving the DrukDatyRozpZak box records it as the previous control before ExecuteFlow
        /// runs with the newly active control.
        /// </summary>
        private void CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// When the user toggles the box while it has focus, this handler runs before focus leaves.
        /// The flag is therefore already current when the Validated handler runs the flow.
        /// </summary>
        private void CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_DrukDatyRozpZak.Tak_Nie_P = CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the GlowkaNaStr box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_GlowkaNaStr_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_GlowkaNaStr_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_GlowkaNaStr_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_GlowkaNaStr_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the GlowkaNaStr box into VE_GlowkaNaStr.Tak_Nie_P: unchecked gives false and
            // checked gives true.
            VE_GlowkaNaStr.Tak_Nie_P = CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the NalowekNaStr box, showing the Space-key hint when
        /// HasControlChanged reports true.
        /// </summary>
        private void CheckBoxVE_NalowekNaStr_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_NalowekNaStr_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_NalowekNaStr_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Updates VE_NalowekNaStr.Tak_Nie_P on every change, with no check on who made it.
        /// </summary>
        private void CheckBoxVE_NalowekNaStr_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_NalowekNaStr.Tak_Nie_P = CheckBoxVE_NalowekNaStr_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the PodkrPozycje box. It shows the same Space-key hint as its
        /// neighbours.
        /// </summary>
        private void CheckBoxVE_PodkrPozycje_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_PodkrPozycje_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_PodkrPozycje_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_PodkrPozycje_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // VE_PodkrPozycje.Tak_Nie_P follows the PodkrPozycje box after every toggle.
            VE_PodkrPozycje.Tak_Nie_P = CheckBoxVE_PodkrPozycje_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the DrukWart box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_DrukWart_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_DrukWart_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukWart_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_DrukWart_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps VE_DrukWart.Tak_Nie_P equal to the DrukWart box's Checked value.
            VE_DrukWart.Tak_Nie_P = CheckBoxVE_DrukWart_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the DrukNrFabr box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_DrukNrFabr_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_DrukNrFabr_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukNrFabr_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_DrukNrFabr_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps VE_DrukNrFabr.Tak_Nie_P equal to the DrukNrFabr box's Checked value.
            VE_DrukNrFabr.Tak_Nie_P = CheckBoxVE_DrukNrFabr_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Buttons clear the status line on entry, just as the editors do.
        /// </summary>
        private void Button__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// After focus leaves this button, PreviousControl holds the button itself. Any click
        /// handler here would refocus that button until another control's Validated handler
        /// replaces it.
        /// </summary>
        private void Button__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Turns a click into a zoom request for the control recorded in PreviousControl, not for
        /// the button. The order is refocus, then set reentry, then queue the key, then process
        /// keys.
        /// </summary>
        private void Button__Click(object sender, EventArgs e)
        {
            // When PreviousControl is null the refocus is skipped, but the reentry, key and
            // processing steps still run.
            if (executionControl.PreviousControl != null)
            {
                // Runtime.Focus is asked to move focus back to the control left before the button,
                // so the zoom is not aimed at the button itself.
                Runtime.Focus(executionControl.PreviousControl);
            }
            // Called after the refocus and before the key is queued, so reentry is already set
            // when ProcessKeys handles the zoom event.
            executionControl.SetReentryToPreviousControl();
            // The zoom request is put on the Keyboard queue as EventDefs.EventZoom rather than
            // acted on directly in this handler.
            Keyboard.KeyPut(EventDefs.EventZoom);
            // Called straight after the key is queued, inside the click handler. Every button
            // click in this form passes true.
            ProcessKeys(true);
        }

        private void Button__1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Repeats the Button_ zoom sequence unchanged. Each numbered button acts on whatever
        /// control PreviousControl names at the moment of the click, not on a fixed field.
        /// </summary>
        private void Button__1_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Enter handler for the DrukStanSpis box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_DrukStanSpis_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_DrukStanSpis_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukStanSpis_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_DrukStanSpis_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // VE_DrukStanSpis.Tak_Nie_P follows the DrukStanSpis box on every toggle.
            VE_DrukStanSpis.Tak_Nie_P = CheckBoxVE_DrukStanSpis_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Enter handler for the DrukStanKsieg box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_DrukStanKsieg_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_DrukStanKsieg_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DrukStanKsieg_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_DrukStanKsieg_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // VE_DrukStanKsieg.Tak_Nie_P follows the DrukStanKsieg box on every toggle.
            VE_DrukStanKsieg.Tak_Nie_P = CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Checked;
        }

        private void Button__2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__2_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__2;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same zoom sequence as Button_: refocus PreviousControl if it is set, set reentry, queue
        /// EventZoom, then process keys.
        /// </summary>
        private void Button__2_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__3_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__3;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same zoom sequence again. If PreviousControl is null, only the reentry, key queue and
        /// ProcessKeys steps take effect.
        /// </summary>
        private void Button__3_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Enter handler for the Wycenil box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_Wycenil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_Wycenil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_Wycenil_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_Wycenil_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the Wycenil box into VE_Wycenil.Tak_Nie_P.
            VE_Wycenil.Tak_Nie_P = CheckBoxVE_Wycenil_Tak_Nie_P.Checked;
        }

        private void Button__4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__4_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__4;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__4, with the same four steps in the same order.
        /// </summary>
        private void Button__4_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__5_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__5_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__5;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__5. The order of refocus, reentry and key queueing matches the
        /// other buttons.
        /// </summary>
        private void Button__5_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Enter handler for the Sprawdzil box, showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_Sprawdzil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }

        private void CheckBoxVE_Sprawdzil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_Sprawdzil_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_Sprawdzil_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the Sprawdzil box into VE_Sprawdzil.Tak_Nie_P.
            VE_Sprawdzil.Tak_Nie_P = CheckBoxVE_Sprawdzil_Tak_Nie_P.Checked;
        }

        private void Button__6_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__6_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__6;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__6, aimed at the control recorded before the button.
        /// </summary>
        private void Button__6_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__7_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__7_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__7;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__7, aimed at the control recorded before the button.
        /// </summary>
        private void Button__7_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// The Strona box clears the status line on entry instead of showing the Space-key hint.
        /// </summary>
        private void CheckBoxVE_Strona_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void CheckBoxVE_Strona_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_Strona_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_Strona_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the Strona box into VE_Strona.Tak_Nie_P.
            VE_Strona.Tak_Nie_P = CheckBoxVE_Strona_Tak_Nie_P.Checked;
        }

        private void Button__8_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__8_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__8;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__8, with the same four steps.
        /// </summary>
        private void Button__8_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__9_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__9_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__9;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__9, with the same four steps.
        /// </summary>
        private void Button__9_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// The Przeniesienie box clears the status line on entry, like the Strona and
        /// DrukNrDalrafen boxes.
        /// </summary>
        private void CheckBoxVE_Przeniesienie_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void CheckBoxVE_Przeniesienie_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_Przeniesienie_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void CheckBoxVE_Przeniesienie_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the Przeniesienie box into VE_Przeniesienie.Tak_Nie_P.
            VE_Przeniesienie.Tak_Nie_P = CheckBoxVE_Przeniesienie_Tak_Nie_P.Checked;
        }

        private void Button__10_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__10_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__10;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__10, aimed at the control recorded before the button.
        /// </summary>
        private void Button__10_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__11_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__11_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__11;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Zoom click for Button__11, aimed at the control recorded before the button.
        /// </summary>
        private void Button__11_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// The O_K_ button joins the same focus cycle and clears the status line when entered.
        /// </summary>
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Leaving the O_K_ button records it as the previous control and runs the flow with the
        /// control that now has focus.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
    }
}
