/*
 * Connects the form to change notifications from its data sources, so that editing a field value
 * either refreshes the form through the shared BindControls handler or runs a reaction specific to
 * that field. A single method subscribes every handler with +=. Most notifications go to
 * BindControls. Twelve column events of tableAMNKaSTra and two standalone amount holders go to
 * dedicated Update_ handlers in the partial Form class. The other sources are the member objects
 * of tableROB_OpcjeLink76 and tableROB_KASTRALink81, several standalone value holders, and four
 * delegate members of the form itself. Nothing is unsubscribed here, so each extra call adds
 * another copy of every handler, and each raised event then runs that handler once per copy.
 */
using System;
using System.Windows.Forms;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
    public partial class Tworz_rob : Form
    {

        /// <summary>
        /// Call this once per form instance, after every source field it touches has been created.
        /// Each line dereferences a field, and for the link tables a member of that field. If one
        /// of them is null, a NullReferenceException stops the method at that line: the
        /// subscriptions above it stay attached and the ones below it are never made. Wrapping each
        /// target in new EventHandler means every handler must keep the (object, EventArgs)
        /// signature, or this file stops compiling.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Year and month changes on tableAMNKaSTra get their own handlers instead of
            // BindControls. These handlers are the only ones attached to these two events here.
            // Any refresh after a year or month change therefore depends on what
            // Update_RokTableAMNKaSTra and Update_MiesiacTableAMNKaSTra do themselves.
            this.tableAMNKaSTra.eventUpdate_Rok += new EventHandler(this.Update_RokTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(this.Update_MiesiacTableAMNKaSTra);
            // Most tableAMNKaSTra column events share the single BindControls target, so a change
            // to any of these columns runs the same refresh. Several column updates raised one
            // after another run it once per raised event, with no batching in this method.
            this.tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(this.BindControls);
            // KRST and NrInw on tableAMNKaSTra are routed to dedicated handlers. The same-named
            // members of tableROB_OpcjeLink76 and tableROB_KASTRALink81, subscribed further down,
            // go only to BindControls. A change arriving through a link object therefore never
            // reaches these two Update_ handlers from here.
            this.tableAMNKaSTra.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_DSP += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(this.BindControls);
            // v_WP_BO is a holder separate from tableAMNKaSTra, and its amount event goes to
            // BindControls. Its position among the WPBO column lines has no effect on behavior.
            // Subscriptions to different events are independent, so only the order of handlers
            // attached to one and the same event matters.
            this.v_WP_BO.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            // The two WPBO columns, unlike UmBOMM and UmBORR next to them, get dedicated handlers.
            // Moving either of them to BindControls would drop whatever extra work
            // Update_WPBOMMTableAMNKaSTra or Update_WPBORRTableAMNKaSTra performs for that column.
            this.tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(this.Update_WPBOMMTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(this.Update_WPBORRTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(this.BindControls);
            this.v_WP_Przych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            // The same split applies to the WPPrzych pair. WPPrzychMM and WPPrzychRR have their
            // own handlers, while UmPrzychMM, UmPrzychRR and the v_WP_Przych amount above use
            // BindControls.
            this.tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(this.Update_WPPrzychMMTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler(this.Update_WPPrzychRRTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmPrzychRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmRozOgRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(this.BindControls);
            // WPBrutto is the only column in this run of amount events with its own handler. The
            // v_WP_Brutto holder below also has a dedicated handler, so both sources of that value
            // bypass the plain refresh in this method.
            this.tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(this.Update_WPBruttoTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_WPRozCzRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(this.BindControls);
            // AmBilNarast and AmPodNarast each have a dedicated handler on tableAMNKaSTra. Among
            // the standalone holders below, v_AM_Bil_Narast gets its own handler, but
            // v_AM_Pod_Narast goes to BindControls. Keep this in mind before assuming the two
            // pairs behave the same.
            this.tableAMNKaSTra.eventUpdate_AmBilNarast += new EventHandler(this.Update_AmBilNarastTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_AmPodNarast += new EventHandler(this.Update_AmPodNarastTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_UmRozCzRR += new EventHandler(this.BindControls);
            // WskRozchCa is the only flag-style column of tableAMNKaSTra routed to a dedicated
            // handler. The later flag events of tableROB_KASTRALink81, raised as
            // eventUpdate_Tak_Nie_P, all use BindControls.
            this.tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(this.Update_WskRozchCaTableAMNKaSTra);
            this.tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmBilBiezMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmBilKorMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(this.BindControls);
            // Standalone holders raise a generic eventUpdate_S_Kwota rather than a column-named
            // event. The handler chosen for each one is therefore the only thing that tells these
            // amounts apart in this method.
            this.v_WP_Brutto.eventUpdate_S_Kwota += new EventHandler(this.Update_v_WP_Brutto);
            this.v_AM_Bil_Narast.eventUpdate_S_Kwota += new EventHandler(this.Update_v_AM_Bil_Narast);
            this.v_AM_Pod_Narast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodBORR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodRozCzRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodBOMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodBiezMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodKorMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodRozCzMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodRozOgRR += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_AmPodRozOgMM += new EventHandler(this.BindControls);
            this.tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler(this.BindControls);
            // avm, avn and avo are members of the form itself rather than of a data source.
            // Subscribing BindControls to them lets anything that invokes them trigger the same
            // refresh as a column change. avp follows the same pattern and is attached last.
            this.avm += new EventHandler(this.BindControls);
            this.avn += new EventHandler(this.BindControls);
            this.avo += new EventHandler(this.BindControls);
            // The events of tableROB_OpcjeLink76 come from its member objects, not from the table.
            // Each member raises the event of its own value type, so NrInw raises
            // eventUpdate_S_Indeks rather than a column-named event. Replacing one of these
            // members with an object of another type means changing the event name used here.
            this.tableROB_OpcjeLink76.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableROB_OpcjeLink76.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
            // From here on, tableROB_KASTRALink81 is wired member by member. Many member names
            // mirror tableAMNKaSTra columns, but every one of them goes to BindControls and none
            // goes to a dedicated Update_ handler. Each member raises the event of its own type,
            // for example eventUpdate_SySlownik, eventUpdate_S_Kwota or eventUpdate_Tak_Nie_P.
            this.tableROB_KASTRALink81.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.Miesiac.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.DSP.eventUpdate_DSP += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyRodzWNP.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyGrRoMaj.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyRoMaj.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyGoWy.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyRodzDz.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyTyp.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            // A few fields are subscribed on tableROB_KASTRALink81 itself instead of on a member
            // object: DzEkspl here, and later AmPodRozOgRR, AmPodRozOgMM, DzZakup, DzPrzych,
            // DzRozch and IloKontMPK. If one of them becomes a member object, the subscription
            // must move to that member's typed event.
            this.tableROB_KASTRALink81.eventUpdate_DzEkspl += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyGrWNP.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.StopaPod.eventUpdate_S_Procent += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            // This block covers the amount members, each raising eventUpdate_S_Kwota. The MM and
            // RR variants of one quantity are separate objects with separate events. An update
            // that touches both variants runs BindControls twice.
            this.tableROB_KASTRALink81.WPBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPBORR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmBORR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPPrzychMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPPrzychRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmPrzychMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmPrzychRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPRozOgMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPRozOgRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmRozOgMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmRozOgRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmBiezMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmBiezRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmKorMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmKorRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPBrutto.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodBORR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodBiezRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodKorRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodBiezMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodKorMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmPodNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            // These two events sit on the table object, unlike the surrounding amount members.
            // This matches how AmPodRozOgRR and AmPodRozOgMM are exposed directly on
            // tableAMNKaSTra as well.
            this.tableROB_KASTRALink81.eventUpdate_AmPodRozOgRR += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.eventUpdate_AmPodRozOgMM += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilBiezMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilKorMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilBiezRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilKorRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.StopaBil.eventUpdate_S_Procent += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            // Kol20 and Kol21 raise eventUpdate_wartosc, the same event type as the standalone
            // v_K_20 and v_K_21 holders near the end. All four go to BindControls, so a change in
            // either the link member or the holder refreshes the form.
            this.tableROB_KASTRALink81.Kol20.eventUpdate_wartosc += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.Kol21.eventUpdate_wartosc += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WspSkupNskup.eventUpdate_S_Procent += new EventHandler(this.BindControls);
            // From SyMod onward, the tableROB_KASTRALink81 members have no same-named
            // tableAMNKaSTra event subscribed in this method. For these fields, BindControls is
            // the only reaction wired here.
            this.tableROB_KASTRALink81.SyMod.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.RachBilPod.eventUpdate_S_Amort_podat_bilan_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.OdpisBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.OdpisPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WPRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UmRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilBORR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmBilRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            // The NKUP, Dotac and UlgaInw amounts come in narast, RR, MM and RozCz variants, each
            // its own member with its own eventUpdate_S_Kwota. Every variant must be subscribed
            // individually; omitting one means changes to that variant alone never refresh the
            // form.
            this.tableROB_KASTRALink81.AmNKUPRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.AmNKUPMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.DotacNKUPNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.DotacNKUPRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.DotacNKUPMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.DotacNRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.DotacNRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UlgaInwNarast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UlgaInwRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UlgaInwMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UlgaInwRozCzRR.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.UlgaInwRozCzMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyRodzWNP1.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyDost.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.SyDotacji.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            // The Wsk flags all share the eventUpdate_Tak_Nie_P type. A new flag member of that
            // type would need its own line here to take part in the refresh.
            this.tableROB_KASTRALink81.WskPrzerzutu.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskLaczenia.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskPodzialu.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WspPrzeceny.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskZmianKRST.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskModerniz.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskDokOper.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.WskModOpis.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.eventUpdate_DzZakup += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.eventUpdate_DzPrzych += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.eventUpdate_DzRozch += new EventHandler(this.BindControls);
            // RokProd and MiesProd reuse the year and month event types seen on Rok and Miesiac.
            // They are still separate objects, so they need their own subscriptions, and like the
            // other link members they go only to BindControls.
            this.tableROB_KASTRALink81.RokProd.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.MiesProd.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.NrFabr.eventUpdate_NrFabr += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.IloCzSkl.eventUpdate_NrCzSkl += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.eventUpdate_IloKontMPK += new EventHandler(this.BindControls);
            this.tableROB_KASTRALink81.Komentarz.eventUpdate_Komentarz += new EventHandler(this.BindControls);
            // v_K_20 and v_K_21 are standalone holders outside both link tables. Their
            // subscriptions sit after the link block, so if any earlier line throws, they are
            // never attached.
            this.v_K_20.eventUpdate_wartosc += new EventHandler(this.BindControls);
            this.v_K_21.eventUpdate_wartosc += new EventHandler(this.BindControls);
            // avp, the last of the four form members, is attached only if every earlier
            // subscription in this method succeeded. It ends up with the same BindControls target
            // as avm, avn and avo.
            this.avp += new EventHandler(this.BindControls);
        }

    }

}
