/*
 * Keeps a set of v_ fields and their WinForms editors in step in both directions. BindControls
 * pushes each field into its control and derives Enabled, TabStop, colours and read-only state
 * from P_Tryb, v_Kategoria, the checkbox fields and executionControl.IsSelectMode. Each Enter
 * handler records the focused control on executionControl, and each Validated handler copies a
 * user edit back into its field before recording previous and current control and calling
 * executionControl.ExecuteFlow. Because the write-back comes first, the flow started from
 * Validated sees the value the user just typed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Const;
using static KMPRuntime.Lang.Strings;
using static KMPRuntime.Lang.Converter;

namespace ZenteNor.iDefinicja_ATRYBOTOW_PR
{
    public partial class DodajModyfik_ : UserControl
    {
        #region BIND CONTROLS

        /// <summary>
        /// Applies field state to every control in one pass; the enable rules use only P_Tryb,
        /// v_Kategoria and the trim/case flags, so a change to any of those reaches the other
        /// controls only when this method runs again.
        /// </summary>
        private void BindControls()
        {
            // Returns before touching any control when there is no executionControl or binding is
            // switched off, so the controls keep whatever they last showed.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }

            // Program, Typ and Symbol are editable only in mode "C"; in any other mode they are
            // disabled and skipped by Tab.
            Editv_Program.Enabled = StrEquals(P_Tryb, "C");
            Editv_Program.TabStop = StrEquals(P_Tryb, "C");
            // Colour index: mode "C" with category "D" or "S" gives 32, mode "C" with any other
            // category (e.g. "P") gives 5, and any other mode gives 32. So in mode "C" with
            // category "D" the editor is enabled yet uses index 32.
            Editv_Program.ForeColor = AppConstants.ForeColor(StrEquals(P_Tryb, "C")
                ? (StrEquals(v_Kategoria, "D") || StrEquals(v_Kategoria, "S") ? 32 : 5)
                : 32);
            Editv_Program.BackColor = AppConstants.BackColor(StrEquals(P_Tryb, "C")
                ? (StrEquals(v_Kategoria, "D") || StrEquals(v_Kategoria, "S") ? 32 : 5)
                : 32);
            // In select mode every editor is read-only, and since each Validated handler requires
            // !ReadOnly, nothing typed is copied back to the fields.
            Editv_Program.ReadOnly = executionControl.IsSelectMode;
            Editv_Program.SetTextIfDifferent(v_Program);

            // Same mode and category rules as Editv_Program, applied to the Typ editor.
            Editv_Typ.Enabled = StrEquals(P_Tryb, "C");
            Editv_Typ.TabStop = StrEquals(P_Tryb, "C");
            Editv_Typ.ForeColor = AppConstants.ForeColor(StrEquals(P_Tryb, "C")
                ? (StrEquals(v_Kategoria, "D") || StrEquals(v_Kategoria, "S") ? 32 : 5)
                : 32);
            Editv_Typ.BackColor = AppConstants.BackColor(StrEquals(P_Tryb, "C")
                ? (StrEquals(v_Kategoria, "D") || StrEquals(v_Kategoria, "S") ? 32 : 5)
                : 32);
            Editv_Typ.ReadOnly = executionControl.IsSelectMode;
            Editv_Typ.SetTextIfDifferent(v_Typ);

            // Enabled and colours are not set here for Kategoria, so only its read-only state and
            // text follow the fields.
            Editv_Kategoria.ReadOnly = executionControl.IsSelectMode;
            Editv_Kategoria.SetTextIfDifferent(v_Kategoria);

            // The field-type editor is usable only for category "P"; its Validated handler also
            // checks Enabled, so for other categories a typed value is never stored.
            Editv_Typ_POLA.Enabled = StrEquals(v_Kategoria, "P");
            Editv_Typ_POLA.TabStop = StrEquals(v_Kategoria, "P");
            Editv_Typ_POLA.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "P") ? 5 : 32);
            Editv_Typ_POLA.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "P") ? 5 : 32);
            Editv_Typ_POLA.ReadOnly = executionControl.IsSelectMode;
            Editv_Typ_POLA.SetTextIfDifferent(v_Typ_POLA);

            // Constant " F5 " caption, coloured 32 for category "P" and 95 otherwise; it has no
            // backing field.
            EditEmpty_Name.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "P") ? 32 : 95);
            EditEmpty_Name.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "P") ? 32 : 95);
            EditEmpty_Name.SetTextIfDifferent(" F5 ");

            // Companion caption to the F5 label, using index 13 for category "P" and 95 otherwise.
            EditEmpty_Name_1.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "P") ? 13 : 95);
            EditEmpty_Name_1.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "P") ? 13 : 95);
            EditEmpty_Name_1.SetTextIfDifferent("Wybór pola");

            // Unlike Program and Typ, the Symbol colour depends on mode alone: 5 in mode "C", 32
            // otherwise.
            Editv_Symbol.Enabled = StrEquals(P_Tryb, "C");
            Editv_Symbol.TabStop = StrEquals(P_Tryb, "C");
            Editv_Symbol.ForeColor = AppConstants.ForeColor(StrEquals(P_Tryb, "C") ? 5 : 32);
            Editv_Symbol.BackColor = AppConstants.BackColor(StrEquals(P_Tryb, "C") ? 5 : 32);
            Editv_Symbol.ReadOnly = executionControl.IsSelectMode;
            Editv_Symbol.SetTextIfDifferent(v_Symbol);

            // Opis has no enable rule here; only select mode blocks edits to it.
            Editv_Opis.ReadOnly = executionControl.IsSelectMode;
            Editv_Opis.SetTextIfDifferent(v_Opis);

            Editv_Kolor.ReadOnly = executionControl.IsSelectMode;
            // The numeric editor works in decimal, so the colour field is widened before being
            // shown.
            decimal bindTmp_8_Kolor = v_Kolor;
            Editv_Kolor.SetValueIfDifferent(bindTmp_8_Kolor);

            // This caption is coloured with v_Kolor itself, so changing the colour number changes
            // how the caption is drawn on the next bind.
            EditEmpty_Name_2.ForeColor = AppConstants.ForeColor(v_Kolor);
            EditEmpty_Name_2.BackColor = AppConstants.BackColor(v_Kolor);
            EditEmpty_Name_2.SetTextIfDifferent("W tym kolorze będzie się wyświetlać na podglądzie");

            // Wartosc is disabled for categories "I" and "D" and enabled for all others, including
            // "F".
            Editv_Wartosc.Enabled = !StrEquals(v_Kategoria, "I") && !StrEquals(v_Kategoria, "D");
            Editv_Wartosc.TabStop = !StrEquals(v_Kategoria, "I") && !StrEquals(v_Kategoria, "D");
            Editv_Wartosc.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "D") || StrEquals(v_Kategoria, "I") ? 32 : 5);
            Editv_Wartosc.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "D") || StrEquals(v_Kategoria, "I") ? 32 : 5);
            Editv_Wartosc.ReadOnly = executionControl.IsSelectMode;
            Editv_Wartosc.SetTextIfDifferent(v_Wartosc);

            // Caption switches with category: "P1" for "F", "IF" for every other category; the
            // next two captions follow the same pattern with "P2"/"TO" and " P3 "/"ELSE".
            EditEmpty_Name_3.SetTextIfDifferent(StrEquals(v_Kategoria, "F") ? "P1" : "IF");

            // IF, TO and ELSE editors are enabled only for categories "I" and "F", and coloured 5
            // in exactly those cases, 32 otherwise.
            Editv_IF.Enabled = (StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) && !StrEquals(v_Kategoria, "D");
            Editv_IF.TabStop = (StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) && !StrEquals(v_Kategoria, "D");
            Editv_IF.ForeColor = AppConstants.ForeColor((StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) ? 5 : 32);
            Editv_IF.BackColor = AppConstants.BackColor((StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) ? 5 : 32);
            Editv_IF.ReadOnly = executionControl.IsSelectMode;
            Editv_IF.SetTextIfDifferent(v_IF);

            EditEmpty_Name_4.SetTextIfDifferent(StrEquals(v_Kategoria, "F") ? "P2" : "TO");

            Editv_TO.Enabled = (StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) && !StrEquals(v_Kategoria, "D");
            Editv_TO.TabStop = (StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) && !StrEquals(v_Kategoria, "D");
            Editv_TO.ForeColor = AppConstants.ForeColor((StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) ? 5 : 32);
            Editv_TO.BackColor = AppConstants.BackColor((StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) ? 5 : 32);
            Editv_TO.ReadOnly = executionControl.IsSelectMode;
            Editv_TO.SetTextIfDifferent(v_TO);

            EditEmpty_Name_5.SetTextIfDifferent(StrEquals(v_Kategoria, "F") ? " P3 " : "ELSE");

            Editv_ELSE.Enabled = (StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) && !StrEquals(v_Kategoria, "D");
            Editv_ELSE.TabStop = (StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) && !StrEquals(v_Kategoria, "D");
            Editv_ELSE.ForeColor = AppConstants.ForeColor((StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) ? 5 : 32);
            Editv_ELSE.BackColor = AppConstants.BackColor((StrEquals(v_Kategoria, "I") || StrEquals(v_Kategoria, "F")) ? 5 : 32);
            Editv_ELSE.ReadOnly = executionControl.IsSelectMode;
            Editv_ELSE.SetTextIfDifferent(v_ELSE);

            // From here on, every control below is disabled and coloured 32 for category "D".
            Editv_PICTURE.Enabled = !StrEquals(v_Kategoria, "D");
            Editv_PICTURE.TabStop = !StrEquals(v_Kategoria, "D");
            Editv_PICTURE.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            Editv_PICTURE.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            Editv_PICTURE.ReadOnly = executionControl.IsSelectMode;
            Editv_PICTURE.SetTextIfDifferent(v_PICTURE);

            // Trim, RTrim and Center act as a one-of-three choice: each is enabled only while the
            // other two are unchecked. With v_Trim true, RTrim and Center are disabled, while Trim
            // itself stays enabled so it can be cleared.
            CheckBoxv_Trim.Enabled = !v_RTrim && !v_Center && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Trim.TabStop = !v_RTrim && !v_Center && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Trim.ForeColor = AppConstants.ForeColor(v_RTrim || v_Center || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Trim.BackColor = AppConstants.BackColor(v_RTrim || v_Center || StrEquals(v_Kategoria, "D") ? 32 : 5);
            // Checked is assigned unconditionally on every bind, unlike the text editors, which go
            // through SetTextIfDifferent.
            CheckBoxv_Trim.Checked = v_Trim;

            CheckBoxv_RTrim.Enabled = !v_Trim && !v_Center && !StrEquals(v_Kategoria, "D");
            CheckBoxv_RTrim.TabStop = !v_Trim && !v_Center && !StrEquals(v_Kategoria, "D");
            CheckBoxv_RTrim.ForeColor = AppConstants.ForeColor(v_Trim || v_Center || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_RTrim.BackColor = AppConstants.BackColor(v_Trim || v_Center || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_RTrim.Checked = v_RTrim;

            CheckBoxv_Center.Enabled = !v_Trim && !v_RTrim && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Center.TabStop = !v_Trim && !v_RTrim && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Center.ForeColor = AppConstants.ForeColor(v_Trim || v_RTrim || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Center.BackColor = AppConstants.BackColor(v_Trim || v_RTrim || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Center.Checked = v_Center;

            // Upper and Lower exclude each other the same way: with v_Lower true, Upper is
            // disabled, and the reverse.
            CheckBoxv_Upper.Enabled = !v_Lower && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Upper.TabStop = !v_Lower && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Upper.ForeColor = AppConstants.ForeColor(v_Lower || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Upper.BackColor = AppConstants.BackColor(v_Lower || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Upper.Checked = v_Upper;

            CheckBoxv_Lower.Enabled = !v_Upper && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Lower.TabStop = !v_Upper && !StrEquals(v_Kategoria, "D");
            CheckBoxv_Lower.ForeColor = AppConstants.ForeColor(v_Upper || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Lower.BackColor = AppConstants.BackColor(v_Upper || StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxv_Lower.Checked = v_Lower;

            CheckBoxV_CZY_NIE_PYTAC_O_AT.Enabled = !StrEquals(v_Kategoria, "D");
            CheckBoxV_CZY_NIE_PYTAC_O_AT.TabStop = !StrEquals(v_Kategoria, "D");
            CheckBoxV_CZY_NIE_PYTAC_O_AT.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxV_CZY_NIE_PYTAC_O_AT.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            CheckBoxV_CZY_NIE_PYTAC_O_AT.Checked = V_CZY_NIE_PYTAC_O_AT;

            // Length is held as a decimal in the numeric editor, like the colour number.
            Editv_Dlugosc.Enabled = !StrEquals(v_Kategoria, "D");
            Editv_Dlugosc.TabStop = !StrEquals(v_Kategoria, "D");
            Editv_Dlugosc.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            Editv_Dlugosc.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            Editv_Dlugosc.ReadOnly = executionControl.IsSelectMode;
            decimal bindTmp_18_Dlugosc = v_Dlugosc;
            Editv_Dlugosc.SetValueIfDifferent(bindTmp_18_Dlugosc);

            Editv_Podglad_PIC.Enabled = !StrEquals(v_Kategoria, "D");
            Editv_Podglad_PIC.TabStop = !StrEquals(v_Kategoria, "D");
            Editv_Podglad_PIC.ForeColor = AppConstants.ForeColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            Editv_Podglad_PIC.BackColor = AppConstants.BackColor(StrEquals(v_Kategoria, "D") ? 32 : 5);
            Editv_Podglad_PIC.ReadOnly = executionControl.IsSelectMode;
            Editv_Podglad_PIC.SetTextIfDifferent(v_Podglad_PIC);

            // Runs after every Enabled, TabStop and ReadOnly value above has been assigned, so it
            // works on the final state of the controls.
            Runtime.UpdateActiveControl(this);
        }

        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// Every Enter handler in this class follows this shape: record the focused control, then
        /// clear the status line only when executionControl reports that the control changed.
        /// </summary>
        private void Editv_Program_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                // The status line is set to the empty string.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Every Validated handler with a backing field follows this shape: store the edit, then
        /// record focus and run the flow.
        /// </summary>
        private void Editv_Program_Validated(object sender, EventArgs e)
        {
            // The value is stored only when binding is on, the editor is enabled and writable, and
            // the user changed it; a disabled, read-only or untouched editor leaves the field as
            // it was.
            if (executionControl.BindControls && Editv_Program.Enabled && !Editv_Program.ReadOnly && Editv_Program.IsUserModified)
            {
                v_Program = Editv_Program.Text;
            }
            // PreviousControl is the editor being left and CurrentControl is where focus has gone
            // (ActiveControl). Both are set before ExecuteFlow, which receives the same pair.
            executionControl.PreviousControl = Editv_Program;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Typ_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back and flow step as Editv_Program_Validated, for Typ.
        /// </summary>
        private void Editv_Typ_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Typ.Enabled && !Editv_Typ.ReadOnly && Editv_Typ.IsUserModified)
            {
                v_Typ = Editv_Typ.Text;
            }
            executionControl.PreviousControl = Editv_Typ;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Kategoria_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A new category is stored here, but the other controls change their enabled state and
        /// colours only when BindControls runs again.
        /// </summary>
        private void Editv_Kategoria_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Kategoria.Enabled && !Editv_Kategoria.ReadOnly && Editv_Kategoria.IsUserModified)
            {
                v_Kategoria = Editv_Kategoria.Text;
            }
            executionControl.PreviousControl = Editv_Kategoria;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Typ_POLA_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Field type is normalised rather than stored raw.
        /// </summary>
        private void Editv_Typ_POLA_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Typ_POLA.Enabled && !Editv_Typ_POLA.ReadOnly && Editv_Typ_POLA.IsUserModified)
            {
                // The typed text, the current value and range_v_Typ_POLA are passed to
                // Common.FindRangedText, and its result is what gets kept.
                string bindTmp_val = Common.FindRangedText(Editv_Typ_POLA.Text, v_Typ_POLA, range_v_Typ_POLA);
                v_Typ_POLA = bindTmp_val;
                // The result is written back to the editor as well as the field, so the screen
                // shows the stored value instead of the raw input.
                Editv_Typ_POLA.Text = bindTmp_val;
            }
            executionControl.PreviousControl = Editv_Typ_POLA;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Caption controls have no backing field, so their Validated handlers only record focus
        /// and run the flow.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same bookkeeping-only step as EditEmpty_Name_Validated, for the second caption.
        /// </summary>
        private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Symbol_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Symbol write-back follows the common pattern, gated by the mode-"C" Enabled rule set in
        /// BindControls.
        /// </summary>
        private void Editv_Symbol_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Symbol.Enabled && !Editv_Symbol.ReadOnly && Editv_Symbol.IsUserModified)
            {
                v_Symbol = Editv_Symbol.Text;
            }
            executionControl.PreviousControl = Editv_Symbol;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Opis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Editv_Opis_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Opis.Enabled && !Editv_Opis.ReadOnly && Editv_Opis.IsUserModified)
            {
                v_Opis = Editv_Opis.Text;
            }
            executionControl.PreviousControl = Editv_Opis;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Kolor_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Colour is the one editor whose value goes back as an integer.
        /// </summary>
        private void Editv_Kolor_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Kolor.Enabled && !Editv_Kolor.ReadOnly && Editv_Kolor.IsUserModified)
            {
                // The decimal-to-int cast truncates toward zero (7.9 becomes 7) and throws
                // OverflowException for a value outside the int range.
                v_Kolor = (int)Editv_Kolor.Value;
            }
            executionControl.PreviousControl = Editv_Kolor;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Bookkeeping-only handler for the caption drawn in the chosen colour.
        /// </summary>
        private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_2;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_Wartosc_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Wartosc write-back follows the common pattern; for categories "I" and "D" the editor is
        /// disabled, so nothing is stored.
        /// </summary>
        private void Editv_Wartosc_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Wartosc.Enabled && !Editv_Wartosc.ReadOnly && Editv_Wartosc.IsUserModified)
            {
                v_Wartosc = Editv_Wartosc.Text;
            }
            executionControl.PreviousControl = Editv_Wartosc;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Bookkeeping-only handler for the "P1"/"IF" caption.
        /// </summary>
        private void EditEmpty_Name_3_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_3;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editv_IF_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// IF write-back follows the common pattern; for categories other than "I" and "F" the
        /// editor is disabled, so nothing is stored.
        /// </summary>
        private void Editv_IF_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_IF.Enabled && !Editv_IF.ReadOnly && Editv_IF.IsUserModified)
            {
                v_IF = Editv_IF.Text;
            }
            executionControl.PreviousControl = Editv_IF;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the "P2"/"TO" caption, with the same focus recording and status
        /// clearing as the editors.
        /// </summary>
        private void EditEmpty_Name_4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        #endregion
    }
}
