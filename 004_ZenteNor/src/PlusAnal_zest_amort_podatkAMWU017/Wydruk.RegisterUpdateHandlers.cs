/*
 * Wires the Wydruk form to change notifications from its data objects and later detaches it again.
 * RegisterUpdateHandlers attaches an EventHandler to update events from several sources: columns
 * of tableROB_KASTRA, the link tables, many standalone v_ and vs_ value objects, and events
 * declared on the form itself. UnregisterUpdateHandlers removes the same delegates in the same
 * sequence. Most events lead to BindControls, while several tableROB_KASTRA columns lead to their
 * own Update_…TableROB_KASTRA method. The two methods work as a pair: each registration should be
 * balanced by one unregistration, because nothing here stops the handlers from being attached
 * twice.
 */
using System;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Subscribes the form to each update event listed below. Every object referenced here must
        /// already exist when this runs. A null table, column or value object throws
        /// NullReferenceException at its line, and the subscriptions made on earlier lines stay
        /// attached. Calling this a second time without UnregisterUpdateHandlers in between adds
        /// each delegate again. Each handler then runs twice for every raised event, and removing
        /// it fully needs two unregistrations.
        /// </summary>
        void RegisterUpdateHandlers()
        {
            // BindControls is the shared handler for most events in this method. A change that
            // raises several of these events in a row therefore runs BindControls once per event,
            // not once per change.
            tableROB_KASTRA.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			// SyZak, SyStan and KRST go to dedicated Update_…TableROB_KASTRA methods instead of
			// BindControls, so a change in one of these columns runs code specific to that column.
			// A new column that needs its own handler must be added both here and, with the same
			// method, in UnregisterUpdateHandlers.
			tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.Update_SyZakTableROB_KASTRA);
			tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.Update_SyStanTableROB_KASTRA);
			tableROB_KASTRA.KRST.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableROB_KASTRA);
			tableROB_KASTRA.DSP.eventUpdate_DSP += new EventHandler(this.BindControls);
			// SyRodzWNP and NrInw also get dedicated handlers. SyRodzWNP shares the event name
			// eventUpdate_SySlownik with SyGrRoMaj, SyRoMaj, SyGoWy, SyRodzDz and SyTyp. Each of
			// those columns is its own object with its own event, so one subscription does not
			// cover the others.
			tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new EventHandler(this.Update_SyRodzWNPTableROB_KASTRA);
			tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new EventHandler(this.Update_NrInwTableROB_KASTRA);
			tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			// This event is declared on tableROB_KASTRA itself, not on one of its columns, so it
			// is subscribed without a column step. The same applies to eventUpdate_AmPodRozOgRR
			// and eventUpdate_AmPodRozOgMM further down.
			tableROB_KASTRA.eventUpdate_DzEkspl += new EventHandler(this.BindControls);
			// WskWNP uses eventUpdate_Tak_Nie_P with a dedicated handler. BlokadaPod, Sezon and
			// WskRozchCa raise an event of the same name but feed BindControls, so the handler
			// depends on the column and not on the event name.
			tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(this.Update_WskWNPTableROB_KASTRA);
			tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new EventHandler(this.Update_SyGrWNPTableROB_KASTRA);
			tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(this.BindControls);
			tableROB_KASTRA.StopaPod.eventUpdate_S_Procent += new EventHandler(this.BindControls);
			tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(this.BindControls);
			tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new EventHandler(this.BindControls);
			tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new EventHandler(this.BindControls);
			tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			// From here, amounts come in triples: a standalone v_ object such as v_WP_BO_P12 goes
			// to BindControls, and the MM and RR columns that follow each go to their own Update_
			// handler. WPBO, AmPodBO, UmPrzych, AmPodRozCz, AmPodBiez, AmPodKor and WPPrzych
			// follow this layout.
			v_WP_BO_P12.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += new EventHandler(this.Update_WPBOMMTableROB_KASTRA);
			tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += new EventHandler(this.Update_WPBORRTableROB_KASTRA);
			v_Am_Pod_BO_P13.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodBOMM.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodBOMMTableROB_KASTRA);
			tableROB_KASTRA.AmPodBORR.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodBORRTableROB_KASTRA);
			v_Um_Przych_P14.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += new EventHandler(this.Update_UmPrzychMMTableROB_KASTRA);
			tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += new EventHandler(this.Update_UmPrzychRRTableROB_KASTRA);
			v_OG_Rozch_P15.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			// AmPodRozOg is subscribed through table-level events, while its neighbour UmRozOg
			// uses events on its MM and RR columns. Both pairs have dedicated handlers and must be
			// removed in the same form in UnregisterUpdateHandlers.
			tableROB_KASTRA.eventUpdate_AmPodRozOgRR += new EventHandler(this.Update_AmPodRozOgRRTableROB_KASTRA);
			tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += new EventHandler(this.Update_UmRozOgRRTableROB_KASTRA);
			tableROB_KASTRA.eventUpdate_AmPodRozOgMM += new EventHandler(this.Update_AmPodRozOgMMTableROB_KASTRA);
			tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += new EventHandler(this.Update_UmRozOgMMTableROB_KASTRA);
			v_CZ_Rozch_P16.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodRozCzMMTableROB_KASTRA);
			tableROB_KASTRA.AmPodRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodRozCzRRTableROB_KASTRA);
			// v_AmBiezZaOkres_P17 has no MM or RR columns after it. Only BindControls listens to
			// it.
			v_AmBiezZaOkres_P17.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_Am_Pod_Biez.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodBiezRRTableROB_KASTRA);
			tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodBiezMMTableROB_KASTRA);
			v_Am_Pod_Kor.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodKorRRTableROB_KASTRA);
			tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota += new EventHandler(this.Update_AmPodKorMMTableROB_KASTRA);
			// These three tableROB_KASTRA amount columns have no dedicated handler. Their changes
			// reach the form only through BindControls.
			tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.AmBilNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			// ind is an event of this form, not of a data object. The form subscribes its own
			// BindControls to it, so raising ind anywhere in the class runs BindControls through
			// this subscription.
			this.ind += new EventHandler(this.BindControls);
			v_Wartosc_na_wydr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_Um_BZ.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_WP_Przych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += new EventHandler(this.Update_WPPrzychMMTableROB_KASTRA);
			tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += new EventHandler(this.Update_WPPrzychRRTableROB_KASTRA);
			tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			// vs_Zaklad raises an event of the same name as tableROB_KASTRA.SyZak but is a
			// separate object. It feeds BindControls, not Update_SyZakTableROB_KASTRA.
			vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
			// ine, inf, ing and inh are further events on this form. Like ind, each leads to
			// BindControls.
			this.ine += new EventHandler(this.BindControls);
			this.inf += new EventHandler(this.BindControls);
			this.ing += new EventHandler(this.BindControls);
			this.inh += new EventHandler(this.BindControls);
			// The link tables tableAMSZaklLink79, tableAMStanKoszLink85 and tableAMSezonLink93
			// expose one update event per field directly on the link object, not through column
			// objects. Each of these events leads to BindControls.
			tableAMSZaklLink79.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableAMSZaklLink79.eventUpdate_SyZak += new EventHandler(this.BindControls);
			tableAMSZaklLink79.eventUpdate_NaZak += new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_SyZak += new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_SyStan += new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_NaStan += new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_AdStan += new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_KRST += new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_NrInw += new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_IloMies += new EventHandler(this.BindControls);
			// Summary values form a fixed grid. For each suffix KRST, PodGrp, Grp, Stan, Zakl and
			// Przeds there are nine v_S_ objects in the same order: WP_BO, Um_BO, WP_Milaro,
			// Um_Milaro, WP_Roz, Um_Roz, UB_Okr, WP_BZ, Um_BZ. Each one feeds BindControls. Adding
			// a level means adding its nine lines here and the same nine removals in
			// UnregisterUpdateHandlers.
			v_S_WP_BO_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BO_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Milaro_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Milaro_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Roz_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Roz_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_UB_Okr_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BZ_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BZ_KRST.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BO_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BO_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BO_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BO_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Milaro_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Milaro_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Roz_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Roz_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_UB_Okr_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BZ_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BZ_Grp.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BO_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BO_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Milaro_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Milaro_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Roz_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Roz_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_UB_Okr_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BZ_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BZ_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BO_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BO_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Roz_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Roz_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_UB_Okr_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BZ_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BZ_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BO_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BO_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_Roz_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_Roz_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_UB_Okr_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_WP_BZ_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			v_S_Um_BZ_Przeds.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			// ini is another event on this form, handled like ind.
			this.ini += new EventHandler(this.BindControls);
			// Unlike the other link tables, tableDokPrzerzLink163 raises its events through column
			// objects (Rok, Mc, NrInw, NrKol, PartSyZak), as tableROB_KASTRA does. Each goes to
			// BindControls.
			tableDokPrzerzLink163.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableDokPrzerzLink163.Mc.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			tableDokPrzerzLink163.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
			tableDokPrzerzLink163.NrKol.eventUpdate_Nr_kolejny += new EventHandler(this.BindControls);
			// This is the last subscription. UnregisterUpdateHandlers ends with the matching
			// removal, and the two lists line up entry for entry.
			tableDokPrzerzLink163.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Reverses RegisterUpdateHandlers entry by entry. Removing with a freshly built
        /// EventHandler works because two delegates compare equal when they wrap the same method on
        /// the same target. So new EventHandler(this.BindControls) matches the delegate added
        /// earlier. If a delegate was added twice, one removal takes off only one copy. Until this
        /// runs, each publisher holds the form through its delegates, which keeps the form
        /// reachable as long as the publisher is.
        /// </summary>
        void UnregisterUpdateHandlers()
        {
            // Each removal must name the same handler method that was registered for that event.
            // With default event accessors, removing a delegate that is not attached does nothing,
            // and the original subscription stays in place.
            tableROB_KASTRA.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			// The dedicated Update_…TableROB_KASTRA handlers are removed by the same method names
			// used in RegisterUpdateHandlers. Renaming one requires changing both lists.
			tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.Update_SyZakTableROB_KASTRA);
			tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.Update_SyStanTableROB_KASTRA);
			tableROB_KASTRA.KRST.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableROB_KASTRA);
			tableROB_KASTRA.DSP.eventUpdate_DSP -= new EventHandler(this.BindControls);
			tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= new EventHandler(this.Update_SyRodzWNPTableROB_KASTRA);
			tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.Update_NrInwTableROB_KASTRA);
			tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			// Table-level event on tableROB_KASTRA, removed directly on the table like its
			// registration.
			tableROB_KASTRA.eventUpdate_DzEkspl -= new EventHandler(this.BindControls);
			tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(this.Update_WskWNPTableROB_KASTRA);
			tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(this.Update_SyGrWNPTableROB_KASTRA);
			tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(this.BindControls);
			tableROB_KASTRA.StopaPod.eventUpdate_S_Procent -= new EventHandler(this.BindControls);
			tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(this.BindControls);
			tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new EventHandler(this.BindControls);
			tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(this.BindControls);
			tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			// Removal of the v_ amount triples, with BindControls on the standalone object and the
			// dedicated MM and RR handlers on the columns.
			v_WP_BO_P12.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_WPBOMMTableROB_KASTRA);
			tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota -= new EventHandler(this.Update_WPBORRTableROB_KASTRA);
			v_Am_Pod_BO_P13.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodBOMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodBOMMTableROB_KASTRA);
			tableROB_KASTRA.AmPodBORR.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodBORRTableROB_KASTRA);
			v_Um_Przych_P14.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_UmPrzychMMTableROB_KASTRA);
			tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota -= new EventHandler(this.Update_UmPrzychRRTableROB_KASTRA);
			v_OG_Rozch_P15.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			// The AmPodRozOg pair is detached through the table-level events, matching how it was
			// attached. UmRozOg is detached through its columns.
			tableROB_KASTRA.eventUpdate_AmPodRozOgRR -= new EventHandler(this.Update_AmPodRozOgRRTableROB_KASTRA);
			tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota -= new EventHandler(this.Update_UmRozOgRRTableROB_KASTRA);
			tableROB_KASTRA.eventUpdate_AmPodRozOgMM -= new EventHandler(this.Update_AmPodRozOgMMTableROB_KASTRA);
			tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_UmRozOgMMTableROB_KASTRA);
			v_CZ_Rozch_P16.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodRozCzMMTableROB_KASTRA);
			tableROB_KASTRA.AmPodRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodRozCzRRTableROB_KASTRA);
			v_AmBiezZaOkres_P17.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_Am_Pod_Biez.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodBiezRRTableROB_KASTRA);
			tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodBiezMMTableROB_KASTRA);
			v_Am_Pod_Kor.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodKorRRTableROB_KASTRA);
			tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_AmPodKorMMTableROB_KASTRA);
			tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.AmPodNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.AmBilNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			// Detaching BindControls from the form's own ind event. After this, raising ind no
			// longer runs BindControls through this subscription. ine to inh and ini below are
			// handled the same way.
			this.ind -= new EventHandler(this.BindControls);
			v_Wartosc_na_wydr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_Um_BZ.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_WP_Przych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota -= new EventHandler(this.Update_WPPrzychMMTableROB_KASTRA);
			tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota -= new EventHandler(this.Update_WPPrzychRRTableROB_KASTRA);
			tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			// vs_Zaklad is detached from BindControls, matching its registration, not
			// Update_SyZakTableROB_KASTRA.
			vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			this.ine -= new EventHandler(this.BindControls);
			this.inf -= new EventHandler(this.BindControls);
			this.ing -= new EventHandler(this.BindControls);
			this.inh -= new EventHandler(this.BindControls);
			// Link-table events are removed directly on the link objects, one per field, in the
			// order they were registered.
			tableAMSZaklLink79.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMSZaklLink79.eventUpdate_SyZak -= new EventHandler(this.BindControls);
			tableAMSZaklLink79.eventUpdate_NaZak -= new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_SyZak -= new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_SyStan -= new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_NaStan -= new EventHandler(this.BindControls);
			tableAMStanKoszLink85.eventUpdate_AdStan -= new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_NrInw -= new EventHandler(this.BindControls);
			tableAMSezonLink93.eventUpdate_IloMies -= new EventHandler(this.BindControls);
			// The summary grid is removed in the same six blocks of nine as it was registered.
			v_S_WP_BO_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BO_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Milaro_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Milaro_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Roz_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Roz_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_UB_Okr_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BZ_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BZ_KRST.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BO_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BO_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BO_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BO_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Milaro_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Milaro_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Roz_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Roz_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_UB_Okr_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BZ_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BZ_Grp.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BO_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BO_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Milaro_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Milaro_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Roz_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Roz_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_UB_Okr_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BZ_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BZ_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BO_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BO_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Roz_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Roz_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_UB_Okr_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BZ_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BZ_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BO_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BO_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_Roz_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_Roz_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_UB_Okr_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_WP_BZ_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			v_S_Um_BZ_Przeds.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			// ini is the form's last own event in this list, detached from BindControls.
			this.ini -= new EventHandler(this.BindControls);
			// tableDokPrzerzLink163 is detached through its column objects, completing the mirror
			// of RegisterUpdateHandlers.
			tableDokPrzerzLink163.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableDokPrzerzLink163.Mc.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableDokPrzerzLink163.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			tableDokPrzerzLink163.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(this.BindControls);
			tableDokPrzerzLink163.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
        }
    }
}
