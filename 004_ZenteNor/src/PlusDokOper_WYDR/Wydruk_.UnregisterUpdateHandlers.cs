/*
 * Detaches the form's handlers from the change events of the tableROB_DokOper_Dzienik record, its
 * column objects, the linked tables, the v_ value objects and the form's own handlerUpdate_Local
 * fields. Most of these subscriptions point at BindControls, so after removal a change in those
 * sources no longer reaches the form's controls through them. A small set of columns routes to
 * dedicated Update_ methods instead, and those are removed here by their own names. Each removal
 * acts on its own invocation list, so the statements can run in any order, and removing a handler
 * that was never attached leaves that event unchanged.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZenteNor.PlusDokOper_WYDR
{
	public partial class Wydruk_ : System.Windows.Forms.Form
	{
		#region UnregisterUpdateHandlers

		
		/// <summary>
		/// Each -= removes one matching entry from the event's invocation list, matched by target
		/// object and method. If a handler was attached twice, one call leaves the second
		/// attachment in place. Every object dereferenced here must be non-null when this runs;
		/// otherwise a NullReferenceException stops the method partway and the handlers after that
		/// point stay attached.
		/// </summary>
		void UnregisterUpdateHandlers()
		{
			// KRST and NrInw on the main table feed their own Update_ methods rather than
			// BindControls. They must be removed with those exact methods, because removing
			// BindControls would match nothing on these two events.
			tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST -= this.Update_KRSTTableROB_DokOper_Dzienik;
			tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks -= this.Update_NrInwTableROB_DokOper_Dzienik;
			// A new EventHandler wrapping BindControls still removes an earlier subscription,
			// because delegate equality compares target and method, not the delegate instance.
			this.handlerUpdate_Local01 -= new System.EventHandler(this.BindControls);
			tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu -= this.BindControls;
			tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok -= this.BindControls;
			tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac -= this.BindControls;
			tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z -= this.Update_SyDokTableROB_DokOper_Dzienik;
			tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu -= this.BindControls;
			// Events such as eventUpdate_GrDok, eventUpdate_GrpNum and the eventUpdate_Dz ones
			// belong to the table object itself rather than to one of its column objects.
			tableROB_DokOper_Dzienik.eventUpdate_GrDok -= this.BindControls;
			tableROB_DokOper_Dzienik.SyOper.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_GrpNum -= this.BindControls;
			// SyZak and SyStan use dedicated handlers, while SyMod below subscribes the same
			// Konto_anal_ event type to BindControls. The handler to remove therefore depends on
			// the column, even when the event name is the same.
			tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z -= this.Update_SyZakTableROB_DokOper_Dzienik;
			tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ -= this.Update_SyStanTableROB_DokOper_Dzienik;
			tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ -= this.BindControls;
			tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP -= this.BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzWyst -= this.BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzReal -= this.BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzEksl -= this.BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzZakup -= this.BindControls;
			// The amount columns from WPBrutto through WarUlepsz all raise an event named
			// eventUpdate_S_Kwota, but each on its own column object. Each of them therefore needs
			// its own removal statement.
			tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota -= this.BindControls;
			// Columns that share an event type, such as the paired Bil and Pod fields below, each
			// hold a separate subscriber list, so removing from one leaves the other untouched.
			tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= this.BindControls;
			tableROB_DokOper_Dzienik.RachBilPod.eventUpdate_S_Amort_podat_bilan_ -= this.BindControls;
			tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= this.BindControls;
			tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= this.BindControls;
			tableROB_DokOper_Dzienik.StopaUstBil.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.StopaUstPod.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent -= this.BindControls;
			tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent -= this.BindControls;
			tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent -= this.BindControls;
			tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent -= this.BindControls;
			tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent -= this.BindControls;
			tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_MiesSezon -= this.BindControls;
			tableROB_DokOper_Dzienik.OdpisBil.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.OdpisPod.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyGrRoMaj.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyDotac.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyGrWNP.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik -= this.BindControls;
			tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ -= this.BindControls;
			tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok -= this.BindControls;
			tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac -= this.BindControls;
			tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr -= this.BindControls;
			tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr -= this.BindControls;
			tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr -= this.BindControls;
			tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl -= this.BindControls;
			tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z -= this.BindControls;
			tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ -= this.BindControls;
			tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ -= this.BindControls;
			tableROB_DokOper_Dzienik.PartKRST.eventUpdate_KRST -= this.BindControls;
			tableROB_DokOper_Dzienik.PartDSP.eventUpdate_DSP -= this.BindControls;
			tableROB_DokOper_Dzienik.PartNrInw.eventUpdate_S_Indeks -= this.BindControls;
			tableROB_DokOper_Dzienik.PrzeTran.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskLaczenia.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskPodzialu.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskZmianKRST.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskUzywania.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskUlepszania.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.WskModOdpisu.eventUpdate_Tak_Nie_P -= this.BindControls;
			tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok -= this.BindControls;
			tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac -= this.BindControls;
			// AmBilBiez, AmBilKor, AmPodBiez and AmPodKor go to their own Update_ methods.
			// v_AmBil_Narast and v_AmPod_Narast, held outside the table, are bound straight to
			// BindControls.
			tableROB_DokOper_Dzienik.AmBilBiez.eventUpdate_S_Kwota -= this.Update_AmBilBiezTableROB_DokOper_Dzienik;
			tableROB_DokOper_Dzienik.AmBilKor.eventUpdate_S_Kwota -= this.Update_AmBilKorTableROB_DokOper_Dzienik;
			v_AmBil_Narast.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.AmPodBiez.eventUpdate_S_Kwota -= this.Update_AmPodBiezTableROB_DokOper_Dzienik;
			tableROB_DokOper_Dzienik.AmPodKor.eventUpdate_S_Kwota -= this.Update_AmPodKorTableROB_DokOper_Dzienik;
			v_AmPod_Narast.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.AmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok -= this.BindControls;
			// tableAMNKaSTraLink92 exposes its events directly on the table object, one event per
			// field. The main table instead reaches its events through column objects.
			tableAMNKaSTraLink92.eventUpdate_Rok -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_Miesiac -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_KRST -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_NrInw -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_WPBrutto -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_UmNarast -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_AmPodNarast -= this.BindControls;
			tableAMNKaSTraLink92.eventUpdate_WskRozchCa -= this.BindControls;
			// handlerUpdate_Local02 is a member of this form rather than of a data object. It
			// loses its BindControls entry in the same way as the table events.
			this.handlerUpdate_Local02 -= new System.EventHandler(this.BindControls);
			// The three v_Czlon objects share the eventUpdate_Tresc event type, but each instance
			// keeps its own subscriber list, so each one is cleared separately.
			v_Czlon_1.eventUpdate_Tresc -= this.BindControls;
			v_Czlon_2.eventUpdate_Tresc -= this.BindControls;
			v_Czlon_3.eventUpdate_Tresc -= this.BindControls;
			// tableAMSZaklLink108, tableAMStanKoszLink114 and tableAMSezonLink122 follow the same
			// per-field event pattern as tableAMNKaSTraLink92, with every field bound to
			// BindControls.
			tableAMSZaklLink108.eventUpdate_Rok -= this.BindControls;
			tableAMSZaklLink108.eventUpdate_SyZak -= this.BindControls;
			tableAMSZaklLink108.eventUpdate_NaZak -= this.BindControls;
			tableAMStanKoszLink114.eventUpdate_Rok -= this.BindControls;
			tableAMStanKoszLink114.eventUpdate_SyZak -= this.BindControls;
			tableAMStanKoszLink114.eventUpdate_SyStan -= this.BindControls;
			tableAMStanKoszLink114.eventUpdate_NaStan -= this.BindControls;
			tableAMStanKoszLink114.eventUpdate_AdStan -= this.BindControls;
			tableAMSezonLink122.eventUpdate_Rok -= this.BindControls;
			tableAMSezonLink122.eventUpdate_KRST -= this.BindControls;
			tableAMSezonLink122.eventUpdate_NrInw -= this.BindControls;
			tableAMSezonLink122.eventUpdate_IloMies -= this.BindControls;
			// handlerUpdate_Local03 through handlerUpdate_Local09 are members of the form. Each
			// has one BindControls entry removed, using the same delegate-equality matching as
			// above.
			this.handlerUpdate_Local03 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local04 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local05 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local06 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local07 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local08 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local09 -= new System.EventHandler(this.BindControls);
			// tableROB_OpcjeLink138 reaches its events through column objects, like the main
			// table. Its KRST and NrInw go to BindControls, not to the dedicated Update_ methods
			// used for the main table's KRST and NrInw.
			tableROB_OpcjeLink138.KRST.eventUpdate_KRST -= this.BindControls;
			tableROB_OpcjeLink138.NrInw.eventUpdate_S_Indeks -= this.BindControls;
			// handlerUpdate_Local10 through handlerUpdate_Local13 close the list. After this point
			// BindControls is no longer removed from any source, so any subscription not listed
			// above stays in effect.
			this.handlerUpdate_Local10 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local11 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local12 -= new System.EventHandler(this.BindControls);
			this.handlerUpdate_Local13 -= new System.EventHandler(this.BindControls);
		}

		#endregion
	}
}
