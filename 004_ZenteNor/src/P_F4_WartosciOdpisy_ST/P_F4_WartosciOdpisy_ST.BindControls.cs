using System;

#pragma warning disable 109,114,219,429,168,162
namespace ZenteNor.P_F4_WartosciOdpisy_ST {
public partial class P_F4_WartosciOdpisy_ST : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST{
private void BindControls() {
if (this.executionControl == null || !this.executionControl.BindControls) {
return;
}
ControlBox = false;
Editv_stacz.Enabled = (reflect.FieldInp(0) == 0);
Editv_stacz.TabStop = (reflect.FieldInp(0) == 0);
Editv_stacz.ReadOnly = this.executionControl.IsSelectMode;
String tmp_Editv_stacz = this.v_stacz;
this.Editv_stacz.SetTextIfDifferent(tmp_Editv_stacz);
this.EditvParking.ReadOnly = this.executionControl.IsSelectMode;
String tmp_EditvParking = this.vParking;
this.EditvParking.SetTextIfDifferent(tmp_EditvParking);
String tmpf_G312 = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
String tmp_EditEmpty_Name = (this.PAR_Przychod ? "przychodu" : (KMPRuntime.Lang.Strings.StrEquals(tmpf_G312, "") ? "rozchodu" : ""));
this.EditEmpty_Name.SetTextIfDifferent(tmp_EditEmpty_Name);

String tmpf_Inny;
String tmpf_LiczUmAm;
String tmpf_RachBilPod;
String tmpf_Metoda;
bool tmp_Bil;
bool tmp_Pod;
bool tmp_Warunek;

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = (this.PAR_Przychod || !this.PAR_Calkowity) && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WPBrutto.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_WPBrutto.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_WPBrutto.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_WPBrutto.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_WPBrutto = this.tableDokOper_KOP.WPBrutto;
this.EdittableDokOper_KOP_WPBrutto.SetValueIfDifferent(tmp_EdittableDokOper_KOP_WPBrutto);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = (this.PAR_Przychod || (!this.PAR_Calkowity && this.tableAMNKaSTraLink422.UmNarast != 0))
    && (!this.PAR_Przychod || this.PAR_Calkowity || (!KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")))
    && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_UmPrzych.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_UmPrzych.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_UmPrzych.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_UmPrzych.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_UmPrzych = this.tableDokOper_KOP.UmPrzych;
this.EdittableDokOper_KOP_UmPrzych.SetValueIfDifferent(tmp_EdittableDokOper_KOP_UmPrzych);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
this.EdittableDokOper_KOP_LiczUmAm.Enabled = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_LiczUmAm.TabStop = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_LiczUmAm.EnabledLook = this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_LiczUmAm.ReadOnly = this.executionControl.IsSelectMode;
String tmp_EdittableDokOper_KOP_LiczUmAm = this.tableDokOper_KOP.LiczUmAm;
this.EdittableDokOper_KOP_LiczUmAm.SetTextIfDifferent(tmp_EdittableDokOper_KOP_LiczUmAm);

String tmpf_G321 = KMPRuntime.Lang.Strings.STrim(this.PAR_SyDotac.SySlownik);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = !KMPRuntime.Lang.Strings.StrEquals(tmpf_G321, "") || (!this.PAR_Przychod && !this.PAR_Calkowity && this.tableAMNKaSTraLink422.DotacNKUPNarast != 0);
this.EdittableDokOper_KOP_DotacjaNKUP.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_DotacjaNKUP.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_DotacjaNKUP.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_DotacjaNKUP.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_DotacjaNKUP = this.tableDokOper_KOP.DotacjaNKUP;
this.EdittableDokOper_KOP_DotacjaNKUP.SetValueIfDifferent(tmp_EdittableDokOper_KOP_DotacjaNKUP);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = this.PAR_Przychod && this.PAR_Calkowity && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "U") && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN");
this.EdittableDokOper_KOP_RachBilPod.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_RachBilPod.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_RachBilPod.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_RachBilPod.ReadOnly = this.executionControl.IsSelectMode;
String tmp_EdittableDokOper_KOP_RachBilPod = this.tableDokOper_KOP.RachBilPod;
this.EdittableDokOper_KOP_RachBilPod.SetTextIfDifferent(tmp_EdittableDokOper_KOP_RachBilPod);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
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
decimal tmp_EdittableDokOper_KOP_UlgaInw = this.tableDokOper_KOP.UlgaInw;
this.EdittableDokOper_KOP_UlgaInw.SetValueIfDifferent(tmp_EdittableDokOper_KOP_UlgaInw);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = this.PAR_Przychod && this.PAR_Calkowity && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "U") && !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN");
this.EdittableDokOper_KOP_WspSkupNkup.Enabled = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WspSkupNkup.TabStop = tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WspSkupNkup.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_WspSkupNkup.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_WspSkupNkup = this.tableDokOper_KOP.WspSkupNkup;
this.EdittableDokOper_KOP_WspSkupNkup.SetValueIfDifferent(tmp_EdittableDokOper_KOP_WspSkupNkup);

String tmp_EditEmpty_Name_1 = (this.PAR_WNP == false ? "Ulepszenie" : "");
this.EditEmpty_Name_1.SetTextIfDifferent(tmp_EditEmpty_Name_1);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
this.EdittableDokOper_KOP_WarUlepsz.Enabled = this.vs_czytac_ulepszenie && !this.PAR_WNP && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WarUlepsz.TabStop = this.vs_czytac_ulepszenie && !this.PAR_WNP && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_WarUlepsz.Visible = !this.PAR_WNP;
this.EdittableDokOper_KOP_WarUlepsz.EnabledLook = this.vs_czytac_ulepszenie && this.PAR_Przychod;
this.EdittableDokOper_KOP_WarUlepsz.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_WarUlepsz = this.tableDokOper_KOP.WarUlepsz;
this.EdittableDokOper_KOP_WarUlepsz.SetValueIfDifferent(tmp_EdittableDokOper_KOP_WarUlepsz);
String tmp_EditEmpty_Name_2 = (this.PAR_WNP == false ? "Metoda amort./umorz." : "");
this.EditEmpty_Name_2.SetTextIfDifferent(tmp_EditEmpty_Name_2);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Bil && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaBil.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaBil.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaBil.Visible = !this.PAR_WNP;
this.EdittableDokOper_KOP_MetodaBil.EnabledLook = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaBil.ReadOnly = this.executionControl.IsSelectMode;
String tmp_EdittableDokOper_KOP_MetodaBil = this.tableDokOper_KOP.MetodaBil;
this.EdittableDokOper_KOP_MetodaBil.SetTextIfDifferent(tmp_EdittableDokOper_KOP_MetodaBil);
this.EditEmpty_Name_3.EnabledLook = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
String tmp_EditEmpty_Name_3 = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? "PREF:" : "");
this.EditEmpty_Name_3.SetTextIfDifferent(tmp_EditEmpty_Name_3);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Pod && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaPod.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaPod.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_MetodaPod.Visible = !this.PAR_WNP;
this.EdittableDokOper_KOP_MetodaPod.EnabledLook = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_MetodaPod.ReadOnly = this.executionControl.IsSelectMode;
String tmp_EdittableDokOper_KOP_MetodaPod = this.tableDokOper_KOP.MetodaPod;
this.EdittableDokOper_KOP_MetodaPod.SetTextIfDifferent(tmp_EdittableDokOper_KOP_MetodaPod);
this.EditEmpty_Name_4.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
String tmp_EditEmpty_Name_4 = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") ? "PREF:" : "");
this.EditEmpty_Name_4.SetTextIfDifferent(tmp_EditEmpty_Name_4);
String tmp_EditEmpty_Name_5 = (this.PAR_WNP == false ? "Stopa ustawowa" : "Ustawowy okres umarzania");
this.EditEmpty_Name_5.SetTextIfDifferent(tmp_EditEmpty_Name_5);
String tmp_EditEmpty_Name_6 = (this.PAR_WNP == false ? "Stopa %" : "Ilość miesięcy umarzania");
this.EditEmpty_Name_6.SetTextIfDifferent(tmp_EditEmpty_Name_6);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Bil && this.PAR_Przychod;
this.EdittableDokOper_KOP_StopaBil.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_StopaBil.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_StopaBil.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_StopaBil.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_StopaBil = this.tableDokOper_KOP.StopaBil;
this.EdittableDokOper_KOP_StopaBil.SetValueIfDifferent(tmp_EdittableDokOper_KOP_StopaBil);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && tmp_Bil;
this.Editv_StopaBilPref_S_Procent.Enabled = tmp_Warunek;
this.Editv_StopaBilPref_S_Procent.TabStop = tmp_Warunek;
this.Editv_StopaBilPref_S_Procent.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.Editv_StopaBilPref_S_Procent.EnabledLook = this.PAR_Calkowity && this.PAR_Przychod;
this.Editv_StopaBilPref_S_Procent.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_Editv_StopaBilPref_S_Procent = this.v_StopaBilPref.S_Procent;
this.Editv_StopaBilPref_S_Procent.SetValueIfDifferent(tmp_Editv_StopaBilPref_S_Procent);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Pod && this.PAR_Przychod;
this.EdittableDokOper_KOP_StopaPod.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_StopaPod.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_StopaPod.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_StopaPod.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_StopaPod = this.tableDokOper_KOP.StopaPod;
this.EdittableDokOper_KOP_StopaPod.SetValueIfDifferent(tmp_EdittableDokOper_KOP_StopaPod);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && tmp_Pod;
this.Editv_StopaPodPref_S_Procent.Enabled = tmp_Warunek;
this.Editv_StopaPodPref_S_Procent.TabStop = tmp_Warunek;
this.Editv_StopaPodPref_S_Procent.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.Editv_StopaPodPref_S_Procent.EnabledLook = this.PAR_Calkowity && this.PAR_Przychod;
this.Editv_StopaPodPref_S_Procent.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_Editv_StopaPodPref_S_Procent = this.v_StopaPodPref.S_Procent;
this.Editv_StopaPodPref_S_Procent.SetValueIfDifferent(tmp_Editv_StopaPodPref_S_Procent);
String tmp_EditEmpty_Name_7 = (this.PAR_WNP == false ? "Współcz.podwyższ./obniż." : "");
this.EditEmpty_Name_7.SetTextIfDifferent(tmp_EditEmpty_Name_7);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Bil && !this.PAR_WNP && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwBil.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwBil.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwBil.EnabledLook = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwBil.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_WspPodwBil = this.tableDokOper_KOP.WspPodwBil;
this.EdittableDokOper_KOP_WspPodwBil.SetValueIfDifferent(tmp_EdittableDokOper_KOP_WspPodwBil);
String tmp_EditEmpty_Name_8 = (this.PAR_WNP == false ? "*" : "");
this.EditEmpty_Name_8.SetTextIfDifferent(tmp_EditEmpty_Name_8);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = this.PAR_Calkowity && tmp_Pod && !this.PAR_WNP && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwPod.Enabled = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwPod.TabStop = tmp_Warunek;
this.EdittableDokOper_KOP_WspPodwPod.EnabledLook = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod;
this.EdittableDokOper_KOP_WspPodwPod.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_WspPodwPod = this.tableDokOper_KOP.WspPodwPod;
this.EdittableDokOper_KOP_WspPodwPod.SetValueIfDifferent(tmp_EdittableDokOper_KOP_WspPodwPod);
String tmp_EditEmpty_Name_9 = (this.PAR_WNP == false ? "*" : "");
this.EditEmpty_Name_9.SetTextIfDifferent(tmp_EditEmpty_Name_9);
String tmp_EditEmpty_Name_10 = (this.PAR_WNP == false ? "Stopa % faktyczna" : "");
this.EditEmpty_Name_10.SetTextIfDifferent(tmp_EditEmpty_Name_10);
this.EditEmpty_Name_11.EnabledLook = !this.PAR_WNP;
decimal tmpe_0_1 = (this.tableDokOper_KOP.StopaBil * this.tableDokOper_KOP.WspPodwBil);
decimal tmp_EditEmpty_Name_11 = tmpe_0_1;
this.EditEmpty_Name_11.SetValueIfDifferent(tmp_EditEmpty_Name_11);
this.EditEmpty_Name_12.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
decimal tmp_EditEmpty_Name_12 = this.v_StopaBilPref.S_Procent;
this.EditEmpty_Name_12.SetValueIfDifferent(tmp_EditEmpty_Name_12);
this.EditEmpty_Name_13.EnabledLook = !this.PAR_WNP;
decimal tmpe_0_1_1 = (this.tableDokOper_KOP.StopaPod * this.tableDokOper_KOP.WspPodwPod);
decimal tmp_EditEmpty_Name_13 = tmpe_0_1_1;
this.EditEmpty_Name_13.SetValueIfDifferent(tmp_EditEmpty_Name_13);
this.EditEmpty_Name_14.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
decimal tmp_EditEmpty_Name_14 = this.v_StopaPodPref.S_Procent;
this.EditEmpty_Name_14.SetValueIfDifferent(tmp_EditEmpty_Name_14);
String tmp_EditEmpty_Name_15 = (this.PAR_WNP == false ? "Ilość miesięcy czynnych" : "");
this.EditEmpty_Name_15.SetTextIfDifferent(tmp_EditEmpty_Name_15);
this.Editv_Ile_czynny.EnabledLook = !this.PAR_WNP;
this.Editv_Ile_czynny.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_Editv_Ile_czynny = this.v_Ile_czynny;
this.Editv_Ile_czynny.SetValueIfDifferent(tmp_Editv_Ile_czynny);
this.EditEmpty_Name_16.EnabledLook = !this.PAR_WNP;
decimal tmp_EditEmpty_Name_16 = this.v_Ile_czynny;
this.EditEmpty_Name_16.SetValueIfDifferent(tmp_EditEmpty_Name_16);

tmpf_Metoda = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.MetodaBil);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "K") && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && !this.PAR_WNP;
this.EdittableDokOper_KOP_OdpisBil.Enabled = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisBil.TabStop = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisBil.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_OdpisBil.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_OdpisBil = this.tableDokOper_KOP.OdpisBil;
this.EdittableDokOper_KOP_OdpisBil.SetValueIfDifferent(tmp_EdittableDokOper_KOP_OdpisBil);
String tmp_EditEmpty_Name_17 = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "K") ? "*" : "");
this.EditEmpty_Name_17.SetTextIfDifferent(tmp_EditEmpty_Name_17);

tmpf_Metoda = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.MetodaPod);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "K") && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O")) && !this.PAR_WNP;
this.EdittableDokOper_KOP_OdpisPod.Enabled = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisPod.TabStop = KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "K") && tmp_Warunek && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.EdittableDokOper_KOP_OdpisPod.EnabledLook = tmp_Warunek;
this.EdittableDokOper_KOP_OdpisPod.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_EdittableDokOper_KOP_OdpisPod = this.tableDokOper_KOP.OdpisPod;
this.EdittableDokOper_KOP_OdpisPod.SetValueIfDifferent(tmp_EdittableDokOper_KOP_OdpisPod);
String tmp_EditEmpty_Name_18 = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "K") ? "*" : "");
this.EditEmpty_Name_18.SetTextIfDifferent(tmp_EditEmpty_Name_18);

this.EditEmpty_Name_19.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
this.EditEmpty_Name_19.ForeColor = ZenteNor.Const.AppConstants.ForeColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? 32 : 95);
this.EditEmpty_Name_19.BackColor = ZenteNor.Const.AppConstants.BackColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? 32 : 95);
this.EditEmpty_Name_19.EnabledLook = false;
var tmpe_1_0 = (this.tableDokOper_KOP.WPBrutto * this.v_StopaBilPref.S_Procent);
var tmpe_0_2 = KMPRuntime.Lang.Numbers.div(tmpe_1_0, 100m);
decimal tmp_EditEmpty_Name_19 = tmpe_0_2;
this.EditEmpty_Name_19.SetValueIfDifferent(tmp_EditEmpty_Name_19);
this.EditEmpty_Name_20.Visible = KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P");
this.EditEmpty_Name_20.ForeColor = ZenteNor.Const.AppConstants.ForeColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") ? 32 : 95);
this.EditEmpty_Name_20.BackColor = ZenteNor.Const.AppConstants.BackColor(KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") ? 32 : 95);
this.EditEmpty_Name_20.EnabledLook = false;
var tmpe_1_0_1 = ((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.v_StopaPodPref.S_Procent);
var tmpe_0_2_2 = KMPRuntime.Lang.Numbers.div(tmpe_1_0_1, 100m);
decimal tmp_EditEmpty_Name_20 = tmpe_0_2_2;
this.EditEmpty_Name_20.SetValueIfDifferent(tmp_EditEmpty_Name_20);
String tmp_EditEmpty_Name_21 = (this.PAR_Przychod ? "Odpisać w mies.przych." : "");
this.EditEmpty_Name_21.SetTextIfDifferent(tmp_EditEmpty_Name_21);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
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
decimal tmp_EdittableDokOper_KOP_AmBilKor = this.tableDokOper_KOP.AmBilKor;
this.EdittableDokOper_KOP_AmBilKor.SetValueIfDifferent(tmp_EdittableDokOper_KOP_AmBilKor);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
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
decimal tmp_EdittableDokOper_KOP_AmPodKor = this.tableDokOper_KOP.AmPodKor;
this.EdittableDokOper_KOP_AmPodKor.SetValueIfDifferent(tmp_EdittableDokOper_KOP_AmPodKor);

String tmp_EditEmpty_Name_22 = ((KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")) ? "Miesiąc odpisu prefer." : "");
this.EditEmpty_Name_22.SetTextIfDifferent(tmp_EditEmpty_Name_22);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P")) && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.Editv_McPref_Miesiac.Enabled = tmp_Warunek;
this.Editv_McPref_Miesiac.TabStop = tmp_Warunek;
this.Editv_McPref_Miesiac.Visible = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")) && (this.PAR_Calkowity || this.PAR_Przychod);
this.Editv_McPref_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_Editv_McPref_Miesiac = ((decimal)this.v_McPref.Miesiac);
this.Editv_McPref_Miesiac.SetValueIfDifferent(tmp_Editv_McPref_Miesiac);

tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Warunek = this.PAR_Calkowity && this.PAR_Przychod && (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P")) && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.Editv_RokPref_Rok.Enabled = tmp_Warunek;
this.Editv_RokPref_Rok.TabStop = tmp_Warunek;
this.Editv_RokPref_Rok.Visible = (KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")) && (this.PAR_Calkowity || this.PAR_Przychod);
this.Editv_RokPref_Rok.ReadOnly = this.executionControl.IsSelectMode;
decimal tmp_Editv_RokPref_Rok = ((decimal)this.v_RokPref.Rok);
this.Editv_RokPref_Rok.SetValueIfDifferent(tmp_Editv_RokPref_Rok);

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Checked = this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Checked = this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = tmp_Bil && this.PAR_Calkowity && this.PAR_Przychod && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Checked = this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = tmp_Pod && this.PAR_Calkowity && this.PAR_Przychod && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "");
this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Checked = this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Metoda = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.MetodaBil);
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Bil = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
tmp_Warunek = tmp_Bil
    && this.PAR_Przychod
    && (this.vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals(tmpf_Metoda, "L"))
    && !(this.PAR_Przychod && this.v_met_pref_ && KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P"))
    && KMPRuntime.Lang.Strings.StrEquals(tmpf_Inny, "")
    && (this.vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "L"))
    && !KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P");
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Enabled = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.TabStop = tmp_Warunek;
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Visible = this.PAR_Przychod;
this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Checked = this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P;

tmpf_LiczUmAm = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper());
tmpf_RachBilPod = KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper());
tmpf_Inny = KMPRuntime.Lang.Strings.STrim(this.PAR_Inny_dokument);
tmp_Pod = !KMPRuntime.Lang.Strings.StrEquals(tmpf_LiczUmAm, "NN") && (KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(tmpf_RachBilPod, "O"));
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
KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
}
}
}
