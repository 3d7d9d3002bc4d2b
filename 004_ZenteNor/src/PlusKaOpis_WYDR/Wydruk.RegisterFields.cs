/*
 * Wires this form's data members into a KMPRuntime field stack and detaches this form's handlers
 * from the update events those members raise. RegisterFields builds a fresh FieldStack in reflect
 * and adds every field to it: fields owned by table objects are added through each table's own
 * Register method, and form-level variables are added inline with getter, setter, raw-field setter
 * and dirty-check delegates. UnregisterUpdateHandlers walks a matching list of update events,
 * mostly in the same order. It removes BindControls or a field-specific Update_ handler from each
 * event, so those changes stop driving the form's controls. The two methods share the table
 * objects and the form-level variables declared in other parts of this partial class.
 */
using System;
using System.Windows.Forms;

namespace ZenteNor.PlusKaOpis_WYDR
{
	public partial class Wydruk: Form
	{
		/// <summary>
		/// Removes this form's handlers from every update event it listens to. Each line builds a
		/// new EventHandler for the same instance method, and delegate removal matches on target
		/// and method, so it cancels an earlier subscription made with this.BindControls or the
		/// named Update_ method. If no such subscription exists, or the event has no subscribers,
		/// the removal does nothing and throws nothing, so calling this more than once is harmless.
		/// Most events feed BindControls, which refreshes bound controls. A few fields use their
		/// own Update_ handler instead, and each of those must be removed with that same handler or
		/// it stays attached.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// The first three events belong to member objects of tableDokPrzerzLink0 (Rok, Mc,
			// NrInw), not to the table itself. The event name comes from the member's own type,
			// which is why Mc raises eventUpdate_Miesiac and NrInw raises eventUpdate_S_Indeks.
			tableDokPrzerzLink0.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableDokPrzerzLink0.Mc.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableDokPrzerzLink0.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			// From here these fields use dedicated Update_ handlers rather than BindControls, so
			// removing BindControls alone would leave them subscribed.
			tableDokPrzerzLink0.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(this.Update_NrKolTableDokPrzerzLink0);
			tableDokPrzerzLink0.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.Update_PartSyZakTableDokPrzerzLink0);
			tableDokPrzerzLink0.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.Update_PartSyStanTableDokPrzerzLink0);
			tableDokPrzerzLink0.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(this.Update_PartSyModTableDokPrzerzLink0);
			// This tableAMNKaSTra event sits among the link-table entries because the list follows
			// the field registration order in RegisterFields, where RegisterIloCzSkl also comes
			// right after the tableDokPrzerzLink0 fields.
			tableAMNKaSTra.eventUpdate_IloCzSkl -= new EventHandler(this.Update_IloCzSklTableAMNKaSTra);
			tableAMCzSklLink11.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMCzSklLink11.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableAMCzSklLink11.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableAMCzSklLink11.eventUpdate_NrInw -= new EventHandler(this.BindControls);
			tableAMCzSklLink11.eventUpdate_Ilo -= new EventHandler(this.Update_IloTableAMCzSklLink11);
			tableAMCzSklLink11.eventUpdate_NrCzSkl -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMNKaSTra);
			// A form-level event with no table prefix; it pairs with the inline "v-ZMIENNE START"
			// registration below.
			eventUpdate_v_ZMIENNE_START -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
			// Rok, Miesiac, SyZak, SyStan, SyMod, WPBrutto, KRST and NrInw on tableAMNKaSTra each
			// have their own Update_ handler, unlike the surrounding BindControls fields.
			tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(this.Update_RokTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(this.Update_MiesiacTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(this.Update_SyStanTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyMod -= new EventHandler(this.Update_SyModTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(this.Update_WPBruttoTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_RachBilPod -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_StopaUstBil -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_StopaUstPod -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(this.BindControls);
			// On tableKaOpisLink63 the key and description parts (RokS, KRST, NrInw, Opis1 and the
			// rest) are member objects with their own events, while DzInw through Pojemnosc are
			// events on the table itself. The same split is seen for tableDefKontMPKLink84 and
			// tableDefZdarzMPKLink95 below.
			tableKaOpisLink63.RokS.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableKaOpisLink63.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableKaOpisLink63.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Opis1.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Opis2.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Opis3.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Wymiar.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Konstrukcja.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Inwent.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Wyposaz1.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.Wyposaz2.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_DzInw -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_DzPrzec -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_WPPrzedPrzec -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_UDPrzedPrzec -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_Pow -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_Kub -= new EventHandler(this.BindControls);
			tableKaOpisLink63.eventUpdate_Pojemnosc -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.NrKol.eventUpdate_Numer -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.eventUpdate_MPKSKUP -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.eventUpdate_MPKNSKUP -= new EventHandler(this.BindControls);
			tableDefKontMPKLink84.eventUpdate_UdzialProcent -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.NrKol.eventUpdate_Numer -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.GrZSKUP.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.GrZNKUP.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
			tableDefZdarzMPKLink95.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
			// These four events are on the v_ objects, while RegisterFields registers the matching
			// data_v_ objects; both lists use the same names and order.
			v_AktSyZAk.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			v_AktSyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			v_AktSyMod.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			v_Cena_cz_sklad.eventUpdate_Cena -= new EventHandler(this.BindControls);
			tableKaOpisLink110.RokS.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableKaOpisLink110.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableKaOpisLink110.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			tableKaOpisLink110.Pojazd.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableKaOpisLink110.Ubezp.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DzZakup -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DzPrzych -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DzRozch -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilRozCzRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmRozCzRR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_RokProd -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_MiesProd -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_NrFabr -= new EventHandler(this.BindControls);
			// Form-level event paired with the inline "v-ZMIENNE STOP" registration.
			eventUpdate_v_ZMIENNE_STOP -= new EventHandler(this.BindControls);
			vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			// The vs_ events for StanKoszt, Grupa, PodGrp and KRST are the form's own, matching
			// their inline long registrations, whereas vs_Zaklad's event comes from its member
			// object.
			eventUpdate_vs_StanKoszt -= new EventHandler(this.BindControls);
			eventUpdate_vs_Grupa -= new EventHandler(this.BindControls);
			eventUpdate_vs_PodGrp -= new EventHandler(this.BindControls);
			eventUpdate_vs_KRST -= new EventHandler(this.BindControls);
			tableAMSZaklLink143.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMSZaklLink143.eventUpdate_SyZak -= new EventHandler(this.BindControls);
			tableAMSZaklLink143.eventUpdate_NaZak -= new EventHandler(this.BindControls);
			tableAMStanKoszLink149.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMStanKoszLink149.eventUpdate_SyZak -= new EventHandler(this.BindControls);
			tableAMStanKoszLink149.eventUpdate_SyStan -= new EventHandler(this.BindControls);
			tableAMStanKoszLink149.eventUpdate_NaStan -= new EventHandler(this.BindControls);
			tableAMStanKoszLink149.eventUpdate_AdStan -= new EventHandler(this.BindControls);
			tableAMSezonLink157.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMSezonLink157.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableAMSezonLink157.eventUpdate_NrInw -= new EventHandler(this.BindControls);
			tableAMSezonLink157.eventUpdate_IloMies -= new EventHandler(this.BindControls);
			// The string line and frame variables and the bool option flag are all form-level, so
			// their events are raised by the form itself.
			eventUpdate_v_linia -= new EventHandler(this.BindControls);
			eventUpdate_v_podsumowanie -= new EventHandler(this.BindControls);
			eventUpdate_v_linia_TOP_Ramka -= new EventHandler(this.BindControls);
			eventUpdate_v_linia_srodek_Ramka -= new EventHandler(this.BindControls);
			eventUpdate_v_linia_BOTTOM_Ramka -= new EventHandler(this.BindControls);
			eventUpdate_v_jest_w_opcji -= new EventHandler(this.BindControls);
			// Last entries, matching the final two registrations for tableROB_OpcjeLink171.
			tableROB_OpcjeLink171.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableROB_OpcjeLink171.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
		}
		
		/// <summary>
		/// Builds the field registry the runtime uses to reach this form's data by name. A table
		/// field is added through that table's Register method, and a form-level variable is added
		/// by an inline Register call. Each call passes the registered name, a null second argument
		/// and the value type. It then passes four delegates: read the value, write it through the
		/// normal member, write the backing field_ directly, and report the isDirty_ flag.
		/// </summary>
		private void RegisterFields()
		{
			// Every call replaces reflect with a new stack built on this form. Registrations made
			// by an earlier call are dropped, and the Register calls below must run again against
			// the new instance.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);

			// Fields are added in a fixed order, table by table, and UnregisterUpdateHandlers uses
			// the same order. If a field is added here, its update event belongs in that list too.
			tableDokPrzerzLink0.RegisterRok(reflect);
			tableDokPrzerzLink0.RegisterMc(reflect);
			tableDokPrzerzLink0.RegisterNrInw(reflect);
			tableDokPrzerzLink0.RegisterNrKol(reflect);
			tableDokPrzerzLink0.RegisterPartSyZak(reflect);
			tableDokPrzerzLink0.RegisterPartSyStan(reflect);
			tableDokPrzerzLink0.RegisterPartSyMod(reflect);
			tableAMNKaSTra.RegisterIloCzSkl(reflect);
			tableAMCzSklLink11.RegisterRok(reflect);
			tableAMCzSklLink11.RegisterMiesiac(reflect);
			tableAMCzSklLink11.RegisterKRST(reflect);
			tableAMCzSklLink11.RegisterNrInw(reflect);
			tableAMCzSklLink11.RegisterIlo(reflect);
			tableAMCzSklLink11.RegisterNrCzSkl(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			// The four delegates close over this form. Reads and writes through the stack
			// therefore act on the live form fields, not on copies taken at registration time.
			reflect.Register("v-ZMIENNE START", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_ZMIENNE_START;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					// The normal setter assigns v_ZMIENNE_START. The unboxing cast throws
					// InvalidCastException if the value is not a string, but null passes through
					// because string is a reference type.
					v_ZMIENNE_START = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					// The second setter writes field_v_ZMIENNE_START directly. It bypasses
					// whatever assigning v_ZMIENNE_START does, so the runtime can load a value
					// without going through that member.
					field_v_ZMIENNE_START = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					// Reports isDirty_v_ZMIENNE_START as it is at the moment of the call. The flag
					// is read only here and is never set or cleared in this method.
					return isDirty_v_ZMIENNE_START;
				}
			);
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterSyMod(reflect);
			tableAMNKaSTra.RegisterWPBrutto(reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			tableAMNKaSTra.RegisterUmNarast(reflect);
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			tableAMNKaSTra.RegisterLiczUmAm(reflect);
			tableAMNKaSTra.RegisterRachBilPod(reflect);
			tableAMNKaSTra.RegisterMetodaBil(reflect);
			tableAMNKaSTra.RegisterMetodaPod(reflect);
			tableAMNKaSTra.RegisterStopaUstBil(reflect);
			tableAMNKaSTra.RegisterStopaUstPod(reflect);
			tableAMNKaSTra.RegisterStopaBil(reflect);
			tableAMNKaSTra.RegisterStopaPod(reflect);
			tableAMNKaSTra.RegisterWspPodwBil(reflect);
			tableAMNKaSTra.RegisterWspPodwPod(reflect);
			tableAMNKaSTra.RegisterWspSkupNskup(reflect);
			tableAMNKaSTra.RegisterBlokadaBil(reflect);
			tableAMNKaSTra.RegisterBlokadaPod(reflect);
			tableAMNKaSTra.RegisterSezon(reflect);
			tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
			tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			tableKaOpisLink63.RegisterRokS(reflect);
			tableKaOpisLink63.RegisterKRST(reflect);
			tableKaOpisLink63.RegisterNrInw(reflect);
			tableKaOpisLink63.RegisterOpis1(reflect);
			tableKaOpisLink63.RegisterOpis2(reflect);
			tableKaOpisLink63.RegisterOpis3(reflect);
			tableKaOpisLink63.RegisterWymiar(reflect);
			tableKaOpisLink63.RegisterKonstrukcja(reflect);
			tableKaOpisLink63.RegisterInwent(reflect);
			tableKaOpisLink63.RegisterWyposaz1(reflect);
			tableKaOpisLink63.RegisterWyposaz2(reflect);
			tableKaOpisLink63.RegisterDzInw(reflect);
			tableKaOpisLink63.RegisterDzPrzec(reflect);
			tableKaOpisLink63.RegisterWPPrzedPrzec(reflect);
			tableKaOpisLink63.RegisterUDPrzedPrzec(reflect);
			tableKaOpisLink63.RegisterPow(reflect);
			tableKaOpisLink63.RegisterKub(reflect);
			tableKaOpisLink63.RegisterPojemnosc(reflect);
			tableDefKontMPKLink84.RegisterRok(reflect);
			tableDefKontMPKLink84.RegisterMies(reflect);
			tableDefKontMPKLink84.RegisterKRST(reflect);
			tableDefKontMPKLink84.RegisterNrInw(reflect);
			tableDefKontMPKLink84.RegisterNrKol(reflect);
			tableDefKontMPKLink84.RegisterMPKSKUP(reflect);
			tableDefKontMPKLink84.RegisterMPKNSKUP(reflect);
			tableDefKontMPKLink84.RegisterUdzialProcent(reflect);
			tableDefZdarzMPKLink95.RegisterRok(reflect);
			tableDefZdarzMPKLink95.RegisterMies(reflect);
			tableDefZdarzMPKLink95.RegisterKRST(reflect);
			tableDefZdarzMPKLink95.RegisterNrInw(reflect);
			tableDefZdarzMPKLink95.RegisterNrKol(reflect);
			tableDefZdarzMPKLink95.RegisterGrZSKUP(reflect);
			tableDefZdarzMPKLink95.RegisterSyZdarzSKUP(reflect);
			tableDefZdarzMPKLink95.RegisterGrZNKUP(reflect);
			tableDefZdarzMPKLink95.RegisterSyZdarzNKUP(reflect);
			// Fields held in data_ holder objects register themselves. The name given here is the
			// registered name, for example "v-Cena cz.sklad" with its dot and space.
			data_v_AktSyZAk.Register(reflect, "v-AktSyZAk");
			data_v_AktSyStan.Register(reflect, "v-AktSyStan");
			data_v_AktSyMod.Register(reflect, "v-AktSyMod");
			data_v_Cena_cz_sklad.Register(reflect, "v-Cena cz.sklad");
			tableKaOpisLink110.RegisterRokS(reflect);
			tableKaOpisLink110.RegisterKRST(reflect);
			tableKaOpisLink110.RegisterNrInw(reflect);
			tableKaOpisLink110.RegisterPojazd(reflect);
			tableKaOpisLink110.RegisterUbezp(reflect);
			tableAMNKaSTra.RegisterDzZakup(reflect);
			tableAMNKaSTra.RegisterDzPrzych(reflect);
			tableAMNKaSTra.RegisterDzRozch(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTra.RegisterAmBilKorRR(reflect);
			tableAMNKaSTra.RegisterAmBilRozCzRR(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterUmBiezRR(reflect);
			tableAMNKaSTra.RegisterUmKorRR(reflect);
			tableAMNKaSTra.RegisterUmRozCzRR(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterWskRozchCa(reflect);
			tableAMNKaSTra.RegisterRokProd(reflect);
			tableAMNKaSTra.RegisterMiesProd(reflect);
			tableAMNKaSTra.RegisterNrFabr(reflect);
			// Same four-delegate pattern as "v-ZMIENNE START", for the matching stop variable.
			reflect.Register("v-ZMIENNE STOP", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_ZMIENNE_STOP;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_ZMIENNE_STOP = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_ZMIENNE_STOP = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_ZMIENNE_STOP;
				}
			);
			data_vs_Zaklad.Register(reflect, "vs-Zaklad");
			// For typeof(long) fields both setters unbox with (long). A null value throws
			// NullReferenceException, and a boxed int throws InvalidCastException even when its
			// number fits. For example, passing (object)5 fails, while passing (object)5L is
			// stored as 5.
			reflect.Register("vs-StanKoszt", null, typeof(long), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return vs_StanKoszt;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					vs_StanKoszt = (long) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_vs_StanKoszt = (long) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_vs_StanKoszt;
				}
			);
			// vs-Grupa follows the vs-StanKoszt pattern: a long value, a direct field_ setter and
			// an isDirty_ flag.
			reflect.Register("vs-Grupa", null, typeof(long), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return vs_Grupa;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					vs_Grupa = (long) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_vs_Grupa = (long) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_vs_Grupa;
				}
			);
			// vs-PodGrp has the same long unboxing rule, so callers must supply a boxed long.
			reflect.Register("vs-PodGrp", null, typeof(long), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return vs_PodGrp;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					vs_PodGrp = (long) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_vs_PodGrp = (long) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_vs_PodGrp;
				}
			);
			// vs-KRST is the last of the four form-level long values that sit between the
			// vs-Zaklad holder and the table registrations below.
			reflect.Register("vs-KRST", null, typeof(long), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return vs_KRST;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					vs_KRST = (long) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_vs_KRST = (long) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_vs_KRST;
				}
			);
			// Fields of tableAMSZaklLink143, tableAMStanKoszLink149 and tableAMSezonLink157 are
			// registered by their tables, and each has a matching BindControls removal.
			tableAMSZaklLink143.RegisterRok(reflect);
			tableAMSZaklLink143.RegisterSyZak(reflect);
			tableAMSZaklLink143.RegisterNaZak(reflect);
			tableAMStanKoszLink149.RegisterRok(reflect);
			tableAMStanKoszLink149.RegisterSyZak(reflect);
			tableAMStanKoszLink149.RegisterSyStan(reflect);
			tableAMStanKoszLink149.RegisterNaStan(reflect);
			tableAMStanKoszLink149.RegisterAdStan(reflect);
			tableAMSezonLink157.RegisterRok(reflect);
			tableAMSezonLink157.RegisterKRST(reflect);
			tableAMSezonLink157.RegisterNrInw(reflect);
			tableAMSezonLink157.RegisterIloMies(reflect);
			// The string line variables for v-linia and v-podsumowanie follow the same pattern,
			// and a null string is accepted by both setters.
			reflect.Register("v-linia", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_linia;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_linia = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_linia = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_linia;
				}
			);
			reflect.Register("v-podsumowanie", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_podsumowanie;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_podsumowanie = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_podsumowanie = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_podsumowanie;
				}
			);
			// The registered name is passed exactly as written, including the run of spaces
			// between TOP and Ramka. It differs from "v-linia srodek Ramka" and "v-linia BOTTOM
			// Ramka" below, so any change in spacing changes the name.
			reflect.Register("v-linia TOP    Ramka", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_linia_TOP_Ramka;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_linia_TOP_Ramka = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_linia_TOP_Ramka = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_linia_TOP_Ramka;
				}
			);
			reflect.Register("v-linia srodek Ramka", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_linia_srodek_Ramka;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_linia_srodek_Ramka = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_linia_srodek_Ramka = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_linia_srodek_Ramka;
				}
			);
			reflect.Register("v-linia BOTTOM Ramka", null, typeof(string), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_linia_BOTTOM_Ramka;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_linia_BOTTOM_Ramka = (string) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_linia_BOTTOM_Ramka = (string) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_linia_BOTTOM_Ramka;
				}
			);
			// The only bool field. Both setters unbox with (bool), so null or a value of another
			// type throws instead of being stored as false.
			reflect.Register("v-jest w opcji", null, typeof(bool), 
				(KMPRuntime.Lang.FieldStack.GetValue) delegate(){
					return v_jest_w_opcji;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val){
					v_jest_w_opcji = (bool) val;
				},
				(KMPRuntime.Lang.FieldStack.SetValue) delegate(object val) {
					field_v_jest_w_opcji = (bool) val;
				}, (KMPRuntime.Lang.FieldStack.IsDirty) delegate(){
					return isDirty_v_jest_w_opcji;
				}
			);
			// The final registrations add the KRST and NrInw key members of tableROB_OpcjeLink171
			// and close the list.
			tableROB_OpcjeLink171.RegisterKRST(reflect);
			tableROB_OpcjeLink171.RegisterNrInw(reflect);
		}
	}
}
