/*
 * Checks and redraws a filter form that narrows work first by the value in v_PoleSpis, then by
 * from/to ranges of SY_zakladu_Z, of v_SyStan Konto_anal_ and of v_SyMod Konto_anal_, each level
 * nested inside the one before. How many levels apply is set by tableNagInwLink25.Podmiot: "Z"
 * uses the first range, "S" the first two, and "M" all three. PerformGUI runs as focus moves on.
 * When a check fails, it posts a status message, refocuses the editor and returns false; otherwise
 * it widens the lower ranges as needed. BindControls copies the v_ fields back into the editors
 * and recomputes which editors are enabled. KeyDown feeds keys into Keyboard for ProcessKeys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ZenteNor.AllPrograms;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.PlusUsuwanie_arkuszy_MENU
{
    public partial class PlusUsuwanie_arkuszy_MENU : Form, IPlusUsuwanie_arkuszy_MENU
    {
        /// <summary>
        /// Each block handles the control whose position comes just before tabIndex, so it runs as
        /// focus moves on from that control. Within a block, the order is: reject an inverted
        /// range, then reject a single value that has no dictionary entry, then reset the lower
        /// ranges. A failed check leaves the method at once, so later blocks don't run. The
        /// direction and keyboard arguments are not read here.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // A tabIndex of TabIndex + 1 identifies the control that focus has just passed, here
            // the v_PoleSpis editor.
            if (tabIndex == Editv_PoleSpis_SySlownik.TabIndex + 1)
            {
                // In range mode "Z", the field must have been found (v_jest_POLE_SPISOWE). If the
                // last key was Esc, the check is skipped so the user can back out, and every later
                // check makes the same exception.
                if (Strings.StrEquals(v_WszystkieZakres, "Z") && !v_jest_POLE_SPISOWE && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Brak podanego pola spisowego");
                    Runtime.Focus(Editv_PoleSpis_SySlownik);
                    return false;
                }
                // ProcessKeys runs only after the block's checks have passed.
                ProcessKeys(true);
            }

            if (tabIndex == Editv_Zakl_do_SY_zakladu_Z.TabIndex + 1)
            {
                // An inverted plant range, for example from 7 to 3, is rejected. The check applies
                // only when Podmiot is Z, S or M, the same set that enables the plant editors in
                // BindControls.
                if (v_Zakl_od.SY_zakladu_Z > v_Zakl_do.SY_zakladu_Z && Strings.StrEquals(v_WszystkieZakres, "Z") && v_jest_POLE_SPISOWE && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")))
                {
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
                        Runtime.Focus(Editv_Zakl_do_SY_zakladu_Z);
                        return false;
                    }
                }

                // Equal ends select a single plant, which must exist in the dictionary
                // (v_jest_zaklad). A range of several plants is not looked up.
                if (v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && !v_jest_zaklad && Strings.StrEquals(v_WszystkieZakres, "Z") && v_jest_POLE_SPISOWE && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")))
                {
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Brak zakładu w słowniku");
                        Runtime.Focus(Editv_Zakl_do_SY_zakladu_Z);
                        return false;
                    }
                }

                // A span of more than one plant, for example 3 to 7, makes the lower levels
                // meaningless. The station and v_SyMod bounds are reset to 0..9999999, which
                // BindControls shows as the all caption. Each of the four identical tests sets one
                // bound.
                if (v_Zakl_od.SY_zakladu_Z != v_Zakl_do.SY_zakladu_Z)
                {
                    v_SyStan_od.Konto_anal_ = 0;
                }

                if (v_Zakl_od.SY_zakladu_Z != v_Zakl_do.SY_zakladu_Z)
                {
                    v_SyStan_do.Konto_anal_ = 9999999;
                }

                if (v_Zakl_od.SY_zakladu_Z != v_Zakl_do.SY_zakladu_Z)
                {
                    v_SyMod_od.Konto_anal_ = 0;
                }

                if (v_Zakl_od.SY_zakladu_Z != v_Zakl_do.SY_zakladu_Z)
                {
                    v_SyMod_do.Konto_anal_ = 9999999;
                }
                ProcessKeys(true);
            }

            // Station checks apply only when a single plant is chosen and Podmiot is S or M,
            // matching when the station editors are enabled.
            if (tabIndex == Editv_SyStan_do_Konto_anal_.TabIndex + 1)
            {
                if (v_SyStan_od.Konto_anal_ > v_SyStan_do.Konto_anal_ && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && Strings.StrEquals(v_WszystkieZakres, "Z") && v_jest_POLE_SPISOWE && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")))
                {
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
                        Runtime.Focus(Editv_SyStan_do_Konto_anal_);
                        return false;
                    }
                }

                if (v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && !v_jest_stan && Strings.StrEquals(v_WszystkieZakres, "Z") && v_jest_POLE_SPISOWE && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")))
                {
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Brak stanowiska w słowniku");
                        Runtime.Focus(Editv_SyStan_do_Konto_anal_);
                        return false;
                    }
                }

                // A station span of more than one value resets only the v_SyMod range below it.
                // The plant range is left as it is.
                if (v_SyStan_od.Konto_anal_ != v_SyStan_do.Konto_anal_)
                {
                    v_SyMod_od.Konto_anal_ = 0;
                }

                if (v_SyStan_od.Konto_anal_ != v_SyStan_do.Konto_anal_)
                {
                    v_SyMod_do.Konto_anal_ = 9999999;
                }
                ProcessKeys(true);
            }

            // The v_SyMod checks need Podmiot M and single values on both higher levels. Here the
            // Esc test sits inside the main condition rather than in a nested if, with the same
            // effect.
            if (tabIndex == Editv_SyMod_do_Konto_anal_.TabIndex + 1)
            {
                if (v_SyMod_od.Konto_anal_ > v_SyMod_do.Konto_anal_ && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && Strings.StrEquals(v_WszystkieZakres, "Z") && v_jest_POLE_SPISOWE && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
                    Runtime.Focus(Editv_SyMod_do_Konto_anal_);
                    return false;
                }
                // A single responsible person must exist in the responsible-person dictionary.
                if (v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && v_SyMod_od.Konto_anal_ == v_SyMod_do.Konto_anal_ && !v_jest_matodp && Strings.StrEquals(v_WszystkieZakres, "Z") && v_jest_POLE_SPISOWE && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Brak materialnie odpowiedzialnego w słowniku");
                    Runtime.Focus(Editv_SyMod_do_Konto_anal_);
                    return false;
                }
                ProcessKeys(true);
            }

            // Leaving the radio panel resets all six bounds to their full spans: 0..999 for plants
            // and 0..9999999 for the other two levels. These are exactly the pairs BindControls
            // labels with the all caption, so no narrower range survives a change of mode.
            if (tabIndex == RadioPanelv_WszystkieZakres.TabIndex + 1)
            {
                v_Zakl_od.SY_zakladu_Z = 0;
                v_Zakl_do.SY_zakladu_Z = 999;
                v_SyStan_od.Konto_anal_ = 0;
                v_SyStan_do.Konto_anal_ = 9999999;
                v_SyMod_od.Konto_anal_ = 0;
                v_SyMod_do.Konto_anal_ = 9999999;
                ProcessKeys(true);
            }

            // This block matches the finalize control's own TabIndex, not TabIndex + 1. It shows
            // the init control again, makes it current and moves selection on, ready for the next
            // row.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                // The next row is CurrentDataRow + 1. When RowLoadData reports false, the form
                // terminates instead of editing another row.
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            // True reports that no check stopped the focus move.
            return true;
        }
        
        private void PlusUsuwanie_arkuszy_MENU_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is stored in Keyboard first, so that ProcessKeys and the Esc tests in
            // PerformGUI can read it through GetLastKey.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Pushes every v_ field into its editor and recomputes Enabled, TabStop and EnabledLook
        /// from the current mode, Podmiot and ranges. It has to run again after PerformGUI changes
        /// a range for the screen to match.
        /// </summary>
        private void BindControls()
        {
            // Nothing is bound until executionControl exists and its BindControls flag allows
            // binding.
            if ((object)executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            ControlBox = false;
            // In select mode each editor is read-only. That setting is repeated for every editor
            // below.
            Editv_mies_Miesiac.ReadOnly = executionControl.IsSelectMode;
            decimal n2 = v_mies.Miesiac;
            Editv_mies_Miesiac.SetValueIfDifferent(n2);
            Editv_nazwa_mies_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string s = v_nazwa_mies.Nazwa_miesiaca;
            Editv_nazwa_mies_Nazwa_miesiaca.SetTextIfDifferent(s);
            Editv_rok_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal n3 = v_rok.Rok;
            Editv_rok_Rok.SetValueIfDifferent(n3);
            // The form "(cond ? 5 : 32) == 5" is true exactly when cond is true. Enabled and
            // TabStop therefore equal cond: the field editor is active only in range mode "Z".
            // EnabledLook applies the same test to the editor's appearance.
            Editv_PoleSpis_SySlownik.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(v_WszystkieZakres, "Z") ? 5 : 32) == 5;
            Editv_PoleSpis_SySlownik.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(v_WszystkieZakres, "Z") ? 5 : 32) == 5;
            Editv_PoleSpis_SySlownik.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") ? 5 : 32) == 5;
            Editv_PoleSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string s2 = v_PoleSpis.SySlownik;
            Editv_PoleSpis_SySlownik.SetTextIfDifferent(s2);
            // In mode "Z" the label shows the name from tableNagInwLink25.NaPoSpis. Otherwise it
            // shows the spaced-out all caption.
            string s3 = Strings.StrEquals(v_WszystkieZakres, "Z") ? tableNagInwLink25.NaPoSpis.Nazwa : "W S Z Y S T K I E";
            EditEmpty_Name.SetTextIfDifferent(s3);
            // Both plant editors are enabled only in mode "Z" with Podmiot Z, S or M, the same
            // condition PerformGUI uses for its plant checks.
            Editv_Zakl_od_SY_zakladu_Z.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) ? 5 : 32) == 5;
            Editv_Zakl_od_SY_zakladu_Z.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) ? 5 : 32) == 5;
            Editv_Zakl_od_SY_zakladu_Z.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) ? 5 : 32) == 5;
            Editv_Zakl_od_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal n4 = v_Zakl_od.SY_zakladu_Z;
            Editv_Zakl_od_SY_zakladu_Z.SetValueIfDifferent(n4);
            Editv_Zakl_do_SY_zakladu_Z.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) ? 5 : 32) == 5;
            Editv_Zakl_do_SY_zakladu_Z.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) ? 5 : 32) == 5;
            Editv_Zakl_do_SY_zakladu_Z.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "Z") || Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) ? 5 : 32) == 5;
            Editv_Zakl_do_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal n5 = v_Zakl_do.SY_zakladu_Z;
            Editv_Zakl_do_SY_zakladu_Z.SetValueIfDifferent(n5);
            // For plant bounds 0 and 999 the caption is the all text. For 3 and 7 it is the range
            // text. For 5 and 5 it is the plant name from tableAMSZaklLink46.NaZak.
            string s4 = v_Zakl_od.SY_zakladu_Z == 0 && v_Zakl_do.SY_zakladu_Z == 999 ? "W S Z Y S T K I E" : v_Zakl_od.SY_zakladu_Z != v_Zakl_do.SY_zakladu_Z ? "P R Z E D Z I A Ł" : tableAMSZaklLink46.NaZak;
            EditEmpty_Name_1.SetTextIfDifferent(s4);
            // The station editors additionally need Podmiot S or M and a single plant. For
            // example, plants 4..4 enable them and plants 4..6 disable them.
            Editv_SyStan_od_Konto_anal_.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z ? 5 : 32) == 5;
            Editv_SyStan_od_Konto_anal_.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z ? 5 : 32) == 5;
            Editv_SyStan_od_Konto_anal_.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z ? 5 : 32) == 5;
            Editv_SyStan_od_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal n6 = v_SyStan_od.Konto_anal_;
            Editv_SyStan_od_Konto_anal_.SetValueIfDifferent(n6);
            Editv_SyStan_do_Konto_anal_.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z ? 5 : 32) == 5;
            Editv_SyStan_do_Konto_anal_.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z ? 5 : 32) == 5;
            Editv_SyStan_do_Konto_anal_.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") && (Strings.StrEquals(tableNagInwLink25.Podmiot, "S") || Strings.StrEquals(tableNagInwLink25.Podmiot, "M")) && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z ? 5 : 32) == 5;
            Editv_SyStan_do_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal n = v_SyStan_do.Konto_anal_;
            Editv_SyStan_do_Konto_anal_.SetValueIfDifferent(n);
            // Same caption rule as for plants, with 0..9999999 as the full span and the station
            // name from tableAMStanKoszLink63.NaStan.
            string s5 = v_SyStan_od.Konto_anal_ == 0 && v_SyStan_do.Konto_anal_ == 9999999 ? "W S Z Y S T K I E" : v_SyStan_od.Konto_anal_ != v_SyStan_do.Konto_anal_ ? "P R Z E D Z I A Ł" : tableAMStanKoszLink63.NaStan;
            EditEmpty_Name_2.SetTextIfDifferent(s5);
            // The v_SyMod editors need Podmiot M and single values on both the plant and the
            // station range.
            Editv_SyMod_od_Konto_anal_.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && (Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ ? 5 : 32) == 5;
            Editv_SyMod_od_Konto_anal_.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && (Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ ? 5 : 32) == 5;
            Editv_SyMod_od_Konto_anal_.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ ? 5 : 32) == 5;
            Editv_SyMod_od_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal n7 = v_SyMod_od.Konto_anal_;
            Editv_SyMod_od_Konto_anal_.SetValueIfDifferent(n7);
            Editv_SyMod_do_Konto_anal_.Enabled = Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && (Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ ? 5 : 32) == 5;
            Editv_SyMod_do_Konto_anal_.TabStop = Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ && (Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ ? 5 : 32) == 5;
            Editv_SyMod_do_Konto_anal_.EnabledLook = (Strings.StrEquals(v_WszystkieZakres, "Z") && Strings.StrEquals(tableNagInwLink25.Podmiot, "M") && v_Zakl_od.SY_zakladu_Z == v_Zakl_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_ ? 5 : 32) == 5;
            Editv_SyMod_do_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal n8 = v_SyMod_do.Konto_anal_;
            Editv_SyMod_do_Konto_anal_.SetValueIfDifferent(n8);
            // Same caption rule, using tableAMSMOdLink78.NaMOd for a single value.
            string s6 = v_SyMod_od.Konto_anal_ == 0 && v_SyMod_do.Konto_anal_ == 9999999 ? "W S Z Y S T K I E" : v_SyMod_od.Konto_anal_ != v_SyMod_do.Konto_anal_ ? "P R Z E D Z I A Ł" : tableAMSMOdLink78.NaMOd;
            EditEmpty_Name_3.SetTextIfDifferent(s6);
            // The radio panel shows v_WszystkieZakres, whose value "Z" drives every enable test
            // above.
            RadioPanelv_WszystkieZakres.Value = v_WszystkieZakres;
            // The button caption comes from Language.Str with vButtonOK and "&O.K." as arguments.
            // In WinForms the ampersand marks O as the access key.
            ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
            Runtime.UpdateActiveControl(this);
        }

        private void Editv_mies_Miesiac_Enter(object sender, EventArgs e)
        {
            // The entered control becomes the current one in executionControl before the change
            // test runs.
            executionControl.CurrentControl = ((Control)sender);
            // The status line is cleared only when HasControlChanged reports true. Entering
            // without such a change leaves any message from a failed PerformGUI check in place.
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
