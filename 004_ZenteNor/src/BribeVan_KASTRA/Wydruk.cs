/*
 * Connects the form to change notifications from the record objects it displays, so that an edit
 * to any watched field refreshes what the form shows. RegisterUpdateHandlers attaches a handler to
 * each watched update event, and UnregisterUpdateHandlers detaches the same handlers from the same
 * events, line for line, 139 in each. Most events go to BindControls, which refreshes the whole
 * display. Some key fields instead go to their own Update_ handlers: NrKol and the three Part
 * fields of tableDokPrzerzLink0, and KRST, NrInw, Rok, Miesiac, SyZak, SyStan, SyMod, WPBrutto and
 * UmNarast of tableAMNKaSTra. Call the two methods as a pair, once each. A second Register before
 * an Unregister attaches every handler twice, so each change then runs it twice.
 */
using System;
using RalsaDex;





namespace BribeVan_KASTRA
{
	public partial class Wydruk : System.Windows.Forms.Form
	{

		/// <summary>
		/// Attaches handlers with +=. Every record field used here must already hold an object.
		/// Reading an event through a null field throws NullReferenceException, and then none of
		/// the later lines run, so the form ends up only partly subscribed. Each event gets exactly
		/// one handler from this method, so the order of the lines does not change what runs. A
		/// field added here needs a matching line in UnregisterUpdateHandlers with the same event
		/// and the same handler method.
		/// </summary>
		private void RegisterUpdateHandlers() {
		
			// tableDokPrzerzLink0 exposes each field as its own object with its own event, so the
			// subscription goes through Rok, Mc, NrInw and so on. The handler is attached to the
			// object a field holds at this moment. If that object is later replaced, the new one
			// carries no subscription, and the later -= reaches the new object rather than the old
			// one.
			tableDokPrzerzLink0.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableDokPrzerzLink0.Mc.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableDokPrzerzLink0.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
			// NrKol and the three Part fields go to their own handlers instead of BindControls.
			// The whitespace before the closing parenthesis has no effect.
			tableDokPrzerzLink0.NrKol.eventUpdate_Nr_kolejny += new EventHandler(Update_NrKolTableDokPrzerzLink0	);
			tableDokPrzerzLink0.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_PartSyZakTableDokPrzerzLink0	);
			// PartSyStan and PartSyMod raise an event with the same name, eventUpdate_Konto_anal_,
			// but they are separate objects, so each gets its own handler.
			tableDokPrzerzLink0.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_PartSyStanTableDokPrzerzLink0	);
			tableDokPrzerzLink0.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_PartSyModTableDokPrzerzLink0	);
			
			
			// tableAMNKaSTra raises one event per field directly on the record. KRST and NrInw are
			// the first two, and each goes to its own handler.
			tableAMNKaSTra.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMNKaSTra);
			// handlerUpdate_v_ZMIENNE_START and the other handlerUpdate_ members are reached
			// directly as members of this class rather than through a record. They follow the same
			// pairing rule with UnregisterUpdateHandlers.
			handlerUpdate_v_ZMIENNE_START += new EventHandler(BindControls);
			// Nazwa only needs the display refreshed, so it goes straight to BindControls.
			tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
			// Rok and Miesiac of tableAMNKaSTra go to their own handlers, unlike the same-named
			// events of the linked tables further down, which all refresh through BindControls.
			tableAMNKaSTra.eventUpdate_Rok += new EventHandler(Update_RokTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(Update_MiesiacTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			// SyZak, SyStan and SyMod each get their own handler. Their counterparts v_AktSyZak,
			// v_AktSyStan and v_AktSyMod further down only rebind.
			tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(Update_SyStanTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyMod += new EventHandler(Update_SyModTableAMNKaSTra);
			// WPBrutto has its own handler. The other WP fields around it, in both the RR and MM
			// groups, only rebind.
			tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(Update_WPBruttoTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozCzRR += new EventHandler(BindControls);
			// UmNarast is the last tableAMNKaSTra field with its own handler. Every tableAMNKaSTra
			// event from here to the end of the method goes to BindControls.
			tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(Update_UmNarastTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozCzRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozCzMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozCzMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_RachBilPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaUstBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaUstPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_OdpisBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_OdpisPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBORR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBORR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilNarast += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodKorMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodNarast += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNRozCzRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNRozCzMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwNarast += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyDost += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyDotacji += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzZakup += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzPrzych += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzRozch += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_RokProd += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MiesProd += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_NrFabr += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_IloCzSkl += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_IloKontMPK += new EventHandler(BindControls);
			// v_netto and v_stopa_zuzycia are separate objects placed between tableAMNKaSTra
			// fields. Their events are named after the kind of value they hold, S_Kwota and
			// S_Procent, rather than after a record field.
			v_netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_stopa_zuzycia.eventUpdate_S_Procent += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskPrzerzutu += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskLaczenia += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskPodzialu += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPrzeceny += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskZmianKRST += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskModerniz += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SumaIloCzSkl += new EventHandler(BindControls);
			// v_AktSyStan and v_AktSyMod share the event name eventUpdate_Konto_anal_ with
			// PartSyStan and PartSyMod, yet here both rebind.
			v_AktSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			v_AktSyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			v_AktSyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			// This is the counterpart of the START member attached above. Both rebind the display.
			handlerUpdate_v_ZMIENNE_STOP += new EventHandler(BindControls);
			// vs_Zaklad is an object with its own event, while the vs_ entries after it are
			// members of this form and need no record to reach them.
			vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			handlerUpdate_vs_StanKoszt += new EventHandler(BindControls);
			handlerUpdate_vs_Grupa += new EventHandler(BindControls);
			handlerUpdate_vs_PodGrp += new EventHandler(BindControls);
			handlerUpdate_vs_KRST += new EventHandler(BindControls);
			// Every field event of these three linked tables, tableAMSZaklLink125,
			// tableAMStanKoszLink131 and tableAMSezonLink139, goes to BindControls. None of them
			// has a dedicated handler.
			tableAMSZaklLink125.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSZaklLink125.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSZaklLink125.eventUpdate_NaZak += new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_NaStan += new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_AdStan += new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_IloMies += new EventHandler(BindControls);
			// These six form members are attached directly on this instance, so they cannot throw
			// for a null record.
			handlerUpdate_v_linia += new EventHandler(BindControls);
			handlerUpdate_v_podsumowanie += new EventHandler(BindControls);
			handlerUpdate_v_linia_TOP_Ramka += new EventHandler(BindControls);
			handlerUpdate_v_linia_srodek_Ramka += new EventHandler(BindControls);
			handlerUpdate_v_linia_BOTTOM_Ramka += new EventHandler(BindControls);
			handlerUpdate_v_jest_w_opcji += new EventHandler(BindControls);
			// tableROB_OpcjeLink153 is reached through field objects, like tableDokPrzerzLink0, so
			// the warning about replaced objects applies here as well.
			tableROB_OpcjeLink153.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableROB_OpcjeLink153.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		
		}

		/// <summary>
		/// Detaches what RegisterUpdateHandlers attached. Each -= builds a new EventHandler, and
		/// this still works because delegates compare equal when they have the same target and
		/// method. A fresh delegate for BindControls on this form therefore matches the one added
		/// earlier. Each -= removes only one occurrence, so after two registrations one call here
		/// leaves a copy attached. For a plain delegate member, removing a handler that is not
		/// attached leaves it unchanged.
		/// </summary>
		private void UnregisterUpdateHandlers() {

			// The lines follow the same order as in RegisterUpdateHandlers so the two lists are
			// easy to compare. Removal itself does not depend on the order.
			tableDokPrzerzLink0.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableDokPrzerzLink0.Mc.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableDokPrzerzLink0.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			// The handler named here has to be the dedicated method used at registration. Passing
			// BindControls instead would remove nothing and leave Update_NrKolTableDokPrzerzLink0
			// attached.
			tableDokPrzerzLink0.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(Update_NrKolTableDokPrzerzLink0	);
			tableDokPrzerzLink0.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_PartSyZakTableDokPrzerzLink0	);
			tableDokPrzerzLink0.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_PartSyStanTableDokPrzerzLink0	);
			tableDokPrzerzLink0.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_PartSyModTableDokPrzerzLink0	);
			
			
			// Like the lines above, the KRST, NrInw, Rok, Miesiac, Sy, WPBrutto and UmNarast lines
			// in this block name their dedicated handlers, not BindControls.
			tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMNKaSTra);
			// This removes the handler from a member of the form itself, matching the START line
			// in RegisterUpdateHandlers.
			handlerUpdate_v_ZMIENNE_START -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(Update_RokTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(Update_MiesiacTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(Update_SyStanTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyMod -= new EventHandler(Update_SyModTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(Update_WPBruttoTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozCzRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(Update_UmNarastTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozCzRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozCzMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozCzMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_RachBilPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaUstBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaUstPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_OdpisBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_OdpisPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBORR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBORR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilNarast -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodKorMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNRozCzRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNRozCzMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyDost -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyDotacji -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzZakup -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzPrzych -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzRozch -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_RokProd -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MiesProd -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_NrFabr -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_IloCzSkl -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_IloKontMPK -= new EventHandler(BindControls);
			// The same null rule holds here. If v_netto or v_stopa_zuzycia holds no object, the
			// member access throws, and the removals after it do not run.
			v_netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_stopa_zuzycia.eventUpdate_S_Procent -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskPrzerzutu -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskLaczenia -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskPodzialu -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPrzeceny -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskZmianKRST -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskModerniz -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SumaIloCzSkl -= new EventHandler(BindControls);
			v_AktSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			v_AktSyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			v_AktSyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			// This detaches the STOP member's handler, pairing with its registration.
			handlerUpdate_v_ZMIENNE_STOP -= new EventHandler(BindControls);
			vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			handlerUpdate_vs_StanKoszt -= new EventHandler(BindControls);
			handlerUpdate_vs_Grupa -= new EventHandler(BindControls);
			handlerUpdate_vs_PodGrp -= new EventHandler(BindControls);
			handlerUpdate_vs_KRST -= new EventHandler(BindControls);
			tableAMSZaklLink125.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSZaklLink125.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSZaklLink125.eventUpdate_NaZak -= new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_NaStan -= new EventHandler(BindControls);
			tableAMStanKoszLink131.eventUpdate_AdStan -= new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMSezonLink139.eventUpdate_IloMies -= new EventHandler(BindControls);
			handlerUpdate_v_linia -= new EventHandler(BindControls);
			handlerUpdate_v_podsumowanie -= new EventHandler(BindControls);
			handlerUpdate_v_linia_TOP_Ramka -= new EventHandler(BindControls);
			handlerUpdate_v_linia_srodek_Ramka -= new EventHandler(BindControls);
			handlerUpdate_v_linia_BOTTOM_Ramka -= new EventHandler(BindControls);
			handlerUpdate_v_jest_w_opcji -= new EventHandler(BindControls);
			// These last two removals reach the KRST and NrInw objects currently held by
			// tableROB_OpcjeLink153, which must be the same ones present at registration for the
			// handlers to come off.
			tableROB_OpcjeLink153.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableROB_OpcjeLink153.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);

		}
		
		
	}
}
