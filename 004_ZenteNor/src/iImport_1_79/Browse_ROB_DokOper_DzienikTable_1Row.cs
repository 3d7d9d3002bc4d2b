/*
 * Fills one row of a browse list for the ROB_DokOper_Dzienik record set. InitializeData asks Table
 * to load the requested row. When that works, it copies every column of
 * Table.tableROB_DokOper_Dzienik into its matching Edittable editor and shows the row control.
 * Numbers go through SetValueIfDifferent as decimal, dates as DateTime, and text, dictionary and
 * yes/no columns as strings through SetTextIfDifferent. Every editor's ReadOnly flag follows
 * parentTask.executionControl.IsSelectMode. If the row cannot be loaded the control is hidden
 * instead, so a change of data or mode only shows after InitializeData is called again.
 */
using System;
using System.Windows.Forms;
using ZenteNor;
using ZenteNor.iImport_1_79;

namespace ZenteNor.iImport_1_79 {
    public partial class Browse_ROB_DokOper_DzienikTable_1Row : UserControl {
                /// <summary>
                /// Virtual, so a derived row control can replace or extend this binding. RowNumber
                /// is used only to tell Table which record to load. Every read below goes through
                /// Table.tableROB_DokOper_Dzienik and takes whatever record that object holds after
                /// DataInitialize returns.
                /// </summary>
                public virtual void InitializeData(int RowNumber) {
                    // Everything hinges on this result. True runs every assignment below and ends
                    // with the control shown. False skips them all and falls through to hide it,
                    // and nothing is cleared on that path, so editors keep the values of the last
                    // successful call while hidden.
                    if (Table.DataInitialize(RowNumber)) {
                    // Assign edittableROB_DokOper_Dzienik_Rok_Rok
                    EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The explicit cast turns the year member into the decimal that the numeric
                    // editor takes. A whole number passes unchanged, so a stored 12 reaches the
                    // editor as 12m.
                    decimal wROB_DokOper_Dzienik_Rok_Rok = ((decimal)(Table.tableROB_DokOper_Dzienik.Rok.Rok));
                    // Editor names mirror the property path joined with underscores, so this
                    // editor pairs with Rok.Rok. Numeric and date columns use SetValueIfDifferent
                    // and text columns use SetTextIfDifferent. The type of the local variable
                    // decides which of the two fits.
                    EdittableROB_DokOper_Dzienik_Rok_Rok.SetValueIfDifferent(wROB_DokOper_Dzienik_Rok_Rok);

                    // Assign edittableROB_DokOper_Dzienik_Mies_Miesiac
                    EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The month gets the same decimal conversion as the year, so a month of 7
                    // arrives as 7m.
                    decimal wROB_DokOper_Dzienik_Mies_Miesiac = ((decimal)(Table.tableROB_DokOper_Dzienik.Mies.Miesiac));
                    // Year and month sit in separate editors. Nothing here checks that the month
                    // lies between 1 and 12 or combines it with the year; the value is passed on
                    // exactly as read.
                    EdittableROB_DokOper_Dzienik_Mies_Miesiac.SetValueIfDifferent(wROB_DokOper_Dzienik_Mies_Miesiac);

                    // Assign edittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z
                    EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Text columns need no conversion. The string is read from the SyDok
                    // sub-object without a null check, so whatever the member holds, null
                    // included, is handed to the editor.
                    string wROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z = Table.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
                    // Each block sets ReadOnly before the value, and each block touches only its
                    // own editor. The blocks do not depend on one another's results.
                    EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.SetTextIfDifferent(wROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z);

                    // Assign edittableROB_DokOper_Dzienik_GrDok
                    EdittableROB_DokOper_Dzienik_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Unlike SyDok above, GrDok is a string directly on the row object rather than
                    // a member of a sub-object. That is why its editor name ends right after
                    // GrDok.
                    string wROB_DokOper_Dzienik_GrDok = Table.tableROB_DokOper_Dzienik.GrDok;
                    EdittableROB_DokOper_Dzienik_GrDok.SetTextIfDifferent(wROB_DokOper_Dzienik_GrDok);

                    // Assign edittableROB_DokOper_Dzienik_SyOper_SySlownik
                    EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // A dictionary code from the SyOper sub-object, bound as plain text. This
                    // method does no lookup or translation of the code.
                    string wROB_DokOper_Dzienik_SyOper_SySlownik = Table.tableROB_DokOper_Dzienik.SyOper.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyOper_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyOper_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu
                    EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The document number is cast like the year. An integer-valued number such as
                    // 1045 reaches the editor as 1045m with no rounding.
                    decimal wROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu = ((decimal)(Table.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu));
                    EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.SetValueIfDifferent(wROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu);

                    // Assign edittableROB_DokOper_Dzienik_GrpNum
                    EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // GrpNum is typed as a string here despite its name, so it goes to the text
                    // setter. Binding it to SetValueIfDifferent instead would need a parse step
                    // that this method does not have.
                    string wROB_DokOper_Dzienik_GrpNum = Table.tableROB_DokOper_Dzienik.GrpNum;
                    EdittableROB_DokOper_Dzienik_GrpNum.SetTextIfDifferent(wROB_DokOper_Dzienik_GrpNum);

                    // Assign edittableROB_DokOper_Dzienik_RokS_Rok
                    EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // RokS is a second year column, separate from Rok above. Each has its own
                    // editor and its own cast, and neither value is compared with the other.
                    decimal wROB_DokOper_Dzienik_RokS_Rok = ((decimal)(Table.tableROB_DokOper_Dzienik.RokS.Rok));
                    EdittableROB_DokOper_Dzienik_RokS_Rok.SetValueIfDifferent(wROB_DokOper_Dzienik_RokS_Rok);

                    // Assign edittableROB_DokOper_Dzienik_DzSyst
                    EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Date columns need neither a cast nor null handling. DateTime is a value
                    // type, so the variable always holds a date. It is passed to the same
                    // SetValueIfDifferent name used for decimals, which therefore accepts a
                    // DateTime as well.
                    DateTime wROB_DokOper_Dzienik_DzSyst = Table.tableROB_DokOper_Dzienik.DzSyst;
                    // The ReadOnly rule is the same for dates as for numbers and text: read-only
                    // in select mode, editable otherwise.
                    EdittableROB_DokOper_Dzienik_DzSyst.SetValueIfDifferent(wROB_DokOper_Dzienik_DzSyst);

                    // Assign edittableROB_DokOper_Dzienik_DzWyst
                    EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The date columns are read one by one. No ordering between DzSyst, DzWyst,
                    // DzReal, DzEksl or DzZakup is checked or enforced here.
                    DateTime wROB_DokOper_Dzienik_DzWyst = Table.tableROB_DokOper_Dzienik.DzWyst;
                    EdittableROB_DokOper_Dzienik_DzWyst.SetValueIfDifferent(wROB_DokOper_Dzienik_DzWyst);

                    // Assign edittableROB_DokOper_Dzienik_DzReal
                    EdittableROB_DokOper_Dzienik_DzReal.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Read and bound the same way as the other dates; this method gives it no
                    // special treatment.
                    DateTime wROB_DokOper_Dzienik_DzReal = Table.tableROB_DokOper_Dzienik.DzReal;
                    EdittableROB_DokOper_Dzienik_DzReal.SetValueIfDifferent(wROB_DokOper_Dzienik_DzReal);

                    // Assign edittableROB_DokOper_Dzienik_DzEksl
                    EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Another independent date column, with no link to its neighbours in this
                    // code.
                    DateTime wROB_DokOper_Dzienik_DzEksl = Table.tableROB_DokOper_Dzienik.DzEksl;
                    EdittableROB_DokOper_Dzienik_DzEksl.SetValueIfDifferent(wROB_DokOper_Dzienik_DzEksl);

                    // Assign edittableROB_DokOper_Dzienik_DzZakup
                    EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The last of this run of date columns. Whatever value it holds is bound
                    // unchanged.
                    DateTime wROB_DokOper_Dzienik_DzZakup = Table.tableROB_DokOper_Dzienik.DzZakup;
                    EdittableROB_DokOper_Dzienik_DzZakup.SetValueIfDifferent(wROB_DokOper_Dzienik_DzZakup);

                    // Assign edittableROB_DokOper_Dzienik_KRST_KRST
                    EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // KRST.KRST is cast to decimal like the other numeric members that are reached
                    // through a sub-object.
                    decimal wROB_DokOper_Dzienik_KRST_KRST = ((decimal)(Table.tableROB_DokOper_Dzienik.KRST.KRST));
                    EdittableROB_DokOper_Dzienik_KRST_KRST.SetValueIfDifferent(wROB_DokOper_Dzienik_KRST_KRST);

                    // Assign edittableROB_DokOper_Dzienik_DSP_DSP
                    EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // DSP is read as text from its DSP sub-object. The same pair appears again as
                    // PartDSP further down, and both share the DSP member name.
                    string wROB_DokOper_Dzienik_DSP_DSP = Table.tableROB_DokOper_Dzienik.DSP.DSP;
                    EdittableROB_DokOper_Dzienik_DSP_DSP.SetTextIfDifferent(wROB_DokOper_Dzienik_DSP_DSP);

                    // Assign edittableROB_DokOper_Dzienik_NrInw_S_Indeks
                    EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The S_Indeks member of NrInw is bound as text. The same member name shows up
                    // again under PartNrInw later.
                    string wROB_DokOper_Dzienik_NrInw_S_Indeks = Table.tableROB_DokOper_Dzienik.NrInw.S_Indeks;
                    EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.SetTextIfDifferent(wROB_DokOper_Dzienik_NrInw_S_Indeks);

                    // Assign edittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu
                    EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The name text comes from the Nazwa sub-object's NZ_asortymentu member and is
                    // passed through without trimming or null checks.
                    string wROB_DokOper_Dzienik_Nazwa_NZ_asortymentu = Table.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu;
                    EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.SetTextIfDifferent(wROB_DokOper_Dzienik_Nazwa_NZ_asortymentu);

                    // Assign edittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z
                    EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // SY_zakladu_Z is cast to decimal. PartSyZak later reads the same member name
                    // from a different sub-object.
                    decimal wROB_DokOper_Dzienik_SyZak_SY_zakladu_Z = ((decimal)(Table.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.SetValueIfDifferent(wROB_DokOper_Dzienik_SyZak_SY_zakladu_Z);

                    // Assign edittableROB_DokOper_Dzienik_SyStan_Konto_anal_
                    EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The trailing underscore of Konto_anal_ is kept in the editor name, so search
                    // for the exact spelling when tracing a binding.
                    decimal wROB_DokOper_Dzienik_SyStan_Konto_anal_ = ((decimal)(Table.tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
                    EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.SetValueIfDifferent(wROB_DokOper_Dzienik_SyStan_Konto_anal_);

                    // Assign edittableROB_DokOper_Dzienik_SyMod_Konto_anal_
                    EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // SyMod shares the Konto_anal_ member with SyStan and SyDostaw. Each one reads
                    // its own sub-object, so the three editors can show different numbers.
                    decimal wROB_DokOper_Dzienik_SyMod_Konto_anal_ = ((decimal)(Table.tableROB_DokOper_Dzienik.SyMod.Konto_anal_));
                    EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.SetValueIfDifferent(wROB_DokOper_Dzienik_SyMod_Konto_anal_);

                    // Assign edittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo
                    EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The editor name is cut short at S_Wsk_nalicz_amo, while the property is
                    // S_Wsk_nalicz_amort_. Here the pairing is not mechanical, so don't rename one
                    // side on the assumption that the other follows.
                    string wROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo = Table.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_;
                    EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.SetTextIfDifferent(wROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo);

                    // Assign edittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_
                    EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is also a shortened editor name. The editor ends in S_Amort_podat_,
                    // while the member read is S_Amort_podat_bilan_.
                    string wROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_ = Table.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_;
                    EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.SetTextIfDifferent(wROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_);

                    // Assign edittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty
                    EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // MetodaBil and MetodaPod both expose S_Metoda_amortyzacji. Only the
                    // sub-object tells them apart, so swapping MetodaBil for MetodaPod in either
                    // block would cross the two editors.
                    string wROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty = Table.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji;
                    EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.SetTextIfDifferent(wROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty);

                    // Assign edittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty
                    EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This block is the Pod counterpart of the one above and reads from MetodaPod.
                    string wROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty = Table.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji;
                    EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.SetTextIfDifferent(wROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty);

                    // Assign edittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The yes/no flags are bound through their Tak_Nie_P_String form, so the
                    // editor receives text rather than the underlying flag value.
                    string wROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the Pod counterpart of the flag above, read from its own sub-object.
                    string wROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_StopaBil_S_Procent
                    EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // No cast is needed here, because S_Procent converts to decimal on its own,
                    // unlike the Rok and KRST members. A rate of 12.5 reaches the editor as 12.5m
                    // unchanged.
                    decimal wROB_DokOper_Dzienik_StopaBil_S_Procent = Table.tableROB_DokOper_Dzienik.StopaBil.S_Procent;
                    EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.SetValueIfDifferent(wROB_DokOper_Dzienik_StopaBil_S_Procent);

                    // Assign edittableROB_DokOper_Dzienik_StopaPod_S_Procent
                    EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Another S_Procent, read from StopaPod, and it goes in without scaling. A
                    // stored 20 is shown as 20, not as 0.2.
                    decimal wROB_DokOper_Dzienik_StopaPod_S_Procent = Table.tableROB_DokOper_Dzienik.StopaPod.S_Procent;
                    EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.SetValueIfDifferent(wROB_DokOper_Dzienik_StopaPod_S_Procent);

                    // Assign edittableROB_DokOper_Dzienik_WspPodwBil_S_Procent
                    EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // WspPodwBil reuses the S_Procent member. It is bound the same way as the
                    // rates above.
                    decimal wROB_DokOper_Dzienik_WspPodwBil_S_Procent = Table.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent;
                    EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.SetValueIfDifferent(wROB_DokOper_Dzienik_WspPodwBil_S_Procent);

                    // Assign edittableROB_DokOper_Dzienik_WspPodwPod_S_Procent
                    EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the Pod counterpart of WspPodwBil, read from its own sub-object.
                    decimal wROB_DokOper_Dzienik_WspPodwPod_S_Procent = Table.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent;
                    EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.SetValueIfDifferent(wROB_DokOper_Dzienik_WspPodwPod_S_Procent);

                    // Assign edittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent
                    EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the last S_Procent column; like the others it has no range check in
                    // this method.
                    decimal wROB_DokOper_Dzienik_WspSkupNkup_S_Procent = Table.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent;
                    EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.SetValueIfDifferent(wROB_DokOper_Dzienik_WspSkupNkup_S_Procent);

                    // Assign edittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // A yes/no flag in text form. The editor shows whatever string
                    // Tak_Nie_P_String yields.
                    string wROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The member names here read OdpisBmcBil and OdpisBpcPod, not a matched
                    // Bil/Pod pair. They are used exactly as written.
                    string wROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Bil lock flag, bound as text like the other Tak_Nie_P_String members.
                    string wROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the Pod counterpart of the lock flag above.
                    string wROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Sezon flag and the MiesSezon text below are bound independently. Nothing
                    // here ties the month text to the flag's value.
                    string wROB_DokOper_Dzienik_Sezon_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_Sezon_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_MiesSezon
                    EdittableROB_DokOper_Dzienik_MiesSezon.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // MiesSezon is a plain string on the row object, so it takes the text setter
                    // with no conversion.
                    string wROB_DokOper_Dzienik_MiesSezon = Table.tableROB_DokOper_Dzienik.MiesSezon;
                    EdittableROB_DokOper_Dzienik_MiesSezon.SetTextIfDifferent(wROB_DokOper_Dzienik_MiesSezon);

                    // Assign edittableROB_DokOper_Dzienik_OdpisBil_S_Kwota
                    EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The S_Kwota amounts convert to decimal without a cast, so values such as
                    // 1500.25 keep all their digits on the way to the editor.
                    decimal wROB_DokOper_Dzienik_OdpisBil_S_Kwota = Table.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota;
                    EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_OdpisBil_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_OdpisPod_S_Kwota
                    EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Pod amount is read from OdpisPod, separate from the Bil amount above.
                    decimal wROB_DokOper_Dzienik_OdpisPod_S_Kwota = Table.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota;
                    EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_OdpisPod_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_WPBrutto_S_Kwota
                    EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The gross value amount is bound through the same S_Kwota pattern.
                    decimal wROB_DokOper_Dzienik_WPBrutto_S_Kwota = Table.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota;
                    EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_WPBrutto_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_UmPrzych_S_Kwota
                    EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The UmPrzych, UmRozch, UmBiez, UmKor and UmNarast amounts are each bound on
                    // their own. This method does no summing or checking between them.
                    decimal wROB_DokOper_Dzienik_UmPrzych_S_Kwota = Table.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota;
                    EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_UmPrzych_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_UmRozch_S_Kwota
                    EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Same S_Kwota binding, read from UmRozch.
                    decimal wROB_DokOper_Dzienik_UmRozch_S_Kwota = Table.tableROB_DokOper_Dzienik.UmRozch.S_Kwota;
                    EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_UmRozch_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_UmBiez_S_Kwota
                    EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Same S_Kwota binding, read from UmBiez.
                    decimal wROB_DokOper_Dzienik_UmBiez_S_Kwota = Table.tableROB_DokOper_Dzienik.UmBiez.S_Kwota;
                    EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_UmBiez_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_UmKor_S_Kwota
                    EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Same S_Kwota binding, read from UmKor.
                    decimal wROB_DokOper_Dzienik_UmKor_S_Kwota = Table.tableROB_DokOper_Dzienik.UmKor.S_Kwota;
                    EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_UmKor_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_UmNarast_S_Kwota
                    EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // UmNarast is shown as stored. This method does not compute it from the
                    // amounts above.
                    decimal wROB_DokOper_Dzienik_UmNarast_S_Kwota = Table.tableROB_DokOper_Dzienik.UmNarast.S_Kwota;
                    EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_UmNarast_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota
                    EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The AmBil and AmPod amounts come in pairs (Biez and Kor), each read from its
                    // own sub-object.
                    decimal wROB_DokOper_Dzienik_AmBilBiez_S_Kwota = Table.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota;
                    EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_AmBilBiez_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_AmBilKor_S_Kwota
                    EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Bil correction amount, bound like the other S_Kwota members.
                    decimal wROB_DokOper_Dzienik_AmBilKor_S_Kwota = Table.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota;
                    EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_AmBilKor_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota
                    EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Pod current amount. It mirrors AmBilBiez but reads a separate member.
                    decimal wROB_DokOper_Dzienik_AmPodBiez_S_Kwota = Table.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota;
                    EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_AmPodBiez_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_AmPodKor_S_Kwota
                    EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Pod correction amount, the counterpart of AmBilKor.
                    decimal wROB_DokOper_Dzienik_AmPodKor_S_Kwota = Table.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota;
                    EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_AmPodKor_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_AmNKUP_S_Kwota
                    EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // AmNKUP is bound as a plain S_Kwota amount.
                    decimal wROB_DokOper_Dzienik_AmNKUP_S_Kwota = Table.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota;
                    EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_AmNKUP_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota
                    EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // DotacjaNKUP is bound as a plain S_Kwota amount.
                    decimal wROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota = Table.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota;
                    EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_UlgaInw_S_Kwota
                    EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // UlgaInw is bound as a plain S_Kwota amount.
                    decimal wROB_DokOper_Dzienik_UlgaInw_S_Kwota = Table.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota;
                    EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_UlgaInw_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota
                    EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the last S_Kwota amount in the row. It is passed through unrounded.
                    decimal wROB_DokOper_Dzienik_WarUlepsz_S_Kwota = Table.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota;
                    EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.SetValueIfDifferent(wROB_DokOper_Dzienik_WarUlepsz_S_Kwota);

                    // Assign edittableROB_DokOper_Dzienik_SyRoMaj_SySlownik
                    EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The dictionary columns all read a SySlownik string and are bound as text.
                    // The editor receives the code itself, not a looked-up description.
                    string wROB_DokOper_Dzienik_SyRoMaj_SySlownik = Table.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyRoMaj_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik
                    EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The group code is bound separately from the SyRoMaj code above, with no
                    // check that the two belong together.
                    string wROB_DokOper_Dzienik_SyGrRoMaj_SySlownik = Table.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyGrRoMaj_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyGoWy_SySlownik
                    EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Another SySlownik text code, read from SyGoWy.
                    string wROB_DokOper_Dzienik_SyGoWy_SySlownik = Table.tableROB_DokOper_Dzienik.SyGoWy.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyGoWy_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyDotac_SySlownik
                    EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Another SySlownik text code, read from SyDotac.
                    string wROB_DokOper_Dzienik_SyDotac_SySlownik = Table.tableROB_DokOper_Dzienik.SyDotac.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyDotac_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyRodzDz_SySlownik
                    EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Another SySlownik text code, read from SyRodzDz.
                    string wROB_DokOper_Dzienik_SyRodzDz_SySlownik = Table.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyRodzDz_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik
                    EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Another SySlownik text code, read from SyRodzWNP.
                    string wROB_DokOper_Dzienik_SyRodzWNP_SySlownik = Table.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyRodzWNP_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyGrWNP_SySlownik
                    EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The WNP group code is bound independently of the WNP kind code above.
                    string wROB_DokOper_Dzienik_SyGrWNP_SySlownik = Table.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyGrWNP_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyTyp_SySlownik
                    EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the last dictionary column, read from SyTyp.
                    string wROB_DokOper_Dzienik_SyTyp_SySlownik = Table.tableROB_DokOper_Dzienik.SyTyp.SySlownik;
                    EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.SetTextIfDifferent(wROB_DokOper_Dzienik_SyTyp_SySlownik);

                    // Assign edittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_
                    EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // SyDostaw reuses the Konto_anal_ member and needs the decimal cast, like
                    // SyStan and SyMod.
                    decimal wROB_DokOper_Dzienik_SyDostaw_Konto_anal_ = ((decimal)(Table.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_));
                    EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.SetValueIfDifferent(wROB_DokOper_Dzienik_SyDostaw_Konto_anal_);

                    // Assign edittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Wsk columns are yes/no indicators, all bound through their
                    // Tak_Nie_P_String text.
                    string wROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text like the one above.
                    string wROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // An indicator flag, bound as text.
                    string wROB_DokOper_Dzienik_WskWNP_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskWNP_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the last Wsk indicator. Like the others, it is bound as text from
                    // Tak_Nie_P_String.
                    string wROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_RokProd_Rok
                    EdittableROB_DokOper_Dzienik_RokProd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // RokProd is cast like the other Rok members, so a whole-number year arrives
                    // as the same number in decimal form.
                    decimal wROB_DokOper_Dzienik_RokProd_Rok = ((decimal)(Table.tableROB_DokOper_Dzienik.RokProd.Rok));
                    EdittableROB_DokOper_Dzienik_RokProd_Rok.SetValueIfDifferent(wROB_DokOper_Dzienik_RokProd_Rok);

                    // Assign edittableROB_DokOper_Dzienik_MiesProd_Miesiac
                    EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // MiesProd is cast like the other month members and passed through without a
                    // range check.
                    decimal wROB_DokOper_Dzienik_MiesProd_Miesiac = ((decimal)(Table.tableROB_DokOper_Dzienik.MiesProd.Miesiac));
                    EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.SetValueIfDifferent(wROB_DokOper_Dzienik_MiesProd_Miesiac);

                    // Assign edittableROB_DokOper_Dzienik_NrFabr_NrFabr
                    EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // NrFabr is read as text from the NrFabr sub-object.
                    string wROB_DokOper_Dzienik_NrFabr_NrFabr = Table.tableROB_DokOper_Dzienik.NrFabr.NrFabr;
                    EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.SetTextIfDifferent(wROB_DokOper_Dzienik_NrFabr_NrFabr);

                    // Assign edittableROB_DokOper_Dzienik_Tresc1_NrFabr
                    EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // Tresc1 and Tresc2 both expose a NrFabr member. Each is read from its own
                    // sub-object and shown in its own editor.
                    string wROB_DokOper_Dzienik_Tresc1_NrFabr = Table.tableROB_DokOper_Dzienik.Tresc1.NrFabr;
                    EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.SetTextIfDifferent(wROB_DokOper_Dzienik_Tresc1_NrFabr);

                    // Assign edittableROB_DokOper_Dzienik_Tresc2_NrFabr
                    EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // This is the second text line, Tresc2, with the same NrFabr member as Tresc1.
                    string wROB_DokOper_Dzienik_Tresc2_NrFabr = Table.tableROB_DokOper_Dzienik.Tresc2.NrFabr;
                    EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.SetTextIfDifferent(wROB_DokOper_Dzienik_Tresc2_NrFabr);

                    // Assign edittableROB_DokOper_Dzienik_LpDz_Nr_kolejny
                    EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The running number Nr_kolejny is cast to decimal; a value of 3 arrives as
                    // 3m.
                    decimal wROB_DokOper_Dzienik_LpDz_Nr_kolejny = ((decimal)(Table.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny));
                    EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.SetValueIfDifferent(wROB_DokOper_Dzienik_LpDz_Nr_kolejny);

                    // Assign edittableROB_DokOper_Dzienik_PartKRST_KRST
                    EdittableROB_DokOper_Dzienik_PartKRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Part columns mirror KRST, DSP, NrInw, SyZak, SyStan and SyMod above, but
                    // read separate sub-objects. The two sets can hold different values.
                    decimal wROB_DokOper_Dzienik_PartKRST_KRST = ((decimal)(Table.tableROB_DokOper_Dzienik.PartKRST.KRST));
                    EdittableROB_DokOper_Dzienik_PartKRST_KRST.SetValueIfDifferent(wROB_DokOper_Dzienik_PartKRST_KRST);

                    // Assign edittableROB_DokOper_Dzienik_PartDSP_DSP
                    EdittableROB_DokOper_Dzienik_PartDSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Part counterpart of DSP.DSP, bound as text.
                    string wROB_DokOper_Dzienik_PartDSP_DSP = Table.tableROB_DokOper_Dzienik.PartDSP.DSP;
                    EdittableROB_DokOper_Dzienik_PartDSP_DSP.SetTextIfDifferent(wROB_DokOper_Dzienik_PartDSP_DSP);

                    // Assign edittableROB_DokOper_Dzienik_PartNrInw_S_Indeks
                    EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Part counterpart of NrInw.S_Indeks, bound as text.
                    string wROB_DokOper_Dzienik_PartNrInw_S_Indeks = Table.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks;
                    EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.SetTextIfDifferent(wROB_DokOper_Dzienik_PartNrInw_S_Indeks);

                    // Assign edittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z
                    EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Part counterpart of SyZak, cast to decimal like the original.
                    decimal wROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z = ((decimal)(Table.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z));
                    EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.SetValueIfDifferent(wROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z);

                    // Assign edittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_
                    EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Part counterpart of SyStan, cast to decimal.
                    decimal wROB_DokOper_Dzienik_PartSyStan_Konto_anal_ = ((decimal)(Table.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_));
                    EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.SetValueIfDifferent(wROB_DokOper_Dzienik_PartSyStan_Konto_anal_);

                    // Assign edittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_
                    EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The Part counterpart of SyMod, cast to decimal.
                    decimal wROB_DokOper_Dzienik_PartSyMod_Konto_anal_ = ((decimal)(Table.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_));
                    EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.SetValueIfDifferent(wROB_DokOper_Dzienik_PartSyMod_Konto_anal_);

                    // Assign edittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl
                    EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // NrCzSkl is read from IloCzSklad and cast to decimal.
                    decimal wROB_DokOper_Dzienik_IloCzSklad_NrCzSkl = ((decimal)(Table.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl));
                    EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.SetValueIfDifferent(wROB_DokOper_Dzienik_IloCzSklad_NrCzSkl);

                    // Assign edittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P
                    EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // PrzeTran is a yes/no flag bound through its text form.
                    string wROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P = Table.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String;
                    EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.SetTextIfDifferent(wROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P);

                    // Assign edittableROB_DokOper_Dzienik_Koment_Tresc
                    EdittableROB_DokOper_Dzienik_Koment_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The comment text from Koment.Tresc goes in as is; no length or null handling
                    // happens here.
                    string wROB_DokOper_Dzienik_Koment_Tresc = Table.tableROB_DokOper_Dzienik.Koment.Tresc;
                    EdittableROB_DokOper_Dzienik_Koment_Tresc.SetTextIfDifferent(wROB_DokOper_Dzienik_Koment_Tresc);

                    // Assign edittableROB_DokOper_Dzienik_P1ok
                    EdittableROB_DokOper_Dzienik_P1ok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // P1ok and P2ok sit directly on the row object. Their _String forms feed the
                    // text editors.
                    string wROB_DokOper_Dzienik_P1ok = Table.tableROB_DokOper_Dzienik.P1ok_String;
                    EdittableROB_DokOper_Dzienik_P1ok.SetTextIfDifferent(wROB_DokOper_Dzienik_P1ok);

                    // Assign edittableROB_DokOper_Dzienik_P2ok
                    EdittableROB_DokOper_Dzienik_P2ok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // The second of the P1ok/P2ok pair, bound the same way.
                    string wROB_DokOper_Dzienik_P2ok = Table.tableROB_DokOper_Dzienik.P2ok_String;
                    EdittableROB_DokOper_Dzienik_P2ok.SetTextIfDifferent(wROB_DokOper_Dzienik_P2ok);

                    // Assign edittableROB_DokOper_Dzienik_RokDot_Rok
                    EdittableROB_DokOper_Dzienik_RokDot_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // RokDot is cast like the other year members.
                    decimal wROB_DokOper_Dzienik_RokDot_Rok = ((decimal)(Table.tableROB_DokOper_Dzienik.RokDot.Rok));
                    EdittableROB_DokOper_Dzienik_RokDot_Rok.SetValueIfDifferent(wROB_DokOper_Dzienik_RokDot_Rok);

                    // Assign edittableROB_DokOper_Dzienik_McDot_Miesiac
                    EdittableROB_DokOper_Dzienik_McDot_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                    // McDot is the last column. It is cast like the other month members before the
                    // row is shown.
                    decimal wROB_DokOper_Dzienik_McDot_Miesiac = ((decimal)(Table.tableROB_DokOper_Dzienik.McDot.Miesiac));
                    EdittableROB_DokOper_Dzienik_McDot_Miesiac.SetValueIfDifferent(wROB_DokOper_Dzienik_McDot_Miesiac);
                        // Showing the control comes last, so the row becomes visible only once
                        // every editor holds the new record's values. If an earlier assignment
                        // throws, this line is never reached and Visible keeps its old value.
                        this.Visible = true;
                        // This return stops execution from reaching the hide statement below.
                        // Without it, every row that loaded would be hidden again at once.
                        return;
                    }
                    // Reached only when DataInitialize returned false. The editors are not reset,
                    // so hiding the control is what keeps a previous row's values out of sight.
                    this.Visible = false;
                }
    }
}
