/*
 * Sets up the field table for the Wydruk form and clears its change flags. RegisterFields builds a
 * new FieldStack over this form and passes it, in one fixed sequence, these items: columns of five
 * linked tables, named value objects, and a few scalar fields. The scalar fields are declared
 * inline with getter, setter, raw-field setter and dirty-check delegates. ResetDirty clears the
 * change flags of the matching value members and scalar fields, then asks each of the five tables
 * to clear its own.
 */
using ZenteNor;
using KMPRuntime.Lang;
using ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
	public partial class Wydruk
	{
		/// <summary>
		/// Replaces reflect with a fresh FieldStack on every call, so a second call discards the
		/// earlier stack and everything registered on it. Fields reach the stack in the order
		/// listed here, so moving a line changes that order.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Each table registers its columns one method per column. Only the tableAMNKaSTra
			// columns listed in this method are handed to reflect; no other column of that table
			// is registered here.
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterStopaBil(reflect);
			tableAMNKaSTra.RegisterStopaPod(reflect);
			tableAMNKaSTra.RegisterWspPodwBil(reflect);
			tableAMNKaSTra.RegisterWspPodwPod(reflect);
			tableAMNKaSTra.RegisterLiczUmAm(reflect);
			tableAMNKaSTra.RegisterWspSkupNskup(reflect);
			tableAMNKaSTra.RegisterMetodaBil(reflect);
			tableAMNKaSTra.RegisterMetodaPod(reflect);
			tableAMNKaSTra.RegisterBlokadaBil(reflect);
			tableAMNKaSTra.RegisterBlokadaPod(reflect);
			tableAMNKaSTra.RegisterSezon(reflect);
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
			tableAMNKaSTra.RegisterAmNKUPMM(reflect);
			tableAMNKaSTra.RegisterAmNKUPRR(reflect);
			tableAMNKaSTra.RegisterWskRozchCa(reflect);
			tableAMNKaSTra.RegisterWPBrutto(reflect);
			tableAMNKaSTra.RegisterUmNarast(reflect);
			// Value objects register themselves, given reflect and a name string. The string is
			// passed verbatim, so its spacing and case are exactly what gets registered.
			data_v_AmBil.Register(reflect, "v-AmBil");
			data_v_AmPod.Register(reflect, "v-AmPod");
			data_v_AMNKUP.Register(reflect, "v-AMNKUP");
			data_v_Ulga.Register(reflect, "v-Ulga");
			// Registration of tableAMNKaSTra columns resumes after the four value objects, so that
			// table's columns are not contiguous in the sequence.
			tableAMNKaSTra.RegisterUlgaInwMM(reflect);
			tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
			tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTra.RegisterAmBilKorRR(reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(reflect);
			tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTra.RegisterAmPodKorRR(reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(reflect);
			data_vs_Zaklad.Register(reflect, "vs-Zaklad");
			// Scalars without a wrapper object are registered inline with four delegates. The
			// first reads vs_StanKoszt and the second writes through vs_StanKoszt. The third
			// writes field_vs_StanKoszt directly, bypassing vs_StanKoszt, and the fourth returns
			// isDirty_vs_StanKoszt. The (long)val unboxing throws InvalidCastException when val
			// holds a boxed int or any type other than long, and NullReferenceException when val
			// is null.
			reflect.Register("vs-StanKoszt", null, typeof(long), delegate() { return vs_StanKoszt; }, delegate(object val) { vs_StanKoszt = (long)val; }, delegate(object val) { field_vs_StanKoszt = (long)val; }, delegate() { return isDirty_vs_StanKoszt; });
			// vs-Grupa, vs-PodGrp and vs-KRST follow the same four-delegate pattern, so their
			// setters carry the same exact-long requirement.
			reflect.Register("vs-Grupa", null, typeof(long), delegate() { return vs_Grupa; }, delegate(object val) { vs_Grupa = (long)val; }, delegate(object val) { field_vs_Grupa = (long)val; }, delegate() { return isDirty_vs_Grupa; });
			reflect.Register("vs-PodGrp", null, typeof(long), delegate() { return vs_PodGrp; }, delegate(object val) { vs_PodGrp = (long)val; }, delegate(object val) { field_vs_PodGrp = (long)val; }, delegate() { return isDirty_vs_PodGrp; });
			reflect.Register("vs-KRST", null, typeof(long), delegate() { return vs_KRST; }, delegate(object val) { vs_KRST = (long)val; }, delegate(object val) { field_vs_KRST = (long)val; }, delegate() { return isDirty_vs_KRST; });
			// Only Rok, SyZak and NaZak are registered for this link table; the next two link
			// tables register their own subsets.
			tableAMSZaklLink58.RegisterRok(reflect);
			tableAMSZaklLink58.RegisterSyZak(reflect);
			tableAMSZaklLink58.RegisterNaZak(reflect);
			tableAMStanKoszLink64.RegisterRok(reflect);
			tableAMStanKoszLink64.RegisterSyZak(reflect);
			tableAMStanKoszLink64.RegisterSyStan(reflect);
			tableAMStanKoszLink64.RegisterNaStan(reflect);
			tableAMStanKoszLink64.RegisterAdStan(reflect);
			tableAMSezonLink72.RegisterRok(reflect);
			tableAMSezonLink72.RegisterKRST(reflect);
			tableAMSezonLink72.RegisterNrInw(reflect);
			tableAMSezonLink72.RegisterIloMies(reflect);
			// Thirty-six totals objects follow, six per level (WP, Um, AmBil, AmPodS, AmPodN,
			// Ulga) for KRST, PodGrp, Grp, Stan, Zakl and Przeds. Each name is padded so the level
			// suffix lines up. ResetDirty clears the S_Kwota flag of the v_S_ members with the
			// same suffixes.
			data_v_S_WP_KRST.Register(reflect, "v-S WP     KRST");
			data_v_S_Um_KRST.Register(reflect, "v-S Um     KRST");
			data_v_S_AmBil_KRST.Register(reflect, "v-S AmBil  KRST");
			data_v_S_AmPodS_KRST.Register(reflect, "v-S AmPodS KRST");
			data_v_S_AmPodN_KRST.Register(reflect, "v-S AmPodN KRST");
			data_v_S_Ulga_KRST.Register(reflect, "v-S Ulga   KRST");
			data_v_S_WP_PodGrp.Register(reflect, "v-S WP     PodGrp");
			data_v_S_Um_PodGrp.Register(reflect, "v-S Um     PodGrp");
			data_v_S_AmBil_PodGrp.Register(reflect, "v-S AmBil  PodGrp");
			data_v_S_AmPodS_PodGrp.Register(reflect, "v-S AmPodS PodGrp");
			data_v_S_AmPodN_PodGrp.Register(reflect, "v-S AmPodN PodGrp");
			data_v_S_Ulga_PodGrp.Register(reflect, "v-S Ulga   PodGrp");
			data_v_S_WP_Grp.Register(reflect, "v-S WP     Grp");
			data_v_S_Um_Grp.Register(reflect, "v-S Um     Grp");
			data_v_S_AmBil_Grp.Register(reflect, "v-S AmBil  Grp");
			data_v_S_AmPodS_Grp.Register(reflect, "v-S AmPodS Grp");
			data_v_S_AmPodN_Grp.Register(reflect, "v-S AmPodN Grp");
			data_v_S_Ulga_Grp.Register(reflect, "v-S Ulga   Grp");
			data_v_S_WP_Stan.Register(reflect, "v-S WP     Stan");
			data_v_S_Um_Stan.Register(reflect, "v-S Um     Stan");
			data_v_S_AmBil_Stan.Register(reflect, "v-S AmBil  Stan");
			data_v_S_AmPodS_Stan.Register(reflect, "v-S AmPodS Stan");
			data_v_S_AmPodN_Stan.Register(reflect, "v-S AmPodN Stan");
			data_v_S_Ulga_Stan.Register(reflect, "v-S Ulga   Stan");
			data_v_S_WP_Zakl.Register(reflect, "v-S WP     Zakl");
			data_v_S_Um_Zakl.Register(reflect, "v-S Um     Zakl");
			data_v_S_AmBil_Zakl.Register(reflect, "v-S AmBil  Zakl");
			data_v_S_AmPodS_Zakl.Register(reflect, "v-S AmPodS Zakl");
			data_v_S_AmPodN_Zakl.Register(reflect, "v-S AmPodN Zakl");
			data_v_S_Ulga_Zakl.Register(reflect, "v-S Ulga   Zakl");
			data_v_S_WP_Przeds.Register(reflect, "v-S WP     Przeds");
			data_v_S_Um_Przeds.Register(reflect, "v-S Um     Przeds");
			data_v_S_AmBil_Przeds.Register(reflect, "v-S AmBil  Przeds");
			// This entry is spelled AmPOdS in both the member and the string, unlike the other
			// AmPodS entries. ResetDirty uses the same spelling for v_S_AmPOdS_Przeds, and
			// anything looking it up by name must match it.
			data_v_S_AmPOdS_Przeds.Register(reflect, "v-S AmPOdS Przeds");
			data_v_S_AmPodN_Przeds.Register(reflect, "v-S AmPodN Przeds");
			data_v_S_Ulga_Przeds.Register(reflect, "v-S Ulga   Przeds");
			// Twelve SKUP/NKUP pairs follow for Grp, PodGrp, KRST, Stan, Zak and Przed. Their
			// level order and suffixes differ from the block above.
			data_v_S_SKUP_Grp.Register(reflect, "v-S SKUP   Grp");
			data_v_S_NKUP_Grp.Register(reflect, "v-S NKUP   Grp");
			data_v_S_SKUP_PodGrp.Register(reflect, "v-S SKUP   PodGrp");
			data_v_S_NKUP_PodGrp.Register(reflect, "v-S NKUP   PodGrp");
			data_v_S_SKUP_KRST.Register(reflect, "v-S SKUP   KRST");
			data_v_S_NKUP_KRST.Register(reflect, "v-S NKUP   KRST");
			data_v_S_SKUP_Stan.Register(reflect, "v-S SKUP   Stan");
			data_v_S_NKUP_Stan.Register(reflect, "v-S NKUP   Stan");
			data_v_S_SKUP_Zak.Register(reflect, "v-S SKUP   Zak");
			data_v_S_NKUP_Zak.Register(reflect, "v-S NKUP   Zak");
			data_v_S_SKUP_Przed.Register(reflect, "v-S SKUP   Przed");
			data_v_S_NKUP_Przed.Register(reflect, "v-S NKUP   Przed");
			// The two bool scalars use the same inline pattern with (bool) unboxing, so a null val
			// throws instead of being read as false.
			reflect.Register("vs-wydrukowano", null, typeof(bool), delegate() { return vs_wydrukowano; }, delegate(object val) { vs_wydrukowano = (bool)val; }, delegate(object val) { field_vs_wydrukowano = (bool)val; }, delegate() { return isDirty_vs_wydrukowano; });
			reflect.Register("v-jest w opcji", null, typeof(bool), delegate() { return v_jest_w_opcji; }, delegate(object val) { v_jest_w_opcji = (bool)val; }, delegate(object val) { field_v_jest_w_opcji = (bool)val; }, delegate() { return isDirty_v_jest_w_opcji; });
			// The last entries are the KRST and NrInw columns of tableROB_OpcjeLink138.
			tableROB_OpcjeLink138.RegisterKRST(reflect);
			tableROB_OpcjeLink138.RegisterNrInw(reflect);
		}//RegisterFields

		/// <summary>
		/// Each dirty-check delegate registered inline above returns an isDirty_ field, so after
		/// this call each of them reports false until its flag is set again. On the value objects
		/// only the named flag is cleared, and any other flags they hold keep their state.
		/// </summary>
		private void ResetDirty()
		{
			v_AmBil.isDirty_S_Kwota = false;
			v_AmPod.isDirty_S_Kwota = false;
			v_AMNKUP.isDirty_S_Kwota = false;
			v_Ulga.isDirty_S_Kwota = false;
			// vs_Zaklad is cleared through SY_zakladu_Z, not S_Kwota like the other objects.
			vs_Zaklad.isDirty_SY_zakladu_Z = false;
			// These four are the flags read by the inline vs- dirty-check delegates in
			// RegisterFields.
			isDirty_vs_StanKoszt = false;
			isDirty_vs_Grupa = false;
			isDirty_vs_PodGrp = false;
			isDirty_vs_KRST = false;
			v_S_WP_KRST.isDirty_S_Kwota = false;
			v_S_Um_KRST.isDirty_S_Kwota = false;
			v_S_AmBil_KRST.isDirty_S_Kwota = false;
			v_S_AmPodS_KRST.isDirty_S_Kwota = false;
			v_S_AmPodN_KRST.isDirty_S_Kwota = false;
			v_S_Ulga_KRST.isDirty_S_Kwota = false;
			v_S_WP_PodGrp.isDirty_S_Kwota = false;
			v_S_Um_PodGrp.isDirty_S_Kwota = false;
			v_S_AmBil_PodGrp.isDirty_S_Kwota = false;
			v_S_AmPodS_PodGrp.isDirty_S_Kwota = false;
			v_S_AmPodN_PodGrp.isDirty_S_Kwota = false;
			v_S_Ulga_PodGrp.isDirty_S_Kwota = false;
			v_S_WP_Grp.isDirty_S_Kwota = false;
			v_S_Um_Grp.isDirty_S_Kwota = false;
			v_S_AmBil_Grp.isDirty_S_Kwota = false;
			v_S_AmPodS_Grp.isDirty_S_Kwota = false;
			v_S_AmPodN_Grp.isDirty_S_Kwota = false;
			v_S_Ulga_Grp.isDirty_S_Kwota = false;
			v_S_WP_Stan.isDirty_S_Kwota = false;
			v_S_Um_Stan.isDirty_S_Kwota = false;
			v_S_AmBil_Stan.isDirty_S_Kwota = false;
			v_S_AmPodS_Stan.isDirty_S_Kwota = false;
			v_S_AmPodN_Stan.isDirty_S_Kwota = false;
			v_S_Ulga_Stan.isDirty_S_Kwota = false;
			v_S_WP_Zakl.isDirty_S_Kwota = false;
			v_S_Um_Zakl.isDirty_S_Kwota = false;
			v_S_AmBil_Zakl.isDirty_S_Kwota = false;
			v_S_AmPodS_Zakl.isDirty_S_Kwota = false;
			v_S_AmPodN_Zakl.isDirty_S_Kwota = false;
			v_S_Ulga_Zakl.isDirty_S_Kwota = false;
			v_S_WP_Przeds.isDirty_S_Kwota = false;
			v_S_Um_Przeds.isDirty_S_Kwota = false;
			v_S_AmBil_Przeds.isDirty_S_Kwota = false;
			v_S_AmPOdS_Przeds.isDirty_S_Kwota = false;
			v_S_AmPodN_Przeds.isDirty_S_Kwota = false;
			v_S_Ulga_Przeds.isDirty_S_Kwota = false;
			v_S_SKUP_Grp.isDirty_S_Kwota = false;
			v_S_NKUP_Grp.isDirty_S_Kwota = false;
			v_S_SKUP_PodGrp.isDirty_S_Kwota = false;
			v_S_NKUP_PodGrp.isDirty_S_Kwota = false;
			v_S_SKUP_KRST.isDirty_S_Kwota = false;
			v_S_NKUP_KRST.isDirty_S_Kwota = false;
			v_S_SKUP_Stan.isDirty_S_Kwota = false;
			v_S_NKUP_Stan.isDirty_S_Kwota = false;
			v_S_SKUP_Zak.isDirty_S_Kwota = false;
			v_S_NKUP_Zak.isDirty_S_Kwota = false;
			v_S_SKUP_Przed.isDirty_S_Kwota = false;
			v_S_NKUP_Przed.isDirty_S_Kwota = false;
			// These two are the flags behind the two bool dirty-check delegates.
			isDirty_vs_wydrukowano = false;
			isDirty_v_jest_w_opcji = false;
			// Each table clears its own column flags. A table added to RegisterFields needs a
			// matching call here for this method to clear its flags.
			tableAMNKaSTra.ResetDirty();
			tableAMSZaklLink58.ResetDirty();
			tableAMStanKoszLink64.ResetDirty();
			tableAMSezonLink72.ResetDirty();
			tableROB_OpcjeLink138.ResetDirty();
		}//ResetDirty
	}
}
