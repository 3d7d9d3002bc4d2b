/*
 * Keeps the form's editors, labels and buttons in step with its data fields. BindControls copies
 * field values into the controls. It sets each editor's Enabled, TabStop, EnabledLook and ReadOnly
 * state from v_wszystkiezakres, PAR_PrzekazWycof, v_RodzOper, the range bounds and
 * executionControl.IsSelectMode. The Enter handlers record the focused control and may clear the
 * status message. The Validated handlers copy user edits back into the fields only when the editor
 * is enabled, writable and user-modified. They then record the previous and current control and
 * pass control to executionControl.ExecuteFlow.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
    public partial class P_PrzekazanieWycofanie_MILARO : Form, ZenteNor.AllPrograms.IP_PrzekazanieWycofanie_MILARO
    {
        private void BindControls()
        {
            // Nothing is touched when executionControl is null or its BindControls flag is off, so
            // calling this method in that state is a no-op.
            if ((executionControl == null) || (!executionControl.BindControls))
                return;
            // "P" or "Z" selects the first header text; any other value, including an empty
            // string, selects the second.
            EditEmpty_Name.SetTextIfDifferent(((Strings.StrEquals(PAR_PrzekazWycof, "P") || Strings.StrEquals(PAR_PrzekazWycof, "Z")) ? "P R Z E K A Z A N I E" : "    W Y C O F A N I E"));
            // Uses the same test as the line above, so both header lines always switch together.
            EditEmpty_Name_1.SetTextIfDifferent(((Strings.StrEquals(PAR_PrzekazWycof, "P") || Strings.StrEquals(PAR_PrzekazWycof, "Z")) ? "N A   K A R T O T E K I" : " Z   K A R T O T E K"));
            ((TextEditor)EdittableAMParAmorLink8_ROK).ReadOnly = executionControl.IsSelectMode;
            // ROK is cast to decimal because the numeric editor holds decimals;
            // EdittableAMParAmorLink8_ROK_Validated casts the edited value back to long.
            decimal EdittableAMParAmorLink8_ROK_temp_2 = (decimal)tableAMParAmorLink8.ROK;
            EdittableAMParAmorLink8_ROK.SetValueIfDifferent(EdittableAMParAmorLink8_ROK_temp_2);
            ((TextEditor)EdittableAMParAmorLink8_MIES).ReadOnly = executionControl.IsSelectMode;
            // Follows the same decimal round trip as ROK, reversed in
            // EdittableAMParAmorLink8_MIES_Validated.
            EdittableAMParAmorLink8_MIES.SetValueIfDifferent((decimal)tableAMParAmorLink8.MIES);
            Editv_nazwa_mies_obr_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            Editv_nazwa_mies_obr_Nazwa_miesiaca.SetTextIfDifferent(v_nazwa_mies_obr_.Nazwa_miesiaca);
            ((TextEditor)Editv_SyZak_od_SY_zakladu_Z).Enabled = (!vs_jeden_zaklad) && (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5);
            ((TextEditor)Editv_SyZak_od_SY_zakladu_Z).TabStop = (!vs_jeden_zaklad) && (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5);
            ((TextEditor)Editv_SyZak_od_SY_zakladu_Z).EnabledLook = ((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5;
            ((TextEditor)Editv_SyZak_od_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
            // Enabled and TabStop above need three things: vs_jeden_zaklad is false,
            // v_wszystkiezakres is "Z", and the ternary picks 5. The ternary picks 32 for "W" or a
            // single plant, else 5. EnabledLook uses only the ternary, so the two can differ.
            // Example: v_wszystkiezakres "" and vs_jeden_zaklad false gives EnabledLook true but
            // Enabled false.
            Editv_SyZak_od_SY_zakladu_Z.SetValueIfDifferent((decimal)v_SyZak_od.SY_zakladu_Z);
            ((TextEditor)Editv_SyZak_do_SY_zakladu_Z).Enabled = (!vs_jeden_zaklad) && (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5);
            ((TextEditor)Editv_SyZak_do_SY_zakladu_Z).TabStop = (!vs_jeden_zaklad) && (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5);
            ((TextEditor)Editv_SyZak_do_SY_zakladu_Z).EnabledLook = ((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5;
            ((TextEditor)Editv_SyZak_do_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
            // The upper plant bound follows exactly the same enabling rules as the lower bound.
            Editv_SyZak_do_SY_zakladu_Z.SetValueIfDifferent((decimal)v_SyZak_do.SY_zakladu_Z);
            // Equal bounds show the name from tableAMSZaklLink29, for example od 4 and do 4.
            // Otherwise the label reads "Zakres", for example od 0 and do 999.
            EditEmpty_Name_2.SetTextIfDifferent((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) ? tableAMSZaklLink29.NaZak : "Zakres");
            ((TextEditor)Editv_SyStan_od_Konto_anal_).Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_SyStan_od_Konto_anal_).TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_SyStan_od_Konto_anal_).EnabledLook = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_SyStan_od_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
            // The cost-centre editors need "Z" and bounds that are not exactly 0..999. They also
            // need either differing bounds or equal bounds with vs_jedno_stan_w_zakl false.
            // Example: od 0, do 999 gives disabled. Example: od 3, do 3 with vs_jedno_stan_w_zakl
            // true gives disabled. Example: od 2, do 7 gives enabled. Enabled, TabStop and
            // EnabledLook all use this one expression, so they always agree.
            Editv_SyStan_od_Konto_anal_.SetValueIfDifferent((decimal)v_SyStan_od.Konto_anal_);
            ((TextEditor)Editv_SyStan_do_Konto_anal_).Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_SyStan_do_Konto_anal_).TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_SyStan_do_Konto_anal_).EnabledLook = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_SyStan_do_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
            // The upper account bound uses the same expression as the lower one.
            Editv_SyStan_do_Konto_anal_.SetValueIfDifferent((decimal)v_SyStan_do.Konto_anal_);
            // The cost-centre name appears only when both the plant bounds and the account bounds
            // are equal; in every other case the label reads "Zakres".
            EditEmpty_Name_3.SetTextIfDifferent(((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (v_SyStan_od.Konto_anal_ == v_SyStan_do.Konto_anal_)) ? tableAMStanKoszLink43.NaStan : "Zakres");
            // The ternary gives 32 for PAR_PrzekazWycof "Z" or "O", otherwise 32 for
            // v_wszystkiezakres "W", otherwise 5. The outer terms already require "Z" and a "P" or
            // "W" parameter, so the ternary then always yields 5. Enabled therefore reduces to "Z"
            // plus PAR_PrzekazWycof "P" or "W". Example: "W" with "Z" gives enabled; "Z" gives
            // disabled.
            Editv_RodzOper.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && ((Strings.StrEquals(PAR_PrzekazWycof, "P")) || (Strings.StrEquals(PAR_PrzekazWycof, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(PAR_PrzekazWycof, "Z")) || (Strings.StrEquals(PAR_PrzekazWycof, "O")) ? Conv.ToArithmetic(32) : (Strings.StrEquals(v_wszystkiezakres, "W")) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5));
            // TabStop repeats the Enabled expression, so the editor is skipped by Tab exactly when
            // it is disabled.
            Editv_RodzOper.TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && ((Strings.StrEquals(PAR_PrzekazWycof, "P")) || (Strings.StrEquals(PAR_PrzekazWycof, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(PAR_PrzekazWycof, "Z")) || (Strings.StrEquals(PAR_PrzekazWycof, "O")) ? Conv.ToArithmetic(32) : (Strings.StrEquals(v_wszystkiezakres, "W")) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5));
            // EnabledLook uses only the ternary. Example: PAR_PrzekazWycof "P" with
            // v_wszystkiezakres "" looks enabled while Enabled is false.
            Editv_RodzOper.EnabledLook = ((Strings.StrEquals(PAR_PrzekazWycof, "Z")) || (Strings.StrEquals(PAR_PrzekazWycof, "O")) ? Conv.ToArithmetic(32) : (Strings.StrEquals(v_wszystkiezakres, "W")) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5;
            // Every editor in this method takes ReadOnly from IsSelectMode, which in turn blocks
            // write-back in the Validated handlers.
            Editv_RodzOper.ReadOnly = executionControl.IsSelectMode;
            Editv_RodzOper.SetTextIfDifferent(v_RodzOper);
            // "W", "P", "R" and "S" map to descriptions, checked in that order; any other code,
            // including empty, falls through to the final literal.
            EditEmpty_Name_4.SetTextIfDifferent((Strings.StrEquals(v_RodzOper, "W")) ? "Przychodowe i rozchodowe" : (Strings.StrEquals(v_RodzOper, "P")) ? "Przychodowe" : (Strings.StrEquals(v_RodzOper, "R")) ? "Rozchodowe" : (Strings.StrEquals(v_RodzOper, "S")) ? "Specjalne" : ":)");
            // The document-type editors are enabled for "Z" when v_RodzOper is not "W". The inner
            // ternary repeats the same test, so it adds no further restriction. Example:
            // v_RodzOper "P" with "Z" gives enabled; v_RodzOper "W" gives disabled.
            Editv_SyDok_od_SY_dokumentu_Z.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (!(Strings.StrEquals(v_RodzOper, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            // TabStop mirrors Enabled.
            Editv_SyDok_od_SY_dokumentu_Z.TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (!(Strings.StrEquals(v_RodzOper, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            // Here EnabledLook tests the same two conditions as Enabled, so the look and the state
            // agree.
            Editv_SyDok_od_SY_dokumentu_Z.EnabledLook = ((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            Editv_SyDok_od_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            // Document codes are strings, so they go through SetTextIfDifferent, unlike the
            // numeric editors.
            Editv_SyDok_od_SY_dokumentu_Z.SetTextIfDifferent(v_SyDok_od.SY_dokumentu_Z);
            // The upper document-code editor follows the same rules as the lower one.
            Editv_SyDok_do_SY_dokumentu_Z.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (!(Strings.StrEquals(v_RodzOper, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            Editv_SyDok_do_SY_dokumentu_Z.TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (!(Strings.StrEquals(v_RodzOper, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            Editv_SyDok_do_SY_dokumentu_Z.EnabledLook = ((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            Editv_SyDok_do_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            Editv_SyDok_do_SY_dokumentu_Z.SetTextIfDifferent(v_SyDok_do.SY_dokumentu_Z);
            // The document name appears only when v_RodzOper is not "W" and both codes match by
            // Strings.StrEquals; otherwise the label reads "Zakres".
            EditEmpty_Name_5.SetTextIfDifferent(((!(Strings.StrEquals(v_RodzOper, "W"))) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))) ? tableAMSlDokLink62.NaDok : "Zakres");
            ((TextEditor)Editv_Nr_od_NR_dokumentu).Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            ((TextEditor)Editv_Nr_od_NR_dokumentu).TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            ((TextEditor)Editv_Nr_od_NR_dokumentu).EnabledLook = ((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_Nr_od_NR_dokumentu).ReadOnly = executionControl.IsSelectMode;
            // The number-range editors above need "Z" and equal document codes by
            // Strings.StrEquals. Differing codes disable them and their buttons. The document
            // number is cast to decimal for the editor and back to long on validation.
            Editv_Nr_od_NR_dokumentu.SetValueIfDifferent((decimal)v_Nr_od.NR_dokumentu);
            ((TextEditor)Editv_Nr_do_NR_dokumentu).Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            ((TextEditor)Editv_Nr_do_NR_dokumentu).TabStop = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            ((TextEditor)Editv_Nr_do_NR_dokumentu).EnabledLook = ((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            ((TextEditor)Editv_Nr_do_NR_dokumentu).ReadOnly = executionControl.IsSelectMode;
            // The upper number bound follows the same rules as the lower one.
            Editv_Nr_do_NR_dokumentu.SetValueIfDifferent((decimal)v_Nr_do.NR_dokumentu);
            // Depends only on the two numbers. Equal numbers show tableAMDokOperLink78.Nazwa even
            // when the document codes differ.
            EditEmpty_Name_6.SetTextIfDifferent((v_Nr_od.NR_dokumentu == v_Nr_do.NR_dokumentu) ? tableAMDokOperLink78.Nazwa : "Zakres");
            RadioPanelv_wszystkiezakres.Value = v_wszystkiezakres;
            // Uses only the plant ternary, without the "Z" requirement the plant editors add.
            // Example: v_wszystkiezakres "" and vs_jeden_zaklad false gives an enabled button
            // beside disabled editors.
            Button_.Enabled = (((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5);
            // Same rule as the button above.
            Button__1.Enabled = (((Strings.StrEquals(v_wszystkiezakres, "W")) || (vs_jeden_zaklad) ? Conv.ToArithmetic(32) : Conv.ToArithmetic((short)5)) == 5);
            // Uses the cost-centre rule of the account editors.
            Button__2.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            // Same rule as Button__2.
            Button__3.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((v_SyZak_od.SY_zakladu_Z != 0) || (v_SyZak_do.SY_zakladu_Z != 999)) && ((v_SyZak_od.SY_zakladu_Z != v_SyZak_do.SY_zakladu_Z) || ((v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z) && (!vs_jedno_stan_w_zakl))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5;
            // Uses the document-type rule, so it is enabled only for "Z" with v_RodzOper other
            // than "W".
            Button__4.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (!(Strings.StrEquals(v_RodzOper, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            // Same rule as Button__4.
            Button__5.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (!(Strings.StrEquals(v_RodzOper, "W")))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (!(Strings.StrEquals(v_RodzOper, "W"))) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            // Uses the document-number rule: "Z" and equal document codes.
            Button__6.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            // Same rule as Button__6.
            Button__7.Enabled = (Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z))
                && ((Strings.StrEquals(v_wszystkiezakres, "Z"))
                && (((Strings.StrEquals(v_wszystkiezakres, "Z")) && (Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z, v_SyDok_do.SY_dokumentu_Z)) ? Conv.ToArithmetic(5) : Conv.ToArithmetic(32)) == 5));
            ((Control)ButtonO_K_).Text = Language.Str(vButtonOK, "&O.K.");
            // Runs last, after every Enabled, ReadOnly and value assignment in this pass is in
            // place.
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Stores the focused sender as the current control; the status message is cleared only
        /// when HasControlChanged reports a change.
        /// </summary>
        void EditEmpty_Name_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Has no write-back because this label's text is computed in BindControls. Previous is
        /// this editor, current is the control now holding focus, and both are set before
        /// ExecuteFlow runs.
        /// </summary>
        void EditEmpty_Name_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as EditEmpty_Name_Enter.
        /// </summary>
        void EditEmpty_Name_1_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same as EditEmpty_Name_Validated: there is no write-back, only flow handling.
        /// </summary>
        void EditEmpty_Name_1_Validated(Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as EditEmpty_Name_Enter.
        /// </summary>
        void EdittableAMParAmorLink8_ROK_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittableAMParAmorLink8_ROK_Validated(Object sender, System.EventArgs e)
        {
            // Write-back happens only while binding is active, matching the guard at the top of
            // BindControls.
            if (executionControl.BindControls)
            {
                // All three checks must hold. In select mode ReadOnly is true, so edits are never
                // copied; an unchanged editor leaves ROK untouched.
                if ((((TextEditor)EdittableAMParAmorLink8_ROK).Enabled)
                    && (!((TextEditor)EdittableAMParAmorLink8_ROK).ReadOnly)
                    && (((TextEditor)EdittableAMParAmorLink8_ROK).IsUserModified))
                {
                    // The explicit decimal-to-long cast truncates toward zero, so 2024.9 becomes
                    // 2024. A value outside the long range throws OverflowException.
                    tableAMParAmorLink8.ROK = (long)(EdittableAMParAmorLink8_ROK.Value);
                }
            }
            // The write-back above runs before ExecuteFlow, so the flow sees the updated ROK.
            executionControl.PreviousControl = EdittableAMParAmorLink8_ROK;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as EditEmpty_Name_Enter.
        /// </summary>
        void EdittableAMParAmorLink8_MIES_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Mirrors EdittableAMParAmorLink8_ROK_Validated for MIES, with the same three gates and
        /// the same truncating long cast.
        /// </summary>
        void EdittableAMParAmorLink8_MIES_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if ((((TextEditor)EdittableAMParAmorLink8_MIES).Enabled)
                    && (!((TextEditor)EdittableAMParAmorLink8_MIES).ReadOnly)
                    && (((TextEditor)EdittableAMParAmorLink8_MIES).IsUserModified))
                {
                    tableAMParAmorLink8.MIES = (long)(EdittableAMParAmorLink8_MIES.Value);
                }
            }
            executionControl.PreviousControl = EdittableAMParAmorLink8_MIES;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as EditEmpty_Name_Enter.
        /// </summary>
        void Editv_nazwa_mies_obr_Nazwa_miesiaca_Enter(Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void Editv_nazwa_mies_obr_Nazwa_miesiaca_Validated(Object sender, System.EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if ((Editv_nazwa_mies_obr_Nazwa_miesiaca.Enabled)
                    && (!Editv_nazwa_mies_obr_Nazwa_miesiaca.ReadOnly)
                    && (Editv_nazwa_mies_obr_Nazwa_miesiaca.IsUserModified))
                {
                    // Common.FindRangedText receives the typed text, the current value and
                    // range_Nazwa_miesiaca. Its result is stored in the field and also written
                    // back to the editor, so the display matches the stored value.
                    string Editv_nazwa_mies_obr_Nazwa_miesiaca_temp_1 = Common.FindRangedText(((Control)Editv_nazwa_mies_obr_Nazwa_miesiaca).Text, v_nazwa_mies_obr_.Nazwa_miesiaca, v_nazwa_mies_obr_.range_Nazwa_miesiaca);
                    v_nazwa_mies_obr_.Nazwa_miesiaca = Editv_nazwa_mies_obr_Nazwa_miesiaca_temp_1;
                    ((Control)Editv_nazwa_mies_obr_Nazwa_miesiaca).Text = Editv_nazwa_mies_obr_Nazwa_miesiaca_temp_1;
                }
            }
            // Flow handling runs after the text is normalised, so ExecuteFlow sees the final month
            // name.
            executionControl.PreviousControl = Editv_nazwa_mies_obr_Nazwa_miesiaca;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
    }
}
