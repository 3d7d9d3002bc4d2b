/*
 * Copies the form's PAR_ parameter values into their edit controls and works out, for each
 * control, whether it is enabled, reachable by Tab and drawn as enabled. A single method,
 * BindControls, does this in a fixed sequence of from/to pairs. Each control's state comes from
 * one character position of the PAR_OCoPytac string, which must equal "T". For some pairs it also
 * depends on other PAR_ values and the flags v_1_zaklad, v_1_stanowisko and v_czy_zakres. It acts
 * only when executionControl exists and allows binding, and it ends by passing the form to
 * Runtime.UpdateActiveControl.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using System.Data.Common;
using KMPRuntime.UI;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC {
	public partial class PlusZakres_na_wydruk_8_PROC : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC {
		/// <summary>
		/// Reads PAR_ fields and flags and writes only control properties, so each call reflects
		/// the parameters as they stand at that moment. The dependent pairs below test PAR_ values
		/// rather than control contents. An edit that changes, for example, PAR_Zakl_od therefore
		/// changes the enablement of the later pairs only when this method runs again.
		/// </summary>
		private void BindControls() {
			// With no executionControl, or with binding switched off on it, every control is left
			// exactly as it was. This early return also keeps the later
			// executionControl.IsSelectMode reads from touching a null reference.
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}
			// Enabled and TabStop both reduce to one test: position 1 of PAR_OCoPytac is "T" and
			// v_1_zaklad is false. The trailing term maps that same test to MessageStatus.OK or
			// Cancel and compares the result with OK, so it repeats the condition and adds
			// nothing. With "T" and v_1_zaklad false all three properties are true; with any other
			// character, or with v_1_zaklad true, all three are false. Every block below follows
			// this shape with its own position and condition.
			EditPAR_Zakl_od_SY_zakladu_Z.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,1,1),"T") && !v_1_zaklad && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,1,1),"T") && !v_1_zaklad ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Zakl_od_SY_zakladu_Z.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,1,1),"T") && !v_1_zaklad && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,1,1),"T") && !v_1_zaklad ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			// EnabledLook uses only the OK/Cancel form of the same test, so in every block it
			// equals Enabled. The two are still separate properties, and changing one expression
			// without the other would let the look and the behaviour drift apart.
			EditPAR_Zakl_od_SY_zakladu_Z.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,1,1),"T") && !v_1_zaklad ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			// ReadOnly ignores the PAR_OCoPytac flag. In select mode every control is read-only,
			// so an enabled control can still refuse edits; outside select mode a disabled control
			// is simply not read-only.
			EditPAR_Zakl_od_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			// The zakład, StanKosz, Mat_odp and KRST values are all cast to decimal before being
			// passed on. The Wartosc values further down are passed without a cast.
			decimal value_1 = (decimal) PAR_Zakl_od.SY_zakladu_Z;
			EditPAR_Zakl_od_SY_zakladu_Z.SetValueIfDifferent(value_1);
			// Position 2 governs the upper bound with the same v_1_zaklad block. The two zakład
			// controls can be switched separately through the flag string, but v_1_zaklad true
			// locks both.
			EditPAR_Zakl_do_SY_zakladu_Z.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,2,1),"T") && !v_1_zaklad && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,2,1),"T") && !v_1_zaklad ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Zakl_do_SY_zakladu_Z.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,2,1),"T") && !v_1_zaklad && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,2,1),"T") && !v_1_zaklad ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Zakl_do_SY_zakladu_Z.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,2,1),"T") && !v_1_zaklad ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			// Select mode makes the upper bound read-only too, whatever its flag says.
			EditPAR_Zakl_do_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal value_2 = (decimal) PAR_Zakl_do.SY_zakladu_Z;
			EditPAR_Zakl_do_SY_zakladu_Z.SetValueIfDifferent(value_2);
			// Because && binds tighter than ||, the inner test reads: (PAR_Zakl_od equals
			// PAR_Zakl_do and v_1_stanowisko is false) or v_czy_zakres. Example: with "T" at
			// position 3, PAR_Zakl_od 3, PAR_Zakl_do 5 and v_czy_zakres false, the control is
			// disabled. Setting PAR_Zakl_do to 3 enables it unless v_1_stanowisko is true. Setting
			// v_czy_zakres true enables it whatever the zakład values, even with v_1_stanowisko
			// true. The "T" at position 3 is required in every case.
			EditPAR_StanKosz_od_Konto_anal_.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,3,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,3,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_StanKosz_od_Konto_anal_.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,3,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,3,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_StanKosz_od_Konto_anal_.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,3,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_StanKosz_od_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			// The value is loaded even when the control ends up disabled, so a disabled field
			// still shows the current parameter. The same holds for every pair in the method.
			decimal value_3 = (decimal) PAR_StanKosz_od.Konto_anal_;
			EditPAR_StanKosz_od_Konto_anal_.SetValueIfDifferent(value_3);
			// Position 4 guards the upper StanKosz bound with the same dependency on the zakład
			// pair, v_1_stanowisko and v_czy_zakres as the lower bound.
			EditPAR_StanKosz_do_Konto_anal_.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,4,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,4,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_StanKosz_do_Konto_anal_.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,4,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,4,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_StanKosz_do_Konto_anal_.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,4,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && !v_1_stanowisko || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_StanKosz_do_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value_4 = (decimal) PAR_StanKosz_do.Konto_anal_;
			EditPAR_StanKosz_do_Konto_anal_.SetValueIfDifferent(value_4);
			// Mat_odp controls need both earlier pairs narrowed to a single value: PAR_Zakl_od
			// equal to PAR_Zakl_do and PAR_StanKosz_od equal to PAR_StanKosz_do. Otherwise
			// v_czy_zakres must be true. Unlike the StanKosz pair, no v_1_ flag is tested here.
			// Example: zakład 2 to 2 with StanKosz 10 to 10 enables the control when position 5 is
			// "T". StanKosz 10 to 12 disables it unless v_czy_zakres is set.
			EditPAR_Mat_odp_od_Konto_anal_.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,5,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,5,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Mat_odp_od_Konto_anal_.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,5,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,5,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Mat_odp_od_Konto_anal_.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,5,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Mat_odp_od_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value_5 = (decimal) PAR_Mat_odp_od.Konto_anal_;
			EditPAR_Mat_odp_od_Konto_anal_.SetValueIfDifferent(value_5);
			// Position 6 applies the same chained condition to the upper Mat_odp bound. A change
			// to either zakład or StanKosz value can therefore switch both Mat_odp controls on the
			// next call.
			EditPAR_Mat_odp_do_Konto_anal_.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,6,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,6,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Mat_odp_do_Konto_anal_.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,6,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,6,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Mat_odp_do_Konto_anal_.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,6,1),"T") && (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Mat_odp_do_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value_6 = (decimal) PAR_Mat_odp_do.Konto_anal_;
			EditPAR_Mat_odp_do_Konto_anal_.SetValueIfDifferent(value_6);
			// The KRST pair, at positions 7 and 8, depends on its flag character alone, with no
			// other parameter or v_ flag involved. Only PAR_OCoPytac decides whether these
			// controls can be used.
			EditPAR_KRST_od.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,7,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,7,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_KRST_od.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,7,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,7,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_KRST_od.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,7,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_KRST_od.ReadOnly = executionControl.IsSelectMode;
			// PAR_KRST_od is cast directly, not through a member as the other numeric parameters
			// are.
			decimal value_7 = (decimal) PAR_KRST_od;
			EditPAR_KRST_od.SetValueIfDifferent(value_7);
			// Position 8 controls the upper KRST bound. The NrInw pair below compares PAR_KRST_od
			// with PAR_KRST_do, so a change to either KRST value can switch NrInw on or off at the
			// next call.
			EditPAR_KRST_do.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,8,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,8,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_KRST_do.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,8,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,8,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_KRST_do.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,8,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_KRST_do.ReadOnly = executionControl.IsSelectMode;
			decimal value_8 = (decimal) PAR_KRST_do;
			EditPAR_KRST_do.SetValueIfDifferent(value_8);
			// The NrInw controls open only when the KRST range is a single value (PAR_KRST_od
			// equal to PAR_KRST_do) or v_czy_zakres is true, and position 9 must also be "T".
			// Example: KRST 4 to 4 enables the control; KRST 4 to 6 disables it unless
			// v_czy_zakres is set.
			EditPAR_NrInw_od_S_Indeks.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_NrInw_od_S_Indeks.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_NrInw_od_S_Indeks.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			// The mask is taken from WzorNrInw of tableAMParAmorLink110 through Strings.STrim and
			// reassigned on every call. A change to that field therefore reaches the control at
			// the next binding.
			EditPAR_NrInw_od_S_Indeks.Mask = Strings.STrim(tableAMParAmorLink110.WzorNrInw);
			EditPAR_NrInw_od_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			// NrInw values are strings, so they go through SetTextIfDifferent rather than the
			// SetValueIfDifferent used by the numeric and date controls.
			string txt_9 = PAR_NrInw_od.S_Indeks;
			EditPAR_NrInw_od_S_Indeks.SetTextIfDifferent(txt_9);
			// Position 10, with the same KRST single-value or v_czy_zakres condition, governs the
			// upper NrInw bound. It reads its mask from the same field as the lower bound, so both
			// bounds share one format.
			EditPAR_NrInw_do_S_Indeks.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_NrInw_do_S_Indeks.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_NrInw_do_S_Indeks.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T") && (PAR_KRST_od == PAR_KRST_do || v_czy_zakres) ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_NrInw_do_S_Indeks.Mask = Strings.STrim(tableAMParAmorLink110.WzorNrInw);
			EditPAR_NrInw_do_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string txt_10 = PAR_NrInw_do.S_Indeks;
			EditPAR_NrInw_do_S_Indeks.SetTextIfDifferent(txt_10);
			// From here to the end, each from/to pair (GrpMaj, RoMaj, SSGW, RodzDz, Typ, DzEkspl,
			// Wartosc) is controlled only by its own flag position. The positions run 11 through
			// 24 in order, lower bound first.
			EditPAR_GrpMaj_od_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,11,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,11,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_GrpMaj_od_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,11,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,11,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_GrpMaj_od_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,11,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_GrpMaj_od_SySlownik.ReadOnly = executionControl.IsSelectMode;
			// SySlownik is read as a string, so this pair and the next three bind through
			// SetTextIfDifferent.
			string txt_11 = PAR_GrpMaj_od.SySlownik;
			EditPAR_GrpMaj_od_SySlownik.SetTextIfDifferent(txt_11);
			EditPAR_GrpMaj_do_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,12,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,12,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_GrpMaj_do_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,12,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,12,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_GrpMaj_do_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,12,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_GrpMaj_do_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_12 = PAR_GrpMaj_do.SySlownik;
			EditPAR_GrpMaj_do_SySlownik.SetTextIfDifferent(txt_12);
			// RoMaj uses positions 13 and 14, with the flag as the only condition.
			EditPAR_RoMaj_od_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,13,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,13,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RoMaj_od_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,13,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,13,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RoMaj_od_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,13,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RoMaj_od_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_13 = PAR_RoMaj_od.SySlownik;
			EditPAR_RoMaj_od_SySlownik.SetTextIfDifferent(txt_13);
			EditPAR_RoMaj_do_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,14,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,14,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RoMaj_do_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,14,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,14,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RoMaj_do_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,14,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RoMaj_do_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_14 = PAR_RoMaj_do.SySlownik;
			EditPAR_RoMaj_do_SySlownik.SetTextIfDifferent(txt_14);
			// SSGW uses positions 15 and 16, with the flag as the only condition.
			EditPAR_SSGW_od_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,15,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,15,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_SSGW_od_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,15,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,15,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_SSGW_od_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,15,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_SSGW_od_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_15 = PAR_SSGW_od.SySlownik;
			EditPAR_SSGW_od_SySlownik.SetTextIfDifferent(txt_15);
			EditPAR_SSGW_do_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,16,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,16,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_SSGW_do_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,16,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,16,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_SSGW_do_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,16,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_SSGW_do_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_16 = PAR_SSGW_do.SySlownik;
			EditPAR_SSGW_do_SySlownik.SetTextIfDifferent(txt_16);
			// RodzDz uses positions 17 and 18, with the flag as the only condition.
			EditPAR_RodzDz_od_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,17,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,17,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RodzDz_od_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,17,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,17,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RodzDz_od_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,17,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RodzDz_od_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_17 = PAR_RodzDz_od.SySlownik;
			EditPAR_RodzDz_od_SySlownik.SetTextIfDifferent(txt_17);
			EditPAR_RodzDz_do_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,18,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,18,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RodzDz_do_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,18,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,18,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RodzDz_do_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,18,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_RodzDz_do_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_18 = PAR_RodzDz_do.SySlownik;
			EditPAR_RodzDz_do_SySlownik.SetTextIfDifferent(txt_18);
			// Typ uses positions 19 and 20, with the flag as the only condition.
			EditPAR_Typ_od_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,19,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,19,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Typ_od_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,19,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,19,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Typ_od_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,19,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Typ_od_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_19 = PAR_Typ_od.SySlownik;
			EditPAR_Typ_od_SySlownik.SetTextIfDifferent(txt_19);
			EditPAR_Typ_do_SySlownik.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,20,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,20,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Typ_do_SySlownik.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,20,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,20,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Typ_do_SySlownik.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,20,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Typ_do_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string txt_20 = PAR_Typ_do.SySlownik;
			EditPAR_Typ_do_SySlownik.SetTextIfDifferent(txt_20);
			// The DzEkspl pair uses positions 21 and 22 and binds DateTime values from the Data
			// member of each parameter.
			EditPAR_DzEkspl_od_Data.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,21,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,21,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_DzEkspl_od_Data.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,21,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,21,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_DzEkspl_od_Data.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,21,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_DzEkspl_od_Data.ReadOnly = executionControl.IsSelectMode;
			// The date is passed as a DateTime, not as text.
			DateTime value_22 = PAR_DzEkspl_od.Data;
			EditPAR_DzEkspl_od_Data.SetValueIfDifferent(value_22);
			EditPAR_DzEkspl_do_Data.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,22,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,22,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_DzEkspl_do_Data.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,22,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,22,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_DzEkspl_do_Data.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,22,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_DzEkspl_do_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime value_23 = PAR_DzEkspl_do.Data;
			EditPAR_DzEkspl_do_Data.SetValueIfDifferent(value_23);
			// The Wartosc pair uses the last two positions, 23 and 24.
			EditPAR_Wartosc_Od_S_Kwota.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,23,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,23,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Wartosc_Od_S_Kwota.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,23,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,23,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Wartosc_Od_S_Kwota.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,23,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Wartosc_Od_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			// S_Kwota is assigned to a decimal with no cast, unlike the other numeric parameters
			// above.
			decimal value_24 = PAR_Wartosc_Od.S_Kwota;
			EditPAR_Wartosc_Od_S_Kwota.SetValueIfDifferent(value_24);
			EditPAR_Wartosc_Do_S_Kwota.Enabled = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,24,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,24,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Wartosc_Do_S_Kwota.TabStop = Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,24,1),"T") && true && (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,24,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Wartosc_Do_S_Kwota.EnabledLook = (Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,24,1),"T") ? MessageStatus.OK : MessageStatus.Cancel) == MessageStatus.OK;
			EditPAR_Wartosc_Do_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			decimal value_25 = PAR_Wartosc_Do.S_Kwota;
			EditPAR_Wartosc_Do_S_Kwota.SetValueIfDifferent(value_25);
			// Called once, after every control has its final Enabled, TabStop, EnabledLook,
			// ReadOnly and value, so it sees the complete new state of the form. It is skipped
			// along with everything else when the early return is taken.
			Runtime.UpdateActiveControl(this);
		}
	}
}
