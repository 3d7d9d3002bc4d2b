/*
 * Sets up name-based access to every field the Wydruk form exposes and clears their change flags.
 * RegisterFields builds a new KMPRuntime.Lang.FieldStack in reflect and fills it with columns from
 * six table objects, three standalone variables and the data_ wrappers for print lines and amount
 * totals. Each entry is looked up by a string name, not by its C# identifier. ResetDirty clears
 * the dirty flags for the same set of items, in the same grouping. Provide is a static factory
 * that builds the form for a Selekcja parent control.
 */
using System.Windows.Forms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
	public partial class Wydruk : Form {
	
		/// <summary>
		/// Fills reflect in a fixed sequence: table columns first, then the standalone variables
		/// and wrappers, and the vs-byla NS flag last. Adding a field to the form means adding it
		/// here and adding its dirty flag to ResetDirty, or the two lists stop matching.
		/// </summary>
		private void RegisterFields()	{
			// Assigns a fresh stack on every call, so a second call starts from an empty
			// FieldStack rather than adding to the old one. Other code still holding the previous
			// object keeps the old entries.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			
			// Each RegisterX call on a table object adds that one column to reflect; the name it
			// is stored under and its getters and setters come from the table's own method.
			// Removing a line here makes that column unreachable by name without any compile
			// error.
			tableROB_KASTRA.RegisterRok(reflect);
			tableROB_KASTRA.RegisterMiesiac(reflect);
			tableROB_KASTRA.RegisterSyZak(reflect);
			tableROB_KASTRA.RegisterSyStan(reflect);
			tableROB_KASTRA.RegisterSyMod(reflect);
			tableROB_KASTRA.RegisterKRST(reflect);
			tableROB_KASTRA.RegisterDSP(reflect);
			tableROB_KASTRA.RegisterSyRodzWNP(reflect);
			tableROB_KASTRA.RegisterNrInw(reflect);
			tableROB_KASTRA.RegisterSyGrRoMaj(reflect);
			tableROB_KASTRA.RegisterSyRoMaj(reflect);
			tableROB_KASTRA.RegisterSyGoWy(reflect);
			tableROB_KASTRA.RegisterSyRodzDz(reflect);
			tableROB_KASTRA.RegisterSyTyp(reflect);
			tableROB_KASTRA.RegisterDzEkspl(reflect);
			tableROB_KASTRA.RegisterWskWNP(reflect);
			tableROB_KASTRA.RegisterSyGrWNP(reflect);
			tableROB_KASTRA.RegisterNazwa(reflect);
			tableROB_KASTRA.RegisterStopaBil(reflect);
			tableROB_KASTRA.RegisterWspPodwBil(reflect);
			tableROB_KASTRA.RegisterLiczUmAm(reflect);
			tableROB_KASTRA.RegisterMetodaBil(reflect);
			tableROB_KASTRA.RegisterBlokadaBil(reflect);
			tableROB_KASTRA.RegisterStopaPod(reflect);
			tableROB_KASTRA.RegisterWspPodwPod(reflect);
			tableROB_KASTRA.RegisterMetodaPod(reflect);
			tableROB_KASTRA.RegisterBlokadaPod(reflect);
			tableROB_KASTRA.RegisterSezon(reflect);
			tableROB_KASTRA.RegisterWspSkupNskup(reflect);
			tableROB_KASTRA.RegisterUlgaInwNarast(reflect);
			tableROB_KASTRA.RegisterDotacNKUPNarast(reflect);
			tableROB_KASTRA.RegisterUmBiezMM(reflect);
			tableROB_KASTRA.RegisterUmBiezRR(reflect);
			tableROB_KASTRA.RegisterUmKorMM(reflect);
			tableROB_KASTRA.RegisterUmKorRR(reflect);
			tableROB_KASTRA.RegisterWPBrutto(reflect);
			tableROB_KASTRA.RegisterUmNarast(reflect);
			tableROB_KASTRA.RegisterAmBilBiezMM(reflect);
			tableROB_KASTRA.RegisterAmBilKorMM(reflect);
			tableROB_KASTRA.RegisterAmBilBiezRR(reflect);
			tableROB_KASTRA.RegisterAmBilKorRR(reflect);
			tableROB_KASTRA.RegisterAmPodBiezMM(reflect);
			tableROB_KASTRA.RegisterAmPodKorMM(reflect);
			tableROB_KASTRA.RegisterAmPodBiezRR(reflect);
			tableROB_KASTRA.RegisterAmPodKorRR(reflect);
			tableROB_KASTRA.RegisterAmNKUPRR(reflect);
			tableROB_KASTRA.RegisterAmNKUPMM(reflect);
			tableROB_KASTRA.RegisterWskRozchCa(reflect);
			tableROB_KASTRA.RegisterIloCzSkl(reflect);
			tableROB_KASTRA.RegisterDzZakup(reflect);
			tableROB_KASTRA.RegisterDzPrzych(reflect);
			tableROB_KASTRA.RegisterDzRozch(reflect);
			tableROB_KASTRA.RegisterNrFabr(reflect);
			// Several column names repeat across tables, for example KRST and NrInw here and in
			// tableROB_KASTRA, and Rok in four tables. Each call still goes through its own table
			// object, so these are separate registrations.
			tableKaOpisLink54.RegisterRokS(reflect);
			tableKaOpisLink54.RegisterKRST(reflect);
			tableKaOpisLink54.RegisterNrInw(reflect);
			tableKaOpisLink54.RegisterOpis1(reflect);
			tableKaOpisLink54.RegisterOpis2(reflect);
			tableKaOpisLink54.RegisterOpis3(reflect);
			tableKaOpisLink54.RegisterKonstrukcja(reflect);
			tableKaOpisLink54.RegisterWyposaz1(reflect);
			tableKaOpisLink54.RegisterWyposaz2(reflect);
			tableKaOpisLink54.RegisterWymiar(reflect);
			tableKaOpisLink54.RegisterInwent(reflect);
			tableKaOpisLink54.RegisterPow(reflect);
			tableKaOpisLink54.RegisterKub(reflect);
			tableKaOpisLink54.RegisterPojemnosc(reflect);
			tableKaOpisLink54.RegisterMiesProd(reflect);
			tableKaOpisLink54.RegisterRokProd(reflect);
			tableKaOpisLink54.RegisterWPPrzedPrzec(reflect);
			tableKaOpisLink54.RegisterUDPrzedPrzec(reflect);
			tableKaOpisLink54.RegisterDzInw(reflect);
			tableKaOpisLink54.RegisterDzPrzec(reflect);
			tableKaOpisLink54.RegisterRokPlanUm(reflect);
			tableKaOpisLink54.RegisterMiesPlanUm(reflect);
			tableKaOpisLink54.RegisterRokFaktUm(reflect);
			tableKaOpisLink54.RegisterMiesFaktUm(reflect);
			tableKaOpisLink54.RegisterNotatki(reflect);
			// Arguments, in order: the lookup name, null, the value type, a getter, a setter
			// through vs_Grupa, a setter that writes field_vs_Grupa directly and bypasses
			// vs_Grupa, and a dirty-flag reader. The (long) casts are unboxing conversions. They
			// throw InvalidCastException for a boxed int or any other type, and
			// NullReferenceException for null. Callers must therefore pass a boxed long.
			reflect.Register(@"vs-Grupa", null, typeof(long),
				                   () => vs_Grupa,
				                   val => {vs_Grupa = (long)val;},
				                   val => {field_vs_Grupa = (long)val;},
				                   () => isDirty_vs_Grupa);
			// Same pattern as vs-Grupa, with the same rule that values must arrive as a boxed
			// long.
			reflect.Register(@"vs-PodGrp", null, typeof(long),
				                   () => vs_PodGrp,
				                   val => {vs_PodGrp = (long)val;},
				                   val => {field_vs_PodGrp = (long)val;},
				                   () => isDirty_vs_PodGrp);
			// Three small tables, each registering Rok and SyZak plus their own keys and name
			// columns. The same names (Rok, SyZak, SyStan) appear in tableROB_KASTRA too.
			tableAMSZaklLink85.RegisterRok(reflect);
			tableAMSZaklLink85.RegisterSyZak(reflect);
			tableAMSZaklLink85.RegisterNaZak(reflect);
			tableAMStanKoszLink91.RegisterRok(reflect);
			tableAMStanKoszLink91.RegisterSyZak(reflect);
			tableAMStanKoszLink91.RegisterSyStan(reflect);
			tableAMStanKoszLink91.RegisterNaStan(reflect);
			tableAMStanKoszLink91.RegisterAdStan(reflect);
			tableAMSMOdLink99.RegisterRok(reflect);
			tableAMSMOdLink99.RegisterSyZak(reflect);
			tableAMSMOdLink99.RegisterSyStan(reflect);
			tableAMSMOdLink99.RegisterSyMOd(reflect);
			tableAMSMOdLink99.RegisterNaMOd(reflect);
			tableAMSezonLink107.RegisterRok(reflect);
			tableAMSezonLink107.RegisterKRST(reflect);
			tableAMSezonLink107.RegisterNrInw(reflect);
			tableAMSezonLink107.RegisterIloMies(reflect);
			// These wrappers receive their lookup name as an explicit verbatim string, so renaming
			// the C# field leaves the name unchanged. The string is the key and must match
			// exactly, including punctuation such as the dots in "vs-Zakl/Mat." and "v-pojed.
			// sr.".
			data_vs_Mat_Stan.Register(reflect, @"vs-Mat./Stan");
			data_vs_StanZakl.Register(reflect, @"vs-Stan/Zakl");
			data_vs_ZaklMat_.Register(reflect, @"vs-Zakl/Mat.");
			data_v_podw_gorna.Register(reflect, @"v-podw gorna");
			data_v_tyt_1.Register(reflect, @"v-tyt 1");
			data_v_tyt_2.Register(reflect, @"v-tyt 2");
			data_v_tyt_3.Register(reflect, @"v-tyt 3");
			data_v_pojed_sr_.Register(reflect, @"v-pojed. sr.");
			data_v_cyferki_1.Register(reflect, @"v-cyferki 1");
			data_v_cyferki_2.Register(reflect, @"v-cyferki 2");
			data_v_podw_dolna.Register(reflect, @"v-podw.dolna");
			// Seven groups follow (KRST, PodGr, Grp, MatOd, StanK, Zak, Przed), each with the same
			// eleven amount suffixes. The spacing inside the names is part of the key and is not
			// uniform. "v-KRST  WPBrutto" has two spaces, "v-Grp   WPBrutto" has three, and "AmBil
			// MM" has two spaces while "UmBiez MM" has one. Copying one line to make another needs
			// care with the whitespace.
			data_v_KRST_WPBrutto.Register(reflect, @"v-KRST  WPBrutto");
			data_v_KRST_UmNarast.Register(reflect, @"v-KRST  UmNarast");
			data_v_KRST_Netto.Register(reflect, @"v-KRST  Netto");
			data_v_KRST_UmBiez_MM.Register(reflect, @"v-KRST  UmBiez MM");
			data_v_KRST_UmBiez_RR.Register(reflect, @"v-KRST  UmBiez RR");
			data_v_KRST_AmBil_MM.Register(reflect, @"v-KRST  AmBil  MM");
			data_v_KRST_AmBil_RR.Register(reflect, @"v-KRST  AmBil  RR");
			data_v_KRST_AmPod_MM.Register(reflect, @"v-KRST  AmPod  MM");
			data_v_KRST_AmPod_RR.Register(reflect, @"v-KRST  AmPod  RR");
			data_v_KRST_AmNKUP_MM.Register(reflect, @"v-KRST  AmNKUP MM");
			data_v_KRST_AmNKUP_RR.Register(reflect, @"v-KRST  AmNKUP RR");
			data_v_PodGr_WPBrutto.Register(reflect, @"v-PodGr WPBrutto");
			data_v_PodGr_UmNarast.Register(reflect, @"v-PodGr UmNarast");
			data_v_PodGr_Netto.Register(reflect, @"v-PodGr Netto");
			data_v_PodGr_UmBiez_MM.Register(reflect, @"v-PodGr UmBiez MM");
			data_v_PodGr_UmBiez_RR.Register(reflect, @"v-PodGr UmBiez RR");
			data_v_PodGr_AmBil_MM.Register(reflect, @"v-PodGr AmBil  MM");
			data_v_PodGr_AmBil_RR.Register(reflect, @"v-PodGr AmBil  RR");
			data_v_PodGr_AmPod_MM.Register(reflect, @"v-PodGr AmPod  MM");
			data_v_PodGr_AmPod_RR.Register(reflect, @"v-PodGr AmPod  RR");
			data_v_PodGr_AmNKUP_MM.Register(reflect, @"v-PodGr AmNKUP MM");
			data_v_PodGr_AmNKUP_RR.Register(reflect, @"v-PodGr AmNKUP RR");
			data_v_Grp_WPBrutto.Register(reflect, @"v-Grp   WPBrutto");
			data_v_Grp_UmNarast.Register(reflect, @"v-Grp   UmNarast");
			data_v_Grp_Netto.Register(reflect, @"v-Grp   Netto");
			data_v_Grp_UmBiez_MM.Register(reflect, @"v-Grp   UmBiez MM");
			data_v_Grp_UmBiez_RR.Register(reflect, @"v-Grp   UmBiez RR");
			data_v_Grp_AmBil_MM.Register(reflect, @"v-Grp   AmBil  MM");
			data_v_Grp_AmBil_RR.Register(reflect, @"v-Grp   AmBil  RR");
			data_v_Grp_AmPod_MM.Register(reflect, @"v-Grp   AmPod  MM");
			data_v_Grp_AmPod_RR.Register(reflect, @"v-Grp   AmPod  RR");
			data_v_Grp_AmNKUP_MM.Register(reflect, @"v-Grp   AmNKUP MM");
			data_v_Grp_AmNKUP_RR.Register(reflect, @"v-Grp   AmNKUP RR");
			data_v_MatOd_WPBrutto.Register(reflect, @"v-MatOd WPBrutto");
			data_v_MatOd_UmNarast.Register(reflect, @"v-MatOd UmNarast");
			data_v_MatOd_Netto.Register(reflect, @"v-MatOd Netto");
			data_v_MatOd_UmBiez_MM.Register(reflect, @"v-MatOd UmBiez MM");
			data_v_MatOd_UmBiez_RR.Register(reflect, @"v-MatOd UmBiez RR");
			data_v_MatOd_AmBil_MM.Register(reflect, @"v-MatOd AmBil  MM");
			data_v_MatOd_AmBil_RR.Register(reflect, @"v-MatOd AmBil  RR");
			data_v_MatOd_AmPod_MM.Register(reflect, @"v-MatOd AmPod  MM");
			data_v_MatOd_AmPod_RR.Register(reflect, @"v-MatOd AmPod  RR");
			data_v_MatOd_AmNKUP_MM.Register(reflect, @"v-MatOd AmNKUP MM");
			data_v_MatOd_AmNKUP_RR.Register(reflect, @"v-MatOd AmNKUP RR");
			data_v_StanK_WPBrutto.Register(reflect, @"v-StanK WPBrutto");
			data_v_StanK_UmNarast.Register(reflect, @"v-StanK UmNarast");
			data_v_StanK_Netto.Register(reflect, @"v-StanK Netto");
			data_v_StanK_UmBiez_MM.Register(reflect, @"v-StanK UmBiez MM");
			data_v_StanK_UmBiez_RR.Register(reflect, @"v-StanK UmBiez RR");
			data_v_StanK_AmBil_MM.Register(reflect, @"v-StanK AmBil  MM");
			data_v_StanK_AmBil_RR.Register(reflect, @"v-StanK AmBil  RR");
			data_v_StanK_AmPod_MM.Register(reflect, @"v-StanK AmPod  MM");
			data_v_StanK_AmPod_RR.Register(reflect, @"v-StanK AmPod  RR");
			data_v_StanK_AmNKUP_MM.Register(reflect, @"v-StanK AmNKUP MM");
			data_v_StanK_AmNKUP_RR.Register(reflect, @"v-StanK AmNKUP RR");
			data_v_Zak_WPBrutto.Register(reflect, @"v-Zak   WPBrutto");
			data_v_Zak_UmNarast.Register(reflect, @"v-Zak   UmNarast");
			data_v_Zak_Netto.Register(reflect, @"v-Zak   Netto");
			data_v_Zak_UmBiez_MM.Register(reflect, @"v-Zak   UmBiez MM");
			data_v_Zak_UmBiez_RR.Register(reflect, @"v-Zak   UmBiez RR");
			data_v_Zak_AmBil_MM.Register(reflect, @"v-Zak   AmBil  MM");
			data_v_Zak_AmBil_RR.Register(reflect, @"v-Zak   AmBil  RR");
			data_v_Zak_AmPod_MM.Register(reflect, @"v-Zak   AmPod  MM");
			data_v_Zak_AmPod_RR.Register(reflect, @"v-Zak   AmPod  RR");
			data_v_Zak_AmNKUP_MM.Register(reflect, @"v-Zak   AmNKUP MM");
			data_v_Zak_AmNKUP_RR.Register(reflect, @"v-Zak   AmNKUP RR");
			data_v_Przed_WPBrutto.Register(reflect, @"v-Przed WPBrutto");
			data_v_Przed_UmNarast.Register(reflect, @"v-Przed UmNarast");
			data_v_Przed_Netto.Register(reflect, @"v-Przed Netto");
			data_v_Przed_UmBiez_MM.Register(reflect, @"v-Przed UmBiez MM");
			data_v_Przed_UmBiez_RR.Register(reflect, @"v-Przed UmBiez RR");
			data_v_Przed_AmBil_MM.Register(reflect, @"v-Przed AmBil  MM");
			data_v_Przed_AmBil_RR.Register(reflect, @"v-Przed AmBil  RR");
			data_v_Przed_AmPod_MM.Register(reflect, @"v-Przed AmPod  MM");
			data_v_Przed_AmPod_RR.Register(reflect, @"v-Przed AmPod  RR");
			data_v_Przed_AmNKUP_MM.Register(reflect, @"v-Przed AmNKUP MM");
			data_v_Przed_AmNKUP_RR.Register(reflect, @"v-Przed AmNKUP RR");
			// Registered after all wrappers with the same delegate shape as vs-Grupa. The (bool)
			// unboxing throws NullReferenceException on null and InvalidCastException on any
			// non-bool value.
			reflect.Register(@"vs-byla NS", null, typeof(bool),
				                   () => vs_byla_NS,
				                   val => {vs_byla_NS = (bool)val;},
				                   val => {field_vs_byla_NS = (bool)val;},
				                   () => isDirty_vs_byla_NS);
		}
		
		/// <summary>
		/// Clears every dirty flag that matches an entry in RegisterFields. Each data_vs_X and
		/// data_v_X registered there has a v_X or vs_X counterpart reset here. Standalone flags are
		/// assigned directly, and table flags go through each table's own ResetDirty.
		/// </summary>
		private void ResetDirty() {
			isDirty_vs_Grupa = false;
			isDirty_vs_PodGrp = false;
			// The flag name depends on the group: the three vs_ objects use isDirty_Konto_anal_,
			// the eight print lines use isDirty_Linia_wydruku, and the amount objects use
			// isDirty_S_Kwota.
			vs_Mat_Stan.isDirty_Konto_anal_ = false;
			vs_StanZakl.isDirty_Konto_anal_ = false;
			vs_ZaklMat_.isDirty_Konto_anal_ = false;
			v_podw_gorna.isDirty_Linia_wydruku = false;
			v_tyt_1.isDirty_Linia_wydruku = false;
			v_tyt_2.isDirty_Linia_wydruku = false;
			v_tyt_3.isDirty_Linia_wydruku = false;
			v_pojed_sr_.isDirty_Linia_wydruku = false;
			v_cyferki_1.isDirty_Linia_wydruku = false;
			v_cyferki_2.isDirty_Linia_wydruku = false;
			v_podw_dolna.isDirty_Linia_wydruku = false;
			// Seventy-seven amount flags, seven groups of eleven in the same order as their
			// registrations. A group left out here would keep reporting changes after a reset.
			v_KRST_WPBrutto.isDirty_S_Kwota = false;
			v_KRST_UmNarast.isDirty_S_Kwota = false;
			v_KRST_Netto.isDirty_S_Kwota = false;
			v_KRST_UmBiez_MM.isDirty_S_Kwota = false;
			v_KRST_UmBiez_RR.isDirty_S_Kwota = false;
			v_KRST_AmBil_MM.isDirty_S_Kwota = false;
			v_KRST_AmBil_RR.isDirty_S_Kwota = false;
			v_KRST_AmPod_MM.isDirty_S_Kwota = false;
			v_KRST_AmPod_RR.isDirty_S_Kwota = false;
			v_KRST_AmNKUP_MM.isDirty_S_Kwota = false;
			v_KRST_AmNKUP_RR.isDirty_S_Kwota = false;
			v_PodGr_WPBrutto.isDirty_S_Kwota = false;
			v_PodGr_UmNarast.isDirty_S_Kwota = false;
			v_PodGr_Netto.isDirty_S_Kwota = false;
			v_PodGr_UmBiez_MM.isDirty_S_Kwota = false;
			v_PodGr_UmBiez_RR.isDirty_S_Kwota = false;
			v_PodGr_AmBil_MM.isDirty_S_Kwota = false;
			v_PodGr_AmBil_RR.isDirty_S_Kwota = false;
			v_PodGr_AmPod_MM.isDirty_S_Kwota = false;
			v_PodGr_AmPod_RR.isDirty_S_Kwota = false;
			v_PodGr_AmNKUP_MM.isDirty_S_Kwota = false;
			v_PodGr_AmNKUP_RR.isDirty_S_Kwota = false;
			v_Grp_WPBrutto.isDirty_S_Kwota = false;
			v_Grp_UmNarast.isDirty_S_Kwota = false;
			v_Grp_Netto.isDirty_S_Kwota = false;
			v_Grp_UmBiez_MM.isDirty_S_Kwota = false;
			v_Grp_UmBiez_RR.isDirty_S_Kwota = false;
			v_Grp_AmBil_MM.isDirty_S_Kwota = false;
			v_Grp_AmBil_RR.isDirty_S_Kwota = false;
			v_Grp_AmPod_MM.isDirty_S_Kwota = false;
			v_Grp_AmPod_RR.isDirty_S_Kwota = false;
			v_Grp_AmNKUP_MM.isDirty_S_Kwota = false;
			v_Grp_AmNKUP_RR.isDirty_S_Kwota = false;
			v_MatOd_WPBrutto.isDirty_S_Kwota = false;
			v_MatOd_UmNarast.isDirty_S_Kwota = false;
			v_MatOd_Netto.isDirty_S_Kwota = false;
			v_MatOd_UmBiez_MM.isDirty_S_Kwota = false;
			v_MatOd_UmBiez_RR.isDirty_S_Kwota = false;
			v_MatOd_AmBil_MM.isDirty_S_Kwota = false;
			v_MatOd_AmBil_RR.isDirty_S_Kwota = false;
			v_MatOd_AmPod_MM.isDirty_S_Kwota = false;
			v_MatOd_AmPod_RR.isDirty_S_Kwota = false;
			v_MatOd_AmNKUP_MM.isDirty_S_Kwota = false;
			v_MatOd_AmNKUP_RR.isDirty_S_Kwota = false;
			v_StanK_WPBrutto.isDirty_S_Kwota = false;
			v_StanK_UmNarast.isDirty_S_Kwota = false;
			v_StanK_Netto.isDirty_S_Kwota = false;
			v_StanK_UmBiez_MM.isDirty_S_Kwota = false;
			v_StanK_UmBiez_RR.isDirty_S_Kwota = false;
			v_StanK_AmBil_MM.isDirty_S_Kwota = false;
			v_StanK_AmBil_RR.isDirty_S_Kwota = false;
			v_StanK_AmPod_MM.isDirty_S_Kwota = false;
			v_StanK_AmPod_RR.isDirty_S_Kwota = false;
			v_StanK_AmNKUP_MM.isDirty_S_Kwota = false;
			v_StanK_AmNKUP_RR.isDirty_S_Kwota = false;
			v_Zak_WPBrutto.isDirty_S_Kwota = false;
			v_Zak_UmNarast.isDirty_S_Kwota = false;
			v_Zak_Netto.isDirty_S_Kwota = false;
			v_Zak_UmBiez_MM.isDirty_S_Kwota = false;
			v_Zak_UmBiez_RR.isDirty_S_Kwota = false;
			v_Zak_AmBil_MM.isDirty_S_Kwota = false;
			v_Zak_AmBil_RR.isDirty_S_Kwota = false;
			v_Zak_AmPod_MM.isDirty_S_Kwota = false;
			v_Zak_AmPod_RR.isDirty_S_Kwota = false;
			v_Zak_AmNKUP_MM.isDirty_S_Kwota = false;
			v_Zak_AmNKUP_RR.isDirty_S_Kwota = false;
			v_Przed_WPBrutto.isDirty_S_Kwota = false;
			v_Przed_UmNarast.isDirty_S_Kwota = false;
			v_Przed_Netto.isDirty_S_Kwota = false;
			v_Przed_UmBiez_MM.isDirty_S_Kwota = false;
			v_Przed_UmBiez_RR.isDirty_S_Kwota = false;
			v_Przed_AmBil_MM.isDirty_S_Kwota = false;
			v_Przed_AmBil_RR.isDirty_S_Kwota = false;
			v_Przed_AmPod_MM.isDirty_S_Kwota = false;
			v_Przed_AmPod_RR.isDirty_S_Kwota = false;
			v_Przed_AmNKUP_MM.isDirty_S_Kwota = false;
			v_Przed_AmNKUP_RR.isDirty_S_Kwota = false;
			// The bool flag is cleared with the other standalone flags, although it is registered
			// last in RegisterFields.
			isDirty_vs_byla_NS = false;
			// Each of the six tables registered in RegisterFields clears its own column flags. The
			// order matches the registration order.
			tableROB_KASTRA.ResetDirty();
			tableKaOpisLink54.ResetDirty();
			tableAMSZaklLink85.ResetDirty();
			tableAMStanKoszLink91.ResetDirty();
			tableAMSMOdLink99.ResetDirty();
			tableAMSezonLink107.ResetDirty();
		}
		
		/// <summary>
		/// Creates a new form every time it is called, passing the parent control straight to the
		/// constructor. Nothing is cached, so each call returns a separate instance.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl) {
			return new Wydruk(parentControl);
		}
	}
}
