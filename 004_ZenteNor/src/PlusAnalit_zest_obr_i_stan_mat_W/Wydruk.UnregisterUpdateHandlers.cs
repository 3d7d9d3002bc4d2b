/*
 * Detaches this form's methods from the update events of the tableROB_KASTRA column members,
 * several standalone v_ value objects, four linked tables, and delegate members with short letter
 * names. Most subscriptions go to BindControls, and a smaller set goes to dedicated Update_*
 * methods on the same form. Each removal uses a delegate bound to this form instance, so it
 * matches only a handler that this same instance added with the same method. For a field-like
 * event or delegate field, removing a handler that was never attached leaves it unchanged.
 */
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W {
    public partial class Wydruk : Form {
        #region auto-generated code

        /// <summary>
        /// Each line must name the same object instance and method that was used when subscribing.
        /// If a field such as tableROB_KASTRA or one of the v_ fields has been given a new object
        /// since then, the old object keeps its handler and still references this form. If any of
        /// these fields or column members is null, member access throws NullReferenceException, and
        /// the removals after that line do not run.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            // Rok, Miesiac and most later column members trigger only BindControls. Their events
            // have different names, but all of them accept BindControls, so their delegate types
            // are compatible with its signature.
            tableROB_KASTRA.Rok.eventUpdate_Rok -= BindControls;
            tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= BindControls;
            // SyZak, SyStan, SyMod, KRST and NrInw are detached from their own
            // Update_*TableROB_KASTRA methods rather than BindControls.
            tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableROB_KASTRA;
            // SyStan and SyMod expose an event with the same name, eventUpdate_Konto_anal_, but
            // each is detached from a different handler. Swapping the two handlers here would
            // leave both original subscriptions attached.
            tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableROB_KASTRA;
            tableROB_KASTRA.SyMod.eventUpdate_Konto_anal_ -= Update_SyModTableROB_KASTRA;
            tableROB_KASTRA.KRST.eventUpdate_KRST -= Update_KRSTTableROB_KASTRA;
            tableROB_KASTRA.DSP.eventUpdate_DSP -= BindControls;
            tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= BindControls;
            tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableROB_KASTRA;
            tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= BindControls;
            tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= BindControls;
            tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= BindControls;
            tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= BindControls;
            tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= BindControls;
            // eventUpdate_DzEkspl is raised by tableROB_KASTRA itself, not by one of its column
            // members, so it is removed directly from the table object.
            tableROB_KASTRA.eventUpdate_DzEkspl -= BindControls;
            tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
            tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= BindControls;
            tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            tableROB_KASTRA.StopaBil.eventUpdate_S_Procent -= BindControls;
            tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= BindControls;
            tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= BindControls;
            tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
            tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
            // From here the amounts come in triples: a standalone v_ field detached from
            // BindControls, then the MM and RR members of tableROB_KASTRA, each detached from its
            // own Update_ method. For example, v_WP_BO pairs with WPBOMM and WPBORR, and the same
            // shape repeats for Um_BO, WP_Przych, Um_Przych, WP_Rozch, Um_Rozch, Um_Biez and
            // Um_Kor.
            v_WP_BO.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota -= Update_WPBOMMTableROB_KASTRA;
            tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota -= Update_WPBORRTableROB_KASTRA;
            v_Um_BO.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota -= Update_UmBOMMTableROB_KASTRA;
            tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota -= Update_UmBORRTableROB_KASTRA;
            v_WP_Przych.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota -= Update_WPPrzychMMTableROB_KASTRA;
            tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota -= Update_WPPrzychRRTableROB_KASTRA;
            v_Um_Przych.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota -= Update_UmPrzychMMTableROB_KASTRA;
            tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota -= Update_UmPrzychRRTableROB_KASTRA;
            v_WP_Rozch.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota -= Update_WPRozOgMMTableROB_KASTRA;
            tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota -= Update_WPRozOgRRTableROB_KASTRA;
            v_Um_Rozch.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota -= Update_UmRozOgMMTableROB_KASTRA;
            tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota -= Update_UmRozOgRRTableROB_KASTRA;
            v_Um_Biez.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota -= Update_UmBiezMMTableROB_KASTRA;
            tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota -= Update_UmBiezRRTableROB_KASTRA;
            v_Um_Kor.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota -= Update_UmKorMMTableROB_KASTRA;
            tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota -= Update_UmKorRRTableROB_KASTRA;
            // The remaining amounts and flags, down to WskRozchCa, have no dedicated handler and
            // are detached only from BindControls.
            tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota -= BindControls;
            v_Wartosc_na_wydr.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota -= BindControls;
            v_UmBiezZaOkres.eventUpdate_S_Kwota -= BindControls;
            v_WB_BZ.eventUpdate_S_Kwota -= BindControls;
            v_Um_BZ.eventUpdate_S_Kwota -= BindControls;
            v_Kontrola_1.eventUpdate_S_Kwota -= BindControls;
            v_Kontrola_2.eventUpdate_S_Kwota -= BindControls;
            tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P -= BindControls;
            // knp through knu are delegate-typed members reached without qualification. Each -=
            // removes one occurrence of BindControls, so if BindControls had been added to one of
            // them twice, one copy stays attached.
            knp -= BindControls;
            knq -= BindControls;
            knr -= BindControls;
            kns -= BindControls;
            knt -= BindControls;
            knu -= BindControls;
            // The four linked tables raise their events on the table object itself, with one event
            // per field such as Rok or SyZak, and all of them trigger only BindControls.
            tableAMSZaklLink67.eventUpdate_Rok -= BindControls;
            tableAMSZaklLink67.eventUpdate_SyZak -= BindControls;
            tableAMSZaklLink67.eventUpdate_NaZak -= BindControls;
            tableAMStanKoszLink73.eventUpdate_Rok -= BindControls;
            tableAMStanKoszLink73.eventUpdate_SyZak -= BindControls;
            tableAMStanKoszLink73.eventUpdate_SyStan -= BindControls;
            tableAMStanKoszLink73.eventUpdate_NaStan -= BindControls;
            tableAMStanKoszLink73.eventUpdate_AdStan -= BindControls;
            tableAMSMOdLink81.eventUpdate_Rok -= BindControls;
            tableAMSMOdLink81.eventUpdate_SyZak -= BindControls;
            tableAMSMOdLink81.eventUpdate_SyStan -= BindControls;
            tableAMSMOdLink81.eventUpdate_SyMOd -= BindControls;
            tableAMSMOdLink81.eventUpdate_NaMOd -= BindControls;
            tableAMSezonLink89.eventUpdate_Rok -= BindControls;
            tableAMSezonLink89.eventUpdate_KRST -= BindControls;
            tableAMSezonLink89.eventUpdate_NrInw -= BindControls;
            tableAMSezonLink89.eventUpdate_IloMies -= BindControls;
            // The v_S_ fields form seven groups of nine, suffixed KRST, PodGrp, Grp, Mat, Stan,
            // Zakl and Przeds. Each group covers the same amounts: WP_BO, Um_BO, WP_Milaro,
            // Um_Milaro, WP_Roz, Um_Roz, UB_Okr, WP_BZ and Um_BZ. Any amount subscribed in a group
            // needs its own removal line here.
            v_S_WP_BO_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_KRST.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BO_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BO_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_Grp.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BO_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_Mat.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BO_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_Stan.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BO_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_Zakl.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_Zakl.eventUpdate_S_Kwota -= BindControls;
            // Przeds is the last group; with the six before it, this block removes 63
            // subscriptions, all of them to BindControls.
            v_S_WP_BO_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BO_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_Roz_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_Roz_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_UB_Okr_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_WP_BZ_Przeds.eventUpdate_S_Kwota -= BindControls;
            v_S_Um_BZ_Przeds.eventUpdate_S_Kwota -= BindControls;
            // knv is detached separately from knp through knu, after all the v_S_ groups. The
            // order of removals does not change the result; it only decides which subscriptions
            // remain if an earlier line throws.
            knv -= BindControls;
        }
        #endregion
    }
}
