/*
 * Connects the Wydruk form's data fields to a FieldStack and to field update events.
 * RegisterFields builds a new FieldStack over the form and enrolls, in order, the columns of six
 * table objects, three local variables (vs-Grupa and vs-PodGrp as long, vs-byla NS as bool), and a
 * set of data_ objects under display names. UnregisterUpdateHandlers detaches handlers from the
 * update events of the same tables and of the vs_/v_ objects and locals. ResetDirty clears the
 * dirty flags on all of them. Provide is a static factory that builds a new form for a Selekcja
 * parent.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using System.Data;
using KMPRuntime.Lang;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    public partial class Wydruk: Form
    {
        /// <summary>
        /// Detaches this form's handlers from each update event, walking the sources in nearly the
        /// order RegisterFields enrolls them. Delegates compare equal by target and method, so the
        /// fresh new EventHandler(BindControls) created on each line matches and removes one added
        /// earlier on this same form instance. For ordinary events, removing a handler that was
        /// never added does nothing. So a wrong handler name here fails silently and leaves the
        /// original subscription attached.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Most columns are detached from BindControls. The SyZak, SyStan, SyMod, KRST and
            // NrInw columns below are detached from their own Update_...TableROB_KASTRA handlers
            // instead. Any change to which handler a column is subscribed with must be repeated
            // here.
            tableROB_KASTRA.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableROB_KASTRA);
            // Event names follow the field's type, not the column: SyStan and SyMod both expose
            // eventUpdate_Konto_anal_. The object before the dot is what identifies the column.
            tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableROB_KASTRA);
            tableROB_KASTRA.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyModTableROB_KASTRA);
            tableROB_KASTRA.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableROB_KASTRA);
            tableROB_KASTRA.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
            tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableROB_KASTRA);
            tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= new EventHandler(BindControls);
            // DzEkspl raises its update event from the table object itself rather than from a
            // per-column field object. DzZakup, DzPrzych and DzRozch below work the same way.
            tableROB_KASTRA.eventUpdate_DzEkspl -= new EventHandler(BindControls);
            tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
            tableROB_KASTRA.StopaBil.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
            tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new EventHandler(BindControls);
            tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(BindControls);
            tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableROB_KASTRA.StopaPod.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
            tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(BindControls);
            tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableROB_KASTRA.WspSkupNskup.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableROB_KASTRA.UlgaInwNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.DotacNKUPNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmBilBiezMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmBilKorMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmBilBiezRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmBilKorRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmNKUPRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.AmNKUPMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableROB_KASTRA.IloCzSkl.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
            tableROB_KASTRA.eventUpdate_DzZakup -= new EventHandler(BindControls);
            tableROB_KASTRA.eventUpdate_DzPrzych -= new EventHandler(BindControls);
            tableROB_KASTRA.eventUpdate_DzRozch -= new EventHandler(BindControls);
            tableROB_KASTRA.NrFabr.eventUpdate_NrFabr -= new EventHandler(BindControls);
            tableROB_KASTRA.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
            tableROB_KASTRA.MiesProd.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableROB_KASTRA.Komentarz.eventUpdate_Komentarz -= new EventHandler(BindControls);
            
            // Second table, same pattern. RokS, RokProd, RokPlanUm and RokFaktUm all carry the
            // Rok-typed event, and the Mies* columns carry the Miesiac-typed one.
            tableKaOpisLink57.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
            tableKaOpisLink57.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
            tableKaOpisLink57.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableKaOpisLink57.Opis1.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Opis2.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Opis3.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Konstrukcja.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Wyposaz1.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Wyposaz2.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Wymiar.eventUpdate_S_Opis -= new EventHandler(BindControls);
            tableKaOpisLink57.Inwent.eventUpdate_S_Opis -= new EventHandler(BindControls);
            // Pow, Kub and Pojemnosc, and later WPPrzedPrzec, UDPrzedPrzec, DzInw, DzPrzec and
            // Notatki, are events declared directly on tableKaOpisLink57.
            tableKaOpisLink57.eventUpdate_Pow -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_Kub -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_Pojemnosc -= new EventHandler(BindControls);
            tableKaOpisLink57.MiesProd.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableKaOpisLink57.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_WPPrzedPrzec -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_UDPrzedPrzec -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_DzInw -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_DzPrzec -= new EventHandler(BindControls);
            tableKaOpisLink57.RokPlanUm.eventUpdate_Rok -= new EventHandler(BindControls);
            tableKaOpisLink57.MiesPlanUm.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableKaOpisLink57.RokFaktUm.eventUpdate_Rok -= new EventHandler(BindControls);
            tableKaOpisLink57.MiesFaktUm.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_Notatki -= new EventHandler(BindControls);
            
            // handlerUpdate_vs_Grupa, handlerUpdate_vs_PodGrp and handlerUpdate_vs_byla_NS are detached from BindControls like the named events; they are
            // removed here as the plain events they are subscribed as.
            handlerUpdate_vs_Grupa -= new EventHandler(BindControls);
            handlerUpdate_vs_PodGrp -= new EventHandler(BindControls);
            
            // The four AM link tables expose every column event on the table itself. Each line
            // names the table and the column, with no field object in between.
            tableAMSZaklLink88.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSZaklLink88.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMSZaklLink88.eventUpdate_NaZak -= new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_SyStan -= new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_NaStan -= new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_AdStan -= new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_SyStan -= new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_SyMOd -= new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_NaMOd -= new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_NrInw -= new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_IloMies -= new EventHandler(BindControls);
            
            // The vs_ objects each expose one event typed Konto_anal_. The v_ objects each expose
            // one event typed S_Kwota. That single event per object is the only one detached for
            // them.
            vs_Mat_Stan_.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            vs_StanZaklZak.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            vs_ZaklMat_.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            // Twenty-one v_ amount objects follow: three amounts (WPBrutto, UmNarast, UmPoczRok)
            // for each of the seven prefixes KRST, PodGr, Grp, MatOd, StanK, Zak and Przed.
            v_KRST_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_KRST_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_KRST_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_PodGr_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_PodGr_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_PodGr_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Grp_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Grp_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Grp_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_MatOd_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_MatOd_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_MatOd_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_StanK_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_StanK_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_StanK_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Zak_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Zak_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Zak_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Przed_WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Przed_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_Przed_UmPoczRok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            
            // Detached last, matching vs-byla NS being the last entry registered in
            // RegisterFields.
            handlerUpdate_vs_byla_NS -= new EventHandler(BindControls);
        }
        
        /// <summary>
        /// Fills reflect with every field the form exposes. Each table enrolls its own columns
        /// through its Register* methods. Locals are enrolled inline through getter, setter and
        /// dirty delegates. The data_ objects enroll themselves under a given name.
        /// </summary>
        private void RegisterFields()
        {
            // reflect is replaced, not appended to. A second call starts from an empty FieldStack,
            // and anything holding the previous instance keeps the old registrations.
            reflect = new FieldStack(this, false);
            
            // The order of these calls matches the order of the detach lines in
            // UnregisterUpdateHandlers. Keeping the two lists parallel makes it easy to check that
            // a newly added column is both registered and detached.
            tableROB_KASTRA.RegisterRok(reflect);
            tableROB_KASTRA.RegisterMiesiac(reflect);
            tableROB_KASTRA.RegisterSyZak(reflect);
            tableROB_KASTRA.RegisterSyStan(reflect);
            tableROB_KASTRA.RegisterSyMod(reflect);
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
            tableROB_KASTRA.RegisterStopaPod(reflect);
            tableROB_KASTRA.RegisterWspPodwPod(reflect);
            tableROB_KASTRA.RegisterMetodaPod(reflect);
            tableROB_KASTRA.RegisterBlokadaPod(reflect);
            tableROB_KASTRA.RegisterSezon(reflect);
            tableROB_KASTRA.RegisterWspSkupNskup(reflect);
            tableROB_KASTRA.RegisterUlgaInwNarast(reflect);
            tableROB_KASTRA.RegisterDotacNKUPNarast(reflect);
            tableROB_KASTRA.RegisterUmBiezMM(reflect);
            tableROB_KASTRA.RegisterUmBiezRR(reflect);
            tableROB_KASTRA.RegisterUmKorMM(reflect);
            tableROB_KASTRA.RegisterUmKorRR(reflect);
            tableROB_KASTRA.RegisterWPBrutto(reflect);
            tableROB_KASTRA.RegisterUmNarast(reflect);
            tableROB_KASTRA.RegisterAmBilBiezMM(reflect);
            tableROB_KASTRA.RegisterAmBilKorMM(reflect);
            tableROB_KASTRA.RegisterAmBilBiezRR(reflect);
            tableROB_KASTRA.RegisterAmBilKorRR(reflect);
            tableROB_KASTRA.RegisterAmPodBiezMM(reflect);
            tableROB_KASTRA.RegisterAmPodKorMM(reflect);
            tableROB_KASTRA.RegisterAmPodBiezRR(reflect);
            tableROB_KASTRA.RegisterAmPodKorRR(reflect);
            tableROB_KASTRA.RegisterAmNKUPRR(reflect);
            tableROB_KASTRA.RegisterAmNKUPMM(reflect);
            tableROB_KASTRA.RegisterWskRozchCa(reflect);
            tableROB_KASTRA.RegisterIloCzSkl(reflect);
            tableROB_KASTRA.RegisterDzZakup(reflect);
            tableROB_KASTRA.RegisterDzPrzych(reflect);
            tableROB_KASTRA.RegisterDzRozch(reflect);
            tableROB_KASTRA.RegisterNrFabr(reflect);
            tableROB_KASTRA.RegisterRokProd(reflect);
            tableROB_KASTRA.RegisterMiesProd(reflect);
            tableROB_KASTRA.RegisterKomentarz(reflect);
            
            // Columns of the second table, enrolled in the same order as their detach lines.
            tableKaOpisLink57.RegisterRokS(reflect);
            tableKaOpisLink57.RegisterKRST(reflect);
            tableKaOpisLink57.RegisterNrInw(reflect);
            tableKaOpisLink57.RegisterOpis1(reflect);
            tableKaOpisLink57.RegisterOpis2(reflect);
            tableKaOpisLink57.RegisterOpis3(reflect);
            tableKaOpisLink57.RegisterKonstrukcja(reflect);
            tableKaOpisLink57.RegisterWyposaz1(reflect);
            tableKaOpisLink57.RegisterWyposaz2(reflect);
            tableKaOpisLink57.RegisterWymiar(reflect);
            tableKaOpisLink57.RegisterInwent(reflect);
            tableKaOpisLink57.RegisterPow(reflect);
            tableKaOpisLink57.RegisterKub(reflect);
            tableKaOpisLink57.RegisterPojemnosc(reflect);
            tableKaOpisLink57.RegisterMiesProd(reflect);
            tableKaOpisLink57.RegisterRokProd(reflect);
            tableKaOpisLink57.RegisterWPPrzedPrzec(reflect);
            tableKaOpisLink57.RegisterUDPrzedPrzec(reflect);
            tableKaOpisLink57.RegisterDzInw(reflect);
            tableKaOpisLink57.RegisterDzPrzec(reflect);
            tableKaOpisLink57.RegisterRokPlanUm(reflect);
            tableKaOpisLink57.RegisterMiesPlanUm(reflect);
            tableKaOpisLink57.RegisterRokFaktUm(reflect);
            tableKaOpisLink57.RegisterMiesFaktUm(reflect);
            tableKaOpisLink57.RegisterNotatki(reflect);
            // Registers the local vs_Grupa as a long named "vs-Grupa", passing null for the second
            // argument. The getter boxes vs_Grupa, the first setter writes vs_Grupa, the second
            // writes field_vs_Grupa, and the dirty check reads isDirty_vs_Grupa.
            reflect.Register("vs-Grupa", null, typeof(long),
                 new FieldStack.GetValue(delegate() {
                         return vs_Grupa;}), new FieldStack.SetValue(delegate(object val) {
                         // (long) val is an unboxing cast, so the object must hold exactly a long.
                         // For example, (object)5L works, but a boxed int 5 throws
                         // InvalidCastException, and null throws NullReferenceException.
                         vs_Grupa = (long) val;}),
                 new FieldStack.SetValue(delegate(object val) {
                         // This setter targets field_vs_Grupa, a separate member from the vs_Grupa
                         // the getter returns. Both delegates are handed to FieldStack.
                         field_vs_Grupa = (long) val;}),
                 new FieldStack.IsDirty(delegate() {
                         // Reports the flag that ResetDirty clears. It stays false after a reset
                         // until something sets isDirty_vs_Grupa again.
                         return isDirty_vs_Grupa;})
             );
                    // Same pattern as vs-Grupa for vs_PodGrp, with the same exact-long unboxing
                    // rule on both setters.
                    reflect.Register("vs-PodGrp", null, typeof(long),
                 new FieldStack.GetValue(delegate() {
                         return vs_PodGrp;}), new FieldStack.SetValue(delegate(object val) {
                         vs_PodGrp = (long) val;}),
                 new FieldStack.SetValue(delegate(object val) {
                         field_vs_PodGrp = (long) val;}),
                 new FieldStack.IsDirty(delegate() {
                         return isDirty_vs_PodGrp;})
             );
                // The four AM link tables are enrolled after the two long locals and before the
                // data_ objects. They cover the same columns whose events are detached above.
                tableAMSZaklLink88.RegisterRok(reflect);
            tableAMSZaklLink88.RegisterSyZak(reflect);
            tableAMSZaklLink88.RegisterNaZak(reflect);
            tableAMStanKoszLink94.RegisterRok(reflect);
            tableAMStanKoszLink94.RegisterSyZak(reflect);
            tableAMStanKoszLink94.RegisterSyStan(reflect);
            tableAMStanKoszLink94.RegisterNaStan(reflect);
            tableAMStanKoszLink94.RegisterAdStan(reflect);
            tableAMSMOdLink102.RegisterRok(reflect);
            tableAMSMOdLink102.RegisterSyZak(reflect);
            tableAMSMOdLink102.RegisterSyStan(reflect);
            tableAMSMOdLink102.RegisterSyMOd(reflect);
            tableAMSMOdLink102.RegisterNaMOd(reflect);
            tableAMSezonLink110.RegisterRok(reflect);
            tableAMSezonLink110.RegisterKRST(reflect);
            tableAMSezonLink110.RegisterNrInw(reflect);
            tableAMSezonLink110.RegisterIloMies(reflect);
            // The data_ objects take the FieldStack plus a display name and register themselves.
            // These names keep their slashes, dots and dashes verbatim.
            data_vs_Mat_Stan_.Register(reflect, "vs-Mat./Stan/---");
            data_vs_StanZaklZak.Register(reflect, "vs-Stan/Zakl/Zak");
            data_vs_ZaklMat_.Register(reflect, "vs-Zakl/Mat./---");
                    
            // Names pad each prefix to eight characters before the amount name: "v-KRST" gets two
            // spaces and "v-Grp" gets three, while "v-PodGr" gets one. Any code matching these
            // names must match the padding exactly.
            data_v_KRST_WPBrutto.Register(reflect, "v-KRST  WPBrutto");
            data_v_KRST_UmNarast.Register(reflect, "v-KRST  UmNarast");
            data_v_KRST_UmPoczRok.Register(reflect, "v-KRST  UmPoczRok");
            data_v_PodGr_WPBrutto.Register(reflect, "v-PodGr WPBrutto");
            data_v_PodGr_UmNarast.Register(reflect, "v-PodGr UmNarast");
            data_v_PodGr_UmPoczRok.Register(reflect, "v-PodGr UmPoczRok");
            data_v_Grp_WPBrutto.Register(reflect, "v-Grp   WPBrutto");
            data_v_Grp_UmNarast.Register(reflect, "v-Grp   UmNarast");
            data_v_Grp_UmPoczRok.Register(reflect, "v-Grp   UmPoczRok");
            data_v_MatOd_WPBrutto.Register(reflect, "v-MatOd WPBrutto");
            data_v_MatOd_UmNarast.Register(reflect, "v-MatOd UmNarast");
            data_v_MatOd_UmPoczRok.Register(reflect, "v-MatOd UmPoczRok");
            data_v_StanK_WPBrutto.Register(reflect, "v-StanK WPBrutto");
            data_v_StanK_UmNarast.Register(reflect, "v-StanK UmNarast");
            data_v_StanK_UmPoczRok.Register(reflect, "v-StanK UmPoczRok");
            data_v_Zak_WPBrutto.Register(reflect, "v-Zak   WPBrutto");
            data_v_Zak_UmNarast.Register(reflect, "v-Zak   UmNarast");
            data_v_Zak_UmPoczRok.Register(reflect, "v-Zak   UmPoczRok");
            data_v_Przed_WPBrutto.Register(reflect, "v-Przed WPBrutto");
            data_v_Przed_UmNarast.Register(reflect, "v-Przed UmNarast");
            data_v_Przed_UmPoczRok.Register(reflect, "v-Przed UmPoczRok");
            // Registers vs_byla_NS as a bool named "vs-byla NS" with the same four-delegate
            // layout. The setters unbox with (bool), so only a boxed bool is accepted.
            reflect.Register("vs-byla NS", null, typeof(bool),
                 new FieldStack.GetValue(delegate() {
                         return vs_byla_NS;}), new FieldStack.SetValue(delegate(object val) {
                         vs_byla_NS = (bool) val;}),
                 new FieldStack.SetValue(delegate(object val) {
                         // As with the long locals, this second setter writes field_vs_byla_NS
                         // rather than vs_byla_NS.
                         field_vs_byla_NS = (bool) val;}),
                 new FieldStack.IsDirty(delegate() {
                         return isDirty_vs_byla_NS;})
             );
        }
        
        /// <summary>
        /// Clears dirty state in three groups: the three locals' flags, the one flag on each vs_/v_
        /// object, and each table's own flags through its ResetDirty. After this runs, the IsDirty
        /// delegates registered for the locals return false.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_vs_Grupa = false;
            isDirty_vs_PodGrp = false;
            // The vs_ and v_ objects each carry a single flag named after their field type:
            // isDirty_Konto_anal_ or isDirty_S_Kwota.
            vs_Mat_Stan_.isDirty_Konto_anal_ = false;
            vs_StanZaklZak.isDirty_Konto_anal_ = false;
            vs_ZaklMat_.isDirty_Konto_anal_ = false;
            v_KRST_WPBrutto.isDirty_S_Kwota = false;
            v_KRST_UmNarast.isDirty_S_Kwota = false;
            v_KRST_UmPoczRok.isDirty_S_Kwota = false;
            v_PodGr_WPBrutto.isDirty_S_Kwota = false;
            v_PodGr_UmNarast.isDirty_S_Kwota = false;
            v_PodGr_UmPoczRok.isDirty_S_Kwota = false;
            v_Grp_WPBrutto.isDirty_S_Kwota = false;
            v_Grp_UmNarast.isDirty_S_Kwota = false;
            v_Grp_UmPoczRok.isDirty_S_Kwota = false;
            v_MatOd_WPBrutto.isDirty_S_Kwota = false;
            v_MatOd_UmNarast.isDirty_S_Kwota = false;
            v_MatOd_UmPoczRok.isDirty_S_Kwota = false;
            v_StanK_WPBrutto.isDirty_S_Kwota = false;
            v_StanK_UmNarast.isDirty_S_Kwota = false;
            v_StanK_UmPoczRok.isDirty_S_Kwota = false;
            v_Zak_WPBrutto.isDirty_S_Kwota = false;
            v_Zak_UmNarast.isDirty_S_Kwota = false;
            v_Zak_UmPoczRok.isDirty_S_Kwota = false;
            v_Przed_WPBrutto.isDirty_S_Kwota = false;
            v_Przed_UmNarast.isDirty_S_Kwota = false;
            v_Przed_UmPoczRok.isDirty_S_Kwota = false;
            isDirty_vs_byla_NS = false;
            // Each table clears its own column flags. All six tables enrolled in RegisterFields
            // are reset here.
            tableROB_KASTRA.ResetDirty();
            tableKaOpisLink57.ResetDirty();
            tableAMSZaklLink88.ResetDirty();
            tableAMStanKoszLink94.ResetDirty();
            tableAMSMOdLink102.ResetDirty();
            tableAMSezonLink110.ResetDirty();
        }
        
                /// <summary>
                /// Static factory for the form.
                /// </summary>
                public static Wydruk Provide(Selekcja parentControl)
        {
            // Builds a new Wydruk bound to the given Selekcja on every call. Nothing is cached, so
            // two calls give two independent forms with separate fields and flags.
            return new Wydruk(parentControl);
        }
        
    }
}
