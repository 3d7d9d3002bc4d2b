/*
 * Detaches change handlers from the update events of this form's table columns, holder values and
 * form variables, and builds a fresh KMPRuntime.Lang.FieldStack in the shared reflect field,
 * registering each of those same fields with it. Table columns register through per-column methods
 * on their table objects. Holder values register through their data_ objects under a display name.
 * A few plain form variables register through lambdas for getting, setting, raw-field setting and
 * dirty checking. Most events lead to BindControls, but some columns route to their own Update_
 * handlers, so each removal here must name the exact handler that was attached.
 */
using System.Windows.Forms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan;

public partial class Wydruk : Form
{
    /// <summary>
    /// Removes the subscriptions one by one with -=. In C#, removing a delegate that is not
    /// attached leaves the event unchanged and throws nothing, so calling this before anything is
    /// attached, or twice in a row, is harmless. A handler attached twice needs two removals,
    /// though. Pairing an event with the wrong handler here silently leaves the real subscription
    /// in place, and it keeps firing into the form.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
        // Rok, Miesiac and the descriptive tableROB_KASTRA columns refresh only through
        // BindControls, the shared handler most events in this list use.
        tableROB_KASTRA.Rok.eventUpdate_Rok -= BindControls;
        tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= BindControls;
        // SyZak, SyStan and KRST each use a dedicated Update_ handler instead of BindControls, so
        // renaming either side breaks the removal without any error.
        tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableROB_KASTRA;
        tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableROB_KASTRA;
        tableROB_KASTRA.KRST.eventUpdate_KRST -= Update_KRSTTableROB_KASTRA;
        tableROB_KASTRA.DSP.eventUpdate_DSP -= BindControls;
        tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= Update_SyRodzWNPTableROB_KASTRA;
        tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableROB_KASTRA;
        tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= BindControls;
        tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= BindControls;
        tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= BindControls;
        tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= BindControls;
        tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= BindControls;
        // DzEkspl is the only tableROB_KASTRA event declared on the table object itself rather
        // than on a column member.
        tableROB_KASTRA.eventUpdate_DzEkspl -= BindControls;
        tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= Update_WskWNPTableROB_KASTRA;
        tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= Update_SyGrWNPTableROB_KASTRA;
        tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
        tableROB_KASTRA.StopaBil.eventUpdate_S_Procent -= BindControls;
        tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
        tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= BindControls;
        tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= BindControls;
        tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
        tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
        // The S_Kwota events here follow a fixed triple: a v_ holder wired to BindControls, then
        // the MM and RR columns of the same group, each with its own Update_ handler. The pattern
        // repeats for the BO, Przych, Rozch, Biez and Kor groups.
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
        // From here on, the remaining S_Kwota columns and holders, including both Kontrola values,
        // use BindControls only.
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
        // vs_Zaklad is a holder object with its own event. The next four vs_ events are declared
        // on the form itself, matching the plain variables that RegisterFields registers with
        // lambdas.
        vs_Zaklad.eventUpdate_SY_zakladu_Z -= BindControls;
        eventUpdate_vs_StanKoszt -= BindControls;
        eventUpdate_vs_Grupa -= BindControls;
        eventUpdate_vs_PodGrp -= BindControls;
        eventUpdate_vs_KRST -= BindControls;
        // The three link tables expose their column events directly on the table object, one event
        // per column, and each of them leads to BindControls.
        tableAMSZaklLink65.eventUpdate_Rok -= BindControls;
        tableAMSZaklLink65.eventUpdate_SyZak -= BindControls;
        tableAMSZaklLink65.eventUpdate_NaZak -= BindControls;
        tableAMStanKoszLink71.eventUpdate_Rok -= BindControls;
        tableAMStanKoszLink71.eventUpdate_SyZak -= BindControls;
        tableAMStanKoszLink71.eventUpdate_SyStan -= BindControls;
        tableAMStanKoszLink71.eventUpdate_NaStan -= BindControls;
        tableAMStanKoszLink71.eventUpdate_AdStan -= BindControls;
        tableAMSezonLink79.eventUpdate_Rok -= BindControls;
        tableAMSezonLink79.eventUpdate_KRST -= BindControls;
        tableAMSezonLink79.eventUpdate_NrInw -= BindControls;
        tableAMSezonLink79.eventUpdate_IloMies -= BindControls;
        // The v_S_ holders come in blocks of nine per level: KRST, PodGrp, Grp, Stan, Zakl and
        // Przeds. All of them are wired to BindControls. Keep these nine-line blocks in step with
        // the matching nine-line blocks of registrations in RegisterFields.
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
        v_S_WP_BO_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_BO_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Roz_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Roz_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_UB_Okr_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_BZ_Przeds.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_BZ_Przeds.eventUpdate_S_Kwota -= BindControls;
        // MetodaPod sits apart from the other tableROB_KASTRA columns but uses the same event type
        // as MetodaBil.
        tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= BindControls;
        // WIELKI_LOG and v_dodatek are form-level variables, so their events live on the form and
        // their registrations use lambdas.
        eventUpdate_WIELKI_LOG -= BindControls;
        // For tableDokPrzerzLink150 the events hang off column members again. Rok, Mc and NrInw
        // refresh through BindControls, while NrKol and PartSyZak have dedicated Update_ handlers.
        tableDokPrzerzLink150.Rok.eventUpdate_Rok -= BindControls;
        tableDokPrzerzLink150.Mc.eventUpdate_Miesiac -= BindControls;
        tableDokPrzerzLink150.NrInw.eventUpdate_S_Indeks -= BindControls;
        tableDokPrzerzLink150.NrKol.eventUpdate_Nr_kolejny -= Update_NrKolTableDokPrzerzLink150;
        tableDokPrzerzLink150.PartSyZak.eventUpdate_SY_zakladu_Z -= Update_PartSyZakTableDokPrzerzLink150;
        eventUpdate_v_dodatek -= BindControls;
    }

    /// <summary>
    /// Creates a new field stack and registers every column, holder value and form variable by
    /// name, in the same sequence as the handlers in UnregisterUpdateHandlers. Calling it again
    /// assigns a new stack to reflect and registers everything anew, so nothing from the earlier
    /// stack is reachable through this field afterwards.
    /// </summary>
    private void RegisterFields()
    {
        // Must run before any Register call below, since each of them receives this instance.
        reflect = new KMPRuntime.Lang.FieldStack(this, false);
        // No name or accessors are passed here, so the table's per-column method supplies them.
        // Renaming a column therefore changes its registered entry without touching this file.
        tableROB_KASTRA.RegisterRok(reflect);
        tableROB_KASTRA.RegisterMiesiac(reflect);
        tableROB_KASTRA.RegisterSyZak(reflect);
        tableROB_KASTRA.RegisterSyStan(reflect);
        tableROB_KASTRA.RegisterKRST(reflect);
        tableROB_KASTRA.RegisterDSP(reflect);
        tableROB_KASTRA.RegisterSyRodzWNP(reflect);
        tableROB_KASTRA.RegisterNrInw(reflect);
        tableROB_KASTRA.RegisterSyGrRoMaj(reflect);
        tableROB_KASTRA.RegisterSyRoMaj(reflect);
        tableROB_KASTRA.RegisterSyGoWy(reflect);
        tableROB_KASTRA.RegisterSyRodzDz(reflect);
        tableROB_KASTRA.RegisterSyTyp(reflect);
        tableROB_KASTRA.RegisterDzEkspl(reflect);
        tableROB_KASTRA.RegisterWskWNP(reflect);
        tableROB_KASTRA.RegisterSyGrWNP(reflect);
        tableROB_KASTRA.RegisterNazwa(reflect);
        tableROB_KASTRA.RegisterStopaBil(reflect);
        tableROB_KASTRA.RegisterWspPodwBil(reflect);
        tableROB_KASTRA.RegisterLiczUmAm(reflect);
        tableROB_KASTRA.RegisterMetodaBil(reflect);
        tableROB_KASTRA.RegisterBlokadaBil(reflect);
        tableROB_KASTRA.RegisterSezon(reflect);
        // Holder values register through their data_ object with an explicit name. The string is
        // passed verbatim, so its spacing, hyphen and parentheses are part of the registered name.
        data_v_WP_BO.Register(reflect, "v-WP BO");
        tableROB_KASTRA.RegisterWPBOMM(reflect);
        tableROB_KASTRA.RegisterWPBORR(reflect);
        data_v_Um_BO.Register(reflect, "v-Um BO");
        tableROB_KASTRA.RegisterUmBOMM(reflect);
        tableROB_KASTRA.RegisterUmBORR(reflect);
        data_v_WP_Przych.Register(reflect, "v-WP Przych");
        tableROB_KASTRA.RegisterWPPrzychMM(reflect);
        tableROB_KASTRA.RegisterWPPrzychRR(reflect);
        data_v_Um_Przych.Register(reflect, "v-Um Przych");
        tableROB_KASTRA.RegisterUmPrzychMM(reflect);
        tableROB_KASTRA.RegisterUmPrzychRR(reflect);
        data_v_WP_Rozch.Register(reflect, "v-WP Rozch");
        tableROB_KASTRA.RegisterWPRozOgMM(reflect);
        tableROB_KASTRA.RegisterWPRozOgRR(reflect);
        data_v_Um_Rozch.Register(reflect, "v-Um Rozch");
        tableROB_KASTRA.RegisterUmRozOgMM(reflect);
        tableROB_KASTRA.RegisterUmRozOgRR(reflect);
        data_v_Um_Biez.Register(reflect, "v-Um Biez");
        tableROB_KASTRA.RegisterUmBiezMM(reflect);
        tableROB_KASTRA.RegisterUmBiezRR(reflect);
        data_v_Um_Kor.Register(reflect, "v-Um Kor");
        tableROB_KASTRA.RegisterUmKorMM(reflect);
        tableROB_KASTRA.RegisterUmKorRR(reflect);
        tableROB_KASTRA.RegisterWPBrutto(reflect);
        data_v_Wartosc_na_wydr.Register(reflect, "v-Wartosc (na wydr)");
        tableROB_KASTRA.RegisterWPRozCzRR(reflect);
        tableROB_KASTRA.RegisterUmNarast(reflect);
        tableROB_KASTRA.RegisterUmRozCzRR(reflect);
        data_v_UmBiezZaOkres.Register(reflect, "v-UmBiezZaOkres");
        data_v_WB_BZ.Register(reflect, "v-WB BZ");
        data_v_Um_BZ.Register(reflect, "v-Um BZ");
        data_v_Kontrola_1.Register(reflect, "v-Kontrola 1");
        data_v_Kontrola_2.Register(reflect, "v-Kontrola 2");
        tableROB_KASTRA.RegisterWskRozchCa(reflect);
        // vs_Zaklad goes through its holder like the v_ values, but the four vs_ entries that
        // follow are form fields with no holder.
        data_vs_Zaklad.Register(reflect, "vs-Zaklad");
        // The arguments are the name, null, the value type, a getter, a setter through
        // vs_StanKoszt, a setter that writes field_vs_StanKoszt directly, and a dirty check on
        // isDirty_vs_StanKoszt. The (long) cast is an unboxing, so the object must be a boxed
        // long. A boxed int raises InvalidCastException and null raises NullReferenceException
        // when the setter runs.
        reflect.Register("vs-StanKoszt", null, typeof(long), () => vs_StanKoszt, val => vs_StanKoszt = (long)val, val => field_vs_StanKoszt = (long)val, () => isDirty_vs_StanKoszt);
        // For string entries the cast accepts null and stores it, while any non-string object
        // raises InvalidCastException.
        reflect.Register("vs-Grupa", null, typeof(string), () => vs_Grupa, val => vs_Grupa = (string)val, val => field_vs_Grupa = (string)val, () => isDirty_vs_Grupa);
        reflect.Register("vs-PodGrp", null, typeof(string), () => vs_PodGrp, val => vs_PodGrp = (string)val, val => field_vs_PodGrp = (string)val, () => isDirty_vs_PodGrp);
        reflect.Register("vs-KRST", null, typeof(string), () => vs_KRST, val => vs_KRST = (string)val, val => field_vs_KRST = (string)val, () => isDirty_vs_KRST);
        // Link table columns register through the same per-column methods, Rok first and then the
        // remaining columns, mirroring their unregister order.
        tableAMSZaklLink65.RegisterRok(reflect);
        tableAMSZaklLink65.RegisterSyZak(reflect);
        tableAMSZaklLink65.RegisterNaZak(reflect);
        tableAMStanKoszLink71.RegisterRok(reflect);
        tableAMStanKoszLink71.RegisterSyZak(reflect);
        tableAMStanKoszLink71.RegisterSyStan(reflect);
        tableAMStanKoszLink71.RegisterNaStan(reflect);
        tableAMStanKoszLink71.RegisterAdStan(reflect);
        tableAMSezonLink79.RegisterRok(reflect);
        tableAMSezonLink79.RegisterKRST(reflect);
        tableAMSezonLink79.RegisterNrInw(reflect);
        tableAMSezonLink79.RegisterIloMies(reflect);
        // Names in this block keep a double space after BO and BZ, as in "v-S WP BO  KRST", while
        // the Milaro, Roz and UB Okr names use a single space. They are registered exactly as
        // written, so anything matching them must use the same spacing.
        data_v_S_WP_BO_KRST.Register(reflect, "v-S WP BO  KRST");
        data_v_S_Um_BO_KRST.Register(reflect, "v-S Um BO  KRST");
        data_v_S_WP_Milaro_KRST.Register(reflect, "v-S WP Milaro KRST");
        data_v_S_Um_Milaro_KRST.Register(reflect, "v-S Um Milaro KRST");
        data_v_S_WP_Roz_KRST.Register(reflect, "v-S WP Roz KRST");
        data_v_S_Um_Roz_KRST.Register(reflect, "v-S Um Roz KRST");
        data_v_S_UB_Okr_KRST.Register(reflect, "v-S UB Okr KRST");
        data_v_S_WP_BZ_KRST.Register(reflect, "v-S WP BZ  KRST");
        data_v_S_Um_BZ_KRST.Register(reflect, "v-S Um BZ  KRST");
        data_v_S_WP_BO_PodGrp.Register(reflect, "v-S WP BO  PodGrp");
        data_v_S_Um_BO_PodGrp.Register(reflect, "v-S Um BO  PodGrp");
        data_v_S_WP_Milaro_PodGrp.Register(reflect, "v-S WP Milaro PodGrp");
        data_v_S_Um_Milaro_PodGrp.Register(reflect, "v-S Um Milaro PodGrp");
        data_v_S_WP_Roz_PodGrp.Register(reflect, "v-S WP Roz PodGrp");
        data_v_S_Um_Roz_PodGrp.Register(reflect, "v-S Um Roz PodGrp");
        data_v_S_UB_Okr_PodGrp.Register(reflect, "v-S UB Okr PodGrp");
        data_v_S_WP_BZ_PodGrp.Register(reflect, "v-S WP BZ  PodGrp");
        data_v_S_Um_BZ_PodGrp.Register(reflect, "v-S Um BZ  PodGrp");
        data_v_S_WP_BO_Grp.Register(reflect, "v-S WP BO  Grp");
        data_v_S_Um_BO_Grp.Register(reflect, "v-S Um BO  Grp");
        data_v_S_WP_Milaro_Grp.Register(reflect, "v-S WP Milaro Grp");
        data_v_S_Um_Milaro_Grp.Register(reflect, "v-S Um Milaro Grp");
        data_v_S_WP_Roz_Grp.Register(reflect, "v-S WP Roz Grp");
        data_v_S_Um_Roz_Grp.Register(reflect, "v-S Um Roz Grp");
        data_v_S_UB_Okr_Grp.Register(reflect, "v-S UB Okr Grp");
        data_v_S_WP_BZ_Grp.Register(reflect, "v-S WP BZ  Grp");
        data_v_S_Um_BZ_Grp.Register(reflect, "v-S Um BZ  Grp");
        data_v_S_WP_BO_Stan.Register(reflect, "v-S WP BO  Stan");
        data_v_S_Um_BO_Stan.Register(reflect, "v-S Um BO  Stan");
        data_v_S_WP_Milaro_Stan.Register(reflect, "v-S WP Milaro Stan");
        data_v_S_Um_Milaro_Stan.Register(reflect, "v-S Um Milaro Stan");
        data_v_S_WP_Roz_Stan.Register(reflect, "v-S WP Roz Stan");
        data_v_S_Um_Roz_Stan.Register(reflect, "v-S Um Roz Stan");
        data_v_S_UB_Okr_Stan.Register(reflect, "v-S UB Okr Stan");
        data_v_S_WP_BZ_Stan.Register(reflect, "v-S WP BZ  Stan");
        data_v_S_Um_BZ_Stan.Register(reflect, "v-S Um BZ  Stan");
        data_v_S_WP_BO_Zakl.Register(reflect, "v-S WP BO  Zakl");
        data_v_S_Um_BO_Zakl.Register(reflect, "v-S Um BO  Zakl");
        data_v_S_WP_Milaro_Zakl.Register(reflect, "v-S WP Milaro Zakl");
        data_v_S_Um_Milaro_Zakl.Register(reflect, "v-S Um Milaro Zakl");
        data_v_S_WP_Roz_Zakl.Register(reflect, "v-S WP Roz Zakl");
        data_v_S_Um_Roz_Zakl.Register(reflect, "v-S Um Roz Zakl");
        data_v_S_UB_Okr_Zakl.Register(reflect, "v-S UB Okr Zakl");
        data_v_S_WP_BZ_Zakl.Register(reflect, "v-S WP BZ  Zakl");
        data_v_S_Um_BZ_Zakl.Register(reflect, "v-S Um BZ  Zakl");
        data_v_S_WP_BO_Przeds.Register(reflect, "v-S WP BO  Przeds");
        data_v_S_Um_BO_Przeds.Register(reflect, "v-S Um BO  Przeds");
        data_v_S_WP_Milaro_Przeds.Register(reflect, "v-S WP Milaro Przeds");
        data_v_S_Um_Milaro_Przeds.Register(reflect, "v-S Um Milaro Przeds");
        data_v_S_WP_Roz_Przeds.Register(reflect, "v-S WP Roz Przeds");
        data_v_S_Um_Roz_Przeds.Register(reflect, "v-S Um Roz Przeds");
        data_v_S_UB_Okr_Przeds.Register(reflect, "v-S UB Okr Przeds");
        data_v_S_WP_BZ_Przeds.Register(reflect, "v-S WP BZ  Przeds");
        data_v_S_Um_BZ_Przeds.Register(reflect, "v-S Um BZ  Przeds");
        // MetodaPod is registered here rather than with the other tableROB_KASTRA columns, keeping
        // the position it has in the unregister list.
        tableROB_KASTRA.RegisterMetodaPod(reflect);
        // Same lambda pattern as the vs_ entries but typed bool, so only a boxed bool passes the
        // cast. The raw setter writes field_WIELKI_LOG directly.
        reflect.Register("WIELKI LOG", null, typeof(bool), () => WIELKI_LOG, val => WIELKI_LOG = (bool)val, val => field_WIELKI_LOG = (bool)val, () => isDirty_WIELKI_LOG);
        // The tableDokPrzerzLink150 columns come last, before v_dodatek, matching the order of
        // their handlers in UnregisterUpdateHandlers.
        tableDokPrzerzLink150.RegisterRok(reflect);
        tableDokPrzerzLink150.RegisterMc(reflect);
        tableDokPrzerzLink150.RegisterNrInw(reflect);
        tableDokPrzerzLink150.RegisterNrKol(reflect);
        tableDokPrzerzLink150.RegisterPartSyZak(reflect);
        // The last string form variable: its raw setter writes field_v_dodatek and its dirty state
        // is read from isDirty_v_dodatek.
        reflect.Register("v-dodatek", null, typeof(string), () => v_dodatek, val => v_dodatek = (string)val, val => field_v_dodatek = (string)val, () => isDirty_v_dodatek);
    }
}
