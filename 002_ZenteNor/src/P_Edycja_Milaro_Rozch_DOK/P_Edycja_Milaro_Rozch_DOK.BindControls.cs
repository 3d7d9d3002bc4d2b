/*
 * Copies the current state of the form's parameters, the document table tableDokOper_KOPLink12 and
 * its linked lookup tables into the edit fields, name labels, checkboxes and buttons of the
 * P_Edycja_Milaro_Rozch_DOK form. It also decides which controls can be used. Nearly every access
 * rule is built from PAR_Przychod (receipt or disposal) and PAR_Calkowity (whole or partial),
 * narrowed by KRST and settings flags such as vs_jeden_zaklad, vs_czytac_dotacje and the Sezon
 * switch in tableAMParAmorLink411. The work runs in form order: a guard, the header text, each
 * field with its name label, then the buttons, checkboxes and captions, and finally the
 * active-control update. Fields, tables and flags are shared with the rest of the partial class,
 * so BindControls shows whatever state the other methods left there when it runs.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK {
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
    
    using ZenteNor.AllPrograms;
    
    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK {
        
               /// <summary>
               /// Refreshes every field, button and caption from the document, the asset's linked
               /// tables and the form flags, so it can be re-run after any of those change. Each
               /// edit field follows one pattern: set Enabled and TabStop from the operation type
               /// and settings, set ReadOnly from select mode, then push the current value.
               /// </summary>
               private void BindControls() {
                   // Without an execution control, or when it has binding switched off, nothing on
                   // the form is touched and the controls keep whatever they showed before.
                   if(executionControl == null || !executionControl.BindControls) return;
        
        // This is set on every bind, not only once, so the form never shows the window control box
        // while it is bound.
        this.ControlBox = false;
        // Builds the header from the two flags, with a leading space. For example, PAR_Przychod
        // true and PAR_Calkowity false gives " Przychód częściowy"; both false gives " Rozchód
        // całkowity".
        this.EditEmpty_Name.SetTextIfDifferent(" " + (this.PAR_Przychod ? "Przych\x00F3d" : "Rozch\x00F3d") + " " + (this.PAR_Calkowity ? "ca\x0142kowity" : "cz\x0119\x015Bciowy"));
        // In select mode every edit field is made read only, whatever its Enabled state. ReadOnly
        // and Enabled are set independently, so a field can be enabled but read only.
        this.EditPAR_M_c_Wpr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
        // Numeric edits take a decimal, so month and year values are cast before they are compared
        // and set.
        System.Decimal __EditPAR_M_c_Wpr_Miesiac = (decimal)this.PAR_M_c_Wpr.Miesiac;
        // The entry month is the first of four period fields (entry month and year, then the month
        // and year from PAR_M_c_Dot and PAR_Rok_Dot). None of the four gets an Enabled or TabStop
        // line here, so this method never disables them and only switches them to read only in
        // select mode.
        this.EditPAR_M_c_Wpr_Miesiac.SetValueIfDifferent(__EditPAR_M_c_Wpr_Miesiac);
        this.EditPAR_Rok_Wpr_Rok.ReadOnly = this.executionControl.IsSelectMode;
        // The entry year is read from PAR_Rok_Wpr, a separate parameter from the entry month, so
        // the month and year pair can be changed independently by other code.
        System.Decimal __EditPAR_Rok_Wpr_Rok = (decimal)this.PAR_Rok_Wpr.Rok;
        this.EditPAR_Rok_Wpr_Rok.SetValueIfDifferent(__EditPAR_Rok_Wpr_Rok);
        // This second pair reads PAR_M_c_Dot and PAR_Rok_Dot rather than the Wpr parameters, so
        // the two periods on the form can differ.
        this.EditPAR_M_c_Dot_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EditPAR_M_c_Dot_Miesiac = (decimal)this.PAR_M_c_Dot.Miesiac;
        this.EditPAR_M_c_Dot_Miesiac.SetValueIfDifferent(__EditPAR_M_c_Dot_Miesiac);
        this.EditPAR_Rok_Dot_Rok.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EditPAR_Rok_Dot_Rok = (decimal)this.PAR_Rok_Dot.Rok;
        this.EditPAR_Rok_Dot_Rok.SetValueIfDifferent(__EditPAR_Rok_Dot_Rok);
        // String values such as the document symbol are passed straight to SetTextIfDifferent with
        // no cast. Numbers and dates go through SetValueIfDifferent instead.
        this.EditPAR_SyDok_SY_dokumentu_Z.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EditPAR_SyDok_SY_dokumentu_Z = this.PAR_SyDok.SY_dokumentu_Z;
        this.EditPAR_SyDok_SY_dokumentu_Z.SetTextIfDifferent(__EditPAR_SyDok_SY_dokumentu_Z);
        // NaDok and GrDok are read from the linked tableAMSlDokLink269 row, not from the document
        // row, so they change only when that linked row changes. Like the period fields they are
        // never disabled here.
        this.EdittableAMSlDokLink269_NaDok.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableAMSlDokLink269_NaDok = this.tableAMSlDokLink269.NaDok;
        this.EdittableAMSlDokLink269_NaDok.SetTextIfDifferent(__EdittableAMSlDokLink269_NaDok);
        this.EdittableAMSlDokLink269_GrDok.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableAMSlDokLink269_GrDok = this.tableAMSlDokLink269.GrDok;
        this.EdittableAMSlDokLink269_GrDok.SetTextIfDifferent(__EdittableAMSlDokLink269_GrDok);
        // The operation name is the nazwa_1 member of NaOper in tableSOperacjiLink278, one level
        // deeper than the other linked fields.
        this.EdittableSOperacjiLink278_NaOper_nazwa_1.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableSOperacjiLink278_NaOper_nazwa_1 = this.tableSOperacjiLink278.NaOper.nazwa_1;
        this.EdittableSOperacjiLink278_NaOper_nazwa_1.SetTextIfDifferent(__EdittableSOperacjiLink278_NaOper_nazwa_1);
        // This is the same PAR_Nr.NR_dokumentu that Oddaj_nr_na_stos reads from its parent when it
        // writes a number back to the pool for the PAR_Rok_S year and PAR_GrNum group.
        this.EditPAR_Nr_NR_dokumentu.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EditPAR_Nr_NR_dokumentu = (decimal)this.PAR_Nr.NR_dokumentu;
        this.EditPAR_Nr_NR_dokumentu.SetValueIfDifferent(__EditPAR_Nr_NR_dokumentu);
        // Dates are passed as DateTime without conversion, through the same SetValueIfDifferent
        // call used for numbers.
        this.EdittableDokOper_KOPLink12_DzWyst.ReadOnly = this.executionControl.IsSelectMode;
        System.DateTime __EdittableDokOper_KOPLink12_DzWyst = this.tableDokOper_KOPLink12.DzWyst;
        this.EdittableDokOper_KOPLink12_DzWyst.SetValueIfDifferent(__EdittableDokOper_KOPLink12_DzWyst);
        // KRST is shown here but is also read from tableDokOper_KOPLink12 by the later rules for
        // SyRodzWNP, the twelve month fields, Button__11 and both checkboxes. Those rules use the
        // table value, not the control's text, so they follow an edit only after the value reaches
        // the table and BindControls runs again.
        this.EdittableDokOper_KOPLink12_KRST.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EdittableDokOper_KOPLink12_KRST = (decimal)this.tableDokOper_KOPLink12.KRST;
        this.EdittableDokOper_KOPLink12_KRST.SetValueIfDifferent(__EdittableDokOper_KOPLink12_KRST);
        // This has the same condition as Button__2 below. The DSP field and its button should be
        // changed together.
        this.EdittableDokOper_KOPLink12_DSP.Enabled = this.tableAMSKRSTLink405.WDSP && this.PAR_Przychod;
        // Wherever a field here gets both Enabled and TabStop, they get the same expression, so a
        // disabled field also leaves the Tab order. Keep each pair in step when changing either
        // one.
        this.EdittableDokOper_KOPLink12_DSP.TabStop = this.tableAMSKRSTLink405.WDSP && this.PAR_Przychod;
        // ReadOnly is set after Enabled. In select mode an enabled DSP field still cannot be
        // edited.
        this.EdittableDokOper_KOPLink12_DSP.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_DSP = this.tableDokOper_KOPLink12.DSP;
        this.EdittableDokOper_KOPLink12_DSP.SetTextIfDifferent(__EdittableDokOper_KOPLink12_DSP);
        // The inventory-number mask comes from the settings pattern, trimmed. An empty pattern
        // gives an empty mask.
        this.EdittableDokOper_KOPLink12_NrInw.Mask = global::KMPRuntime.Lang.Strings.STrim(this.tableAMParAmorLink411.WzorNrInw);
        // The NrInw field gets no Enabled line, so on any operation type it stays reachable and is
        // locked only by select mode.
        this.EdittableDokOper_KOPLink12_NrInw.ReadOnly = this.executionControl.IsSelectMode;
        // The mask was assigned just above, before the text is pushed. Tresc1, Tresc2 and the
        // asset name use the same order.
        System.String __EdittableDokOper_KOPLink12_NrInw = this.tableDokOper_KOPLink12.NrInw;
        this.EdittableDokOper_KOPLink12_NrInw.SetTextIfDifferent(__EdittableDokOper_KOPLink12_NrInw);
        // Both description lines take their mask from vNazwaPicture, starting at position 1 and 20
        // characters long. The asset name below takes 40 characters from the same source.
        this.EdittableDokOper_KOPLink12_Tresc1.Mask = global::KMPRuntime.Lang.Strings.SSubstring(this.vNazwaPicture, 1, 20);
        // The description lines have no Enabled line, so they stay editable on receipts and
        // disposals alike unless the form is in select mode.
        this.EdittableDokOper_KOPLink12_Tresc1.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_Tresc1 = this.tableDokOper_KOPLink12.Tresc1;
        this.EdittableDokOper_KOPLink12_Tresc1.SetTextIfDifferent(__EdittableDokOper_KOPLink12_Tresc1);
        // Tresc2 gets exactly the same 20-character mask as Tresc1, so changing vNazwaPicture
        // changes both lines together.
        this.EdittableDokOper_KOPLink12_Tresc2.Mask = global::KMPRuntime.Lang.Strings.SSubstring(this.vNazwaPicture, 1, 20);
        this.EdittableDokOper_KOPLink12_Tresc2.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_Tresc2 = this.tableDokOper_KOPLink12.Tresc2;
        this.EdittableDokOper_KOPLink12_Tresc2.SetTextIfDifferent(__EdittableDokOper_KOPLink12_Tresc2);
        // Most classification fields can be edited only on a whole receipt, meaning both
        // PAR_Przychod and PAR_Calkowity are true. On any disposal or partial receipt they are
        // disabled and skipped by Tab.
        this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        // The asset name takes twice the length of a description line from the same vNazwaPicture,
        // so the three masks share their leading part.
        this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Mask = global::KMPRuntime.Lang.Strings.SSubstring(this.vNazwaPicture, 1, 40);
        this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.ReadOnly = this.executionControl.IsSelectMode;
        // The value is the NZ_asortymentu member of the nested Nazwa object on the document row.
        System.String __EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu = this.tableDokOper_KOPLink12.Nazwa.NZ_asortymentu;
        this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.SetTextIfDifferent(__EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu);
        // The plant field also needs the setting that there is more than one plant. Button__4 uses
        // the same condition.
        this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Enabled = !this.vs_jeden_zaklad && this.PAR_Calkowity && this.PAR_Przychod;
        // For example, with vs_jeden_zaklad true the plant field is disabled even on a whole
        // receipt. With it false, the field is enabled only when PAR_Calkowity and PAR_Przychod
        // are both true.
        this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.TabStop = !this.vs_jeden_zaklad && this.PAR_Calkowity && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
        // The plant code is numeric, so SY_zakladu_Z is cast to decimal and pushed with
        // SetValueIfDifferent, not as text.
        System.Decimal __EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z = (decimal)this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z;
        this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.SetValueIfDifferent(__EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z);
        // The name labels have no ReadOnly or Enabled setting. They only show the name from the
        // linked table for the code in the field beside them.
        System.String __EditEmpty_Name_1 = this.tableAMSZaklLink361.NaZak;
        // This label shows NaZak from tableAMSZaklLink361, the name beside the plant code above.
        // It changes only when that linked row changes.
        this.EditEmpty_Name_1.SetTextIfDifferent(__EditEmpty_Name_1);
        // SyStan follows the plain whole-receipt rule and checks no settings flag here, unlike the
        // plant field just above.
        this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EdittableDokOper_KOPLink12_SyStan_Konto_anal_ = (decimal)this.tableDokOper_KOPLink12.SyStan.Konto_anal_;
        this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_.SetValueIfDifferent(__EdittableDokOper_KOPLink12_SyStan_Konto_anal_);
        // This label shows NaStan from tableAMStanKoszLink353 beside the SyStan code.
        System.String __EditEmpty_Name_2 = this.tableAMStanKoszLink353.NaStan;
        this.EditEmpty_Name_2.SetTextIfDifferent(__EditEmpty_Name_2);
        // SyMod uses the same whole-receipt rule as SyStan, and its value is the Konto_anal_
        // member of SyMod, cast to decimal.
        this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EdittableDokOper_KOPLink12_SyMod_Konto_anal_ = (decimal)this.tableDokOper_KOPLink12.SyMod.Konto_anal_;
        this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_.SetValueIfDifferent(__EdittableDokOper_KOPLink12_SyMod_Konto_anal_);
        // The source of the name depends on vCzyMaterOdpBezSyStan. When it is false the name comes
        // from tableAMSMOdLink337; when it is true it comes from tableAMSMOdLink346.
        System.String __EditEmpty_Name_3 = !this.vCzyMaterOdpBezSyStan ? this.tableAMSMOdLink337.NaMOd : this.tableAMSMOdLink346.NaMOd;
        // For example, with vCzyMaterOdpBezSyStan true the label shows tableAMSMOdLink346.NaMOd,
        // and with it false it shows tableAMSMOdLink337.NaMOd. The two tables are not combined, so
        // the label shows exactly one of them.
        this.EditEmpty_Name_3.SetTextIfDifferent(__EditEmpty_Name_3);
        // The supplier field is enabled on any receipt, whole or partial. Button__7 follows the
        // same rule.
        this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.Enabled = this.PAR_Przychod;
        // TabStop matches Enabled, so on a disposal Tab skips the supplier field entirely.
        this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.TabStop = this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
        // The supplier value is the Konto_anal_ member of SyDostaw, cast to decimal like the
        // SyStan and SyMod values.
        System.Decimal __EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_ = (decimal)this.tableDokOper_KOPLink12.SyDostaw.Konto_anal_;
        this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.SetValueIfDifferent(__EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_);
        // This label shows NaDostaw from tableAMSlDostLink330 beside the supplier code.
        System.String __EditEmpty_Name_4 = this.tableAMSlDostLink330.NaDostaw;
        this.EditEmpty_Name_4.SetTextIfDifferent(__EditEmpty_Name_4);
        // SyRoMaj is a text code and is editable only on a whole receipt. Its name and group
        // fields below come from tableAMRoMajLink322.
        this.EdittableDokOper_KOPLink12_SyRoMaj.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyRoMaj.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyRoMaj.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_SyRoMaj = this.tableDokOper_KOPLink12.SyRoMaj;
        this.EdittableDokOper_KOPLink12_SyRoMaj.SetTextIfDifferent(__EdittableDokOper_KOPLink12_SyRoMaj);
        // The name label for SyRoMaj reads NaRoMaj from tableAMRoMajLink322.
        System.String __EditEmpty_Name_5 = this.tableAMRoMajLink322.NaRoMaj;
        this.EditEmpty_Name_5.SetTextIfDifferent(__EditEmpty_Name_5);
        // The group field SyGrRoMaj is read from the linked tableAMRoMajLink322 row, not from the
        // document. It gets no Enabled line, so it is locked only by select mode.
        this.EdittableAMRoMajLink322_SyGrRoMaj.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableAMRoMajLink322_SyGrRoMaj = this.tableAMRoMajLink322.SyGrRoMaj;
        this.EdittableAMRoMajLink322_SyGrRoMaj.SetTextIfDifferent(__EdittableAMRoMajLink322_SyGrRoMaj);
        // SyGoWy follows the whole-receipt rule, and its name label reads NaGoWy from
        // tableAMSSGWLink315.
        this.EdittableDokOper_KOPLink12_SyGoWy.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyGoWy.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyGoWy.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_SyGoWy = this.tableDokOper_KOPLink12.SyGoWy;
        this.EdittableDokOper_KOPLink12_SyGoWy.SetTextIfDifferent(__EdittableDokOper_KOPLink12_SyGoWy);
        System.String __EditEmpty_Name_6 = this.tableAMSSGWLink315.NaGoWy;
        this.EditEmpty_Name_6.SetTextIfDifferent(__EditEmpty_Name_6);
        // SyRodzDz follows the whole-receipt rule, and its name label reads NaRoDz from
        // tableAMRodzDzLink308.
        this.EdittableDokOper_KOPLink12_SyRodzDz.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyRodzDz.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyRodzDz.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_SyRodzDz = this.tableDokOper_KOPLink12.SyRodzDz;
        this.EdittableDokOper_KOPLink12_SyRodzDz.SetTextIfDifferent(__EdittableDokOper_KOPLink12_SyRodzDz);
        System.String __EditEmpty_Name_7 = this.tableAMRodzDzLink308.NaRoDz;
        this.EditEmpty_Name_7.SetTextIfDifferent(__EditEmpty_Name_7);
        // This field is enabled only when KRST is 0. The seasonal months and the seasonal checkbox
        // need KRST to be non-zero, so on a whole receipt exactly one of these two groups is
        // editable. Button__11 uses the same rule.
        this.EdittableDokOper_KOPLink12_SyRodzWNP.Enabled = (this.tableDokOper_KOPLink12.KRST == 0 && this.PAR_Calkowity && this.PAR_Przychod);
        // For example, on a whole receipt with KRST 0 the field is enabled. With KRST 3 it is
        // disabled, whatever the Sezon setting, and a partial receipt disables it whatever KRST
        // is.
        this.EdittableDokOper_KOPLink12_SyRodzWNP.TabStop = (this.tableDokOper_KOPLink12.KRST == 0 && this.PAR_Calkowity && this.PAR_Przychod);
        this.EdittableDokOper_KOPLink12_SyRodzWNP.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_SyRodzWNP = this.tableDokOper_KOPLink12.SyRodzWNP;
        this.EdittableDokOper_KOPLink12_SyRodzWNP.SetTextIfDifferent(__EdittableDokOper_KOPLink12_SyRodzWNP);
        // The name label reads NaRodzWNP from tableAMRodzWNPLink300, the same linked table that
        // supplies the SyGrWNP group field below.
        System.String __EditEmpty_Name_8 = this.tableAMRodzWNPLink300.NaRodzWNP;
        this.EditEmpty_Name_8.SetTextIfDifferent(__EditEmpty_Name_8);
        // SyGrWNP comes from the linked tableAMRodzWNPLink300 row and gets no Enabled line, so
        // only select mode locks it.
        this.EdittableAMRodzWNPLink300_SyGrWNP.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableAMRodzWNPLink300_SyGrWNP = this.tableAMRodzWNPLink300.SyGrWNP;
        this.EdittableAMRodzWNPLink300_SyGrWNP.SetTextIfDifferent(__EdittableAMRodzWNPLink300_SyGrWNP);
        // The subsidy field depends on the vs_czytac_dotacje setting and on the document being a
        // receipt. Button__12 uses the same condition.
        this.EdittableDokOper_KOPLink12_SyDotac.Enabled = this.vs_czytac_dotacje && this.PAR_Przychod;
        // For example, on a partial receipt with vs_czytac_dotacje true the field is enabled. On a
        // whole receipt with the setting false it is disabled. The PAR_Calkowity flag plays no
        // part.
        this.EdittableDokOper_KOPLink12_SyDotac.TabStop = this.vs_czytac_dotacje && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_SyDotac.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_SyDotac = this.tableDokOper_KOPLink12.SyDotac;
        this.EdittableDokOper_KOPLink12_SyDotac.SetTextIfDifferent(__EdittableDokOper_KOPLink12_SyDotac);
        // The name label reads NaDotac from tableAMSDotacLink293.
        System.String __EditEmpty_Name_9 = this.tableAMSDotacLink293.NaDotac;
        this.EditEmpty_Name_9.SetTextIfDifferent(__EditEmpty_Name_9);
        // For each of the twelve month fields, this condition reduces to: Sezon setting on, KRST
        // not 0, the document's Sezon flag checked, and a whole receipt. For example, with Sezon
        // on, KRST 5, the flag unchecked and a whole receipt, all twelve months are disabled.
        // Checking the seasonal checkbox only unlocks them after this method runs again. Enabled,
        // TabStop and EnabledLook use the same expression and must stay identical across v_01 to
        // v_12.
        this.Editv_01.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        // With Sezon on, the condition is KRST not 0 and the flag checked. For example, with Sezon
        // on, KRST 0 and the flag checked, the second clause is false, so all months are disabled.
        // With KRST 5, the flag checked and a partial receipt, PAR_Calkowity is false and they
        // stay disabled.
        this.Editv_01.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        // Unlike the production fields further down, EnabledLook here gets the full expression, so
        // a month field looks disabled exactly when it is disabled.
        this.Editv_01.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_01.ReadOnly = this.executionControl.IsSelectMode;
        // The month values are the form's string fields v_01 to v_12, not columns of the document
        // row. They are pushed as text.
        System.String __Editv_01 = this.v_01;
        this.Editv_01.SetTextIfDifferent(__Editv_01);
        // Each of v_02 to v_12 repeats the v_01 block line for line and reads its own string
        // field. Changing the rule for one month without the others would make the twelve fields
        // disagree.
        this.Editv_02.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_02.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_02.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_02.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_02 = this.v_02;
        this.Editv_02.SetTextIfDifferent(__Editv_02);
        // The block for v_03 matches v_01 and v_02 in Enabled, TabStop, EnabledLook and ReadOnly.
        this.Editv_03.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_03.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_03.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_03.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_03 = this.v_03;
        this.Editv_03.SetTextIfDifferent(__Editv_03);
        this.Editv_04.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_04.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_04.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_04.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_04 = this.v_04;
        this.Editv_04.SetTextIfDifferent(__Editv_04);
        // The block for v_05 matches the earlier month blocks.
        this.Editv_05.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_05.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_05.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_05.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_05 = this.v_05;
        this.Editv_05.SetTextIfDifferent(__Editv_05);
        this.Editv_06.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_06.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_06.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_06.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_06 = this.v_06;
        this.Editv_06.SetTextIfDifferent(__Editv_06);
        // The block for v_07 matches the earlier month blocks.
        this.Editv_07.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_07.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_07.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_07.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_07 = this.v_07;
        this.Editv_07.SetTextIfDifferent(__Editv_07);
        this.Editv_08.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_08.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_08.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_08.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_08 = this.v_08;
        this.Editv_08.SetTextIfDifferent(__Editv_08);
        // The block for v_09 matches the earlier month blocks.
        this.Editv_09.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_09.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_09.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_09.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_09 = this.v_09;
        this.Editv_09.SetTextIfDifferent(__Editv_09);
        this.Editv_10.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_10.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_10.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_10.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_10 = this.v_10;
        this.Editv_10.SetTextIfDifferent(__Editv_10);
        // The block for v_11 matches the earlier month blocks.
        this.Editv_11.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_11.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_11.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_11.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_11 = this.v_11;
        this.Editv_11.SetTextIfDifferent(__Editv_11);
        // The block for v_12, the last month, also matches.
        this.Editv_12.Enabled = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_12.TabStop = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_12.EnabledLook = (this.tableAMParAmorLink411.Sezon && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST != 0) && (!this.tableAMParAmorLink411.Sezon || this.tableDokOper_KOPLink12.KRST == 0 || this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P) && this.PAR_Calkowity && this.PAR_Przychod);
        this.Editv_12.ReadOnly = this.executionControl.IsSelectMode;
        System.String __Editv_12 = this.v_12;
        // This is the last month field. The checkbox whose flag the months depend on is bound
        // further down, after the buttons.
        this.Editv_12.SetTextIfDifferent(__Editv_12);
        // The doubled PAR_Przychod reduces to PAR_Przychod alone. Production month, production
        // year, serial number and the DzEksl date are therefore editable on any receipt, whole or
        // partial, and look disabled on a disposal.
        this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.Enabled = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.TabStop = this.PAR_Przychod && this.PAR_Przychod;
        // EnabledLook gets PAR_Przychod alone, which equals the doubled Enabled expression above,
        // so the look and the real state agree.
        this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.EnabledLook = this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
        // The production month is the Miesiac member of MiesProd, cast to decimal like the
        // parameter months above.
        System.Decimal __EdittableDokOper_KOPLink12_MiesProd_Miesiac = (decimal)this.tableDokOper_KOPLink12.MiesProd.Miesiac;
        this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.SetValueIfDifferent(__EdittableDokOper_KOPLink12_MiesProd_Miesiac);
        // The production year follows the same receipt-only rule as the production month.
        this.EdittableDokOper_KOPLink12_RokProd_Rok.Enabled = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_RokProd_Rok.TabStop = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_RokProd_Rok.EnabledLook = this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_RokProd_Rok.ReadOnly = this.executionControl.IsSelectMode;
        System.Decimal __EdittableDokOper_KOPLink12_RokProd_Rok = (decimal)this.tableDokOper_KOPLink12.RokProd.Rok;
        this.EdittableDokOper_KOPLink12_RokProd_Rok.SetValueIfDifferent(__EdittableDokOper_KOPLink12_RokProd_Rok);
        // NrFabr is text, so it is pushed with SetTextIfDifferent under the same receipt-only
        // rule.
        this.EdittableDokOper_KOPLink12_NrFabr.Enabled = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_NrFabr.TabStop = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_NrFabr.EnabledLook = this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_NrFabr.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_NrFabr = this.tableDokOper_KOPLink12.NrFabr;
        this.EdittableDokOper_KOPLink12_NrFabr.SetTextIfDifferent(__EdittableDokOper_KOPLink12_NrFabr);
        // This reduces to: any receipt, or a disposal where v_ma_cz_skl_ is set. Button__13 uses
        // the same rule, so the field and its button should be changed together.
        this.EdittableDokOper_KOPLink12_IloCzSklad.Enabled = ((this.PAR_Przychod || (!this.PAR_Przychod && this.v_ma_cz_skl_)) && (this.PAR_Przychod || (!this.PAR_Przychod && this.v_ma_cz_skl_)));
        // For example, on a disposal with v_ma_cz_skl_ true the field is enabled. On a disposal
        // with it false, it is disabled and also looks disabled through EnabledLook below.
        this.EdittableDokOper_KOPLink12_IloCzSklad.TabStop = ((this.PAR_Przychod || (!this.PAR_Przychod && this.v_ma_cz_skl_)) && (this.PAR_Przychod || (!this.PAR_Przychod && this.v_ma_cz_skl_)));
        this.EdittableDokOper_KOPLink12_IloCzSklad.EnabledLook = (this.PAR_Przychod || (!this.PAR_Przychod && this.v_ma_cz_skl_));
        this.EdittableDokOper_KOPLink12_IloCzSklad.ReadOnly = this.executionControl.IsSelectMode;
        // The quantity IloCzSklad is numeric and is cast to decimal before it is pushed.
        System.Decimal __EdittableDokOper_KOPLink12_IloCzSklad = (decimal)this.tableDokOper_KOPLink12.IloCzSklad;
        this.EdittableDokOper_KOPLink12_IloCzSklad.SetValueIfDifferent(__EdittableDokOper_KOPLink12_IloCzSklad);
        // SyTyp is editable only on a whole receipt. Its name comes from tableAMSTypLink286.
        this.EdittableDokOper_KOPLink12_SyTyp.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyTyp.TabStop = this.PAR_Przychod && this.PAR_Calkowity;
        this.EdittableDokOper_KOPLink12_SyTyp.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableDokOper_KOPLink12_SyTyp = this.tableDokOper_KOPLink12.SyTyp;
        this.EdittableDokOper_KOPLink12_SyTyp.SetTextIfDifferent(__EdittableDokOper_KOPLink12_SyTyp);
        // The type name is an edit field with a ReadOnly line, not a plain label, but it gets no
        // Enabled line, so only select mode locks it.
        this.EdittableAMSTypLink286_NaTyp.ReadOnly = this.executionControl.IsSelectMode;
        System.String __EdittableAMSTypLink286_NaTyp = this.tableAMSTypLink286.NaTyp;
        this.EdittableAMSTypLink286_NaTyp.SetTextIfDifferent(__EdittableAMSTypLink286_NaTyp);
        // This word follows PAR_Przychod only. It does not depend on whether the document is whole
        // or partial.
        System.String __EditEmpty_Name_10 = (this.PAR_Przychod ? "przychodu" : "rozchodu");
        this.EditEmpty_Name_10.SetTextIfDifferent(__EditEmpty_Name_10);
        // DzReal gets no Enabled line, so unlike DzEksl it stays usable on a disposal too and is
        // locked only by select mode.
        this.EdittableDokOper_KOPLink12_DzReal.ReadOnly = this.executionControl.IsSelectMode;
        System.DateTime __EdittableDokOper_KOPLink12_DzReal = this.tableDokOper_KOPLink12.DzReal;
        this.EdittableDokOper_KOPLink12_DzReal.SetValueIfDifferent(__EdittableDokOper_KOPLink12_DzReal);
        // DzEksl follows the receipt-only rule of the production fields, and EnabledLook again
        // equals the Enabled value.
        this.EdittableDokOper_KOPLink12_DzEksl.Enabled = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_DzEksl.TabStop = this.PAR_Przychod && this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_DzEksl.EnabledLook = this.PAR_Przychod;
        this.EdittableDokOper_KOPLink12_DzEksl.ReadOnly = this.executionControl.IsSelectMode;
        System.DateTime __EdittableDokOper_KOPLink12_DzEksl = this.tableDokOper_KOPLink12.DzEksl;
        this.EdittableDokOper_KOPLink12_DzEksl.SetValueIfDifferent(__EdittableDokOper_KOPLink12_DzEksl);
        // The buttons get only Enabled, never TabStop or EnabledLook, so their Tab behaviour is
        // left as it is set elsewhere.
        this.Button__2.Enabled = this.tableAMSKRSTLink405.WDSP && this.PAR_Przychod;
        // Button__4 repeats the plant field's condition term for term.
        this.Button__4.Enabled = !this.vs_jeden_zaklad && this.PAR_Calkowity && this.PAR_Przychod;
        // Button__5 has an extra condition beyond its field's own: it also needs the setting that
        // there is more than one workstation.
        this.Button__5.Enabled = !this.vs_jedno_stanowisko && this.PAR_Calkowity && this.PAR_Przychod;
        // Buttons 6, 8, 9, 10 and 14 all use the plain whole-receipt rule, while Button__7 needs
        // only a receipt.
        this.Button__6.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        // Button__7 matches the supplier field, so on a partial receipt both are usable.
        this.Button__7.Enabled = this.PAR_Przychod;
        this.Button__8.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.Button__9.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        this.Button__10.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        // For example, on a whole receipt with KRST 0 Button__11 is enabled. With KRST 2 it is
        // disabled, matching the SyRodzWNP field.
        this.Button__11.Enabled = (this.tableDokOper_KOPLink12.KRST == 0 && (this.PAR_Calkowity && this.PAR_Przychod));
        // Button__12 matches the subsidy field: vs_czytac_dotacje and a receipt, whether whole or
        // partial.
        this.Button__12.Enabled = this.vs_czytac_dotacje && this.PAR_Przychod;
        // The seasonal checkbox can be changed only when the Sezon setting is on, KRST is not 0
        // and the document is a whole receipt. Its checked state is always shown, even when it is
        // disabled.
        this.CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P.Enabled = (this.tableAMParAmorLink411.Sezon && this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Przychod && this.PAR_Calkowity && (this.tableAMParAmorLink411.Sezon && this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Calkowity && this.PAR_Przychod));
        // The parenthesised part repeats the first terms in another order, so the expression
        // reduces to Sezon on, KRST not 0 and a whole receipt. This is the month-field rule
        // without the checked flag, so the box is usable in exactly the cases where its state
        // decides whether the months unlock.
        this.CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P.TabStop = (this.tableAMParAmorLink411.Sezon && this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Przychod && this.PAR_Calkowity && (this.tableAMParAmorLink411.Sezon && this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Calkowity && this.PAR_Przychod));
        // Checked reads the same Sezon.Tak_Nie_P flag that the month-field condition tests, so
        // after a bind the box and the months agree.
        this.CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P.Checked = this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P;
        // The button captions come from variables, with the literal given alongside. The & marks
        // the keyboard mnemonic letter.
        this.ButtonWartosciOdpisy.Text = KMPRuntime.Lang.Language.Str(this.vBtnWartOdp, "&Warto\x015Bci/Odpisy");
        // Each caption takes its own variable and literal. vBtnKontaMPK and vBtnOpis are
        // independent of vBtnWartOdp.
        this.ButtonKonta_MPK.Text = KMPRuntime.Lang.Language.Str(this.vBtnKontaMPK, "&Konta MPK");
        this.ButtonOpis.Text = KMPRuntime.Lang.Language.Str(this.vBtnOpis, "&Opis");
        // The label-print button is hidden rather than disabled outside a whole receipt.
        this.ButtonDruk_etykiety.Visible = (this.PAR_Calkowity && this.PAR_Przychod);
        // Button__13 repeats the IloCzSklad rule once, without the doubled copy used for the
        // field.
        this.Button__13.Enabled = (this.PAR_Przychod || (!this.PAR_Przychod && this.v_ma_cz_skl_));
        // The document-print button is shown or hidden by v_Aktywny_wydruk_dok alone, whatever the
        // operation type.
        this.ButtonDrukuj_dokum_.Visible = this.v_Aktywny_wydruk_dok;
        // The caption is set whether or not the button is visible, so it is already right when
        // v_Aktywny_wydruk_dok turns it on.
        this.ButtonDrukuj_dokum_.Text = KMPRuntime.Lang.Language.Str(this.vButtonDrukuj, "&Drukuj dokum.");
        // Button__14 uses the whole-receipt rule shared by buttons 6, 8, 9 and 10.
        this.Button__14.Enabled = this.PAR_Przychod && this.PAR_Calkowity;
        // The usage checkbox needs a non-zero KRST and a receipt. Unlike the seasonal checkbox, it
        // does not need the document to be whole.
        this.CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P.Enabled = (this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Przychod && (this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Przychod));
        // The doubled part reduces to KRST not 0 and a receipt. For example, a partial receipt
        // with KRST 4 enables the box, while KRST 0 disables it on any receipt.
        this.CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P.TabStop = (this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Przychod && (this.tableDokOper_KOPLink12.KRST != 0 && this.PAR_Przychod));
        // Checked reads WskUzywania.Tak_Nie_P whether or not the box is enabled, so a disabled box
        // still shows the stored flag.
        this.CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P.Checked = this.tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P;
        // The OK caption comes from vButtonOK, with the literal given alongside as for the other
        // captions.
        this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(this.vButtonOK, "&O.K.");
        // This runs last, after every Enabled, TabStop and Visible change, so it sees the final
        // state of the controls.
        KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
      }}}
