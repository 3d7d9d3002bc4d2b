/*
 * Keeps the form's displayed data in step with its data objects by subscribing form methods to
 * their update events and later detaching them. RegisterUpdateHandlers attaches one handler per
 * event. Most go to BindControls, while a handful of specific fields on tableROB_Ubezpieczenia and
 * tableAMNKaSTraLink37 go to dedicated Update_ methods. UnregisterUpdateHandlers removes exactly
 * the same pairs in the same order. The two lists form a contract: every subscription added in one
 * must be removed in the other, and each register call should be balanced by one unregister call.
 * Both methods read the same fields, so those fields must refer to the same objects at both times.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public partial class Wydruk : System.Windows.Forms.Form
	{
		#region (Metoda) RegisterUpdateHandlers
		/// <summary>
		/// Subscribes the form to every update event it reacts to. Nothing here guards against a
		/// second call. Calling it twice attaches each handler twice, so one raised event runs
		/// BindControls or the Update_ method twice, and one later UnregisterUpdateHandlers call
		/// removes only one copy of each. The tables, their nested members (SyZak, SyStan, SyMod,
		/// KRST, NrInw, SyRoUb, SyGrUb, RodzCesji) and every v_ and vs_ object must already be
		/// non-null. A null part way through throws NullReferenceException and leaves the
		/// subscriptions made so far attached.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// The first five subscriptions go to dedicated handlers on sub-objects of
			// tableROB_Ubezpieczenia rather than to BindControls. SyZak is hooked through
			// eventUpdate_Konto_synt_, while SyStan and SyMod use eventUpdate_Konto_anal_.
			// UnregisterUpdateHandlers must name these same events for removal to match.
			tableROB_Ubezpieczenia.SyZak.eventUpdate_Konto_synt_ += new System.EventHandler(Update_SyZakTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(Update_SyStanTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(Update_SyModTableROB_Ubezpieczenia);
			// The handler is attached to whatever object the KRST or NrInw property returns at
			// this moment. If the property later points at another object, the old one still holds
			// the handler and the new one has none until this method runs again.
			tableROB_Ubezpieczenia.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableROB_Ubezpieczenia);
			// From here on most events share the single BindControls handler, which must match
			// EventHandler's (object, EventArgs) signature. Each raised event runs it once, and
			// this code does nothing to merge several events raised in a row into one rebinding.
			tableROB_Ubezpieczenia.eventUpdate_StatusUb += new System.EventHandler(BindControls);
			// SyRoUb, SyGrUb and RodzCesji expose the same eventUpdate_SySlownik event name.
			// StatusUb, StatPolisy and StatCesji, by contrast, are events of
			// tableROB_Ubezpieczenia itself.
			tableROB_Ubezpieczenia.SyRoUb.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.SyGrUb.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.eventUpdate_StatPolisy += new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.eventUpdate_StatCesji += new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.RodzCesji.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			// ifg and handlerUpdate_vs_PodGrp are members of the form itself rather than of a
			// table object. Whenever they are invoked, BindControls runs through this
			// subscription.
			ifg += new System.EventHandler(BindControls);
			handlerUpdate_vs_PodGrp += new System.EventHandler(BindControls);
			// The three link tables tableAMSZaklLink15, tableAMStanKoszLink21 and
			// tableAMSMOdLink29 follow one pattern: each event subscribed for them here goes to
			// BindControls, with no dedicated handlers.
			tableAMSZaklLink15.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSZaklLink15.eventUpdate_SyZak += new System.EventHandler(BindControls);
			tableAMSZaklLink15.eventUpdate_NaZak += new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_SyZak += new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_SyStan += new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_NaStan += new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_AdStan += new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_SyZak += new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_SyStan += new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_SyMOd += new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_NaMOd += new System.EventHandler(BindControls);
			// tableAMNKaSTraLink37 is the only link table whose events are split. Rok through
			// UmNarast go to BindControls, while the six AmBil and six AmPod events below go to
			// dedicated Update_ methods.
			tableAMNKaSTraLink37.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_NrInw += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Nazwa += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WPBrutto += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_UmNarast += new System.EventHandler(BindControls);
			// Each of the six AmBil events has its own Update_ method: Biez, Kor and RozCz, each
			// in RR and MM variants. Changing any of these lines requires editing the matching
			// line in UnregisterUpdateHandlers, otherwise the old handler stays attached.
			tableAMNKaSTraLink37.eventUpdate_AmBilBiezRR += new System.EventHandler(Update_AmBilBiezRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilKorRR += new System.EventHandler(Update_AmBilKorRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilRozCzRR += new System.EventHandler(Update_AmBilRozCzRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilBiezMM += new System.EventHandler(Update_AmBilBiezMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilKorMM += new System.EventHandler(Update_AmBilKorMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilRozCzMM += new System.EventHandler(Update_AmBilRozCzMMTableAMNKaSTraLink37);
			// AmPodNarast is the exception among the AmPod events and goes to BindControls. The
			// six AmPod events after it mirror the AmBil block, each with its own Update_ method.
			tableAMNKaSTraLink37.eventUpdate_AmPodNarast += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_AmPodBiezRR += new System.EventHandler(Update_AmPodBiezRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodKorRR += new System.EventHandler(Update_AmPodKorRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodRozCzRR += new System.EventHandler(Update_AmPodRozCzRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodBiezMM += new System.EventHandler(Update_AmPodBiezMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodKorMM += new System.EventHandler(Update_AmPodKorMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodRozCzMM += new System.EventHandler(Update_AmPodRozCzMMTableAMNKaSTraLink37);
			// The remaining tableAMNKaSTraLink37 events, from AmNKUPRR to WspSkupNskup, all go
			// back to BindControls.
			tableAMNKaSTraLink37.eventUpdate_AmNKUPRR += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_AmNKUPMM += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_LiczUmAm += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_MetodaBil += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_MetodaPod += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_StopaBil += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_StopaPod += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WspPodwBil += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WspPodwPod += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_BlokadaBil += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_BlokadaPod += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Sezon += new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WspSkupNskup += new System.EventHandler(BindControls);
			// v_odpisBilZaOkres and v_odpisPodZaOkres raise eventUpdate_S_Kwota, and vs_Mat_,
			// vs_Stan and vs_Zakl raise eventUpdate_Konto_anal_. Each is hooked once to
			// BindControls.
			v_odpisBilZaOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_odpisPodZaOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			vs_Mat_.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			vs_Stan.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			vs_Zakl.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			// The next 49 lines form a seven-by-seven grid, all through eventUpdate_S_Kwota to
			// BindControls. For each amount suffix (WPBrutto, UmNarast, OdpBilOkres, AmPodNar,
			// OdpPodOkres, AmNKUPRR, AmNKUPMM), the same seven prefixes KRST, PodGr, Grp, MatOd,
			// StanK, Zak and Przed are hooked in that order. Adding a prefix or a suffix means
			// adding lines both here and in UnregisterUpdateHandlers.
			v_KRST_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_KRST_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_KRST_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_OdpBilOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			// The AmPodNar rows use the same seven prefixes. Raising eventUpdate_S_Kwota on any of
			// the 49 grid objects runs BindControls once per subscription.
			v_KRST_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_AmPodNar.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_KRST_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_OdpPodOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			// The AmNKUPRR and AmNKUPMM rows close the grid. Line order is the order handlers are
			// attached, but it only affects invocation order when several handlers share one
			// object's event.
			v_KRST_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_KRST_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_PodGr_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Grp_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_MatOd_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_StanK_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Zak_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			v_Przed_AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			// handlerUpdate_vs_byla and handlerUpdate_v_NR_w_Linii are, like ifg, members of the
			// form, and are hooked last.
			handlerUpdate_vs_byla += new System.EventHandler(BindControls);
			handlerUpdate_v_NR_w_Linii += new System.EventHandler(BindControls);
		}
		#endregion

		/// <summary>
		/// Detaches every handler RegisterUpdateHandlers attached, line for line. Each removal
		/// builds a new EventHandler, which still matches the one added earlier because delegates
		/// compare equal when they share the same target instance and method. For events using
		/// ordinary delegate removal, a handler that was never added leaves the list unchanged,
		/// though null sub-objects still throw. Skipping this call leaves the data objects holding
		/// references to this form, keeping it reachable and letting its handlers run whenever
		/// those events are raised.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// The first five removals must name the same events and Update_ methods as the first
			// five additions. Removing BindControls here instead would remove nothing and leave
			// the dedicated handler attached.
			tableROB_Ubezpieczenia.SyZak.eventUpdate_Konto_synt_ -= new System.EventHandler(Update_SyZakTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(Update_SyStanTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(Update_SyModTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.KRST.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_NrInwTableROB_Ubezpieczenia);
			tableROB_Ubezpieczenia.eventUpdate_StatusUb -= new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.SyRoUb.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.SyGrUb.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.eventUpdate_StatPolisy -= new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.eventUpdate_StatCesji -= new System.EventHandler(BindControls);
			tableROB_Ubezpieczenia.RodzCesji.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			// Removes BindControls from ifg and handlerUpdate_vs_PodGrp. If repeated registration
			// attached several copies, only the last added copy is removed by each call.
			ifg -= new System.EventHandler(BindControls);
			handlerUpdate_vs_PodGrp -= new System.EventHandler(BindControls);
			tableAMSZaklLink15.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSZaklLink15.eventUpdate_SyZak -= new System.EventHandler(BindControls);
			tableAMSZaklLink15.eventUpdate_NaZak -= new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_SyZak -= new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_SyStan -= new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_NaStan -= new System.EventHandler(BindControls);
			tableAMStanKoszLink21.eventUpdate_AdStan -= new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_SyZak -= new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_SyStan -= new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_SyMOd -= new System.EventHandler(BindControls);
			tableAMSMOdLink29.eventUpdate_NaMOd -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_NrInw -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WPBrutto -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_UmNarast -= new System.EventHandler(BindControls);
			// The twelve dedicated AmBil and AmPod handlers are removed by the same method names
			// used in registration. AmPodNarast, between the two blocks, is removed as
			// BindControls to match how it was added.
			tableAMNKaSTraLink37.eventUpdate_AmBilBiezRR -= new System.EventHandler(Update_AmBilBiezRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilKorRR -= new System.EventHandler(Update_AmBilKorRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilRozCzRR -= new System.EventHandler(Update_AmBilRozCzRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilBiezMM -= new System.EventHandler(Update_AmBilBiezMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilKorMM -= new System.EventHandler(Update_AmBilKorMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmBilRozCzMM -= new System.EventHandler(Update_AmBilRozCzMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodNarast -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_AmPodBiezRR -= new System.EventHandler(Update_AmPodBiezRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodKorRR -= new System.EventHandler(Update_AmPodKorRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodRozCzRR -= new System.EventHandler(Update_AmPodRozCzRRTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodBiezMM -= new System.EventHandler(Update_AmPodBiezMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodKorMM -= new System.EventHandler(Update_AmPodKorMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmPodRozCzMM -= new System.EventHandler(Update_AmPodRozCzMMTableAMNKaSTraLink37);
			tableAMNKaSTraLink37.eventUpdate_AmNKUPRR -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_AmNKUPMM -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_LiczUmAm -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_MetodaBil -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_MetodaPod -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_StopaBil -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_StopaPod -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WspPodwBil -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WspPodwPod -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_BlokadaBil -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_BlokadaPod -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_Sezon -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink37.eventUpdate_WspSkupNskup -= new System.EventHandler(BindControls);
			// Removal order mirrors registration order so the two lists can be compared side by
			// side. Correctness does not depend on that order, since each line names a different
			// object-and-event pair.
			v_odpisBilZaOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_odpisPodZaOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			vs_Mat_.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
			vs_Stan.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
			vs_Zakl.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
			// The 49 grid removals must stay in step with the grid in RegisterUpdateHandlers. A
			// row missing here leaves that object holding BindControls.
			v_KRST_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_KRST_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_KRST_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_OdpBilOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_KRST_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_AmPodNar.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_KRST_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_OdpPodOkres.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_KRST_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_KRST_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_PodGr_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Grp_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_MatOd_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_StanK_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Zak_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			v_Przed_AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			// The last two removals mirror the last two additions. After this call, provided
			// registration ran once, none of the listed events reaches the form's handlers.
			handlerUpdate_vs_byla -= new System.EventHandler(BindControls);
			handlerUpdate_v_NR_w_Linii -= new System.EventHandler(BindControls);
		}
	}
}
