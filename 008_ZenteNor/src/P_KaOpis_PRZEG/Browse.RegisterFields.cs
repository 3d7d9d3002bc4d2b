/*
 * Resets and rewires the Browse form's data state. Provide either builds a fresh form or reuses
 * the existing singleton, and the reuse path runs ResetData. ResetData detaches the change
 * handlers listed in UnregisterUpdateHandlers, replaces each table object with a new instance,
 * restores holder objects and form-level values to their starting contents, clears dirty flags,
 * resets TableBrowse, and then registers handlers and fields again. UnregisterUpdateHandlers and
 * RegisterFields walk largely the same fields in the same order: one removes event subscriptions,
 * and the other publishes each field by name into a new KMPRuntime.Lang.FieldStack held in
 * reflect. The order of steps inside ResetData matters because subscriptions can only be removed
 * while the old table objects are still referenced.
 */
namespace ZenteNor.P_KaOpis_PRZEG {
	public partial class Browse: System.Windows.Forms.Form {

		/// <summary>
		/// Detaches this form's handlers from the update events of each watched field. Most go to
		/// BindControls, but some fields go to their own Update_ methods: NrKol, PartSyZak,
		/// PartSyStan and PartSyMod on tableDokPrzerzLink1, Ilo on tableAMCzSklLink13, and
		/// IloCzSkl, KRST, NrInw, Rok, Miesiac, SyZak, SyStan, SyMod and WPBrutto on
		/// tableAMNKaSTra. C# matches a -= by delegate target and method, so each line must name
		/// exactly the handler that was subscribed. If this ran after the table fields were
		/// replaced, the removals would hit the new objects and the old ones would still hold
		/// delegates pointing at this form.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// The tableDokPrzerzLink1 events live on nested members (Rok, Mc, NrInw, and so on)
			// rather than on the table object itself, so each member is addressed separately.
			this.vJest1.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableDokPrzerzLink1.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableDokPrzerzLink1.Mc.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.tableDokPrzerzLink1.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			// NrKol and the three PartSy* members use dedicated handlers instead of BindControls.
			// Removing BindControls alone would leave these subscriptions in place.
			this.tableDokPrzerzLink1.NrKol.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_NrKolTableDokPrzerzLink1);
			this.tableDokPrzerzLink1.PartSyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.Update_PartSyZakTableDokPrzerzLink1);
			this.tableDokPrzerzLink1.PartSyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.Update_PartSyStanTableDokPrzerzLink1);
			this.tableDokPrzerzLink1.PartSyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.Update_PartSyModTableDokPrzerzLink1);
			// tableAMNKaSTra exposes its events directly on the table object. Its entries are
			// scattered through this list at the same positions where RegisterFields registers the
			// matching fields.
			this.tableAMNKaSTra.eventUpdate_IloCzSkl -= new System.EventHandler(this.Update_IloCzSklTableAMNKaSTra);
			this.vJest2.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableAMCzSklLink13.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableAMCzSklLink13.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.tableAMCzSklLink13.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.tableAMCzSklLink13.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
			this.tableAMCzSklLink13.eventUpdate_NrCzSkl -= new System.EventHandler(this.BindControls);
			this.tableAMCzSklLink13.eventUpdate_Ilo -= new System.EventHandler(this.Update_IloTableAMCzSklLink13);
			this.tableAMNKaSTra.eventUpdate_KRST -= new System.EventHandler(this.Update_KRSTTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_NrInw -= new System.EventHandler(this.Update_NrInwTableAMNKaSTra);
			// Events declared on the form itself are detached here too. They belong to the
			// form-level values that RegisterFields registers with explicit reflect.Register
			// delegates.
			this.eventUpdate_v_ZMIENNE_START -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Nazwa -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Rok -= new System.EventHandler(this.Update_RokTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_Miesiac -= new System.EventHandler(this.Update_MiesiacTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyZak -= new System.EventHandler(this.Update_SyZakTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyStan -= new System.EventHandler(this.Update_SyStanTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyMod -= new System.EventHandler(this.Update_SyModTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPBrutto -= new System.EventHandler(this.Update_WPBruttoTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPPrzychRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPRozOgRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmNarast -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPPrzychMM -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPRozOgMM -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_LiczUmAm -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_RachBilPod -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_MetodaBil -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_MetodaPod -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_StopaUstBil -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_StopaUstPod -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_StopaBil -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_StopaPod -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WspPodwBil -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WspPodwPod -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WspSkupNskup -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_BlokadaBil -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_BlokadaPod -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Sezon -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DzEkspl -= new System.EventHandler(this.BindControls);
			this.vJest3.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			// tableKaOpisLink59 and tableKaOpisLink110 are separate TableKaOpis instances, so each
			// has its own subscriptions to remove even where the member names match.
			this.tableKaOpisLink59.RokS.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Opis1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Opis2.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Opis3.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Wymiar.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Konstrukcja.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Inwent.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Wyposaz1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.Wyposaz2.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_DzInw -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_DzPrzec -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_WPPrzedPrzec -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_UDPrzedPrzec -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_Pow -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_Kub -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink59.eventUpdate_Pojemnosc -= new System.EventHandler(this.BindControls);
			this.vJest4.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.NrKol.eventUpdate_Numer -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.eventUpdate_MPKSKUP -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.eventUpdate_MPKNSKUP -= new System.EventHandler(this.BindControls);
			this.tableDefKontMPKLink81.eventUpdate_UdzialProcent -= new System.EventHandler(this.BindControls);
			this.vJest5.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.NrKol.eventUpdate_Numer -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.GrZSKUP.eventUpdate_Symb_GRZ -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.GrZNKUP.eventUpdate_Symb_GRZ -= new System.EventHandler(this.BindControls);
			this.tableDefZdarzMPKLink93.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia -= new System.EventHandler(this.BindControls);
			// The v_Akt* and v_CenaCzSkl holders, like the vJest holders, are only Reset in
			// ResetData and never replaced. These removals therefore act on objects that survive
			// the reset.
			this.v_AktSyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
			this.v_AktSyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			this.v_AktSyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			this.v_CenaCzSkl.eventUpdate_Cena -= new System.EventHandler(this.BindControls);
			this.vJest6.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink110.RokS.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink110.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink110.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink110.Pojazd.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableKaOpisLink110.Ubezp.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DzZakup -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DzPrzych -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DzRozch -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPBORR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPBOMM -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_AmBilKorRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_AmBilRozCzRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBORR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBOMM -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBiezRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmKorRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmRozCzRR -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyGoWy -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WskRozchCa -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_RokProd -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_MiesProd -= new System.EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_ZMIENNE_STOP -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_F10_Mies_ -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_F5_Definicja -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_F6_Druk -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_F7_Opis -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_F8_Konta -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_F9_Klucz -= new System.EventHandler(this.BindControls);
			this.eventUpdate_v_KL_SF7_Szuk -= new System.EventHandler(this.BindControls);
			this.eventUpdate_vs_sa_rekordy -= new System.EventHandler(this.BindControls);
			// This is the only removal that targets the parent control. It uses whatever
			// this.parent holds at the moment the method runs.
			this.parent.eventUpdate_v_naglowek -= new System.EventHandler(this.BindControls);
		}

		/// <summary>
		/// Builds a new FieldStack for this form and registers each field under a string name, with
		/// delegates to read it, write it and report whether it is dirty. Table-owned fields are
		/// registered by the table objects' own Register* methods, and single-value holders through
		/// their data_ objects with an explicit name. Form-level values are registered directly
		/// with reflect.Register. Because reflect is reassigned on each call, earlier registrations
		/// are no longer reached through it rather than being duplicated; ResetData relies on this
		/// after recreating the table objects.
		/// </summary>
		private void RegisterFields() {
			// This must come before any Register call, because every call below adds to whichever
			// stack reflect currently points at.
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Registered names use the display form with hyphens and spaces, for example
			// "v-AktSyZak" for data_v_AktSyZak and "v-ZMIENNE START" for v_ZMIENNE_START. Lookups
			// by name must use these strings, not the C# member names.
			this.data_vJest1.Register(reflect, "vJest1");
			this.tableDokPrzerzLink1.RegisterRok(reflect);
			this.tableDokPrzerzLink1.RegisterMc(reflect);
			this.tableDokPrzerzLink1.RegisterNrInw(reflect);
			this.tableDokPrzerzLink1.RegisterNrKol(reflect);
			this.tableDokPrzerzLink1.RegisterPartSyZak(reflect);
			this.tableDokPrzerzLink1.RegisterPartSyStan(reflect);
			this.tableDokPrzerzLink1.RegisterPartSyMod(reflect);
			this.tableAMNKaSTra.RegisterIloCzSkl(reflect);
			this.data_vJest2.Register(reflect, "vJest2");
			this.tableAMCzSklLink13.RegisterRok(reflect);
			this.tableAMCzSklLink13.RegisterMiesiac(reflect);
			this.tableAMCzSklLink13.RegisterKRST(reflect);
			this.tableAMCzSklLink13.RegisterNrInw(reflect);
			this.tableAMCzSklLink13.RegisterNrCzSkl(reflect);
			this.tableAMCzSklLink13.RegisterIlo(reflect);
			this.tableAMNKaSTra.RegisterKRST(reflect);
			this.tableAMNKaSTra.RegisterNrInw(reflect);
			// A direct registration passes the name, a null, the value type, a getter, and then
			// two writers. The first writer assigns through v_ZMIENNE_START and the second writes
			// field_v_ZMIENNE_START directly. The last delegate reports isDirty_v_ZMIENNE_START.
			// All delegates capture this, and a null val passes the string cast and is stored as
			// null.
			reflect.Register("v-ZMIENNE START", null, typeof(string), delegate{return v_ZMIENNE_START;}, delegate(object val) {v_ZMIENNE_START = (string)val;}, delegate(object val) {field_v_ZMIENNE_START = (string)val;}, delegate{return isDirty_v_ZMIENNE_START;});
			this.tableAMNKaSTra.RegisterNazwa(reflect);
			this.tableAMNKaSTra.RegisterRok(reflect);
			this.tableAMNKaSTra.RegisterMiesiac(reflect);
			this.tableAMNKaSTra.RegisterDSP(reflect);
			this.tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			this.tableAMNKaSTra.RegisterSyZak(reflect);
			this.tableAMNKaSTra.RegisterSyStan(reflect);
			this.tableAMNKaSTra.RegisterSyMod(reflect);
			this.tableAMNKaSTra.RegisterWPBrutto(reflect);
			this.tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			this.tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			this.tableAMNKaSTra.RegisterUmNarast(reflect);
			this.tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			this.tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			this.tableAMNKaSTra.RegisterLiczUmAm(reflect);
			this.tableAMNKaSTra.RegisterRachBilPod(reflect);
			this.tableAMNKaSTra.RegisterMetodaBil(reflect);
			this.tableAMNKaSTra.RegisterMetodaPod(reflect);
			this.tableAMNKaSTra.RegisterStopaUstBil(reflect);
			this.tableAMNKaSTra.RegisterStopaUstPod(reflect);
			this.tableAMNKaSTra.RegisterStopaBil(reflect);
			this.tableAMNKaSTra.RegisterStopaPod(reflect);
			this.tableAMNKaSTra.RegisterWspPodwBil(reflect);
			this.tableAMNKaSTra.RegisterWspPodwPod(reflect);
			this.tableAMNKaSTra.RegisterWspSkupNskup(reflect);
			this.tableAMNKaSTra.RegisterBlokadaBil(reflect);
			this.tableAMNKaSTra.RegisterBlokadaPod(reflect);
			this.tableAMNKaSTra.RegisterSezon(reflect);
			this.tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
			this.tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
			this.tableAMNKaSTra.RegisterDzEkspl(reflect);
			this.data_vJest3.Register(reflect, "vJest3");
			this.tableKaOpisLink59.RegisterRokS(reflect);
			this.tableKaOpisLink59.RegisterKRST(reflect);
			this.tableKaOpisLink59.RegisterNrInw(reflect);
			this.tableKaOpisLink59.RegisterOpis1(reflect);
			this.tableKaOpisLink59.RegisterOpis2(reflect);
			this.tableKaOpisLink59.RegisterOpis3(reflect);
			this.tableKaOpisLink59.RegisterWymiar(reflect);
			this.tableKaOpisLink59.RegisterKonstrukcja(reflect);
			this.tableKaOpisLink59.RegisterInwent(reflect);
			this.tableKaOpisLink59.RegisterWyposaz1(reflect);
			this.tableKaOpisLink59.RegisterWyposaz2(reflect);
			this.tableKaOpisLink59.RegisterDzInw(reflect);
			this.tableKaOpisLink59.RegisterDzPrzec(reflect);
			this.tableKaOpisLink59.RegisterWPPrzedPrzec(reflect);
			this.tableKaOpisLink59.RegisterUDPrzedPrzec(reflect);
			this.tableKaOpisLink59.RegisterPow(reflect);
			this.tableKaOpisLink59.RegisterKub(reflect);
			this.tableKaOpisLink59.RegisterPojemnosc(reflect);
			this.data_vJest4.Register(reflect, "vJest4");
			this.tableDefKontMPKLink81.RegisterRok(reflect);
			this.tableDefKontMPKLink81.RegisterMies(reflect);
			this.tableDefKontMPKLink81.RegisterKRST(reflect);
			this.tableDefKontMPKLink81.RegisterNrInw(reflect);
			this.tableDefKontMPKLink81.RegisterNrKol(reflect);
			this.tableDefKontMPKLink81.RegisterMPKSKUP(reflect);
			this.tableDefKontMPKLink81.RegisterMPKNSKUP(reflect);
			this.tableDefKontMPKLink81.RegisterUdzialProcent(reflect);
			this.data_vJest5.Register(reflect, "vJest5");
			this.tableDefZdarzMPKLink93.RegisterRok(reflect);
			this.tableDefZdarzMPKLink93.RegisterMies(reflect);
			this.tableDefZdarzMPKLink93.RegisterKRST(reflect);
			this.tableDefZdarzMPKLink93.RegisterNrInw(reflect);
			this.tableDefZdarzMPKLink93.RegisterNrKol(reflect);
			this.tableDefZdarzMPKLink93.RegisterGrZSKUP(reflect);
			this.tableDefZdarzMPKLink93.RegisterSyZdarzSKUP(reflect);
			this.tableDefZdarzMPKLink93.RegisterGrZNKUP(reflect);
			this.tableDefZdarzMPKLink93.RegisterSyZdarzNKUP(reflect);
			this.data_v_AktSyZak.Register(reflect, "v-AktSyZak");
			this.data_v_AktSyStan.Register(reflect, "v-AktSyStan");
			this.data_v_AktSyMod.Register(reflect, "v-AktSyMod");
			this.data_v_CenaCzSkl.Register(reflect, "v-CenaCzSkl");
			this.data_vJest6.Register(reflect, "vJest6");
			this.tableKaOpisLink110.RegisterRokS(reflect);
			this.tableKaOpisLink110.RegisterKRST(reflect);
			this.tableKaOpisLink110.RegisterNrInw(reflect);
			this.tableKaOpisLink110.RegisterPojazd(reflect);
			this.tableKaOpisLink110.RegisterUbezp(reflect);
			this.tableAMNKaSTra.RegisterDzZakup(reflect);
			this.tableAMNKaSTra.RegisterDzPrzych(reflect);
			this.tableAMNKaSTra.RegisterDzRozch(reflect);
			this.tableAMNKaSTra.RegisterWPBORR(reflect);
			this.tableAMNKaSTra.RegisterWPBOMM(reflect);
			this.tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
			this.tableAMNKaSTra.RegisterAmBilKorRR(reflect);
			this.tableAMNKaSTra.RegisterAmBilRozCzRR(reflect);
			this.tableAMNKaSTra.RegisterUmBORR(reflect);
			this.tableAMNKaSTra.RegisterUmBOMM(reflect);
			this.tableAMNKaSTra.RegisterUmBiezRR(reflect);
			this.tableAMNKaSTra.RegisterUmKorRR(reflect);
			this.tableAMNKaSTra.RegisterUmRozCzRR(reflect);
			this.tableAMNKaSTra.RegisterSyGoWy(reflect);
			this.tableAMNKaSTra.RegisterWskRozchCa(reflect);
			this.tableAMNKaSTra.RegisterRokProd(reflect);
			this.tableAMNKaSTra.RegisterMiesProd(reflect);
			this.tableAMNKaSTra.RegisterNrFabr(reflect);
			// The STOP value and the keyboard-label strings follow the same pattern as v-ZMIENNE
			// START. They come after all table fields, matching their position in
			// UnregisterUpdateHandlers and ResetDirty.
			reflect.Register("v-ZMIENNE STOP", null, typeof(string), delegate{return v_ZMIENNE_STOP;}, delegate(object val) {v_ZMIENNE_STOP = (string)val;}, delegate(object val) {field_v_ZMIENNE_STOP = (string)val;}, delegate{return isDirty_v_ZMIENNE_STOP;});
			reflect.Register("v-KL F10 Mies.", null, typeof(string), delegate{return v_KL_F10_Mies_;}, delegate(object val) {v_KL_F10_Mies_ = (string)val;}, delegate(object val) {field_v_KL_F10_Mies_ = (string)val;}, delegate{return isDirty_v_KL_F10_Mies_;});
			reflect.Register("v-KL F5 Definicja", null, typeof(string), delegate{return v_KL_F5_Definicja;}, delegate(object val) {v_KL_F5_Definicja = (string)val;}, delegate(object val) {field_v_KL_F5_Definicja = (string)val;}, delegate{return isDirty_v_KL_F5_Definicja;});
			reflect.Register("v-KL F6 Druk", null, typeof(string), delegate{return v_KL_F6_Druk;}, delegate(object val) {v_KL_F6_Druk = (string)val;}, delegate(object val) {field_v_KL_F6_Druk = (string)val;}, delegate{return isDirty_v_KL_F6_Druk;});
			reflect.Register("v-KL F7 Opis", null, typeof(string), delegate{return v_KL_F7_Opis;}, delegate(object val) {v_KL_F7_Opis = (string)val;}, delegate(object val) {field_v_KL_F7_Opis = (string)val;}, delegate{return isDirty_v_KL_F7_Opis;});
			reflect.Register("v-KL F8 Konta", null, typeof(string), delegate{return v_KL_F8_Konta;}, delegate(object val) {v_KL_F8_Konta = (string)val;}, delegate(object val) {field_v_KL_F8_Konta = (string)val;}, delegate{return isDirty_v_KL_F8_Konta;});
			reflect.Register("v-KL F9 Klucz", null, typeof(string), delegate{return v_KL_F9_Klucz;}, delegate(object val) {v_KL_F9_Klucz = (string)val;}, delegate(object val) {field_v_KL_F9_Klucz = (string)val;}, delegate{return isDirty_v_KL_F9_Klucz;});
			reflect.Register("v-KL SF7 Szuk", null, typeof(string), delegate{return v_KL_SF7_Szuk;}, delegate(object val) {v_KL_SF7_Szuk = (string)val;}, delegate(object val) {field_v_KL_SF7_Szuk = (string)val;}, delegate{return isDirty_v_KL_SF7_Szuk;});
			// This entry is typed bool, and both writers unbox with (bool)val. A null val throws
			// NullReferenceException and a boxed non-bool throws InvalidCastException, unlike the
			// string entries above, where null is simply stored.
			reflect.Register("vs -sa rekordy", null, typeof(bool), delegate{return vs_sa_rekordy;}, delegate(object val) {vs_sa_rekordy = (bool)val;}, delegate(object val) {field_vs_sa_rekordy = (bool)val;}, delegate{return isDirty_vs_sa_rekordy;});
		}

		/// <summary>
		/// Clears the dirty flag of each form-level value and holder object, then has each of the
		/// seven table objects clear its own flags through their ResetDirty methods.
		/// </summary>
		private void ResetDirty() {
			this.vJest1.isDirty_Tak_Nie_P = false;
			this.vJest2.isDirty_Tak_Nie_P = false;
			this.isDirty_v_ZMIENNE_START = false;
			this.vJest3.isDirty_Tak_Nie_P = false;
			this.vJest4.isDirty_Tak_Nie_P = false;
			this.vJest5.isDirty_Tak_Nie_P = false;
			// Holder objects use flag names from their own type (SY_zakladu_Z, Konto_anal_, Cena),
			// not the names of the form fields that contain them.
			this.v_AktSyZak.isDirty_SY_zakladu_Z = false;
			this.v_AktSyStan.isDirty_Konto_anal_ = false;
			this.v_AktSyMod.isDirty_Konto_anal_ = false;
			this.v_CenaCzSkl.isDirty_Cena = false;
			this.vJest6.isDirty_Tak_Nie_P = false;
			this.isDirty_v_ZMIENNE_STOP = false;
			this.isDirty_v_KL_F10_Mies_ = false;
			this.isDirty_v_KL_F5_Definicja = false;
			this.isDirty_v_KL_F6_Druk = false;
			this.isDirty_v_KL_F7_Opis = false;
			this.isDirty_v_KL_F8_Konta = false;
			this.isDirty_v_KL_F9_Klucz = false;
			this.isDirty_v_KL_SF7_Szuk = false;
			this.isDirty_vs_sa_rekordy = false;
			// In ResetData this runs after the tables are recreated, so these calls reach the new
			// table objects rather than the discarded ones.
			this.tableAMNKaSTra.ResetDirty();
			this.tableDokPrzerzLink1.ResetDirty();
			this.tableAMCzSklLink13.ResetDirty();
			this.tableKaOpisLink59.ResetDirty();
			this.tableDefKontMPKLink81.ResetDirty();
			this.tableDefZdarzMPKLink93.ResetDirty();
			this.tableKaOpisLink110.ResetDirty();
		}

		/// <summary>
		/// Returns the single Browse instance for parentControl. A new form is built when none
		/// exists, when Runtime.CheckParent returns true for the current and requested parents, or
		/// when the existing form is hidden; otherwise the visible form is re-enabled, given the
		/// new parent and reset. Example: the first call finds singleton null and constructs a
		/// form. A later call while that form is visible and CheckParent returns false reuses it
		/// with fresh data. If CheckParent returns true, the visible form is closed and replaced.
		/// </summary>
		public static Browse Provide(P_KaOpis_PRZEG parentControl) {
			if (object.ReferenceEquals(singleton, null) || KMPRuntime.Lang.Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible) {
				// Only a visible form is closed before replacement. A hidden one is dropped from
				// singleton without a Close call.
				if (!object.ReferenceEquals(singleton, null) && singleton.Visible) {
					singleton.Close();
				}
				singleton = new Browse(parentControl);
			} else {
				singleton.Enabled = true;
				// parent is assigned before ResetData runs, so everything ResetData reads through
				// this.parent, including the removal in UnregisterUpdateHandlers, sees the new
				// parentControl.
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Puts the form back into its starting state without building a new window. Handlers are
		/// removed while the old table objects are still referenced, then new table objects replace
		/// them and holders and form-level strings get initial values. Data sources are cleared,
		/// dirty flags reset and TableBrowse reset. Only then are handlers and field registrations
		/// made against the new objects.
		/// </summary>
		private void ResetData() {
			this.recordInitControl.Visible = true;
			// This must precede the assignments below: once a table field points at a new object,
			// the old object's subscriptions can no longer be reached through that field.
			this.UnregisterUpdateHandlers();
			// Tables are replaced with new instances rather than reset in place, so any state held
			// by the old objects is left behind with them.
			this.tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
			this.tableDokPrzerzLink1 = new RalsaDex.TableDokPrzerz();
			this.tableAMCzSklLink13 = new RalsaDex.TableAMCzSkl();
			this.tableKaOpisLink59 = new RalsaDex.TableKaOpis();
			this.tableDefKontMPKLink81 = new RalsaDex.TableDefKontMPK();
			this.tableDefZdarzMPKLink93 = new RalsaDex.TableDefZdarzMPK();
			// This is a second, independent TableKaOpis instance; it is not shared with
			// tableKaOpisLink59.
			this.tableKaOpisLink110 = new RalsaDex.TableKaOpis();
			// Holder objects are kept and Reset in place rather than recreated, so references to
			// them stay valid across the reset.
			this.vJest1.Reset();
			this.vJest2.Reset();
			// Form-level strings are written to their field_ members using
			// KMPRuntime.Lang.Language.ZeroStr, each paired with its own format argument (either a
			// literal or a format_ member). Writing the backing field skips the v_ members, and
			// the handlers are detached at this point in any case.
			this.field_v_ZMIENNE_START = KMPRuntime.Lang.Language.ZeroStr("", "X");
			this.vJest3.Reset();
			this.vJest4.Reset();
			this.vJest5.Reset();
			this.v_AktSyZak.Reset();
			this.v_AktSyStan.Reset();
			this.v_AktSyMod.Reset();
			this.v_CenaCzSkl.Reset();
			this.vJest6.Reset();
			this.field_v_ZMIENNE_STOP = KMPRuntime.Lang.Language.ZeroStr("", "X");
			this.field_v_KL_F10_Mies_ = KMPRuntime.Lang.Language.ZeroStr("", format_v_KL_F10_Mies_);
			this.field_v_KL_F5_Definicja = KMPRuntime.Lang.Language.ZeroStr("", format_v_KL_F5_Definicja);
			this.field_v_KL_F6_Druk = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
			this.field_v_KL_F7_Opis = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
			this.field_v_KL_F8_Konta = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
			this.field_v_KL_F9_Klucz = KMPRuntime.Lang.Language.ZeroStr("", format_v_KL_F9_Klucz);
			this.field_v_KL_SF7_Szuk = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
			this.field_vs_sa_rekordy = false;
			// Data source references for all seven tables are cleared, so nothing from the
			// previous use of the form remains referenced here.
			this.DataSourcetableAMNKaSTra = null;
			this.DataSource1tableDokPrzerz = null;
			this.DataSource13tableAMCzSkl = null;
			this.DataSource59tableKaOpis = null;
			this.DataSource81tableDefKontMPK = null;
			this.DataSource93tableDefZdarzMPK = null;
			this.DataSource110tableKaOpis = null;
			// This runs after every initial value is written, so the reset form starts with no
			// field marked dirty.
			this.ResetDirty();
			// parentTask is set before TableBrowse.ResetData, so that reset runs with the link
			// back to this form already in place.
			this.TableBrowse.parentTask = this;
			this.TableBrowse.ResetData();
			// Handler registration and RegisterFields come last, after the new tables exist and
			// dirty flags are clear, so both see the current table objects.
			this.RegisterUpdateHandlers();
			this.RegisterFields();
		}

	}
 }
