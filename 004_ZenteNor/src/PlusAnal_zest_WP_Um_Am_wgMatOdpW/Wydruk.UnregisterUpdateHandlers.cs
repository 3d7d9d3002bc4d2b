/*
 * Detaches this form's handlers from the update events of its table, field and value objects, so
 * that those objects stop calling back into this Wydruk instance. One private method does all the
 * work. Each statement builds a new EventHandler over a method of this instance and removes it
 * from one event; standard delegate removal matches an attached handler by target and method, not
 * by delegate identity. Most events are detached from BindControls, and five fields of
 * tableROB_KASTRA are detached from their own Update_ methods instead.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
  using System;
  using System.Windows.Forms;
  using ZenteNor;
  using RalsaDex;

  public partial class Wydruk : Form
	{
      /// <summary>
      /// The method is a flat run of independent removals with no branching, and no statement
      /// depends on an earlier one. Every object on the left of a -= is dereferenced, so each table
      /// object and field must be non-null when this runs. Otherwise a NullReferenceException stops
      /// the method and leaves every later handler still attached. With standard delegate removal,
      /// each statement drops at most one occurrence of a handler. A handler attached twice to one
      /// event therefore stays attached once, and a handler not attached at all is not found and
      /// nothing changes.
      /// </summary>
      private void UnregisterUpdateHandlers()
        {
          // The new delegate built here matches an attached one only because both wrap
          // BindControls on this same form instance. A handler attached from another Wydruk
          // instance, or through a lambda, would not match and would stay attached.
          tableROB_KASTRA.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
          // Here the handler is Update_SyZakTableROB_KASTRA, not BindControls. Whatever method is
          // wired to SyZak must be the one named here, because removing a different method from
          // this event leaves the attached one in place.
          tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.Update_SyZakTableROB_KASTRA);
          // SyStan and SyMod expose events with the same name, eventUpdate_Konto_anal_, but they
          // are separate objects. Each needs its own removal, paired with its own Update_ method.
          tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.Update_SyStanTableROB_KASTRA);
          tableROB_KASTRA.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.Update_SyModTableROB_KASTRA);
          // tableROB_KASTRA.KRST is detached from Update_KRSTTableROB_KASTRA, while the KRST field
          // of tableKaOpisLink54 further down is detached from BindControls. The pairing of event
          // and handler goes by object, not by field name.
          tableROB_KASTRA.KRST.eventUpdate_KRST -= new System.EventHandler(this.Update_KRSTTableROB_KASTRA);
          tableROB_KASTRA.DSP.eventUpdate_DSP -= new System.EventHandler(BindControls);
          tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          // NrInw is the last of the five tableROB_KASTRA fields with a dedicated Update_ handler.
          // Every removal after this one targets BindControls.
          tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.Update_NrInwTableROB_KASTRA);
          tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          // This event is raised by tableROB_KASTRA itself rather than by one of its fields, as
          // are eventUpdate_DzZakup, eventUpdate_DzPrzych and eventUpdate_DzRozch below. All four
          // are cleared with the same BindControls delegate.
          tableROB_KASTRA.eventUpdate_DzEkspl -= new System.EventHandler(BindControls);
          tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
          tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
          tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(BindControls);
          tableROB_KASTRA.StopaBil.eventUpdate_S_Procent -= new System.EventHandler(BindControls);
          tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= new System.EventHandler(BindControls);
          tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new System.EventHandler(BindControls);
          tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= new System.EventHandler(BindControls);
          tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
          tableROB_KASTRA.StopaPod.eventUpdate_S_Procent -= new System.EventHandler(BindControls);
          tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ -= new System.EventHandler(BindControls);
          tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new System.EventHandler(BindControls);
          tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
          // Sezon uses the same eventUpdate_Tak_Nie_P event name as WskWNP and the two Blokada
          // fields. The name alone does not identify the publisher, so each field keeps its own
          // line.
          tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
          tableROB_KASTRA.WspSkupNskup.eventUpdate_S_Procent -= new System.EventHandler(BindControls);
          tableROB_KASTRA.UlgaInwNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.DotacNKUPNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmBilBiezMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmBilKorMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // The AmBil and AmPod groups each list BiezMM, KorMM, BiezRR and KorRR. The fields are
          // separate publishers, so removing from one does not touch the others.
          tableROB_KASTRA.AmBilBiezRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmBilKorRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmNKUPRR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.AmNKUPMM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
          tableROB_KASTRA.IloCzSkl.eventUpdate_NrCzSkl -= new System.EventHandler(BindControls);
          tableROB_KASTRA.eventUpdate_DzZakup -= new System.EventHandler(BindControls);
          tableROB_KASTRA.eventUpdate_DzPrzych -= new System.EventHandler(BindControls);
          tableROB_KASTRA.eventUpdate_DzRozch -= new System.EventHandler(BindControls);
          tableROB_KASTRA.NrFabr.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
          // From here the removals switch to tableKaOpisLink54. All of its field and table-level
          // events are undone with BindControls, including the Rok-typed RokS.
          tableKaOpisLink54.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableKaOpisLink54.KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
          tableKaOpisLink54.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Opis1.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Opis2.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Opis3.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Konstrukcja.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Wyposaz1.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Wyposaz2.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Wymiar.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          tableKaOpisLink54.Inwent.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
          // eventUpdate_Pow, eventUpdate_Kub and the other table-level events of tableKaOpisLink54
          // are mixed in among its field events. Leaving any of them out would keep a delegate
          // whose target is this form inside tableKaOpisLink54. The form would then stay reachable
          // for as long as that object is.
          tableKaOpisLink54.eventUpdate_Pow -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_Kub -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_Pojemnosc -= new System.EventHandler(BindControls);
          tableKaOpisLink54.MiesProd.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
          tableKaOpisLink54.RokProd.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_WPPrzedPrzec -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_UDPrzedPrzec -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_DzInw -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_DzPrzec -= new System.EventHandler(BindControls);
          // The Plan and Fakt year and month fields each raise their own event. Each of the four
          // needs a separate removal, even though all share BindControls.
          tableKaOpisLink54.RokPlanUm.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableKaOpisLink54.MiesPlanUm.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
          tableKaOpisLink54.RokFaktUm.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableKaOpisLink54.MiesFaktUm.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
          tableKaOpisLink54.eventUpdate_Notatki -= new System.EventHandler(BindControls);
          // kgh and kgi are named without an owning object, so they resolve to members in this
          // class's scope. They are detached from BindControls like the events around them.
          kgh -= new System.EventHandler(BindControls);
          kgi -= new System.EventHandler(BindControls);
          // The four Link tables from here on raise their update events directly on the table
          // object rather than through fields. Each event is therefore named and removed
          // separately.
          tableAMSZaklLink85.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableAMSZaklLink85.eventUpdate_SyZak -= new System.EventHandler(BindControls);
          tableAMSZaklLink85.eventUpdate_NaZak -= new System.EventHandler(BindControls);
          // tableAMStanKoszLink91 repeats the Rok and SyZak events of the previous table and adds
          // three of its own. A removal on one table does not affect the same-named event on
          // another.
          tableAMStanKoszLink91.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableAMStanKoszLink91.eventUpdate_SyZak -= new System.EventHandler(BindControls);
          tableAMStanKoszLink91.eventUpdate_SyStan -= new System.EventHandler(BindControls);
          tableAMStanKoszLink91.eventUpdate_NaStan -= new System.EventHandler(BindControls);
          tableAMStanKoszLink91.eventUpdate_AdStan -= new System.EventHandler(BindControls);
          // tableAMSMOdLink99 carries five table-level events, each of which goes back to
          // BindControls.
          tableAMSMOdLink99.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableAMSMOdLink99.eventUpdate_SyZak -= new System.EventHandler(BindControls);
          tableAMSMOdLink99.eventUpdate_SyStan -= new System.EventHandler(BindControls);
          tableAMSMOdLink99.eventUpdate_SyMOd -= new System.EventHandler(BindControls);
          tableAMSMOdLink99.eventUpdate_NaMOd -= new System.EventHandler(BindControls);
          // tableAMSezonLink107 is the last table-level block. Its four events, including
          // eventUpdate_IloMies, are all detached from BindControls.
          tableAMSezonLink107.eventUpdate_Rok -= new System.EventHandler(BindControls);
          tableAMSezonLink107.eventUpdate_KRST -= new System.EventHandler(BindControls);
          tableAMSezonLink107.eventUpdate_NrInw -= new System.EventHandler(BindControls);
          tableAMSezonLink107.eventUpdate_IloMies -= new System.EventHandler(BindControls);
          // The three vs_ objects share the event name eventUpdate_Konto_anal_ with SyStan and
          // SyMod above. Unlike those, they are detached from BindControls.
          vs_Mat_Stan.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
          vs_StanZakl.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
          vs_ZaklMat_.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
          // The eight objects raising eventUpdate_Linia_wydruku are separate publishers, so each
          // needs its own removal even though the event name and handler are the same.
          v_podw_gorna.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_tyt_1.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_tyt_2.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_tyt_3.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_pojed_sr_.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_cyferki_1.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_cyferki_2.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          v_podw_dolna.eventUpdate_Linia_wydruku -= new System.EventHandler(BindControls);
          // From here the amount objects come in seven blocks: KRST, PodGr, Grp, MatOd, StanK, Zak
          // and Przed. Each block lists the same eleven members in the same order: WPBrutto,
          // UmNarast and Netto, then the MM and RR pairs for UmBiez, AmBil, AmPod and AmNKUP. An
          // amount object with no line here keeps calling BindControls after this method returns.
          v_KRST_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_KRST_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // The PodGr block mirrors the KRST block member for member. Lining the blocks up side by
          // side shows at once whether a removal is absent.
          v_PodGr_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_PodGr_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // The Grp block follows the same eleven-member order as the blocks before it.
          v_Grp_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Grp_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // The MatOd block keeps the same order. Its MM and RR members are separate objects, each
          // with its own event.
          v_MatOd_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_MatOd_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // The StanK block is the fifth of the seven and again lists all eleven members.
          v_StanK_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_StanK_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // The Zak block follows the same pattern and the same handler.
          v_Zak_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Zak_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // Przed is the last amount block, ending with AmNKUP_RR like the other six.
          v_Przed_WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_Netto.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_UmBiez_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_UmBiez_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_AmBil_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_AmBil_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_AmPod_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_AmPod_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_AmNKUP_MM.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          v_Przed_AmNKUP_RR.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
          // kgj is the final removal and, like kgh and kgi, is detached from BindControls. After
          // this line, none of the matched handlers remain on these events, so later updates from
          // these objects no longer reach this form through them.
          kgj -= new System.EventHandler(BindControls);
        }
  }

}
