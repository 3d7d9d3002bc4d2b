/*
 * Refreshes the form of values and write-offs for one document from its data. Each editor gets its
 * Enabled, TabStop, Visible, EnabledLook and ReadOnly state and its current value, and label
 * editors get texts that depend on the parameters. The states come from PAR_Przychod,
 * PAR_Calkowity, PAR_WNP and PAR_Inny_dokument, from the document fields LiczUmAm, RachBilPod,
 * MetodaBil and MetodaPod, and from the accumulated values in tableAMNKaSTraLink422. The method
 * does nothing while the execution control is missing or binding is off, and it ends by updating
 * the active control.
 */
using System;

#pragma warning disable 109,114,219,429,168,162
namespace ZenteNor.P_F4_WartosciOdpisy_ST {
public partial class P_F4_WartosciOdpisy_ST : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST{
/// <summary>
/// Every state is recomputed from the current data on each call, and values are written only where
/// they differ. Calling it again after any field or parameter changes brings the whole form in
/// line.
/// </summary>
private void BindControls() {
// With binding switched off, every control keeps its previous state and value.
if (this.executionControl == null || !this.executionControl.BindControls) {
return;
}
// The window's control box is removed on every refresh.
ControlBox = false;
// v_stacz can be entered only while reflect.FieldInp(0) returns 0.
Editv_stacz.Enabled = (reflect.FieldInp(0) == 0);
// Throughout the method, TabStop follows Enabled, so Tab skips every field that cannot be entered.
Editv_stacz.TabStop = (reflect.FieldInp(0) == 0);
// ReadOnly follows select mode alone, independent of Enabled, here and for every editor below.
Editv_stacz.ReadOnly = this.executionControl.IsSelectMode;
this.Editv_stacz.SetTextIfDifferent(this.v_stacz);
this.EditvParking.ReadOnly = this.executionControl.IsSelectMode;
this.EditvParking.SetTextIfDifferent(this.vParking);
// The caption reads "przychodu" when PAR_Przychod is set. It reads "rozchodu" when PAR_Przychod is
// clear and PAR_Inny_dokument is blank after trimming, and it is empty otherwise.
String tmpf_G312 = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
this.EditEmpty_Name.SetTextIfDifferent(this.PAR_Przychod ? "przychodu" : (KMPRuntime.Lang.Strings.StrEquals(tmpf_G312, "") ? "rozchodu" : ""));

String tmpf_Inny;
String tmpf_LiczUmAm;
String tmpf_RachBilPod;
String tmpf_Metoda;
bool tmp_Bil;
bool tmp_Pod;
bool tmp_Warunek;

// A non-blank PAR_Inny_dokument closes most fields below. Its trimmed value is taken again before
// each field.
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// WPBrutto can be entered when PAR_Przychod is set or PAR_Calkowity is clear, and no other
// document is given. For example, PAR_Przychod clear with PAR_Calkowity set closes it.
tmp_Warunek = (this.PAR_Przychod || !this.PAR_Calkowity) && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WPBrutto.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_WPBrutto.TabStop = tmp_Warunek;
// Here EnabledLook mirrors the whole condition. Many fields below leave PAR_Inny_dokument out of
// the look, so they can look open yet be skipped.
this.EdittableDokOper_KOP_WPBrutto.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_WPBrutto.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_WPBrutto.SetValueIfDifferent(this.tableDokOper_KOP.WPBrutto);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// UmPrzych needs either PAR_Przychod, or a non-total case with accumulated UmNarast. With
// PAR_Przychod set and PAR_Calkowity clear, neither method may be "P". For example, that
// combination with MetodaBil "P" closes it.
tmp_Warunek = (this.PAR_Przychod || (!this.PAR_Calkowity && this.tableAMNKaSTraLink422.UmNarast != 0))
    && (!this.PAR_Przychod || this.PAR_Calkowity || (!KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")))
    && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_UmPrzych.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_UmPrzych.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_UmPrzych.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_UmPrzych.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_UmPrzych.SetValueIfDifferent(this.tableDokOper_KOP.UmPrzych);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// LiczUmAm opens only for a total PAR_Przychod document with no other document. Its look leaves
// out the other-document test.
this.EdittableDokOper_KOP_LiczUmAm.Enabled = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_LiczUmAm.TabStop = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_LiczUmAm.EnabledLook = this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_LiczUmAm.ReadOnly = this.executionControl.IsSelectMode;
// LiczUmAm is bound as text, and the RachBilPod, method and rate rules below all read it.
this.EdittableDokOper_KOP_LiczUmAm.SetTextIfDifferent(this.tableDokOper_KOP.LiczUmAm);

String tmpf_G321 = KMPRuntime.Lang.Strings.STrim(this.PAR_SyDotac.SySlownik);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// DotacjaNKUP opens when a PAR_SyDotac code is set, or in the case with neither PAR_Przychod nor
// PAR_Calkowity and a nonzero accumulated DotacNKUPNarast.
tmp_Warunek = !KMPRuntime.Lang.Strings.StrEquals(tmpf_G321, "") || (!this.PAR_Przychod && !this.PAR_Calkowity && this.tableAMNKaSTraLink422.DotacNKUPNarast != 0);
this.EdittableDokOper_KOP_DotacjaNKUP.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_DotacjaNKUP.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_DotacjaNKUP.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_DotacjaNKUP.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_DotacjaNKUP.SetValueIfDifferent(this.tableDokOper_KOP.DotacjaNKUP);

// LiczUmAm is uppercased and trimmed before the tests, so "nn" counts the same as "NN".
tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// RachBilPod opens only for a total PAR_Przychod document whose LiczUmAm is neither "U" nor "NN".
tmp_Warunek = this.PAR_Przychod && this.PAR_Calkowity && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "U") && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN");
this.EdittableDokOper_KOP_RachBilPod.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_RachBilPod.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_RachBilPod.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_RachBilPod.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_RachBilPod.SetTextIfDifferent(this.tableDokOper_KOP.RachBilPod);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// UlgaInw opens in two cases. The first is a PAR_Przychod document with RachBilPod "O", LiczUmAm
// not "U" or "NN", no DotacjaNKUP, vs_czytac_UlgeInw set, and either UmPrzych at 0 or WprowBO set.
// The second is a document with neither PAR_Przychod nor PAR_Calkowity and a nonzero accumulated
// UlgaInwNarast.
tmp_Warunek = (this.PAR_Przychod
        && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")
        && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "U")
        && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN")
        && this.tableDokOper_KOP.DotacjaNKUP == 0
        && this.vs_czytac_UlgeInw
        && (this.tableDokOper_KOP.UmPrzych == 0 || this.tableAMParAmorLink48.WprowBO))
    || (!this.PAR_Przychod && !this.PAR_Calkowity && this.tableAMNKaSTraLink422.UlgaInwNarast != 0);
this.EdittableDokOper_KOP_UlgaInw.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_UlgaInw.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_UlgaInw.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_UlgaInw.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_UlgaInw.SetValueIfDifferent(this.tableDokOper_KOP.UlgaInw);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// WspSkupNkup uses the same condition as RachBilPod above.
tmp_Warunek = this.PAR_Przychod && this.PAR_Calkowity && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "U") && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN");
this.EdittableDokOper_KOP_WspSkupNkup.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WspSkupNkup.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WspSkupNkup.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_WspSkupNkup.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_WspSkupNkup.SetValueIfDifferent(this.tableDokOper_KOP.WspSkupNkup);

// With PAR_WNP set, this caption is emptied and WarUlepsz below is hidden.
this.EditEmpty_Name_1.SetTextIfDifferent(this.PAR_WNP == false ? "Ulepszenie" : "");
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// WarUlepsz also needs vs_czytac_ulepszenie and PAR_Przychod, and is closed under PAR_WNP.
this.EdittableDokOper_KOP_WarUlepsz.Enabled = this.vs_czytac_ulepszenie && !this.PAR_WNP && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WarUlepsz.TabStop = this.vs_czytac_ulepszenie && !this.PAR_WNP && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WarUlepsz.Visible = !this.PAR_WNP;
this.EdittableDokOper_KOP_WarUlepsz.EnabledLook = this.vs_czytac_ulepszenie && this.PAR_Przychod;
this.EdittableDokOper_KOP_WarUlepsz.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_WarUlepsz.SetValueIfDifferent(this.tableDokOper_KOP.WarUlepsz);
this.EditEmpty_Name_2.SetTextIfDifferent(this.PAR_WNP == false ? "Metoda amort./umorz." : "");

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
// tmp_Bil requires LiczUmAm not "NN" and RachBilPod "B" or "O", both after normalising. tmp_Pod
// further down is the same test with "P" or "O".
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The repeated RachBilPod test reads the field as stored, so Enabled needs exactly "B" or "O".
// EnabledLook uses only the normalised tmp_Bil.
tmp_Warunek = this.PAR_Calkowity && tmp_Bil && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaBil.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaBil.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaBil.Visible = !this.PAR_WNP;
this.EdittableDokOper_KOP_MetodaBil.EnabledLook = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaBil.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_MetodaBil.SetTextIfDifferent(this.tableDokOper_KOP.MetodaBil);
// EditEmpty_Name_3 shows "PREF:" and looks enabled only when MetodaBil is "P".
this.EditEmpty_Name_3.EnabledLook = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
this.EditEmpty_Name_3.SetTextIfDifferent(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? "PREF:" : "");

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Pod && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaPod.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaPod.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaPod.Visible = !this.PAR_WNP;
this.EdittableDokOper_KOP_MetodaPod.EnabledLook = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaPod.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_MetodaPod.SetTextIfDifferent(this.tableDokOper_KOP.MetodaPod);
// On the Pod side, the PREF label is hidden rather than greyed when MetodaPod is not "P".
this.EditEmpty_Name_4.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.EditEmpty_Name_4.SetTextIfDifferent(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") ? "PREF:" : "");
// With PAR_WNP set, the two rate captions switch to wording about months of depreciation.
this.EditEmpty_Name_5.SetTextIfDifferent(this.PAR_WNP == false ? "Stopa ustawowa" : "Ustawowy okres umarzania");
this.EditEmpty_Name_6.SetTextIfDifferent(this.PAR_WNP == false ? "Stopa %" : "Ilość miesięcy umarzania");

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// StopaBil opens for a total PAR_Przychod document that passes tmp_Bil.
tmp_Warunek = this.PAR_Calkowity && tmp_Bil && this.PAR_Przychod;
this.EdittableDokOper_KOP_StopaBil.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_StopaBil.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_StopaBil.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_StopaBil.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_StopaBil.SetValueIfDifferent(this.tableDokOper_KOP.StopaBil);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The preferential Bil rate is entered only when MetodaBil is "P". The editor is shown when either
// method is "P", so it can be visible but closed.
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && tmp_Bil;
this.Editv_StopaBilPref_S_Procent.Enabled = tmp_Warunek;
this.Editv_StopaBilPref_S_Procent.TabStop = tmp_Warunek;
this.Editv_StopaBilPref_S_Procent.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.Editv_StopaBilPref_S_Procent.EnabledLook = this.PAR_Calkowity && this.PAR_Przychod;
this.Editv_StopaBilPref_S_Procent.ReadOnly = this.executionControl.IsSelectMode;
this.Editv_StopaBilPref_S_Procent.SetValueIfDifferent(this.v_StopaBilPref.S_Procent);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// StopaPod opens for a total PAR_Przychod document that passes tmp_Pod.
tmp_Warunek = this.PAR_Calkowity && tmp_Pod && this.PAR_Przychod;
this.EdittableDokOper_KOP_StopaPod.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_StopaPod.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_StopaPod.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_StopaPod.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_StopaPod.SetValueIfDifferent(this.tableDokOper_KOP.StopaPod);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The preferential Pod rate is shown only for MetodaPod "P" and entered only when tmp_Pod also
// holds.
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && tmp_Pod;
this.Editv_StopaPodPref_S_Procent.Enabled = tmp_Warunek;
this.Editv_StopaPodPref_S_Procent.TabStop = tmp_Warunek;
this.Editv_StopaPodPref_S_Procent.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.Editv_StopaPodPref_S_Procent.EnabledLook = this.PAR_Calkowity && this.PAR_Przychod;
this.Editv_StopaPodPref_S_Procent.ReadOnly = this.executionControl.IsSelectMode;
this.Editv_StopaPodPref_S_Procent.SetValueIfDifferent(this.v_StopaPodPref.S_Procent);
this.EditEmpty_Name_7.SetTextIfDifferent(this.PAR_WNP == false ? "Współcz.podwyższ./obniż." : "");

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// WspPodwBil is also closed under PAR_WNP, though its look leaves PAR_WNP out.
tmp_Warunek = this.PAR_Calkowity && tmp_Bil && !this.PAR_WNP && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwBil.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwBil.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwBil.EnabledLook = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwBil.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_WspPodwBil.SetValueIfDifferent(this.tableDokOper_KOP.WspPodwBil);
this.EditEmpty_Name_8.SetTextIfDifferent(this.PAR_WNP == false ? "*" : "");

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// WspPodwPod follows the same rule with tmp_Pod.
tmp_Warunek = this.PAR_Calkowity && tmp_Pod && !this.PAR_WNP && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwPod.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwPod.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwPod.EnabledLook = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwPod.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_WspPodwPod.SetValueIfDifferent(this.tableDokOper_KOP.WspPodwPod);
this.EditEmpty_Name_9.SetTextIfDifferent(this.PAR_WNP == false ? "*" : "");
this.EditEmpty_Name_10.SetTextIfDifferent(this.PAR_WNP == false ? "Stopa % faktyczna" : "");
this.EditEmpty_Name_11.EnabledLook = !this.PAR_WNP;
// The effective rate is StopaBil times WspPodwBil; for example, 10 and 2 show 20.
this.EditEmpty_Name_11.SetValueIfDifferent(this.tableDokOper_KOP.StopaBil * this.tableDokOper_KOP.WspPodwBil);
this.EditEmpty_Name_12.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
this.EditEmpty_Name_12.SetValueIfDifferent(this.v_StopaBilPref.S_Procent);
this.EditEmpty_Name_13.EnabledLook = !this.PAR_WNP;
// The effective Pod rate is StopaPod times WspPodwPod, and its look is off under PAR_WNP.
this.EditEmpty_Name_13.SetValueIfDifferent(this.tableDokOper_KOP.StopaPod * this.tableDokOper_KOP.WspPodwPod);
this.EditEmpty_Name_14.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.EditEmpty_Name_14.SetValueIfDifferent(this.v_StopaPodPref.S_Procent);
this.EditEmpty_Name_15.SetTextIfDifferent(this.PAR_WNP == false ? "Ilość miesięcy czynnych" : "");
this.Editv_Ile_czynny.EnabledLook = !this.PAR_WNP;
this.Editv_Ile_czynny.ReadOnly = this.executionControl.IsSelectMode;
// v_Ile_czynny is converted to decimal and shown in two editors.
decimal tmp_Editv_Ile_czynny = this.v_Ile_czynny;
this.Editv_Ile_czynny.SetValueIfDifferent(tmp_Editv_Ile_czynny);
this.EditEmpty_Name_16.EnabledLook = !this.PAR_WNP;
decimal tmp_EditEmpty_Name_16 = this.v_Ile_czynny;
this.EditEmpty_Name_16.SetValueIfDifferent(tmp_EditEmpty_Name_16);

tmpf_Metoda = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.MetodaBil);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// OdpisBil is for MetodaBil "K" with RachBilPod "B" or "O", outside PAR_WNP. Enabled also needs
// the trimmed method to be "K" and no other document.
tmp_Warunek = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "K") && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && !this.PAR_WNP;
this.EdittableDokOper_KOP_OdpisBil.Enabled = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisBil.TabStop = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisBil.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_OdpisBil.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_OdpisBil.SetValueIfDifferent(this.tableDokOper_KOP.OdpisBil);
// An asterisk marks the "K" method.
this.EditEmpty_Name_17.SetTextIfDifferent(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "K") ? "*" : "");

tmpf_Metoda = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.MetodaPod);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// OdpisPod uses the same rule with MetodaPod and RachBilPod "P" or "O".
tmp_Warunek = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "K") && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && !this.PAR_WNP;
this.EdittableDokOper_KOP_OdpisPod.Enabled = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisPod.TabStop = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisPod.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_OdpisPod.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_OdpisPod.SetValueIfDifferent(this.tableDokOper_KOP.OdpisPod);
this.EditEmpty_Name_18.SetTextIfDifferent(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "K") ? "*" : "");

this.EditEmpty_Name_19.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
// The fore and back colours come from AppConstants, with one code when MetodaBil is "P" and
// another otherwise.
this.EditEmpty_Name_19.ForeColor = ZenteNor.Const.AppConstants.ForeColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? 32 : 95);
this.EditEmpty_Name_19.BackColor = ZenteNor.Const.AppConstants.BackColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? 32 : 95);
this.EditEmpty_Name_19.EnabledLook = false;
// The preferential Bil amount is WPBrutto times S_Procent divided by 100; for example, 10000 at 50
// gives 5000.
this.EditEmpty_Name_19.SetValueIfDifferent(KMPRuntime.Lang.Numbers.div(this.tableDokOper_KOP.WPBrutto * this.v_StopaBilPref.S_Procent, 100m));
this.EditEmpty_Name_20.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.EditEmpty_Name_20.ForeColor = ZenteNor.Const.AppConstants.ForeColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") ? 32 : 95);
this.EditEmpty_Name_20.BackColor = ZenteNor.Const.AppConstants.BackColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") ? 32 : 95);
this.EditEmpty_Name_20.EnabledLook = false;
// The Pod amount first subtracts DotacjaNKUP: (10000 − 2000) × 50 / 100 = 4000.
this.EditEmpty_Name_20.SetValueIfDifferent(KMPRuntime.Lang.Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.v_StopaPodPref.S_Procent, 100m));
this.EditEmpty_Name_21.SetTextIfDifferent(this.PAR_Przychod ? "Odpisać w mies.przych." : "");

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// AmBilKor opens when LiczUmAm is not "NN" and RachBilPod is "B" or "O". BlokadaBil must be off
// and OdpisBmcBil on. The document must not be a PAR_Przychod one with UmPrzych equal to WPBrutto.
// PAR_Rok_Wpr and PAR_M_c_Wpr must differ from PAR_Rok_dot_ and PAR_M_c_dot_ in year or month; for
// example, the same year with months 3 and 5 qualifies.
tmp_Warunek = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN")
    && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"))
    && !this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P
    && this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P
    && !(this.PAR_Przychod && this.tableDokOper_KOP.UmPrzych == this.tableDokOper_KOP.WPBrutto)
    && (this.PAR_Rok_Wpr.Rok != this.PAR_Rok_dot_.Rok || this.PAR_M_c_dot_.Miesiac != this.PAR_M_c_Wpr.Miesiac);
this.EdittableDokOper_KOP_AmBilKor.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_AmBilKor.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_AmBilKor.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_AmBilKor.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_AmBilKor.SetValueIfDifferent(this.tableDokOper_KOP.AmBilKor);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// AmPodKor uses the same rule with RachBilPod "P" or "O", BlokadaPod and OdpisBpcPod.
tmp_Warunek = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN")
    && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"))
    && !this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P
    && this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P
    && !(this.PAR_Przychod && this.tableDokOper_KOP.UmPrzych == this.tableDokOper_KOP.WPBrutto)
    && (this.PAR_Rok_Wpr.Rok != this.PAR_Rok_dot_.Rok || this.PAR_M_c_dot_.Miesiac != this.PAR_M_c_Wpr.Miesiac);
this.EdittableDokOper_KOP_AmPodKor.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_AmPodKor.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_AmPodKor.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_AmPodKor.ReadOnly = this.executionControl.IsSelectMode;
this.EdittableDokOper_KOP_AmPodKor.SetValueIfDifferent(this.tableDokOper_KOP.AmPodKor);

// The caption for the preferential month appears when either method is "P".
this.EditEmpty_Name_22.SetTextIfDifferent((KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")) ? "Miesiąc odpisu prefer." : "");

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// The preferential month opens for a total PAR_Przychod document with either method "P" and no
// other document. It is shown when either method is "P" and PAR_Calkowity or PAR_Przychod is set.
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P")) && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.Editv_McPref_Miesiac.Enabled = tmp_Warunek;
this.Editv_McPref_Miesiac.TabStop = tmp_Warunek;
this.Editv_McPref_Miesiac.Visible = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")) && (this.PAR_Calkowity || this.PAR_Przychod);
this.Editv_McPref_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
// Miesiac is cast to decimal for the numeric editor.
this.Editv_McPref_Miesiac.SetValueIfDifferent((decimal)this.v_McPref.Miesiac);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
// The preferential year uses exactly the same open and visible rules as the month.
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P")) && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.Editv_RokPref_Rok.Enabled = tmp_Warunek;
this.Editv_RokPref_Rok.TabStop = tmp_Warunek;
this.Editv_RokPref_Rok.Visible = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")) && (this.PAR_Calkowity || this.PAR_Przychod);
this.Editv_RokPref_Rok.ReadOnly = this.executionControl.IsSelectMode;
this.Editv_RokPref_Rok.SetValueIfDifferent((decimal)this.v_RokPref.Rok);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The StopaUstBil box opens with tmp_Bil for a total PAR_Przychod document with no other document.
// Checked always mirrors the stored flag.
tmp_Warunek = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Checked = this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The StopaUstPod box uses the same rule with tmp_Pod.
tmp_Warunek = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Checked = this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The BlokadaBil box adds the rule that MetodaBil is not "P".
tmp_Warunek = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Checked = this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// The BlokadaPod box adds the rule that MetodaPod is not "P".
tmp_Warunek = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Checked = this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Metoda = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.MetodaBil);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// OdpisBmcBil opens for tmp_Bil on a PAR_Przychod document with no other document and MetodaBil
// not "P". A method of "L" also needs vs_czytac_odpisBMC.
tmp_Warunek = tmp_Bil
    && this.PAR_Przychod
    && (this.vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "L"))
    && !(this.PAR_Przychod && this.v_met_pref_ && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P"))
    && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "")
    && (this.vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "L"))
    && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.TabStop = tmp_Warunek;
// The box is visible only for PAR_Przychod, whatever Enabled says.
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Visible = this.PAR_Przychod;
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Checked = this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
// OdpisBpcPod uses the same rule with tmp_Pod and MetodaPod, and a method of "L" likewise needs
// vs_czytac_odpisBMC.
tmp_Warunek = tmp_Pod
    && this.PAR_Przychod
    && (this.vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "L"))
    && !(this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && this.v_met_pref_)
    && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "")
    && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Visible = this.PAR_Przychod;
this.CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Checked = this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P;
this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(vButtonOK, "&O.K.");
// Called last, so the active control reflects all the states set above.
KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
}
}
}
