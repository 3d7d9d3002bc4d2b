/*
 * Detaches this form's handlers from the update events of its table, link-table and value objects,
 * and from its own handlerUpdate_ delegate members, with one removal per statement and no
 * branching. Most of these subscriptions lead to BindControls. A set of tableAMNKaSTra column
 * events instead lead to a dedicated Update_…TableAMNKaSTra method, and removing one of those must
 * name that same method. Every statement builds a new EventHandler to remove, which matches an
 * attached one because delegates compare equal by target object and method. The method takes no
 * arguments, returns nothing and only changes invocation lists.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W{
				public partial class Wydruk : System.Windows.Forms.Form {
							// UnregisterUpdateHandlers
							private void UnregisterUpdateHandlers() {
										// Reads tableAMNKaSTra directly, so it and every other
										// object whose event is touched below must already be
										// assigned. A null one throws NullReferenceException, and
										// the removals after it are skipped, leaving those
										// handlers attached.
										this.tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(this.BindControls);
										// Several events share BindControls as their handler. A
										// removal changes only the invocation list of the event it
										// names, so the other events still call BindControls until
										// their own line runs.
										this.tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
										// SyZak, SyStan and KRST lead to their own Update_ methods
										// rather than BindControls. Naming BindControls here
										// instead would not remove the Update_SyZakTableAMNKaSTra
										// subscription.
										this.tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.Update_SyZakTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(this.Update_SyStanTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);
										// If BindControls was attached to the same event twice,
										// one removal takes out only the last occurrence, and
										// BindControls still runs once each time the event is
										// raised.
										this.tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls);
										// NrInw is another column with a dedicated handler. Every
										// one of these methods fits EventHandler, so swapping
										// handler names in this list compiles without complaint
										// and simply leaves the intended subscription active.
										this.tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(this.BindControls);
										// From here the events belong to separate value objects,
										// each exposing its own eventUpdate_S_Kwota. The same
										// event name on different instances is a distinct
										// invocation list, so each object needs its own removal.
										this.v_WP_Brutto.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_UmNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_UmBiez_mc.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_UmBiez_rok.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_AmBil_mc.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_AmBil_rok.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_AmPod_mc.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_AmPod_rok.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_AmNKUP_mc.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_AmNKUP_rok.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										// handlerUpdate_v_Linijka_1 and _2 are members of this
										// form itself, so no other object has to exist for these
										// lines. For a plain delegate field or field-like event,
										// removing a delegate that is not in the list, or removing
										// from null, leaves the value unchanged rather than
										// throwing.
										this.handlerUpdate_v_Linijka_1 -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_Linijka_2 -= new EventHandler(this.BindControls);
										// The columns from WPBrutto to WskRozchCa mostly map to
										// per-column Update_ handlers. UlgaInwNarast and
										// DotacNKUPNarast are the exceptions and go to
										// BindControls.
										this.tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(this.Update_WPBruttoTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(this.Update_UmNarastTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new EventHandler(this.BindControls);
										this.tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new EventHandler(this.BindControls);
										// Each MM event and its RR counterpart are separate events
										// with separate handlers, so detaching one leaves the
										// other still subscribed.
										this.tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(this.Update_UmBiezMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(this.Update_UmKorMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(this.Update_UmBiezRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(this.Update_UmKorRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new EventHandler(this.Update_AmBilBiezMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmBilKorMM -= new EventHandler(this.Update_AmBilKorMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(this.Update_AmBilBiezRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(this.Update_AmBilKorRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new EventHandler(this.Update_AmPodBiezMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmPodKorMM -= new EventHandler(this.Update_AmPodKorMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler(this.Update_AmPodBiezRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler(this.Update_AmPodKorRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmNKUPMM -= new EventHandler(this.Update_AmNKUPMMTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_AmNKUPRR -= new EventHandler(this.Update_AmNKUPRRTableAMNKaSTra);
										this.tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(this.Update_WskRozchCaTableAMNKaSTra);
										// vs_Zaklad raises eventUpdate_SY_zakladu_Z, which is not
										// one of the SyZak events on the tables, so none of those
										// removals covers it.
										this.vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
										// The handlerUpdate_vs_ members belong to this form and
										// are removed the same way as the handlerUpdate_v_ ones,
										// without needing any other object to exist.
										this.handlerUpdate_vs_StanKoszt -= new EventHandler(this.BindControls);
										this.handlerUpdate_vs_Grupa -= new EventHandler(this.BindControls);
										this.handlerUpdate_vs_PodGrp -= new EventHandler(this.BindControls);
										this.handlerUpdate_vs_KRST -= new EventHandler(this.BindControls);
										// Three link tables follow. Their Rok, SyZak, SyStan, KRST
										// and NrInw events are distinct from the tableAMNKaSTra
										// events of the same names, and here all of them lead to
										// BindControls, even where the tableAMNKaSTra counterpart
										// has a dedicated handler.
										this.tableAMSZaklLink68.eventUpdate_Rok -= new EventHandler(this.BindControls);
										this.tableAMSZaklLink68.eventUpdate_SyZak -= new EventHandler(this.BindControls);
										this.tableAMSZaklLink68.eventUpdate_NaZak -= new EventHandler(this.BindControls);
										// tableAMStanKoszLink74 must be non-null for this group.
										// Its SyStan event is removed with BindControls, not with
										// Update_SyStanTableAMNKaSTra.
										this.tableAMStanKoszLink74.eventUpdate_Rok -= new EventHandler(this.BindControls);
										this.tableAMStanKoszLink74.eventUpdate_SyZak -= new EventHandler(this.BindControls);
										this.tableAMStanKoszLink74.eventUpdate_SyStan -= new EventHandler(this.BindControls);
										this.tableAMStanKoszLink74.eventUpdate_NaStan -= new EventHandler(this.BindControls);
										this.tableAMStanKoszLink74.eventUpdate_AdStan -= new EventHandler(this.BindControls);
										// tableAMSezonLink82's KRST and NrInw events likewise use
										// BindControls. Removing Update_KRSTTableAMNKaSTra or
										// Update_NrInwTableAMNKaSTra from them would leave the
										// BindControls subscription in place.
										this.tableAMSezonLink82.eventUpdate_Rok -= new EventHandler(this.BindControls);
										this.tableAMSezonLink82.eventUpdate_KRST -= new EventHandler(this.BindControls);
										this.tableAMSezonLink82.eventUpdate_NrInw -= new EventHandler(this.BindControls);
										this.tableAMSezonLink82.eventUpdate_IloMies -= new EventHandler(this.BindControls);
										// The handlerUpdate_v_N_ members are delegates on this
										// form. Each is a separate member, so every one needs its
										// own removal.
										this.handlerUpdate_v_N_Ramka_gora -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_1 -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_2 -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_3 -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_4 -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_Ramka_srodek -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_Ramka_gora_cyfer -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_Cyferki -= new EventHandler(this.BindControls);
										this.handlerUpdate_v_N_Ramka_dol -= new EventHandler(this.BindControls);
										// v_Ramka_Top, v_Ramka_Tresc and v_Ramka_Bottom and their
										// _1 counterparts each raise eventUpdate_Linia_wydruku.
										// The _1 objects are separate instances, so removing from
										// the unsuffixed ones does not detach them.
										this.v_Ramka_Top.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
										this.v_Ramka_Tresc.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
										this.v_Ramka_Bottom.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
										this.v_Ramka_Top_1.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
										this.v_Ramka_Tresc_1.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
										this.v_Ramka_Bottom_1.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
										// Groups of ten v_S_ objects follow, one group per suffix
										// (_KRST, _PodGrp, _Grp, _Stan, _Zakl, _Przed). Every
										// object's eventUpdate_S_Kwota is detached from
										// BindControls.
										this.v_S_WP_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmNar_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_mc_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_rok_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_mc_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_rok_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_mc_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_rok_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_mc_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_rok_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										// Field names in this group are not uniform:
										// v_S_UmBiez_rokPodGrp has no underscore before PodGrp,
										// while v_S_UmBiez_mc_PodGrp has one. Each line has to use
										// the member name exactly as declared.
										this.v_S_WP_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmNar_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_mc_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_rokPodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_mc_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_rokPodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_mc_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_rokPodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_mc_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_rokPodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_WP_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmNar_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_mc_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_rok_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_mc_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_rok_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_mc_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_rok_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_mc_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_rok_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_WP_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmNar_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_mc_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_rok_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_mc_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_rok_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_mc_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_rok_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_mc_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_rok_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										// In the _Zakl group the third and fourth objects are
										// named v_S_AmBiez_…, where the other groups use
										// v_S_UmBiez_…, and these lines refer to the fields
										// carrying those names.
										this.v_S_WP_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmNar_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBiez_mc_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBiez_rok_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_mc_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_rok_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_mc_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_rok_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_mc_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_rok_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										// Each removal is independent of the others, so reordering
										// these lines changes nothing unless one of them throws,
										// in which case later lines are not reached.
										this.v_S_WP_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmNar_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_mc_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_UmBiez_rok_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_mc_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmBil_rok_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_mc_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmPod_rok_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_mc_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										this.v_S_AmNKUP_rok_Przed.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
										// handlerUpdate_v_jest_w_opcji is another delegate member
										// of this form, detached like the other handlerUpdate_
										// members.
										this.handlerUpdate_v_jest_w_opcji -= new EventHandler(this.BindControls);
										// The event sits one level deeper here:
										// tableROB_OpcjeLink174 and its KRST member must both be
										// non-null, because KRST is read before eventUpdate_KRST
										// is touched.
										this.tableROB_OpcjeLink174.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
										// NrInw under the same link table raises
										// eventUpdate_S_Indeks, so this removal targets that event
										// rather than any eventUpdate_NrInw. It is the last
										// detachment, after which the method returns.
										this.tableROB_OpcjeLink174.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
							}
				}
}
