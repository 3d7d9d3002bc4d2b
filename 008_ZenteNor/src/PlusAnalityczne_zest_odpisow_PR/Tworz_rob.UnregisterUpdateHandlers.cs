/*
 * Detaches this form's handlers from the change events of its tableAMNKaSTra row object, its v_
 * value holders, the nested column objects of tableROB_OpcjeLink76 and tableROB_KASTRALink81, and
 * the form's own avm, avn, avo and avp delegates. Most events lead to BindControls, and a few
 * tableAMNKaSTra and v_ events lead to dedicated Update_ handlers. Every statement builds a new
 * EventHandler for the same target and method and removes it with -=, which works because
 * delegates compare equal when their target and method match. The order of the statements does not
 * change the result, but each one must name exactly the event and method that was subscribed.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	/// <summary>
	/// Representation of Form Tworz_rob.
	/// </summary>
	public partial class Tworz_rob : System.Windows.Forms.Form
	{
		/// <summary>
		/// Unregisters data bound event handlers.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Each -= removes at most one copy of the matching delegate from that event's
			// invocation list. If the same method had been added twice, for example BindControls
			// twice to one event, one copy stays subscribed and still runs on every update. With
			// the default event accessors, removing a handler that was never added does nothing
			// and raises no error. If tableAMNKaSTra is null, this first access throws
			// NullReferenceException and every later handler in the method stays attached.
			tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(this.Update_RokTableAMNKaSTra);

            // Year and month changes go to their own Update_ handlers rather than to BindControls,
            // so each of these pairings must mirror the method that was subscribed. Removing
            // BindControls here would leave Update_MiesiacTableAMNKaSTra attached and still
            // running.
            tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(this.Update_MiesiacTableAMNKaSTra);

            // BindControls is shared by dozens of events below. Since every event keeps its own
            // invocation list, each one needs its own removal, and unsubscribing BindControls from
            // one event leaves it attached to all the others.
            tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(this.BindControls);

            // KRST and NrInw changes on tableAMNKaSTra go to dedicated handlers. Their matching
            // fields on tableROB_OpcjeLink76 and tableROB_KASTRALink81 are detached further down
            // from BindControls instead.
            tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMNKaSTra);

		    tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(this.BindControls);

			// The event comes from the v_WP_BO holder, not from tableAMNKaSTra. Its S_Kwota update
			// is bound to BindControls, while the tableAMNKaSTra column events for the same
			// amounts follow just below.
			v_WP_BO.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            // The WPBOMM and WPBORR column changes have their own handlers, whereas the UmBOMM and
            // UmBORR columns that follow go to BindControls.
            tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(this.Update_WPBOMMTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(this.Update_WPBORRTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(this.BindControls);

			// v_WP_Przych is handled in the same way as v_WP_BO: its amount event goes to
			// BindControls, and the related WPPrzych columns of tableAMNKaSTra have their own
			// handlers.
			v_WP_Przych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(this.Update_WPPrzychMMTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler(this.Update_WPPrzychRRTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmPrzychRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmRozOgRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(this.BindControls);

            // WPBrutto, AmBilNarast, AmPodNarast and WskRozchCa are the remaining tableAMNKaSTra
            // columns with dedicated Update_ handlers. Any tableAMNKaSTra event not listed with
            // one of them is detached from BindControls.
            tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(this.Update_WPBruttoTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_WPRozCzRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmBilNarast -= new EventHandler(this.Update_AmBilNarastTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_AmPodNarast -= new EventHandler(this.Update_AmPodNarastTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_UmRozCzRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(this.Update_WskRozchCaTableAMNKaSTra);

            tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmBilKorMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(this.BindControls);

			// Only two of the v_ holders use dedicated handlers, v_WP_Brutto and v_AM_Bil_Narast.
			// v_AM_Pod_Narast, like v_WP_BO and v_WP_Przych, is detached from BindControls.
			v_WP_Brutto.eventUpdate_S_Kwota -= new EventHandler(this.Update_v_WP_Brutto);

			v_AM_Bil_Narast.eventUpdate_S_Kwota -= new EventHandler(this.Update_v_AM_Bil_Narast);

			v_AM_Pod_Narast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            // These AmPod columns go to BindControls even though AmPodNarast above has its own
            // handler.
            tableAMNKaSTra.eventUpdate_AmPodBORR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodRozCzRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodBOMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodKorMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodRozCzMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodRozOgRR -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_AmPodRozOgMM -= new EventHandler(this.BindControls);

            tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler(this.BindControls);

			// avm, avn, avo and avp are removed from directly, with no object in front of them, so
			// they are members of this form itself rather than of a table object. They still need
			// the same exact-match removal as every other event here.
			avm -= new EventHandler(this.BindControls);

			avn -= new EventHandler(this.BindControls);

			avo -= new EventHandler(this.BindControls);

			// From this point the handlers sit on objects nested inside the link tables, and each
			// nested object exposes an event named after its own value kind, such as
			// eventUpdate_S_Indeks or eventUpdate_SySlownik. If a nested member such as KRST or
			// NrInw is null, this line throws and the rest of the method does not run.
			tableROB_OpcjeLink76.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);

            tableROB_OpcjeLink76.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);

            // tableROB_KASTRALink81 repeats many column names from tableAMNKaSTra, but here each
            // column is a separate object with its own typed event. Every one of them is detached
            // from BindControls only.
            tableROB_KASTRALink81.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.Miesiac.eventUpdate_Miesiac -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.DSP.eventUpdate_DSP -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyRodzWNP.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyGrRoMaj.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyRoMaj.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyGoWy.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyRodzDz.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyTyp.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            // DzEkspl is an event on tableROB_KASTRALink81 itself rather than on a nested column
            // object, which is why it has no member access in between. The same holds for
            // AmPodRozOgRR, AmPodRozOgMM, DzZakup, DzPrzych, DzRozch and IloKontMPK further down.
            tableROB_KASTRALink81.eventUpdate_DzEkspl -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.StopaPod.eventUpdate_S_Procent -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            // All amount columns of this link table raise eventUpdate_S_Kwota on their own nested
            // object. Each column therefore needs a separate line, and missing one leaves
            // BindControls firing for that column alone.
            tableROB_KASTRALink81.WPBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPBORR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmBORR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPPrzychMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPPrzychRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmPrzychMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmPrzychRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPRozOgMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPRozOgRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmRozOgMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmRozOgRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmBiezMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmBiezRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmKorMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmKorRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPBrutto.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodBORR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodBiezRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodKorRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodBiezMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodKorMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmPodNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            // Yes/no flags such as WskRozchCa, the Blokada columns and the Wsk columns below raise
            // eventUpdate_Tak_Nie_P on their nested objects.
            tableROB_KASTRALink81.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            // Table-level events again, not nested ones. These two have no counterpart among the
            // nested S_Kwota columns listed in this method.
            tableROB_KASTRALink81.eventUpdate_AmPodRozOgRR -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.eventUpdate_AmPodRozOgMM -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilBiezMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilKorMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilBiezRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilKorRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.StopaBil.eventUpdate_S_Procent -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            // Kol20 and Kol21 raise eventUpdate_wartosc. The stand-alone v_K_20 and v_K_21 holders
            // near the end use the same event name and are detached separately.
            tableROB_KASTRALink81.Kol20.eventUpdate_wartosc -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.Kol21.eventUpdate_wartosc -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WspSkupNskup.eventUpdate_S_Procent -= new EventHandler(this.BindControls);

            // The columns from here to the end of the link-table block exist only on
            // tableROB_KASTRALink81. None of them has a matching tableAMNKaSTra event in this
            // method, so this single line is their only removal.
            tableROB_KASTRALink81.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.RachBilPod.eventUpdate_S_Amort_podat_bilan_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.StopaUstBil.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.StopaUstPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.OdpisBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.OdpisPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WPRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UmRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilBORR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmBilRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmNKUPRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.AmNKUPMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.DotacNKUPNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.DotacNKUPRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.DotacNKUPMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.DotacNRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.DotacNRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UlgaInwNarast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UlgaInwRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UlgaInwMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UlgaInwRozCzRR.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.UlgaInwRozCzMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyRodzWNP1.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyDost.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.SyDotacji.eventUpdate_SySlownik -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskLaczenia.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskPodzialu.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WspPrzeceny.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskZmianKRST.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskModerniz.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskDokOper.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.WskModOpis.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);

            // DzZakup, DzPrzych and DzRozch are table-level events, unlike the RokProd and
            // MiesProd columns that follow, which are nested objects raising eventUpdate_Rok and
            // eventUpdate_Miesiac.
            tableROB_KASTRALink81.eventUpdate_DzZakup -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.eventUpdate_DzPrzych -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.eventUpdate_DzRozch -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.RokProd.eventUpdate_Rok -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.MiesProd.eventUpdate_Miesiac -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.NrFabr.eventUpdate_NrFabr -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.IloCzSkl.eventUpdate_NrCzSkl -= new EventHandler(this.BindControls);

            // IloKontMPK is a table-level event, while IloCzSkl just above is a nested object
            // whose event is eventUpdate_NrCzSkl.
            tableROB_KASTRALink81.eventUpdate_IloKontMPK -= new EventHandler(this.BindControls);

            tableROB_KASTRALink81.Komentarz.eventUpdate_Komentarz -= new EventHandler(this.BindControls);

			// v_K_20 and v_K_21 are separate holders outside both link tables, each with its own
			// eventUpdate_wartosc. Removing the Kol20 and Kol21 handlers above does not affect
			// them.
			v_K_20.eventUpdate_wartosc -= new EventHandler(this.BindControls);

			v_K_21.eventUpdate_wartosc -= new EventHandler(this.BindControls);

			// avp is the last of the form's own delegates to be detached. Once this line runs,
			// none of the listed sources calls back into BindControls or the Update_ handlers, and
			// no longer holds this form through those delegates.
			avp -= new EventHandler(this.BindControls);
		}

	}
}
