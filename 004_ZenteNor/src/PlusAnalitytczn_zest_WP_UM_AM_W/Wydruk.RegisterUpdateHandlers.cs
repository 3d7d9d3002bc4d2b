/*
 * Connects the change notifications of the form's data sources to the form's refresh logic, so
 * that altering a bound value updates what the form shows. One method subscribes handlers to
 * several kinds of source: the main record object tableAMNKaSTra, many amount objects that report
 * changes of S_Kwota, three linked lookup tables, an options table, and a set of handler members
 * on the form itself. Most notifications go straight to BindControls. Some of the main record's
 * key and amount fields go instead to their own Update_...TableAMNKaSTra handler. Nothing is
 * unsubscribed here, and each delegate wraps an instance method, so every subscribed source keeps
 * a reference to this form.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds exactly one subscription per listed event. Each call adds another copy of every
        /// subscription, so after a second call each update would run its handler twice. Every
        /// object whose event is reached through a member access, such as tableAMNKaSTra or
        /// v_WP_Brutto, must already be assigned; += on an event of a null object throws
        /// NullReferenceException.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Year and month changes of the main record only need a rebind of the controls, so
            // they share BindControls with most other fields.
            tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
            // SyZak, SyStan, KRST and NrInw (the last on the NrInw line further down) are routed
            // to their own Update_...TableAMNKaSTra handlers instead of BindControls. Any extra
            // work done when these fields change lives in those handlers, not in this list.
            tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(Update_SyZakTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(Update_SyStanTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMNKaSTra);
            // From DSP through Sezon, each descriptive and rate field of the main record is
            // rebound the same way. If a new field of the record is added to the form, it needs
            // its own eventUpdate_ line here; otherwise a change to that field triggers no handler
            // from this method.
            tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(BindControls);
            // Each of the ten amount objects, from v_WP_Brutto to v_AmNKUP_rok, is subscribed only
            // through its S_Kwota change event. A change in any one of them rebinds the whole
            // form, not just its own control.
            v_WP_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_UmBiez_mc.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_UmBiez_rok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_AmBil_mc.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_AmBil_rok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_AmPod_mc.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_AmPod_rok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_AmNKUP_mc.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_AmNKUP_rok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            // The handlerUpdate_ names are members of this form, not events of another object. +=
            // combines delegates on them. If such a member is a delegate field that is still null,
            // the result is just this BindControls delegate, so it needs no earlier
            // initialisation.
            handlerUpdate_v_Linijka_1 += new EventHandler(BindControls);
            handlerUpdate_v_Linijka_2 += new EventHandler(BindControls);
            // The amount fields of the main record, from WPBrutto to WskRozchCa, mostly have their
            // own handlers. WPBrutto, UmNarast, every Biez and Kor field in its MM and RR form,
            // AmNKUPMM, AmNKUPRR and WskRozchCa each get a dedicated handler. Only UlgaInwNarast
            // and DotacNKUPNarast fall back to BindControls.
            tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(Update_WPBruttoTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(Update_UmNarastTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_UlgaInwNarast += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(Update_UmBiezMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(Update_UmKorMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(Update_UmBiezRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(Update_UmKorRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmBilBiezMM += new EventHandler(Update_AmBilBiezMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmBilKorMM += new EventHandler(Update_AmBilKorMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(Update_AmBilBiezRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(Update_AmBilKorRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmPodBiezMM += new EventHandler(Update_AmPodBiezMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmPodKorMM += new EventHandler(Update_AmPodKorMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler(Update_AmPodBiezRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler(Update_AmPodKorRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmNKUPMM += new EventHandler(Update_AmNKUPMMTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_AmNKUPRR += new EventHandler(Update_AmNKUPRRTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(Update_WskRozchCaTableAMNKaSTra);
            // vs_Zaklad is subscribed through its own SY_zakladu_Z event. The other vs_ sources
            // (StanKoszt, Grupa, PodGrp, KRST) are reached only through the form-level handler
            // members on the following lines.
            vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            handlerUpdate_vs_StanKoszt += new EventHandler(BindControls);
            handlerUpdate_vs_Grupa += new EventHandler(BindControls);
            handlerUpdate_vs_PodGrp += new EventHandler(BindControls);
            handlerUpdate_vs_KRST += new EventHandler(BindControls);
            // The three link tables report changes on their key columns (Rok, SyZak, SyStan, KRST,
            // NrInw) and on their descriptive columns. Every one of these changes triggers a full
            // rebind, with no dedicated handlers.
            tableAMSZaklLink68.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSZaklLink68.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSZaklLink68.eventUpdate_NaZak += new EventHandler(BindControls);
            tableAMStanKoszLink74.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMStanKoszLink74.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMStanKoszLink74.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMStanKoszLink74.eventUpdate_NaStan += new EventHandler(BindControls);
            tableAMStanKoszLink74.eventUpdate_AdStan += new EventHandler(BindControls);
            tableAMSezonLink82.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSezonLink82.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSezonLink82.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMSezonLink82.eventUpdate_IloMies += new EventHandler(BindControls);
            // These nine v_N_ handler members follow the same rule as the other form-level
            // members: each change is handled only by BindControls.
            handlerUpdate_v_N_Ramka_gora += new EventHandler(BindControls);
            handlerUpdate_v_N_1 += new EventHandler(BindControls);
            handlerUpdate_v_N_2 += new EventHandler(BindControls);
            handlerUpdate_v_N_3 += new EventHandler(BindControls);
            handlerUpdate_v_N_4 += new EventHandler(BindControls);
            handlerUpdate_v_N_Ramka_srodek += new EventHandler(BindControls);
            handlerUpdate_v_N_Ramka_gora_cyfer += new EventHandler(BindControls);
            handlerUpdate_v_N_Cyferki += new EventHandler(BindControls);
            handlerUpdate_v_N_Ramka_dol += new EventHandler(BindControls);
            // The v_Ramka_ objects come in two sets, a plain one and one suffixed _1, each with
            // Top, Tresc and Bottom. Each set reports through Linia_wydruku, and all six are
            // subscribed, so a change in either set rebinds.
            v_Ramka_Top.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
            v_Ramka_Tresc.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
            v_Ramka_Bottom.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
            v_Ramka_Top_1.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
            v_Ramka_Tresc_1.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
            v_Ramka_Bottom_1.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
            // The v_S_ objects come in six blocks of ten: KRST, PodGrp, Grp, Stan, Zakl and Przed.
            // Each block lists the same ten amount positions in the same order as v_WP_Brutto
            // through v_AmNKUP_rok. A new amount column therefore needs one line in each of the
            // six blocks as well as one next to v_WP_Brutto.
            v_S_WP_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmNar_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_mc_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_rok_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_mc_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_rok_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_mc_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_rok_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_mc_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_rok_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
            // Some names in this block drop the underscore before the level, as in
            // v_S_UmBiez_rokPodGrp. A search for the _PodGrp suffix alone misses them.
            v_S_WP_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmNar_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_mc_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_rokPodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_mc_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_rokPodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_mc_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_rokPodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_mc_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_rokPodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_WP_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmNar_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_mc_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_rok_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_mc_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_rok_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_mc_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_rok_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_mc_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_rok_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_WP_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmNar_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_mc_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_rok_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_mc_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_rok_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_mc_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_rok_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_mc_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_rok_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_WP_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmNar_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            // In the Zakl block the third and fourth entries are v_S_AmBiez_mc_Zakl and
            // v_S_AmBiez_rok_Zakl. A search using the UmBiez pattern from the other blocks will
            // not find them.
            v_S_AmBiez_mc_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBiez_rok_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_mc_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_rok_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_mc_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_rok_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_mc_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_rok_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_WP_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmNar_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_mc_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_UmBiez_rok_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_mc_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_rok_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_mc_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_rok_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_mc_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_rok_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
            // This is the last form-level handler member. Like the others, it only triggers a
            // rebind.
            handlerUpdate_v_jest_w_opcji += new EventHandler(BindControls);
            // The options table is reached through nested members: its KRST and NrInw objects
            // raise their own events, eventUpdate_KRST and eventUpdate_S_Indeks. So
            // tableROB_OpcjeLink174 and both of those members must be assigned before this runs.
            tableROB_OpcjeLink174.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableROB_OpcjeLink174.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
        }
    }
}
