/*
 * Refreshes the controls of the write-off change dialog from the window's state on each binding
 * pass. Values come from three places: the entered period and document number (PAR_*), the current
 * document's settings in tableDokOper_KOP, and the new settings in tableINFODOKLink116, shown side
 * by side. Only the new-settings editors get Enabled, TabStop and EnabledLook rules. These rules
 * are built from the counting mode LiczUmAm, the ledger RachBilPod, the methods MetodaBil and
 * MetodaPod, WskWNP and a few window flags. Visibility and captions switch on WskWNP.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Lang;
    using ZenteNor;
    using ZenteNor.AllPrograms;
    using ZenteNor.Const;
    using KMPRuntime.UI;

    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {

        /// <summary>
        /// Reads window fields and assigns only to control properties. Values go through the
        /// IfDifferent setters, so a pass over unchanged data rewrites no shown value, and the
        /// method can run once per binding pass without side effects on the data.
        /// </summary>
        private void BindControls()
        {
            // Nothing is bound unless an execution control exists and asks for binding, so every
            // control keeps its previous value, state and caption.
            if ((executionControl == null) || (!executionControl.BindControls))
            {
                return;
            }
            // The window close box is hidden on every binding pass. The dialog is then closed only
            // through its own buttons.
            this.ControlBox = false;
            // Caption
            this.EditEmpty_Name.SetTextIfDifferent(" " + (KMPRuntime.Lang.Strings.StrEquals(PAR_Inny_dok_, "Z") ? "Zmiana odpisów" : ("??")));
            // In select mode the dialog is browse-only. Every editor below takes ReadOnly from
            // IsSelectMode, whatever its Enabled state.
            EditPAR_M_c_Wpr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            // Most editors below take two steps: ReadOnly from select mode, then the value. Period
            // fields hold ints and are cast to decimal for the numeric editors.
            // SetValueIfDifferent writes only when the shown value differs from the new one.
            decimal prevArg = (decimal)PAR_M_c_Wpr.Miesiac; EditPAR_M_c_Wpr_Miesiac.SetValueIfDifferent(prevArg);
            Editv_nazwa_mca_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
            // The month name is bound from v_nazwa_mca as it is. Nothing here derives it from
            // PAR_M_c_Wpr, so the month number and its name agree only if the window keeps
            // v_nazwa_mca in step.
            string prevArg1 = v_nazwa_mca.Nazwa_miesiaca; Editv_nazwa_mca_Nazwa_miesiaca.SetTextIfDifferent(prevArg1);
            EditPAR_Rok_Wpr_Rok.ReadOnly = this.executionControl.IsSelectMode;
            // The entered month and year are the period that Czy_jest_UQNQ and Dokumenty query by.
            // The preference rules near the end of this method compare against the same pair.
            decimal prevArg2 = (decimal)PAR_Rok_Wpr.Rok; EditPAR_Rok_Wpr_Rok.SetValueIfDifferent(prevArg2);
            EditPAR_M_c_Dot_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            // PAR_M_c_Dot and PAR_Rok_Dot are only displayed. No Enabled, Visible or caption rule
            // in this method reads them.
            decimal prevArg3 = (decimal)PAR_M_c_Dot.Miesiac; EditPAR_M_c_Dot_Miesiac.SetValueIfDifferent(prevArg3);
            EditPAR_Rok_Dot_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg4 = (decimal)PAR_Rok_Dot.Rok; EditPAR_Rok_Dot_Rok.SetValueIfDifferent(prevArg4);
            EditPAR_SyDok_SY_dokumentu_Z.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg5 = PAR_SyDok.SY_dokumentu_Z; EditPAR_SyDok_SY_dokumentu_Z.SetTextIfDifferent(prevArg5);
            EdittableAMSlDokLink568_NaDok.ReadOnly = this.executionControl.IsSelectMode;
            // NaDok and GrDok come from tableAMSlDokLink568, a separate table object, not from the
            // document row. They change on screen only when that object holds another entry at the
            // time of a pass.
            string prevArg6 = tableAMSlDokLink568.NaDok; EdittableAMSlDokLink568_NaDok.SetTextIfDifferent(prevArg6);
            EdittableAMSlDokLink568_GrDok.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg7 = tableAMSlDokLink568.GrDok; EdittableAMSlDokLink568_GrDok.SetTextIfDifferent(prevArg7);
            EdittableSOperacjiLink576_NaOper_nazwa_1.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg8 = tableSOperacjiLink576.NaOper.nazwa_1; EdittableSOperacjiLink576_NaOper_nazwa_1.SetTextIfDifferent(prevArg8);
            EditPAR_Nr_NR_dokumentu.ReadOnly = this.executionControl.IsSelectMode;
            // PAR_Nr.NR_dokumentu is the number Kasuj_Dokoper_gdy_notmod, Oddaj_nr_na_stos and
            // Dokumenty use to find this document's rows. The number shown here is the one those
            // tasks act on.
            decimal prevArg9 = (decimal)PAR_Nr.NR_dokumentu; EditPAR_Nr_NR_dokumentu.SetValueIfDifferent(prevArg9);
            EdittableDokOper_KOP_DzWyst.ReadOnly = this.executionControl.IsSelectMode;
            // DzWyst is the only DateTime bound in this method. It goes to the editor without
            // conversion, and its only state is the select-mode ReadOnly.
            DateTime prevArg10 = tableDokOper_KOP.DzWyst; EdittableDokOper_KOP_DzWyst.SetValueIfDifferent(prevArg10);
            EdittableDokOper_KOP_KRST.ReadOnly = this.executionControl.IsSelectMode;
            // The current KRST is cast to decimal for display. The new KRST further down comes
            // from tableINFODOKLink116, and only that one drives the season rules.
            decimal prevArg11 = (decimal)tableDokOper_KOP.KRST; EdittableDokOper_KOP_KRST.SetValueIfDifferent(prevArg11);
            EdittableDokOper_KOP_DSP.ReadOnly = this.executionControl.IsSelectMode;
            // The current DSP is shown as text with no enable rule. The WDSP and WskWNP rule
            // applies only to the new DSP below.
            string prevArg12 = tableDokOper_KOP.DSP; EdittableDokOper_KOP_DSP.SetTextIfDifferent(prevArg12);
            // The mask comes from the trimmed inventory-number pattern. It is set before the text,
            // so the value is shown through the current pattern.
            EdittableDokOper_KOP_NrInw.Mask = KMPRuntime.Lang.Strings.STrim(tableAMParAmorLink12.WzorNrInw);
            EdittableDokOper_KOP_NrInw.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg13 = tableDokOper_KOP.NrInw; EdittableDokOper_KOP_NrInw.SetTextIfDifferent(prevArg13);
            EdittableDokOper_KOP_Tresc1.ReadOnly = this.executionControl.IsSelectMode;
            // Tresc1 and Tresc2 are two free-text lines of the current document. Only the
            // select-mode ReadOnly governs them.
            string prevArg14 = tableDokOper_KOP.Tresc1; EdittableDokOper_KOP_Tresc1.SetTextIfDifferent(prevArg14);
            EdittableDokOper_KOP_Tresc2.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg15 = tableDokOper_KOP.Tresc2; EdittableDokOper_KOP_Tresc2.SetTextIfDifferent(prevArg15);
            // Only the look depends on PAR_Przychod and PAR_Calkowity. Enabled is not touched
            // here, so the field can still take focus when it looks disabled.
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.EnabledLook = PAR_Przychod && PAR_Calkowity;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg16 = tableDokOper_KOP.Nazwa.NZ_asortymentu; EdittableDokOper_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(prevArg16);
            // These unnamed fields repeat KRST, DSP and the inventory number from the current
            // document. They get no ReadOnly setting here.
            decimal prevArg17 = (decimal)tableDokOper_KOP.KRST; EditEmpty_Name_1.SetValueIfDifferent(prevArg17);
            // EditEmpty_Name_2 shows the same DSP value as EdittableDokOper_KOP_DSP above, so
            // after a pass the two always display the same text.
            string prevArg18 = tableDokOper_KOP.DSP; EditEmpty_Name_2.SetTextIfDifferent(prevArg18);
            // The mask must stay in step with the other inventory-number editors. All three read
            // the same pattern.
            EditEmpty_Name_3.Mask = KMPRuntime.Lang.Strings.STrim(tableAMParAmorLink12.WzorNrInw);
            string prevArg19 = tableDokOper_KOP.NrInw; EditEmpty_Name_3.SetTextIfDifferent(prevArg19);
            // The new KRST can be edited only when WskWNP is off. With the flag on, it stays
            // visible but cannot be reached.
            EdittableINFODOKLink116_KRST.Enabled = (!tableDokOper_KOP.WskWNP.Tak_Nie_P && !tableDokOper_KOP.WskWNP.Tak_Nie_P);
            // Both halves of the Enabled and TabStop expressions test the same flag, so each
            // reduces to WskWNP being off. Example: with WskWNP on, both are false and Tab passes
            // over the new KRST.
            EdittableINFODOKLink116_KRST.TabStop = (!tableDokOper_KOP.WskWNP.Tak_Nie_P && !tableDokOper_KOP.WskWNP.Tak_Nie_P);
            // EnabledLook tests the flag once and gives the same value as Enabled, so the field
            // greys exactly when it locks.
            EdittableINFODOKLink116_KRST.EnabledLook = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // ReadOnly comes only from select mode and is set apart from Enabled. In select mode,
            // even an enabled new KRST cannot be typed into.
            EdittableINFODOKLink116_KRST.ReadOnly = this.executionControl.IsSelectMode;
            // The new KRST also drives the season controls further down. A value of 0 hides the
            // new season check box and all twelve month boxes, and locks them.
            decimal prevArg20 = (decimal)tableINFODOKLink116.KRST; EdittableINFODOKLink116_KRST.SetValueIfDifferent(prevArg20);
            // The new DSP opens only when the KRST entry allows it (WDSP) and WskWNP is off. Both
            // parts are needed.
            EdittableINFODOKLink116_DSP.Enabled = ((tableAMSKRSTLink523.WDSP && !tableDokOper_KOP.WskWNP.Tak_Nie_P) && (tableAMSKRSTLink523.WDSP && !tableDokOper_KOP.WskWNP.Tak_Nie_P));
            // TabStop repeats the Enabled rule. Example: WDSP true with WskWNP on gives false, and
            // so does WDSP false with WskWNP off. Only WDSP true with WskWNP off opens the new
            // DSP.
            EdittableINFODOKLink116_DSP.TabStop = (tableAMSKRSTLink523.WDSP && !tableDokOper_KOP.WskWNP.Tak_Nie_P && (tableAMSKRSTLink523.WDSP && !tableDokOper_KOP.WskWNP.Tak_Nie_P));
            // EnabledLook uses the same condition written once, so for DSP the greyed look and the
            // locked state always agree.
            EdittableINFODOKLink116_DSP.EnabledLook = (tableAMSKRSTLink523.WDSP && !tableDokOper_KOP.WskWNP.Tak_Nie_P);
            EdittableINFODOKLink116_DSP.ReadOnly = this.executionControl.IsSelectMode;
            // The new DSP value is bound even while the field is locked, so a stored value still
            // shows when WDSP is off or WskWNP is on.
            string prevArg21 = tableINFODOKLink116.DSP; EdittableINFODOKLink116_DSP.SetTextIfDifferent(prevArg21);
            // The new inventory number gets a mask but no Enabled rule in this method, unlike the
            // new KRST and DSP. Only select mode stops it from being edited.
            EdittableINFODOKLink116_NrInw.Mask = KMPRuntime.Lang.Strings.STrim(tableAMParAmorLink12.WzorNrInw);
            EdittableINFODOKLink116_NrInw.ReadOnly = this.executionControl.IsSelectMode;
            // The value is written after the mask, the same order as for the two inventory-number
            // editors above, so it is shown through the current trimmed WzorNrInw.
            string prevArg22 = tableINFODOKLink116.NrInw; EdittableINFODOKLink116_NrInw.SetTextIfDifferent(prevArg22);
            EdittableDokOper_KOP_LiczUmAm.ReadOnly = this.executionControl.IsSelectMode;
            // The current LiczUmAm and RachBilPod are only shown. Every lock below reads the new
            // copies in tableINFODOKLink116.
            string prevArg23 = tableDokOper_KOP.LiczUmAm; EdittableDokOper_KOP_LiczUmAm.SetTextIfDifferent(prevArg23);
            EdittableDokOper_KOP_RachBilPod.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg24 = tableDokOper_KOP.RachBilPod; EdittableDokOper_KOP_RachBilPod.SetTextIfDifferent(prevArg24);
            EdittableINFODOKLink116_LiczUmAm.ReadOnly = this.executionControl.IsSelectMode;
            // The new counting mode has no Enabled rule here, and its value drives the locks that
            // follow. "U" or "NN" closes the ledger and the purchase coefficient. "NN" alone also
            // closes the methods, rates, check boxes and corrections.
            string prevArg25 = tableINFODOKLink116.LiczUmAm; EdittableINFODOKLink116_LiczUmAm.SetTextIfDifferent(prevArg25);
            // The ledger choice locks when the counting mode is "U" or "NN". The mode is compared
            // trimmed, and also upper-cased, so "nn " locks it too.
            EdittableINFODOKLink116_RachBilPod.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN")));
            // The untrimmed half is implied by the upper-cased half: a value that trims to "U" or
            // "NN" is still that after ToUpper. So Enabled and TabStop lock for "u", "U ", "nn"
            // and "NN" alike, and stay open for every other mode.
            EdittableINFODOKLink116_RachBilPod.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN")));
            // EnabledLook keeps only the upper-cased test. As shown above, that test decides
            // Enabled too, so the ledger never looks open while it is locked.
            EdittableINFODOKLink116_RachBilPod.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN"));
            EdittableINFODOKLink116_RachBilPod.ReadOnly = this.executionControl.IsSelectMode;
            // The new ledger value is what every balance and tax rule below tests. Changing it
            // reopens or closes those editors on the next binding pass.
            string prevArg26 = tableINFODOKLink116.RachBilPod; EdittableINFODOKLink116_RachBilPod.SetTextIfDifferent(prevArg26);
            EdittableDokOper_KOP_WspSkupNkup.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg27 = tableDokOper_KOP.WspSkupNkup; EdittableDokOper_KOP_WspSkupNkup.SetValueIfDifferent(prevArg27);
            // The coefficient follows the same "U"/"NN" lock as the ledger choice. Keep the two
            // conditions the same when changing either.
            EdittableINFODOKLink116_WspSkupNkup.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN")));
            // TabStop copies the Enabled condition, so a locked coefficient also drops out of the
            // Tab order.
            EdittableINFODOKLink116_WspSkupNkup.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN")));
            EdittableINFODOKLink116_WspSkupNkup.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "U") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN"));
            EdittableINFODOKLink116_WspSkupNkup.ReadOnly = this.executionControl.IsSelectMode;
            // Example: a new LiczUmAm of "U" locks this coefficient and the ledger with any ledger
            // value. The methods and rates stay open, because they test only for "NN".
            decimal prevArg28 = tableINFODOKLink116.WspSkupNkup; EdittableINFODOKLink116_WspSkupNkup.SetValueIfDifferent(prevArg28);
            // When WskWNP is on, this caption is blanked and the method editors below are hidden.
            // The rows collapse instead of showing empty boxes.
            string prevArg29 = (tableDokOper_KOP.WskWNP.Tak_Nie_P ? "" : "Metoda amort./umorz."); EditEmpty_Name_4.SetTextIfDifferent(prevArg29);
            EdittableDokOper_KOP_MetodaBil.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            EdittableDokOper_KOP_MetodaBil.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg30 = tableDokOper_KOP.MetodaBil; EdittableDokOper_KOP_MetodaBil.SetTextIfDifferent(prevArg30);
            EdittableDokOper_KOP_MetodaPod.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            EdittableDokOper_KOP_MetodaPod.ReadOnly = this.executionControl.IsSelectMode;
            // The current methods keep their values while hidden; only Visible changes with
            // WskWNP.
            string prevArg31 = tableDokOper_KOP.MetodaPod; EdittableDokOper_KOP_MetodaPod.SetTextIfDifferent(prevArg31);
            // The balance method opens for ledger "B" or "O", and the tax method for "P" or "O".
            // So "O" opens both sides, and "NN" locks both in any letter case.
            EdittableINFODOKLink116_MetodaBil.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            // Both halves require ledger "B" or "O" and a mode other than "NN". The first half
            // tests LiczUmAm untrimmed and case-sensitive, and the second trimmed and upper-cased,
            // so the second alone decides the mode part. RachBilPod is compared as stored, with no
            // trim or upper-casing.
            EdittableINFODOKLink116_MetodaBil.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            // Enabled has no WskWNP test, but with WskWNP on the editor is hidden here, so it
            // cannot be reached either way.
            EdittableINFODOKLink116_MetodaBil.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // Example: mode "U" with ledger "B" leaves the new balance method open and looking
            // open. Mode "NN" with ledger "O" locks it and greys it. Ledger "P" locks it whatever
            // the mode.
            EdittableINFODOKLink116_MetodaBil.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            EdittableINFODOKLink116_MetodaBil.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg32 = tableINFODOKLink116.MetodaBil; EdittableINFODOKLink116_MetodaBil.SetTextIfDifferent(prevArg32);
            // The tax method mirrors the balance method, with ledger "P" or "O" in place of "B" or
            // "O". The mode test is identical.
            EdittableINFODOKLink116_MetodaPod.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_MetodaPod.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_MetodaPod.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // Example: ledger "P" opens the new tax method and keeps the balance method above
            // locked. Ledger "O" opens both, given a mode other than "NN".
            EdittableINFODOKLink116_MetodaPod.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            EdittableINFODOKLink116_MetodaPod.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg33 = tableINFODOKLink116.MetodaPod; EdittableINFODOKLink116_MetodaPod.SetTextIfDifferent(prevArg33);
            // When WskWNP is on, the rate columns hold a statutory period and a number of months,
            // not percentages. Only the captions change; the same fields are bound.
            string prevArg34 = (tableDokOper_KOP.WskWNP.Tak_Nie_P ? "Ustawowy okres umarzania" : "Stopa ustawowa"); EditEmpty_Name_5.SetTextIfDifferent(prevArg34);
            // Both rate captions switch on the same flag, so they always change as a pair.
            string prevArg35 = (tableDokOper_KOP.WskWNP.Tak_Nie_P ? "Ilość miesięcy umarzania" : "Stopa %"); EditEmpty_Name_6.SetTextIfDifferent(prevArg35);
            EdittableDokOper_KOP_StopaBil.ReadOnly = this.executionControl.IsSelectMode;
            // Unlike the method and coefficient rows, the rate editors get no Visible line, so
            // they stay on screen when WskWNP is on.
            decimal prevArg36 = tableDokOper_KOP.StopaBil; EdittableDokOper_KOP_StopaBil.SetValueIfDifferent(prevArg36);
            EdittableDokOper_KOP_StopaPod.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg37 = tableDokOper_KOP.StopaPod; EdittableDokOper_KOP_StopaPod.SetValueIfDifferent(prevArg37);
            // Same rule as the new balance method, except that the first "NN" test trims LiczUmAm.
            // The rate has no WskWNP test, so it stays editable when WskWNP is on and the caption
            // above switches to the period wording.
            EdittableINFODOKLink116_StopaBil.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_StopaBil.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_StopaBil.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            EdittableINFODOKLink116_StopaBil.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg38 = tableINFODOKLink116.StopaBil; EdittableINFODOKLink116_StopaBil.SetValueIfDifferent(prevArg38);
            EdittableINFODOKLink116_StopaPod.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_StopaPod.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            // Example: ledger "P" opens the new tax rate and leaves the new balance rate above
            // locked. Mode "NN" locks both whatever the ledger.
            EdittableINFODOKLink116_StopaPod.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            EdittableINFODOKLink116_StopaPod.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg39 = tableINFODOKLink116.StopaPod; EdittableINFODOKLink116_StopaPod.SetValueIfDifferent(prevArg39);
            // The coefficient caption blanks on WskWNP, like the method caption, and the four
            // coefficient editors below hide with it.
            string prevArg40 = (tableDokOper_KOP.WskWNP.Tak_Nie_P ? "" : "Wsp.podw./obniżenia"); EditEmpty_Name_7.SetTextIfDifferent(prevArg40);
            EdittableDokOper_KOP_WspPodwBil.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            EdittableDokOper_KOP_WspPodwBil.ReadOnly = this.executionControl.IsSelectMode;
            // The current coefficients keep their values while hidden; only Visible follows
            // WskWNP.
            decimal prevArg41 = tableDokOper_KOP.WspPodwBil; EdittableDokOper_KOP_WspPodwBil.SetValueIfDifferent(prevArg41);
            EdittableDokOper_KOP_WspPodwPod.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            EdittableDokOper_KOP_WspPodwPod.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg42 = tableDokOper_KOP.WspPodwPod; EdittableDokOper_KOP_WspPodwPod.SetValueIfDifferent(prevArg42);
            // Unlike the method and rate fields, the new coefficients also need WskWNP off. With
            // the flag on they are hidden as well.
            EdittableINFODOKLink116_WspPodwBil.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            // TabStop copies Enabled. Example: ledger "O", a mode other than "NN" and WskWNP off
            // open the new balance coefficient. Turning WskWNP on locks it even though the ledger
            // and mode allow it.
            EdittableINFODOKLink116_WspPodwBil.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_WspPodwBil.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // EnabledLook leaves out the WskWNP test that Enabled has. With WskWNP on the editor
            // is hidden, so the difference never shows on screen.
            EdittableINFODOKLink116_WspPodwBil.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            EdittableINFODOKLink116_WspPodwBil.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg43 = tableINFODOKLink116.WspPodwBil; EdittableINFODOKLink116_WspPodwBil.SetValueIfDifferent(prevArg43);
            EdittableINFODOKLink116_WspPodwPod.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_WspPodwPod.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))));
            EdittableINFODOKLink116_WspPodwPod.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // Same pattern for the new tax coefficient, with ledger "P" or "O".
            EdittableINFODOKLink116_WspPodwPod.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            EdittableINFODOKLink116_WspPodwPod.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg44 = tableINFODOKLink116.WspPodwPod; EdittableINFODOKLink116_WspPodwPod.SetValueIfDifferent(prevArg44);
            string prevArg45 = (tableDokOper_KOP.WskWNP.Tak_Nie_P ? "" : "Stopa % faktyczna"); EditEmpty_Name_8.SetTextIfDifferent(prevArg45);
            // EditEmpty_Name_9 to EditEmpty_Name_12 are computed results with no ReadOnly line.
            // They hide on WskWNP together with this caption.
            EditEmpty_Name_9.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // The effective rate is the rate times its coefficient, computed on every bind and
            // never stored. For example, a rate of 10 with a coefficient of 2 shows 20. A
            // coefficient of 0 shows 0.
            decimal prevArg46 = (tableDokOper_KOP.StopaBil * tableDokOper_KOP.WspPodwBil); EditEmpty_Name_9.SetValueIfDifferent(prevArg46);
            EditEmpty_Name_10.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // The tax-side product works the same way. Example: a tax rate of 12.5 with a
            // coefficient of 0.8 shows 10.
            decimal prevArg47 = (tableDokOper_KOP.StopaPod * tableDokOper_KOP.WspPodwPod); EditEmpty_Name_10.SetValueIfDifferent(prevArg47);
            EditEmpty_Name_11.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // The same product is taken from the new settings. The user can compare the current
            // and new effective rates side by side.
            decimal prevArg48 = (tableINFODOKLink116.StopaBil * tableINFODOKLink116.WspPodwBil); EditEmpty_Name_11.SetValueIfDifferent(prevArg48);
            EditEmpty_Name_12.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            // Example for the new tax side: a new rate of 14 with a new coefficient of 1.5 shows
            // 21. If the new coefficient is still 0, the new effective rate reads 0 even when the
            // rate is filled in.
            decimal prevArg49 = (tableINFODOKLink116.StopaPod * tableINFODOKLink116.WspPodwPod); EditEmpty_Name_12.SetValueIfDifferent(prevArg49);
            string prevArg50 = (tableDokOper_KOP.WskWNP.Tak_Nie_P ? "" : "Sezon/Ilość mies.czynnych"); EditEmpty_Name_13.SetTextIfDifferent(prevArg50);
            // The v_ilomiessez editor, its copy EditEmpty_Name_14 and the MiesSezon string all
            // hide on WskWNP, together with their caption.
            Editv_ilomiessez.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            Editv_ilomiessez.ReadOnly = this.executionControl.IsSelectMode;
            // The count of active seasonal months goes to two fields. Both read v_ilomiessez, so
            // they always show the same number.
            decimal prevArg51 = (decimal)v_ilomiessez; Editv_ilomiessez.SetValueIfDifferent(prevArg51);
            // MiesSezon holds the current document's season as one string. The new-document side
            // is edited as twelve separate strings, v_01 to v_12, below.
            EdittableDokOper_KOP_MiesSezon.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            EdittableDokOper_KOP_MiesSezon.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg52 = tableDokOper_KOP.MiesSezon; EdittableDokOper_KOP_MiesSezon.SetTextIfDifferent(prevArg52);
            EditEmpty_Name_14.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            decimal prevArg53 = (decimal)v_ilomiessez; EditEmpty_Name_14.SetValueIfDifferent(prevArg53);
            // A month box can be edited only when three things hold: the parameters allow
            // seasonality, the new document is marked seasonal, and the new KRST is not 0. With
            // KRST 0 the twelve boxes are hidden altogether.
            Editv_01.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            // The parameter test appears twice, so Enabled and TabStop reduce to three conditions.
            // Example: parameters allow seasons, the new KRST is 5 and the new Sezon is unchecked.
            // The box shows but stays locked until Sezon is checked and the form binds again.
            Editv_01.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            // Visibility looks only at the new KRST, not at WskWNP. With WskWNP on, the month
            // boxes stay on screen while the current season row hides.
            Editv_01.Visible = !(tableINFODOKLink116.KRST == 0);
            // EnabledLook lists the same three conditions once, so the look and the locked state
            // of each month box always agree.
            Editv_01.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_01.ReadOnly = this.executionControl.IsSelectMode;
            // Each month box binds its own string v_01 to v_12. All twelve share one enable rule,
            // so a change to the rule must be made in all twelve.
            string prevArg54 = v_01; Editv_01.SetTextIfDifferent(prevArg54);
            Editv_02.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_02.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_02.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_02.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_02.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg55 = v_02; Editv_02.SetTextIfDifferent(prevArg55);
            Editv_03.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_03.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_03.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_03.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_03.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg56 = v_03; Editv_03.SetTextIfDifferent(prevArg56);
            Editv_04.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_04.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_04.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_04.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_04.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg57 = v_04; Editv_04.SetTextIfDifferent(prevArg57);
            Editv_05.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_05.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_05.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_05.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_05.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg58 = v_05; Editv_05.SetTextIfDifferent(prevArg58);
            Editv_06.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_06.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_06.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_06.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_06.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg59 = v_06; Editv_06.SetTextIfDifferent(prevArg59);
            Editv_07.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_07.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_07.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_07.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_07.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg60 = v_07; Editv_07.SetTextIfDifferent(prevArg60);
            Editv_08.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_08.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_08.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_08.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_08.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg61 = v_08; Editv_08.SetTextIfDifferent(prevArg61);
            Editv_09.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_09.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_09.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_09.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_09.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg62 = v_09; Editv_09.SetTextIfDifferent(prevArg62);
            Editv_10.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_10.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_10.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_10.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_10.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg63 = v_10; Editv_10.SetTextIfDifferent(prevArg63);
            Editv_11.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_11.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_11.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_11.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_11.ReadOnly = this.executionControl.IsSelectMode;
            string prevArg64 = v_11; Editv_11.SetTextIfDifferent(prevArg64);
            Editv_12.Enabled = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_12.TabStop = (tableINFODOKLink116.Sezon.Tak_Nie_P && tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            Editv_12.Visible = !(tableINFODOKLink116.KRST == 0);
            Editv_12.EnabledLook = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableINFODOKLink116.Sezon.Tak_Nie_P);
            Editv_12.ReadOnly = this.executionControl.IsSelectMode;
            // The twelfth box closes the run. Every month box hides when the new KRST is 0, and
            // locks when the parameters or the new Sezon flag are off.
            string prevArg65 = v_12; Editv_12.SetTextIfDifferent(prevArg65);
            // The only state of the current charges is the select-mode ReadOnly. The correction
            // rules below compare OdpisBil and OdpisPod with the new charges.
            EdittableDokOper_KOP_OdpisBil.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg66 = tableDokOper_KOP.OdpisBil; EdittableDokOper_KOP_OdpisBil.SetValueIfDifferent(prevArg66);
            EdittableDokOper_KOP_OdpisPod.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg67 = tableDokOper_KOP.OdpisPod; EdittableDokOper_KOP_OdpisPod.SetValueIfDifferent(prevArg67);
            // The new balance charge opens in two cases. One is method "K" with ledger "B" or "O"
            // and WskWNP off. The other is when v_edycja_Odpis_BIL is set, which opens the field
            // on its own, regardless of method, ledger or WskWNP.
            EdittableINFODOKLink116_OdpisBil.Enabled = ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_BIL) && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_BIL));
            // Enabled repeats the same parenthesised test on both sides of &&, so it equals that
            // test alone, and TabStop matches it. The method is trimmed before the "K" test, so "K
            // " counts, but the ledger is compared as stored.
            EdittableINFODOKLink116_OdpisBil.TabStop = ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_BIL) && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_BIL));
            // Example: new MetodaBil "K", ledger "O" and WskWNP off open the new balance charge.
            // With method "L", or with WskWNP on, it opens only if v_edycja_Odpis_BIL is set.
            EdittableINFODOKLink116_OdpisBil.EnabledLook = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_BIL);
            EdittableINFODOKLink116_OdpisBil.ReadOnly = this.executionControl.IsSelectMode;
            // The new charge is bound after its rules. While the field is locked, it still
            // displays the stored value.
            decimal prevArg68 = tableINFODOKLink116.OdpisBil; EdittableINFODOKLink116_OdpisBil.SetValueIfDifferent(prevArg68);
            // The tax charge follows the same rule as the balance charge, with ledger "P" or "O"
            // and v_edycja_Odpis_POD as the override.
            EdittableINFODOKLink116_OdpisPod.Enabled = ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_POD) && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_POD));
            EdittableINFODOKLink116_OdpisPod.TabStop = ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_POD) && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_POD));
            // Example: ledger "B" with tax method "K" keeps the new tax charge locked unless
            // v_edycja_Odpis_POD is set.
            EdittableINFODOKLink116_OdpisPod.EnabledLook = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || v_edycja_Odpis_POD);
            EdittableINFODOKLink116_OdpisPod.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg69 = tableINFODOKLink116.OdpisPod; EdittableINFODOKLink116_OdpisPod.SetValueIfDifferent(prevArg69);
            // The current correction amounts are display values here; only their new counterparts
            // get rules.
            EdittableDokOper_KOP_AmBilKor.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg70 = tableDokOper_KOP.AmBilKor; EdittableDokOper_KOP_AmBilKor.SetValueIfDifferent(prevArg70);
            EdittableDokOper_KOP_AmPodKor.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg71 = tableDokOper_KOP.AmPodKor; EdittableDokOper_KOP_AmPodKor.SetValueIfDifferent(prevArg71);
            // The balance correction needs all of these: counting mode not "NN", ledger "B" or
            // "O", the OdpisBmcBil flag, method not "S", and vs_zm_odp_Bil_. When the asset is
            // fully written off (UmNarast equals WPBrutto), the current charge must also be at
            // least the new one.
            EdittableINFODOKLink116_AmBilKor.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "B") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "O")) && tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && (tableDokOper_KOP.UmNarast != tableDokOper_KOP.WPBrutto || tableDokOper_KOP.OdpisBil >= tableINFODOKLink116.OdpisBil) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && vs_zm_odp_Bil_ && (!v_jest_pref || v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac)) && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && (!(v_pomkor_WPBrutto.S_Kwota == v_pomkor_UmNarast.S_Kwota) || tableDokOper_KOP.OdpisBil >= tableINFODOKLink116.OdpisBil) && vs_zm_odp_Bil_ && (v_jest_pref ? v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac) : true)));
            // TabStop copies Enabled. In the preference part, a missing preference (v_jest_pref
            // off) passes; otherwise the entered period must be the preference month or later.
            // Example: with preference month 6 of year Y, entered month 5 of Y locks, month 6 of Y
            // opens and month 1 of Y+1 opens.
            EdittableINFODOKLink116_AmBilKor.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "B") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "O")) && tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && (tableDokOper_KOP.UmNarast != tableDokOper_KOP.WPBrutto || tableDokOper_KOP.OdpisBil >= tableINFODOKLink116.OdpisBil) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && vs_zm_odp_Bil_ && (!v_jest_pref || v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac)) && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && (!(v_pomkor_WPBrutto.S_Kwota == v_pomkor_UmNarast.S_Kwota) || tableDokOper_KOP.OdpisBil >= tableINFODOKLink116.OdpisBil) && vs_zm_odp_Bil_ && (v_jest_pref ? v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac) : true)));
            // EnabledLook keeps only the second half, whose fully-written-off test reads
            // v_pomkor_WPBrutto and v_pomkor_UmNarast. Enabled and TabStop also need the first
            // half, which tests the document's own UmNarast and WPBrutto and trims the ledger.
            EdittableINFODOKLink116_AmBilKor.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && (!(v_pomkor_WPBrutto.S_Kwota == v_pomkor_UmNarast.S_Kwota) || tableDokOper_KOP.OdpisBil >= tableINFODOKLink116.OdpisBil) && vs_zm_odp_Bil_ && (v_jest_pref ? v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac) : true));
            EdittableINFODOKLink116_AmBilKor.ReadOnly = this.executionControl.IsSelectMode;
            // Example of the fully-written-off case: the two v_pomkor amounts are equal and the
            // current charge is 100. A new charge of 120 locks the correction. A new charge of 80
            // leaves it open if the other conditions hold.
            decimal prevArg72 = tableINFODOKLink116.AmBilKor; EdittableINFODOKLink116_AmBilKor.SetValueIfDifferent(prevArg72);
            // The tax correction uses the same rule with ledger "P"/"O", OdpisBpcPod, MetodaPod
            // and vs_zm_odp_Pod_. The fully-written-off test then compares the tax charges.
            EdittableINFODOKLink116_AmPodKor.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "P") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "O")) && tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && (tableDokOper_KOP.UmNarast != tableDokOper_KOP.WPBrutto || tableDokOper_KOP.OdpisPod >= tableINFODOKLink116.OdpisPod) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && vs_zm_odp_Pod_ && (!v_jest_pref || v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac)) && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && (!(v_pomkor_WPBrutto.S_Kwota == v_pomkor_UmNarast.S_Kwota) || tableDokOper_KOP.OdpisPod >= tableINFODOKLink116.OdpisPod) && vs_zm_odp_Pod_ && (v_jest_pref ? v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac) : true)));
            EdittableINFODOKLink116_AmPodKor.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "P") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod), "O")) && tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && (tableDokOper_KOP.UmNarast != tableDokOper_KOP.WPBrutto || tableDokOper_KOP.OdpisPod >= tableINFODOKLink116.OdpisPod) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && vs_zm_odp_Pod_ && (!v_jest_pref || v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac)) && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && (!(v_pomkor_WPBrutto.S_Kwota == v_pomkor_UmNarast.S_Kwota) || tableDokOper_KOP.OdpisPod >= tableINFODOKLink116.OdpisPod) && vs_zm_odp_Pod_ && (v_jest_pref ? v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac) : true)));
            // The tax correction reads OdpisBpcPod where the balance side reads OdpisBmcBil. Both
            // check boxes are bound near the end, so checking one can reopen its correction on the
            // next binding pass.
            EdittableINFODOKLink116_AmPodKor.EnabledLook = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && (!(v_pomkor_WPBrutto.S_Kwota == v_pomkor_UmNarast.S_Kwota) || tableDokOper_KOP.OdpisPod >= tableINFODOKLink116.OdpisPod) && vs_zm_odp_Pod_ && (v_jest_pref ? v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac) : true));
            EdittableINFODOKLink116_AmPodKor.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg73 = tableINFODOKLink116.AmPodKor; EdittableINFODOKLink116_AmPodKor.SetValueIfDifferent(prevArg73);
            // The preference captions appear only when either method is "P". Otherwise they are
            // blank and the colours fall back to the other palette entry.
            string prevArg74 = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) ? "Stopa pref." : ""); EditEmpty_Name_15.SetTextIfDifferent(prevArg74);
            // The caption's colours use the same "P" test as its text two lines down, so the label
            // and its colours always change together.
            EditEmpty_Name_16.ForeColor = AppConstants.ForeColor((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) ? 17 : 3);
            EditEmpty_Name_16.BackColor = AppConstants.BackColor((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) ? 17 : 3);
            string prevArg75 = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) ? "Rok/Mc pref." : ""); EditEmpty_Name_16.SetTextIfDifferent(prevArg75);
            // Each period is turned into a date on the first of its month, built as "01" +
            // two-digit month + four-digit year and read as DDMMYYYY. For example, month 3 of year
            // Y becomes "0103" followed by Y. Comparing these dates orders whole months correctly
            // across years.
            Editv_McPref_Miesiac.Enabled = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY"));
            // Enabled and TabStop hold the same date test written twice: once as preference >=
            // entered, once as entered <= preference. Example: with preference month 6 of Y, an
            // entered month 4 or 6 of Y opens the field and month 7 of Y locks it.
            Editv_McPref_Miesiac.TabStop = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY"));
            // The month and year editors show whenever either method is "P", even when only one
            // side uses it.
            Editv_McPref_Miesiac.Visible = (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P"));
            // EnabledLook drops the "P" test that Enabled has. When neither method is "P" the
            // editor is hidden, so on screen only the date test shows.
            Editv_McPref_Miesiac.EnabledLook = KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY");
            Editv_McPref_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            // The preference month is the window variable v_McPref, not a column of
            // tableINFODOKLink116. Its value shows even when the editor is locked.
            decimal prevArg76 = (decimal)v_McPref.Miesiac; Editv_McPref_Miesiac.SetValueIfDifferent(prevArg76);
            Editv_RokPref_Rok.Enabled = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY"));
            // The preference year follows the month's rule exactly, so the two editors lock and
            // unlock together.
            Editv_RokPref_Rok.TabStop = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY"));
            Editv_RokPref_Rok.Visible = (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P"));
            // The year colour has three states: input not after the preference, input after it,
            // and no "P" method at all.
            Editv_RokPref_Rok.ForeColor = AppConstants.ForeColor((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) ? ((KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY")) ? 5 : 32) : 95);
            // BackColor comes from the same three-way choice as ForeColor, so text and background
            // change colour together.
            Editv_RokPref_Rok.BackColor = AppConstants.BackColor((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) ? ((KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY")) ? 5 : 32) : 95);
            Editv_RokPref_Rok.EnabledLook = KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY");
            Editv_RokPref_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg77 = (decimal)v_RokPref.Rok; Editv_RokPref_Rok.SetValueIfDifferent(prevArg77);
            // Editable only with a balance method of "P" and an entered period not after the
            // preference. Once MetodaBil is "P", the inner either-method test always passes.
            Editv_StopaBil_Pref_S_Procent.Enabled = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY")));
            Editv_StopaBil_Pref_S_Procent.TabStop = (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY"));
            // Each preferential rate is shown only for its own side's "P" method. It is editable
            // under the same period rule as the preference month and year.
            Editv_StopaBil_Pref_S_Procent.Visible = KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P");
            Editv_StopaBil_Pref_S_Procent.EnabledLook = KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY");
            Editv_StopaBil_Pref_S_Procent.ReadOnly = this.executionControl.IsSelectMode;
            // Example: MetodaBil "P" with MetodaPod "L". The balance preferential rate shows and
            // can be edited within the period, while the tax one below is hidden.
            decimal prevArg78 = v_StopaBil_Pref.S_Procent; Editv_StopaBil_Pref_S_Procent.SetValueIfDifferent(prevArg78);
            Editv_StopaPod_Pref_S_Procent.Enabled = ((KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY")));
            Editv_StopaPod_Pref_S_Procent.TabStop = (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P")) && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY"));
            // The tax preferential rate shows only for a tax method of "P". The month and year
            // above show for either side.
            Editv_StopaPod_Pref_S_Procent.Visible = KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P");
            Editv_StopaPod_Pref_S_Procent.EnabledLook = KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") <= KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(v_McPref.Miesiac, "#2") + KMPRuntime.Lang.Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY");
            Editv_StopaPod_Pref_S_Procent.ReadOnly = this.executionControl.IsSelectMode;
            decimal prevArg79 = v_StopaPod_Pref.S_Procent; Editv_StopaPod_Pref_S_Procent.SetValueIfDifferent(prevArg79);
            // The current statutory-rate boxes get only Checked; this method sets no Enabled or
            // TabStop for them.
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Checked = tableDokOper_KOP.StopaUstBil.Tak_Nie_P;
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Checked = tableDokOper_KOP.StopaUstPod.Tak_Nie_P;
            // The statutory-rate check boxes follow the ledger and the "NN" lock. Balance boxes
            // need "B"/"O", and tax boxes need "P"/"O".
            CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            // TabStop copies Enabled. Example: ledger "P" keeps the new balance box locked and
            // opens the tax box below. Mode "NN" locks both.
            CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            // Checked is set straight from StopaUstBil of the new document, so the box shows the
            // stored value on every pass, even while locked.
            CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Checked = tableINFODOKLink116.StopaUstBil.Tak_Nie_P;
            CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Checked = tableINFODOKLink116.StopaUstPod.Tak_Nie_P;
            // The current season box hides on WskWNP. The new season box below hides only when the
            // new KRST is 0.
            CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Visible = !tableDokOper_KOP.WskWNP.Tak_Nie_P;
            CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Checked = tableDokOper_KOP.Sezon.Tak_Nie_P;
            // The seasonal check box needs the parameter setting and a non-zero new KRST. Unlike
            // the month boxes, it does not depend on its own checked state, so it can always be
            // switched on.
            CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Enabled = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            // TabStop lists the parameter test twice as well, so it reduces to Sezon in the
            // parameters and a non-zero new KRST.
            CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.TabStop = (tableAMParAmorLink12.Sezon && tableINFODOKLink116.KRST != 0 && tableAMParAmorLink12.Sezon);
            CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Visible = !(tableINFODOKLink116.KRST == 0);
            // This box's checked state is one of the conditions of the twelve month boxes above,
            // which open on the next binding pass after it is checked.
            CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Checked = tableINFODOKLink116.Sezon.Tak_Nie_P;
            // Both current block boxes get only Checked, with no enable rule here.
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Checked = tableDokOper_KOP.BlokadaBil.Tak_Nie_P;
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Checked = tableDokOper_KOP.BlokadaPod.Tak_Nie_P;
            // The new block boxes follow the same ledger and "NN" rule as the statutory-rate
            // boxes: balance needs "B" or "O", and tax needs "P" or "O".
            CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Checked = tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            // With method "L", this box opens only if vs_czytac_odpis_BMC is set. Other methods
            // skip that test, but still need vs_zm_odp_Bil_ and ledger "B"/"O".
            CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "L") || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "L")) && vs_zm_odp_Bil_ && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "L") || !KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "L")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "B") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "O")) && vs_zm_odp_Bil_);
            // TabStop copies Enabled. Example: MetodaBil "L", ledger "B" and vs_zm_odp_Bil_ set
            // leave the box locked while vs_czytac_odpis_BMC is off, and open it once that flag is
            // on. The first half compares RachBilPod as stored, and the second trimmed and
            // upper-cased; both must pass.
            CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "L") || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaBil), "L")) && vs_zm_odp_Bil_ && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "L") || !KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaBil, "L")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "B") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "O")) && vs_zm_odp_Bil_);
            // OdpisBmcBil is also required by the new balance correction AmBilKor above, so
            // checking it can reopen that editor on the next pass.
            CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Checked = tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P;
            CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")));
            CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Checked = tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            // The tax-side box uses the same rule with MetodaPod, vs_zm_odp_Pod_ and ledger
            // "P"/"O".
            CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "L") || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "L")) && vs_zm_odp_Pod_ && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "L") || !KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "L")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "P") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "O")) && vs_zm_odp_Pod_);
            // Example: MetodaPod "K" with ledger "O" and vs_zm_odp_Pod_ set opens the box,
            // whatever vs_czytac_odpis_BMC holds.
            CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && (KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "L") || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.MetodaPod), "L")) && vs_zm_odp_Pod_ && (vs_czytac_odpis_BMC && KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "L") || !KMPRuntime.Lang.Strings.StrEquals(tableINFODOKLink116.MetodaPod, "L")) && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.LiczUmAm.ToUpper()), "NN") && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "P") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableINFODOKLink116.RachBilPod.ToUpper()), "O")) && vs_zm_odp_Pod_);
            // OdpisBpcPod feeds the tax correction AmPodKor the same way.
            CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Checked = tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P;
            // Button captions are built from the hotkey variables with Language.Str.
            ButtonDruk_dokum_.Text = KMPRuntime.Lang.Language.Str(vKlawiszDruk, "&Druk dokum.");
            // vKlawiszOK supplies the O.K. caption the same way vKlawiszDruk supplies the print
            // button's, and both captions are set again on every binding pass.
            ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(vKlawiszOK, "&O.K.");
            // This must run last, after every Enabled and Visible change above, so the active
            // control is updated against the final control states.
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }
    }
}
