/*
 * Pushes the current record and parameters onto every control of the form in a single pass. Each
 * editor gets its state first (Enabled, TabStop, EnabledLook, ReadOnly) and then its value from
 * tableAMNKaSTra, VE_WAR_ULEPSZ, VE_ODPIS_*_BMC or a form field. Enablement is worked out from
 * PAR_Tryb, PAR_WNP, PAR_SyDotac and the vs_czytac_* flags. It also depends on record fields that
 * other editors on the same form show: LiczUmAm, RachBilPod, MetodaBil, MetodaPod, DotacNKUPNarast
 * and UmNarast. Nothing caches these states, so dependent editors only follow a changed field when
 * this method runs again.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_F4_Wartosci_ZV
{
	public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
	{
		/// <summary>
		/// Has no parameters or result and reads only fields, so calling it repeatedly with
		/// unchanged state sets the same values again. Every Enabled expression here, except the
		/// one for Editv_stacz, requires PAR_Tryb to equal "B", so any other mode leaves those
		/// editors disabled.
		/// </summary>
		private void BindControls()
		{
			// With no executionControl, or with its BindControls flag false, no control is touched
			// and the form keeps its previous state. The null test also protects the many
			// executionControl.IsSelectMode reads further down.
			if ((executionControl == null) || !executionControl.BindControls)
				return;
			// The caption is "na BO" in mode "B" and empty in any other mode, so the label goes
			// blank instead of being hidden.
			string _GenJoin0 = Strings.StrEquals(PAR_Tryb, "B") ? "na BO" : "";
			EditEmpty_Name.SetTextIfDifferent(_GenJoin0);
			// The && joins the same test to itself, so Enabled and TabStop both reduce to PAR_Tryb
			// equals "B", the same value EnabledLook gets. For this editor the three properties
			// always move together.
			EdittableAMNKaSTra_WPBrutto.Enabled = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WPBrutto.TabStop = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WPBrutto.EnabledLook = Strings.StrEquals(PAR_Tryb, "B");
			// ReadOnly comes only from executionControl.IsSelectMode and is set apart from
			// Enabled, so an editor can be both enabled and read-only at once. The same assignment
			// is repeated for every edit box below.
			EdittableAMNKaSTra_WPBrutto.ReadOnly = executionControl.IsSelectMode;
			// The value is written after the state properties, the order followed by every editor
			// in this method.
			decimal _GenJoin1 = tableAMNKaSTra.WPBrutto;
			EdittableAMNKaSTra_WPBrutto.SetValueIfDifferent(_GenJoin1);
			// Unlike the caption above, this one is never blank: "BO" in mode "B" and "dot."
			// otherwise.
			string _GenJoin2 = Strings.StrEquals(PAR_Tryb, "B") ? "BO" : "dot.";
			EditEmpty_Name_1.SetTextIfDifferent(_GenJoin2);
			EdittableAMNKaSTra_UmNarast.Enabled = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_UmNarast.TabStop = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_UmNarast.EnabledLook = Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_UmNarast.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin3 = tableAMNKaSTra.UmNarast;
			EdittableAMNKaSTra_UmNarast.SetValueIfDifferent(_GenJoin3);
			// LiczUmAm is the text whose trimmed, upper-cased value later gates RachBilPod,
			// UlgaInwNarast, WspSkupNskup, the method, rate and multiplier editors and the
			// checkboxes. Its own enablement depends only on the mode.
			EdittableAMNKaSTra_LiczUmAm.Enabled = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_LiczUmAm.TabStop = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_LiczUmAm.EnabledLook = Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_LiczUmAm.ReadOnly = executionControl.IsSelectMode;
			string _GenJoin4 = tableAMNKaSTra.LiczUmAm;
			EdittableAMNKaSTra_LiczUmAm.SetTextIfDifferent(_GenJoin4);
			// The editor also needs PAR_SyDotac.SySlownik to be non-blank after STrim. For
			// example, a SySlownik of "   " trims to "" and keeps the editor disabled even in mode
			// "B". Enabled, TabStop and EnabledLook all reduce to the same two tests.
			EdittableAMNKaSTra_DotacNKUPNarast.Enabled = !Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik) , "") && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik) , "") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_DotacNKUPNarast.TabStop = !Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik) , "") && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik) , "") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_DotacNKUPNarast.EnabledLook = !Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik) , "") && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_DotacNKUPNarast.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin5 = tableAMNKaSTra.DotacNKUPNarast;
			EdittableAMNKaSTra_DotacNKUPNarast.SetValueIfDifferent(_GenJoin5);
			// LiczUmAm is upper-cased and trimmed before the comparison, so " u" and "nn " block
			// the editor just as "U" and "NN" do. Any other LiczUmAm in mode "B" enables it.
			// ToUpper is called directly on the field, so LiczUmAm must be non-null when this
			// runs.
			EdittableAMNKaSTra_RachBilPod.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && Strings.StrEquals(PAR_Tryb, "B") && (Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN"));
			EdittableAMNKaSTra_RachBilPod.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && Strings.StrEquals(PAR_Tryb, "B") && (Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN"));
			EdittableAMNKaSTra_RachBilPod.EnabledLook = Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN");
			EdittableAMNKaSTra_RachBilPod.ReadOnly = executionControl.IsSelectMode;
			// RachBilPod is shown as text. Its value is compared against "B", "O" and "P" in the
			// conditions below, so it decides which side's editors are enabled.
			string _GenJoin6 = tableAMNKaSTra.RachBilPod;
			EdittableAMNKaSTra_RachBilPod.SetTextIfDifferent(_GenJoin6);
			// All of these must hold: RachBilPod is exactly "O" (not trimmed or upper-cased here),
			// LiczUmAm is not U or NN, DotacNKUPNarast is 0, vs_czytac_UlgeInw is true, UmNarast
			// is 0 or tableAMParAmorLink38.WprowBO is true, and the mode is "B". Example:
			// RachBilPod "O", DotacNKUPNarast 0, UmNarast 500, WprowBO false gives disabled; with
			// UmNarast 0 it becomes enabled.
			EdittableAMNKaSTra_UlgaInwNarast.Enabled = Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && tableAMNKaSTra.DotacNKUPNarast == 0 && vs_czytac_UlgeInw && ((tableAMNKaSTra.UmNarast == 0) || tableAMParAmorLink38.WprowBO) && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && tableAMNKaSTra.DotacNKUPNarast == 0 && ((tableAMNKaSTra.UmNarast == 0) || tableAMParAmorLink38.WprowBO) && vs_czytac_UlgeInw;
			EdittableAMNKaSTra_UlgaInwNarast.TabStop = Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && tableAMNKaSTra.DotacNKUPNarast == 0 && vs_czytac_UlgeInw && ((tableAMNKaSTra.UmNarast == 0) || tableAMParAmorLink38.WprowBO) && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && tableAMNKaSTra.DotacNKUPNarast == 0 && ((tableAMNKaSTra.UmNarast == 0) || tableAMParAmorLink38.WprowBO) && vs_czytac_UlgeInw;
			// EnabledLook holds the same conjuncts as Enabled and TabStop, only without the
			// repeats, so the look matches the real state.
			EdittableAMNKaSTra_UlgaInwNarast.EnabledLook = Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && tableAMNKaSTra.DotacNKUPNarast == 0 && ((tableAMNKaSTra.UmNarast == 0) || tableAMParAmorLink38.WprowBO) && vs_czytac_UlgeInw;
			EdittableAMNKaSTra_UlgaInwNarast.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin7 = tableAMNKaSTra.UlgaInwNarast;
			EdittableAMNKaSTra_UlgaInwNarast.SetValueIfDifferent(_GenJoin7);
			// Enabled, TabStop and EnabledLook reduce to the same test as the RachBilPod editor:
			// mode "B" and LiczUmAm not U or NN.
			EdittableAMNKaSTra_WspSkupNskup.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && Strings.StrEquals(PAR_Tryb, "B") && (Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN"));
			EdittableAMNKaSTra_WspSkupNskup.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && Strings.StrEquals(PAR_Tryb, "B") && (Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN"));
			EdittableAMNKaSTra_WspSkupNskup.EnabledLook = Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "U") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN");
			EdittableAMNKaSTra_WspSkupNskup.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin8 = tableAMNKaSTra.WspSkupNskup;
			EdittableAMNKaSTra_WspSkupNskup.SetValueIfDifferent(_GenJoin8);
			// The caption "Ulepszenie" appears only when PAR_WNP is false, the same polarity that
			// gates the amount editor below.
			string _GenJoin9 = !PAR_WNP ? "Ulepszenie" : "";
			EditEmpty_Name_2.SetTextIfDifferent(_GenJoin9);
			// The improvement amount is enabled only when PAR_WNP is false, vs_czytac_ulepszenie
			// is true and the mode is "B". Its value comes from VE_WAR_ULEPSZ, not from
			// tableAMNKaSTra.
			EditVE_WAR_ULEPSZ_S_Kwota.Enabled = !PAR_WNP && vs_czytac_ulepszenie && Strings.StrEquals(PAR_Tryb, "B") && (!PAR_WNP && vs_czytac_ulepszenie && Strings.StrEquals(PAR_Tryb, "B"));
			EditVE_WAR_ULEPSZ_S_Kwota.TabStop = !PAR_WNP && vs_czytac_ulepszenie && Strings.StrEquals(PAR_Tryb, "B") && (!PAR_WNP && vs_czytac_ulepszenie && Strings.StrEquals(PAR_Tryb, "B"));
			EditVE_WAR_ULEPSZ_S_Kwota.EnabledLook = !PAR_WNP && vs_czytac_ulepszenie && Strings.StrEquals(PAR_Tryb, "B");
			EditVE_WAR_ULEPSZ_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin10 = VE_WAR_ULEPSZ.S_Kwota;
			EditVE_WAR_ULEPSZ_S_Kwota.SetValueIfDifferent(_GenJoin10);
			// This caption is blank when PAR_WNP is true, while the two method editors below are
			// enabled only when PAR_WNP is true.
			string _GenJoin11 = !PAR_WNP ? "Metoda amortyzacji/umorzenia" : "";
			EditEmpty_Name_3.SetTextIfDifferent(_GenJoin11);
			EdittableAMNKaSTra_MetodaBil.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_MetodaBil.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_MetodaBil.EnabledLook = PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_MetodaBil.ReadOnly = executionControl.IsSelectMode;
			string _GenJoin12 = tableAMNKaSTra.MetodaBil;
			EdittableAMNKaSTra_MetodaBil.SetTextIfDifferent(_GenJoin12);
			// This mirrors MetodaBil with "P" in place of "B". Because "O" satisfies both sides,
			// RachBilPod "O" can enable both method editors, "B" only MetodaBil, and "P" only
			// MetodaPod.
			EdittableAMNKaSTra_MetodaPod.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_MetodaPod.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_MetodaPod.EnabledLook = PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_MetodaPod.ReadOnly = executionControl.IsSelectMode;
			string _GenJoin13 = tableAMNKaSTra.MetodaPod;
			EdittableAMNKaSTra_MetodaPod.SetTextIfDifferent(_GenJoin13);
			// Both captions switch together on PAR_WNP: the rate wording when it is false, the
			// period and month-count wording when it is true. The StopaBil and StopaPod editors
			// that follow are not gated on PAR_WNP, so they serve under either caption.
			string _GenJoin14 = !PAR_WNP ? "Stopa ustawowa" : "Ustawowy okres umarzania";
			EditEmpty_Name_4.SetTextIfDifferent(_GenJoin14);
			string _GenJoin15 = !PAR_WNP ? "Stopa %" : "Ilość miesięcy umarzania";
			EditEmpty_Name_5.SetTextIfDifferent(_GenJoin15);
			// StopaBil needs LiczUmAm not NN, a trimmed, upper-cased RachBilPod of "B" or "O", and
			// mode "B". Enabled and TabStop are that test joined to itself, so they equal
			// EnabledLook.
			EdittableAMNKaSTra_StopaBil.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_StopaBil.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_StopaBil.EnabledLook = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_StopaBil.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin16 = tableAMNKaSTra.StopaBil;
			EdittableAMNKaSTra_StopaBil.SetValueIfDifferent(_GenJoin16);
			// This is the StopaPod counterpart, needing RachBilPod "P" or "O" instead of "B" or
			// "O".
			EdittableAMNKaSTra_StopaPod.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_StopaPod.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_StopaPod.EnabledLook = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_StopaPod.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin17 = tableAMNKaSTra.StopaPod;
			EdittableAMNKaSTra_StopaPod.SetValueIfDifferent(_GenJoin17);
			// This caption and the two multiplier editors below belong to the PAR_WNP-false
			// layout.
			string _GenJoin18 = !PAR_WNP ? "Współczynnik podwyższenia/obniżenia" : "";
			EditEmpty_Name_6.SetTextIfDifferent(_GenJoin18);
			// WspPodwBil uses the StopaBil conditions plus PAR_WNP false (written twice, which
			// changes nothing).
			EdittableAMNKaSTra_WspPodwBil.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && !PAR_WNP && !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WspPodwBil.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && !PAR_WNP && !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WspPodwBil.EnabledLook = !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WspPodwBil.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin19 = tableAMNKaSTra.WspPodwBil;
			EdittableAMNKaSTra_WspPodwBil.SetValueIfDifferent(_GenJoin19);
			// The "*" caption between the rate and its multiplier appears only when PAR_WNP is
			// false, matching the multiplier editors.
			string _GenJoin20 = !PAR_WNP ? "*" : "";
			EditEmpty_Name_7.SetTextIfDifferent(_GenJoin20);
			// This is the WspPodwPod counterpart, needing RachBilPod "P" or "O".
			EdittableAMNKaSTra_WspPodwPod.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && !PAR_WNP && !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WspPodwPod.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && !PAR_WNP && !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WspPodwPod.EnabledLook = !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_WspPodwPod.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin21 = tableAMNKaSTra.WspPodwPod;
			EdittableAMNKaSTra_WspPodwPod.SetValueIfDifferent(_GenJoin21);
			string _GenJoin22 = !PAR_WNP ? "*" : "";
			EditEmpty_Name_8.SetTextIfDifferent(_GenJoin22);
			string _GenJoin23 = !PAR_WNP ? "Stopa % faktyczna" : "";
			EditEmpty_Name_9.SetTextIfDifferent(_GenJoin23);
			// EditEmpty_Name_10 gets only EnabledLook and a value here; Enabled, TabStop and
			// ReadOnly are not set for it in this method.
			EditEmpty_Name_10.EnabledLook = !PAR_WNP;
			// The effective rate is worked out on every pass and never written back to
			// tableAMNKaSTra. Example: StopaBil 10 and WspPodwBil 1.5 give 15.0 by decimal
			// multiplication, with no rounding here.
			decimal _GenJoin24 = tableAMNKaSTra.StopaBil * tableAMNKaSTra.WspPodwBil;
			EditEmpty_Name_10.SetValueIfDifferent(_GenJoin24);
			EditEmpty_Name_11.EnabledLook = !PAR_WNP;
			// This is the same product for the Pod side. Example: StopaPod 20 and WspPodwPod 1
			// give 20.
			decimal _GenJoin25 = tableAMNKaSTra.StopaPod * tableAMNKaSTra.WspPodwPod;
			EditEmpty_Name_11.SetValueIfDifferent(_GenJoin25);
			string _GenJoin26 = !PAR_WNP ? "Ilość miesięcy czynnych" : "";
			EditEmpty_Name_12.SetTextIfDifferent(_GenJoin26);
			// Editv_Ile_czynny gets EnabledLook and ReadOnly, but Enabled and TabStop are not
			// assigned here, so they keep whatever state they had.
			Editv_Ile_czynny.EnabledLook = !PAR_WNP;
			Editv_Ile_czynny.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin27 = v_Ile_czynny;
			Editv_Ile_czynny.SetValueIfDifferent(_GenJoin27);
			EditEmpty_Name_13.EnabledLook = !PAR_WNP;
			// The same v_Ile_czynny value also goes into EditEmpty_Name_13, so both controls show
			// the same figure after each pass.
			decimal _GenJoin28 = v_Ile_czynny;
			EditEmpty_Name_13.SetValueIfDifferent(_GenJoin28);
			// OdpisBil needs MetodaBil "K" (tested once after STrim and once raw), an untrimmed
			// RachBilPod of "B" or "O", PAR_WNP false and mode "B". EnabledLook keeps only the raw
			// MetodaBil test.
			EdittableAMNKaSTra_OdpisBil.Enabled = Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil) , "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.MetodaBil, "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_OdpisBil.TabStop = Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil) , "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.MetodaBil, "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_OdpisBil.EnabledLook = Strings.StrEquals(tableAMNKaSTra.MetodaBil, "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_OdpisBil.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin29 = tableAMNKaSTra.OdpisBil;
			EdittableAMNKaSTra_OdpisBil.SetValueIfDifferent(_GenJoin29);
			// The "*" marker depends only on MetodaBil being "K". It ignores mode, PAR_WNP and
			// RachBilPod, so it can show while the OdpisBil editor is disabled, for example in a
			// mode other than "B".
			string _GenJoin30 = Strings.StrEquals(tableAMNKaSTra.MetodaBil, "K") ? "*" : "";
			EditEmpty_Name_14.SetTextIfDifferent(_GenJoin30);
			// This mirrors OdpisBil, using MetodaPod "K" and RachBilPod "P" or "O".
			EdittableAMNKaSTra_OdpisPod.Enabled = Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod) , "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_OdpisPod.TabStop = Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod) , "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_OdpisPod.EnabledLook = Strings.StrEquals(tableAMNKaSTra.MetodaPod, "K") && (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P") || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")) && !PAR_WNP && Strings.StrEquals(PAR_Tryb, "B");
			EdittableAMNKaSTra_OdpisPod.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin31 = tableAMNKaSTra.OdpisPod;
			EdittableAMNKaSTra_OdpisPod.SetValueIfDifferent(_GenJoin31);
			// As with the Bil marker, this one depends on MetodaPod alone.
			string _GenJoin32 = Strings.StrEquals(tableAMNKaSTra.MetodaPod, "K") ? "*" : "";
			EditEmpty_Name_15.SetTextIfDifferent(_GenJoin32);
			// This caption appears only in mode "B" and is empty otherwise.
			string _GenJoin33 = Strings.StrEquals(PAR_Tryb, "B") ? "Odpisać w miesiącu BO" : "";
			EditEmpty_Name_16.SetTextIfDifferent(_GenJoin33);
			// EnabledLook is forced to false, while Enabled and TabStop are not assigned here. The
			// stored AmBilKorRR value is still pushed on every pass.
			EdittableAMNKaSTra_AmBilKorRR.EnabledLook = false;
			EdittableAMNKaSTra_AmBilKorRR.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin34 = tableAMNKaSTra.AmBilKorRR;
			EdittableAMNKaSTra_AmBilKorRR.SetValueIfDifferent(_GenJoin34);
			// This is the same treatment for AmPodKorRR: looks disabled, keeps its existing
			// Enabled state, and shows the record value.
			EdittableAMNKaSTra_AmPodKorRR.EnabledLook = false;
			EdittableAMNKaSTra_AmPodKorRR.ReadOnly = executionControl.IsSelectMode;
			decimal _GenJoin35 = tableAMNKaSTra.AmPodKorRR;
			EdittableAMNKaSTra_AmPodKorRR.SetValueIfDifferent(_GenJoin35);
			// Editv_stacz is the only editor whose Enabled ignores PAR_Tryb. It is enabled only
			// when reflect.FieldInp(0) returns 0, and it gets no EnabledLook.
			Editv_stacz.Enabled = reflect.FieldInp(0) == 0;
			Editv_stacz.TabStop = reflect.FieldInp(0) == 0;
			Editv_stacz.ReadOnly = executionControl.IsSelectMode;
			string _GenJoin36 = v_stacz;
			Editv_stacz.SetTextIfDifferent(_GenJoin36);
			// The marker shows "!" when VE_P2_OK.Tak_Nie_P is false and is empty when it is true.
			string _GenJoin37 = VE_P2_OK.Tak_Nie_P ? "" : "!";
			EditEmpty_Name_17.SetTextIfDifferent(_GenJoin37);
			// Checkboxes get Enabled, TabStop and Checked but no EnabledLook or ReadOnly.
			// StopaUstBil is gated exactly like StopaBil: LiczUmAm not NN, RachBilPod "B" or "O"
			// after trimming and upper-casing, and mode "B".
			CheckBoxtableAMNKaSTra_StopaUstBil.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_StopaUstBil.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			// Checked is assigned straight from the boolean record field, with no compare-first
			// helper like the edit boxes use.
			CheckBoxtableAMNKaSTra_StopaUstBil.Checked = tableAMNKaSTra.StopaUstBil;
			// This is the Pod rate checkbox, gated like StopaPod with RachBilPod "P" or "O".
			CheckBoxtableAMNKaSTra_StopaUstPod.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_StopaUstPod.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_StopaUstPod.Checked = tableAMNKaSTra.StopaUstPod;
			// BlokadaBil uses the same gate as StopaUstBil, so both Bil checkboxes enable and
			// disable together.
			CheckBoxtableAMNKaSTra_BlokadaBil.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_BlokadaBil.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_BlokadaBil.Checked = tableAMNKaSTra.BlokadaBil;
			// BlokadaPod uses the same gate as StopaUstPod.
			CheckBoxtableAMNKaSTra_BlokadaPod.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_BlokadaPod.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && Strings.StrEquals(PAR_Tryb, "B");
			CheckBoxtableAMNKaSTra_BlokadaPod.Checked = tableAMNKaSTra.BlokadaPod;
			// Besides the StopaBil conditions, this acts as an implication: if MetodaBil is "L",
			// vs_czytac_odpisBMC must be true; any other method passes. Example: MetodaBil "L"
			// with the flag false gives disabled, while MetodaBil "K" ignores the flag. MetodaBil
			// is tested both trimmed and raw.
			CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && ((vs_czytac_odpisBMC && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil) , "L")) || !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil) , "L")) && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B") && ((vs_czytac_odpisBMC && Strings.StrEquals(tableAMNKaSTra.MetodaBil, "L")) || !Strings.StrEquals(tableAMNKaSTra.MetodaBil, "L")) && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O"));
			CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && ((vs_czytac_odpisBMC && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil) , "L")) || !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil) , "L")) && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B") && ((vs_czytac_odpisBMC && Strings.StrEquals(tableAMNKaSTra.MetodaBil, "L")) || !Strings.StrEquals(tableAMNKaSTra.MetodaBil, "L")) && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "B") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O"));
			// The check state comes from VE_ODPIS_BIL_BMC, not from tableAMNKaSTra.
			CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Checked = VE_ODPIS_BIL_BMC.Tak_Nie_P;
			// This is the Pod version, gated on RachBilPod "P" or "O". Unlike the Bil version, it
			// compares MetodaPod with "L" only in raw form, with no STrim.
			CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Enabled = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && ((vs_czytac_odpisBMC && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) || !Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B") && ((vs_czytac_odpisBMC && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) || !Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O"));
			CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.TabStop = !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O")) && ((vs_czytac_odpisBMC && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) || !Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) && Strings.StrEquals(PAR_Tryb, "B") && Strings.StrEquals(PAR_Tryb, "B") && ((vs_czytac_odpisBMC && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) || !Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")) && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()) , "NN") && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()) , "O"));
			CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Checked = VE_ODPIS_POD_BMC.Tak_Nie_P;
			// Runs last, after every control's enabled state and value has been set, so
			// Runtime.UpdateActiveControl sees the form's final state for this pass.
			Runtime.UpdateActiveControl(this);
		}
	}
}
