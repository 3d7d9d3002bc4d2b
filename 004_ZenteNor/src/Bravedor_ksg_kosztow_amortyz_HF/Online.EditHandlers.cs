/*
 * Connects the Online form's edit boxes, radio panels, check boxes and buttons to the record
 * fields behind them and to the shared executionControl. Enter handlers make the entered control
 * current and, when HasControlChanged reports a change, reset the status line or show a hint.
 * Validated handlers copy a box's value into its record under a guard. They then store the control
 * left and the control entered before ExecuteFlow runs, so the flow sees both ends of the move.
 * Radio panels and check boxes bind in CheckedChanged instead. Buttons return focus to the field
 * that was left, mark it for re-entry, and queue a zoom key event that ProcessKeys then handles.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Report;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
    public partial class Online
    {
        #region Event handlers

        /// <summary>
        /// Month-name field. Unlike the numeric fields, the typed text is not stored as entered. It
        /// is passed through Common.FindRangedText with the current value and the allowed range,
        /// and the result is what both the record and the box end up holding.
        /// </summary>
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(Object sender, System.EventArgs e)
        {
            // The bind step runs only when bindings are on and the user actually edited an
            // enabled, writable box. Otherwise the record keeps its value, but the flow steps
            // below still run.
            if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
            {
                // The record's current value is read here, before the next line overwrites it, so
                // FindRangedText sees the value held before this edit alongside the typed text and
                // the range.
                String controlValue = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
                VE_Naz_m_ca.Nazwa_miesiaca = controlValue;
                // Writing the result back keeps the box showing exactly what
                // VE_Naz_m_ca.Nazwa_miesiaca now holds.
                EditVE_Naz_m_ca_Nazwa_miesiaca.Text = controlValue;
            }
            // Every Validated handler in this file ends with these three steps. PreviousControl is
            // set to the control being left, and CurrentControl to the one now holding focus. Both
            // are set before ExecuteFlow, so the flow runs with state that already reflects this
            // move.
            executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
            // This overwrites the CurrentControl that this box's own Enter handler set earlier, so
            // from here on CurrentControl no longer points at the month-name box.
            executionControl.CurrentControl = ActiveControl;
            // The sender is the control being left. ActiveControl, read after focus has moved, is
            // the one entered.
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        /// <summary>
        /// Every field's Enter handler follows this pattern. CurrentControl is assigned first, so
        /// HasControlChanged is evaluated with this control already current. The status line is
        /// cleared only when that check returns true.
        /// </summary>
        private void EditVE_Rok_Rok_Enter(Object sender, System.EventArgs e)
        {
            // Enter takes the control from sender, while Validated names its own field for
            // PreviousControl. The cast assumes the handler is wired to a Control, so a copied
            // Validated handler must also have its field name changed, but this body would work
            // unchanged.
            executionControl.CurrentControl = (Control) sender;
            // When the check returns false, nothing is written, so any message already on the
            // status line stays there.
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Year field. It uses the same guard as the month name, but the numeric Value is cast
        /// straight to int with no range lookup.
        /// </summary>
        private void EditVE_Rok_Rok_Validated(Object sender, System.EventArgs e)
        {
            // Windows Forms raises Validated only after Validating completes without being
            // cancelled. If a Validating handler cancels the move, neither this bind step nor the
            // flow step below runs for the move.
            if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
            {
                // When BindControls is false, a number typed into the box is not copied, so the
                // box and VE_Rok.Rok can hold different values after focus leaves.
                VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
            }
            executionControl.PreviousControl = EditVE_Rok_Rok;
            executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow runs on every Validated, whether or not the bind step ran, so the flow
            // also fires when focus simply passes through a read-only or untouched year box.
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        /// <summary>
        /// The body is the same as the year field's Enter handler. Only the handler name and its
        /// wiring tie it to the lower month bound.
        /// </summary>
        private void EditqMcOD_Miesiac_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The from/to month and year fields, and the plant, account and classification bounds
        /// below, all follow the year pattern. Each handler writes only its own record, and no
        /// comparison between a lower and an upper bound is made here.
        /// </summary>
        private void EditqMcOD_Miesiac_Validated(Object sender, System.EventArgs e)
        {
            // Each bound field checks its own Enabled, ReadOnly and IsUserModified. Locking one
            // bound therefore leaves its partner still bindable.
            if (executionControl.BindControls && EditqMcOD_Miesiac.Enabled && !EditqMcOD_Miesiac.ReadOnly && EditqMcOD_Miesiac.IsUserModified)
            {
                // No check against a month range happens in this handler, so whatever value the
                // box allows reaches qMcOD.Miesiac after the cast.
                qMcOD.Miesiac = (int)EditqMcOD_Miesiac.Value;
            }
            // Example: the user types 7 and tabs to EditqRokOD_Rok. qMcOD.Miesiac becomes 7,
            // PreviousControl is the month box, CurrentControl is the year box, and ExecuteFlow
            // gets this form, the month box and the year box.
            executionControl.PreviousControl = EditqMcOD_Miesiac;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqRokOD_Rok_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqRokOD_Rok_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRokOD_Rok.Enabled && !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
            {
                // qRokOD is a separate record from qMcOD, so the lower month and lower year are
                // written one at a time, each only when its own box is left.
                qRokOD.Rok = (int)EditqRokOD_Rok.Value;
            }
            executionControl.PreviousControl = EditqRokOD_Rok;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqMcDO_Miesiac_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqMcDO_Miesiac_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqMcDO_Miesiac.Enabled && !EditqMcDO_Miesiac.ReadOnly && EditqMcDO_Miesiac.IsUserModified)
            {
                // The upper month bound's body matches the lower one's except for the record and
                // control names. A change to one bound's binding must be repeated on its partner.
                qMcDO.Miesiac = (int)EditqMcDO_Miesiac.Value;
            }
            executionControl.PreviousControl = EditqMcDO_Miesiac;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqRokDO_Rok_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqRokDO_Rok_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRokDO_Rok.Enabled && !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
            {
                // As with the lower year, only the upper year's record is touched here. A lower
                // year larger than this one is stored without complaint.
                qRokDO.Rok = (int)EditqRokDO_Rok.Value;
            }
            executionControl.PreviousControl = EditqRokDO_Rok;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqZakOD_SY_zakladu_Z_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqZakOD_SY_zakladu_Z_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
            {
                // The plant bounds both go to a field named SY_zakladu_Z, one on qZakOD and one on
                // qZakDO. Like the other numeric bounds, the value is cast to int with no range
                // lookup.
                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqZakDO_SY_zakladu_Z_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqZakDO_SY_zakladu_Z_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
            {
                // The upper plant bound is stored independently of qZakOD.SY_zakladu_Z, so the two
                // values can be entered in any order.
                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqStanKoszOD_Konto_anal__Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqStanKoszOD_Konto_anal__Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
            {
                // The record field and the control both keep the trailing underscore in
                // Konto_anal_. Renaming either side means renaming this Enter and Validated pair
                // and the designer wiring too.
                qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
            }
            executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqStanKoszDO_Konto_anal__Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqStanKoszDO_Konto_anal__Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified)
            {
                // Example: typing 100 here while the lower account bound holds 500 stores 100 in
                // qStanKoszDO.Konto_anal_ and leaves 500 untouched in qStanKoszOD.
                qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
            }
            executionControl.PreviousControl = EditqStanKoszDO_Konto_anal_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqKRSTOD_KRST_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqKRSTOD_KRST_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
            {
                // The KRST bounds are numeric like the account bounds, unlike the asset-group
                // bounds that follow, which are copied as text.
                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
            }
            executionControl.PreviousControl = EditqKRSTOD_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqKRSTDO_KRST_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqKRSTDO_KRST_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
            {
                // Leaving the upper KRST box still ends in the same three flow steps. Nothing here
                // marks it as the last numeric bound of the group.
                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
            }
            executionControl.PreviousControl = EditqKRSTDO_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqRoMajOD_SySlownik_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Asset-group bounds are text fields. Text is stored as typed, with no cast and no range
        /// lookup.
        /// </summary>
        private void EditqRoMajOD_SySlownik_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
            {
                // Text is copied exactly, so an emptied box stores an empty string in
                // qRoMajOD.SySlownik, and leading or trailing spaces are kept.
                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRoMajOD_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void EditqRoMajDO_SySlownik_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditqRoMajDO_SySlownik_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
            {
                // The upper asset-group text is handled identically and independently, so one
                // bound can be empty while the other is filled.
                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRoMajDO_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        /// <summary>
        /// Radio panels clear the status line like the edit boxes, whereas the check boxes show the
        /// Space hint instead.
        /// </summary>
        private void RadioPanelVE_Zbiorowka_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Radio panels bind nothing on Validated, because their value is taken in CheckedChanged.
        /// This step only records the move and runs the flow.
        /// </summary>
        private void RadioPanelVE_Zbiorowka_Validated(Object sender, System.EventArgs e)
        {
            // With no bind step, this only updates PreviousControl and CurrentControl.
            // VE_Zbiorowka has already been set by CheckedChanged at each selection.
            executionControl.PreviousControl = RadioPanelVE_Zbiorowka;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void RadioPanelVE_Zbiorowka_CheckedChanged(Object sender, System.EventArgs e)
        {
            // This runs on every change of selection, with none of the BindControls, Enabled,
            // ReadOnly or user-modified checks the edit boxes use. A selection made from code
            // therefore also reaches VE_Zbiorowka.
            VE_Zbiorowka = RadioPanelVE_Zbiorowka.Value;
        }

        private void RadioPanelVE_Wartosci_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void RadioPanelVE_Wartosci_Validated(Object sender, System.EventArgs e)
        {
            // As with VE_Zbiorowka, leaving the panel does not re-read its Value. The field keeps
            // whatever the last CheckedChanged wrote.
            executionControl.PreviousControl = RadioPanelVE_Wartosci;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void RadioPanelVE_Wartosci_CheckedChanged(Object sender, System.EventArgs e)
        {
            // VE_Wartosci is updated on every selection change, the same way as VE_Zbiorowka.
            VE_Wartosci = RadioPanelVE_Wartosci.Value;
        }

        /// <summary>
        /// On check boxes the status line shows a hint that Space toggles the option, instead of
        /// being cleared.
        /// </summary>
        private void CheckBoxVE_ST_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_ST_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            // The check box Validated steps match the radio panels. The Checked state reached
            // VE_ST.Tak_Nie_P earlier, in CheckedChanged, not here.
            executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // The record flag follows the box on every change, including changes made from code,
            // because no binding guard is applied here. The other check boxes below bind the same
            // way.
            VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
        }

        private void CheckBoxVE_WNP_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            // The same hint text is repeated literally in every check box Enter handler, so
            // changing it means editing each copy.
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_WNP_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // The assignment copies Checked as it is at the moment of the change, so the record
            // reflects the box even before focus leaves it.
            VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
        }

        private void CheckBoxVE_S_Subsyntet_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_S_Subsyntet_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_S_Subsyntet_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_S_Subsyntet_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // The record name VE_S_Subsyntet_ ends in an underscore that the control name lacks,
            // so the control-to-record pairing is not a plain name match.
            VE_S_Subsyntet_.Tak_Nie_P = CheckBoxVE_S_Subsyntet_Tak_Nie_P.Checked;
        }

        private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // Each check box writes Tak_Nie_P on its own record, so the header options are
            // independent flags with no grouping between them.
            VE_Nagl_Zaklad.Tak_Nie_P = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked;
        }

        private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // As with the other check boxes, the flow does not run on this change. It runs only
            // when focus later leaves the box and its Validated fires.
            VE_Nagl_Stanowisko.Tak_Nie_P = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// The Enter and Validated handlers for buttons mirror the field handlers, so leaving a
        /// button also records it as PreviousControl and runs the flow.
        /// </summary>
        private void Button__Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button__Validated(Object sender, System.EventArgs e)
        {
            // The button itself becomes PreviousControl when focus leaves it, in the same way a
            // field does when left.
            executionControl.PreviousControl = Button_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        /// <summary>
        /// Buttons take no action of their own here. Click hands focus back to the field that was
        /// left, marks it for re-entry, then queues a zoom event and processes the key queue, so
        /// the zoom runs with focus back on that field. All six Click handlers are identical, so
        /// nothing here decides which setup opens.
        /// </summary>
        private void Button__Click(Object sender, System.EventArgs e)
        {
            // With no previous control recorded, focus stays where it is, but the re-entry mark
            // and the zoom event still go ahead.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            // The zoom is queued only after the focus and re-entry steps, so when it is processed
            // the field has already been made current again.
            Keyboard.KeyPut(EventDefs.EventZoom);
            // This call comes last, so the queue it works through already holds EventZoom, and
            // focus and the re-entry mark are already in place.
            ProcessKeys(true);
        }

        private void Button__1_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button__1_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void Button__1_Click(Object sender, System.EventArgs e)
        {
            // The same four steps as Button__Click. Nothing about Button__1 itself is read, so the
            // outcome depends only on what PreviousControl holds when the click arrives.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // VE_Naglowki is bound the same way as the earlier check boxes, even though its
            // handlers sit among the button handlers in this list.
            VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
        }

        private void Button__2_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button__2_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__2;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void Button__2_Click(Object sender, System.EventArgs e)
        {
            // When PreviousControl is null, Runtime.Focus is not called, and the zoom is queued
            // with focus wherever the click left it.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__3_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button__3_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__3;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void Button__3_Click(Object sender, System.EventArgs e)
        {
            // Example: the user is in EditqKRSTOD_KRST and clicks Button__3, which moves focus
            // onto the button. The KRST box's Validated sets PreviousControl to that box, so this
            // click refocuses it, marks it for re-entry and sends the zoom there.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void CheckBoxVE_PB_u_m_Tak_Nie_P_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        private void CheckBoxVE_PB_u_m_Tak_Nie_P_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_PB_u_m_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged(Object sender, System.EventArgs e)
        {
            // VE_PB_u_m.Tak_Nie_P tracks every change, so a toggle made with Space is already in
            // the record before the box's Validated runs.
            VE_PB_u_m.Tak_Nie_P = CheckBoxVE_PB_u_m_Tak_Nie_P.Checked;
        }

        private void Button__4_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button__4_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__4;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void Button__4_Click(Object sender, System.EventArgs e)
        {
            // The null check guards only the focus call. SetReentryToPreviousControl and the zoom
            // still run on the next lines either way.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__5_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged() == true)
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button__5_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__5;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        /// <summary>
        /// Pressing Space on this button after tabbing to it still goes through PreviousControl,
        /// which then names the field left on the way to the button.
        /// </summary>
        private void Button__5_Click(Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            // As in every Click handler here, ProcessKeys runs last, after KeyPut has queued
            // EventZoom for the refocused field.
            ProcessKeys(true);
        }

        #endregion
    } //?class Online
} //?namespace AMor.Bravedor_ksg_kosztow_amortyz_HF
