/*
 * Connects the Bowse form to change notifications from its two table objects, from its own
 * handlerUpdate_ members and from its parent, so that a change to any watched field runs a handler
 * on this form. Most notifications go to the single shared BindControls handler. A smaller set has
 * a dedicated Update_ method each: the link object's NrKol and Part fields, the NrInw, Rok,
 * Miesiac, SyZak, SyStan, SyMod, WPBrutto and UmNarast fields of tableAMNKaSTra, and the six
 * v_kolumna members. RegisterUpdateHandlers adds the subscriptions and UnregisterUpdateHandlers
 * removes the same ones, handler for handler. The two calls must alternate, because each += adds
 * one more subscription and each -= takes away only one.
 */
using System;
using System.Windows.Forms;

using ZenteNor;
using RalsaDex;

namespace ZenteNor.P_Kartoteka_PRZEG
  {
  public partial class Bowse : Form
    {
    #region Register / Unregister UpdateHandlers

    /// <summary>
    /// Registering UpdateHandlers.
    /// </summary>
    private void RegisterUpdateHandlers()
      {
      //Event - Update TableName.FieldName

      tableDokPrzerzLink0.Rok.eventUpdate_Rok              += new EventHandler(BindControls);
      // On the link object, each event lives on a member object (Rok, Mc, NrInw and so on) and
      // carries its own name, such as eventUpdate_Miesiac on Mc. The pairing here is by the exact
      // event name each member exposes. If an event is renamed, this list and the removal list
      // must both change.
      tableDokPrzerzLink0.Mc.eventUpdate_Miesiac           += new EventHandler(BindControls);
      // On the link object's NrInw member the event is eventUpdate_S_Indeks, not an event named
      // after the member. This field only triggers BindControls, unlike tableAMNKaSTra's NrInw,
      // which has a dedicated handler.
      tableDokPrzerzLink0.NrInw.eventUpdate_S_Indeks       += new EventHandler(BindControls);
      // NrKol is the first link field wired to its own handler rather than BindControls. A change
      // of this value runs Update_NrKolTableDokPrzerzLink0 and, from this method, nothing else.
      tableDokPrzerzLink0.NrKol.eventUpdate_Nr_kolejny     += new EventHandler(Update_NrKolTableDokPrzerzLink0);
      // The PartSyZak event is named eventUpdate_SY_zakladu_Z. Its handler is separate from the
      // one attached to tableAMNKaSTra's SyZak, so the two fields are handled independently.
      tableDokPrzerzLink0.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_PartSyZakTableDokPrzerzLink0);
      // PartSyStan and PartSyMod both expose an event named eventUpdate_Konto_anal_, but on
      // different member objects. Each subscription is therefore separate and goes to its own
      // handler. Swapping the handlers between these two lines would send one field's change to
      // the other field's handler.
      tableDokPrzerzLink0.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_PartSyStanTableDokPrzerzLink0);
      tableDokPrzerzLink0.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_PartSyModTableDokPrzerzLink0);
      // From here the subscriptions target events raised directly by tableAMNKaSTra, one event per
      // field, instead of events on member objects as with the link table.
      tableAMNKaSTra.eventUpdate_KRST                      += new EventHandler(BindControls);
      // tableAMNKaSTra's NrInw gets a dedicated handler, while the link table's NrInw, subscribed
      // above, only triggers BindControls.
      tableAMNKaSTra.eventUpdate_NrInw                     += new EventHandler(Update_NrInwTableAMNKaSTra);
      // handlerUpdate_v_ZMIENNE_START is a member of this form, placed among the table events.
      // Each event gets exactly one handler from this method, so line order has no effect on when
      // handlers run. The order matters only for keeping this list aligned with the removal list.
      handlerUpdate_v_ZMIENNE_START                                                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_Nazwa                     += new EventHandler(BindControls);
      // Year and month each have their own handler. A caller that changes both raises two events,
      // and both handlers run in whatever order the table raises them.
      tableAMNKaSTra.eventUpdate_Rok                       += new EventHandler(Update_RokTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_Miesiac                   += new EventHandler(Update_MiesiacTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_DSP                       += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyRodzWNP                 += new EventHandler(BindControls);
      // SyZak, SyStan and SyMod each go to a dedicated handler. Their names parallel PartSyZak,
      // PartSyStan and PartSyMod on the link table, which also have dedicated handlers.
      tableAMNKaSTra.eventUpdate_SyZak                     += new EventHandler(Update_SyZakTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_SyStan                    += new EventHandler(Update_SyStanTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_SyMod                     += new EventHandler(Update_SyModTableAMNKaSTra);
      // WPBrutto is the only WP field with a dedicated handler. The other WP fields, in both the
      // RR and the MM blocks, only trigger BindControls.
      tableAMNKaSTra.eventUpdate_WPBrutto                  += new EventHandler(Update_WPBruttoTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_WPBORR                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPPrzychRR                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozOgRR                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozCzRR                 += new EventHandler(BindControls);
      // UmNarast is the only Um field routed to its own handler. Every other Um field in this
      // method goes to BindControls.
      tableAMNKaSTra.eventUpdate_UmNarast                  += new EventHandler(Update_UmNarastTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_UmBORR                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmPrzychRR                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozOgRR                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozCzRR                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmBiezRR                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmKorRR                   += new EventHandler(BindControls);
      // The MM block repeats the RR block field for field (WPBO, WPPrzych, WPRozOg, WPRozCz, then
      // UmBO through UmKor), all to BindControls. RR has UmNarast in front of its Um fields; MM
      // has no counterpart.
      tableAMNKaSTra.eventUpdate_WPBOMM                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPPrzychMM                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozOgMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozCzMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmBOMM                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmPrzychMM                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozOgMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozCzMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmBiezMM                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmKorMM                   += new EventHandler(BindControls);
      // From LiczUmAm onward, every tableAMNKaSTra event in this method goes to BindControls. A
      // field that needs its own reaction must get a dedicated handler here, and the same handler
      // must be added to the removal list.
      tableAMNKaSTra.eventUpdate_LiczUmAm                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_RachBilPod                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_MetodaBil                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_MetodaPod                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaUstBil               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaUstPod               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaBil                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaPod                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspPodwBil                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspPodwPod                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspSkupNskup              += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_BlokadaBil                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_BlokadaPod                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_Sezon                     += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_OdpisBil                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_OdpisPod                  += new EventHandler(BindControls);
      // Bil and Pod variants are subscribed separately but to the same handler, so a change in
      // either one runs BindControls once for that event.
      tableAMNKaSTra.eventUpdate_AmBilBORR                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBiezRR               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilKorRR                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBORR                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBiezRR               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodKorRR                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBOMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBiezMM               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilKorMM                += new EventHandler(BindControls);
      // AmBilNarast and AmPodNarast go to BindControls like the RR and MM amounts around them,
      // unlike UmNarast, which has its own handler.
      tableAMNKaSTra.eventUpdate_AmBilNarast               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBOMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBiezMM               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodKorMM                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodNarast               += new EventHandler(BindControls);
      // The NKUP, Dotac and UlgaInw fields below all follow the same pattern: one subscription per
      // field, all to BindControls.
      tableAMNKaSTra.eventUpdate_AmNKUPRR                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmNKUPMM                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNKUPNarast           += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNKUPRR               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNKUPMM               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNRozCzRR             += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNRozCzMM             += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwNarast             += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwRR                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwMM                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR            += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM            += new EventHandler(BindControls);
      // These Sy fields have no dedicated handler, unlike SyZak, SyStan and SyMod above.
      tableAMNKaSTra.eventUpdate_SyRoMaj                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyGrRoMaj                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyGoWy                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyRodzDz                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyGrWNP                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyDost                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyDotacji                 += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskRozchCa                += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskWNP                    += new EventHandler(BindControls);
      // Date-related fields such as DzZakup through DzEkspl, RokProd and MiesProd go to
      // BindControls only. Unlike Rok and Miesiac of the same table, none has its own handler.
      tableAMNKaSTra.eventUpdate_DzZakup                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzPrzych                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzRozch                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzEkspl                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_RokProd                   += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_MiesProd                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_NrFabr                    += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_IloCzSkl                  += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyTyp                     += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_IloKontMPK                += new EventHandler(BindControls);
      // Two form members, v_netto and v_Stopa_zuzycia, are interleaved with the table events here.
      // Like their neighbours, they subscribe BindControls.
      handlerUpdate_v_netto                                                   += new EventHandler(BindControls);
      handlerUpdate_v_Stopa_zuzycia                                                   += new EventHandler(BindControls);
      // The Wsk and Wsp indicator events also go to BindControls, ending the tableAMNKaSTra
      // subscriptions with SumaIloCzSkl.
      tableAMNKaSTra.eventUpdate_WskPrzerzutu              += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskLaczenia               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskPodzialu               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspPrzeceny               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskZmianKRST              += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskModerniz               += new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SumaIloCzSkl              += new EventHandler(BindControls);
      // The three v_Akt_ members go to BindControls, while the table fields with similar names
      // (SyZak, SyStan, SyMod) have dedicated handlers.
      handlerUpdate_v_Akt_Zak                                 += new EventHandler(BindControls);
      handlerUpdate_v_Akt_StanKosz                                 += new EventHandler(BindControls);
      handlerUpdate_v_Akt_SyMod                                 += new EventHandler(BindControls);
      // handlerUpdate_v_ZMIENNE_STOP goes to BindControls, the same as its START counterpart
      // earlier in the list.
      handlerUpdate_v_ZMIENNE_STOP                                 += new EventHandler(BindControls);
      // The six v_kolumna members each route to the Update_ method with the matching suffix.
      // Another column would need its own line here and in the removal list.
      handlerUpdate_v_kolumna_1                                 += new EventHandler(Update_v_kolumna_1);
      handlerUpdate_v_kolumna_2                                 += new EventHandler(Update_v_kolumna_2);
      handlerUpdate_v_kolumna_3                                 += new EventHandler(Update_v_kolumna_3);
      handlerUpdate_v_kolumna_4                                 += new EventHandler(Update_v_kolumna_4);
      handlerUpdate_v_kolumna_5                                 += new EventHandler(Update_v_kolumna_5);
      handlerUpdate_v_kolumna_6                                 += new EventHandler(Update_v_kolumna_6);
      // The remaining form members, v_linia, the v_KL_ members and the rest, return to
      // BindControls.
      handlerUpdate_v_linia                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_TAB_Mies_                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_F5_Definicja                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_F6_Druk                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_F7_Opis                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_F8_Konta                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_F9_Klucz                                 += new EventHandler(BindControls);
      handlerUpdate_v_KL_SF7_Szuk                                 += new EventHandler(BindControls);
      // handlerUpdate_v_ and handlerUpdate_v__1 are distinct members despite their similar names.
      // Each is subscribed once.
      handlerUpdate_v_                                 += new EventHandler(BindControls);
      handlerUpdate_v__1                                 += new EventHandler(BindControls);
      handlerUpdate_vs_sa_rekordy                                 += new EventHandler(BindControls);
      // The last three subscriptions are on the parent object. After them, the parent holds
      // delegates referring to this form and will call BindControls on it for each of these events
      // until UnregisterUpdateHandlers removes them.
      parent.eventUpdate_P_Czy_slownik   += new EventHandler(BindControls);
      parent.eventUpdate_v_naglowek      += new EventHandler(BindControls);
      // If parent, tableAMNKaSTra, tableDokPrzerzLink0 or one of the link object's members is null
      // when this method runs, the access throws. Every subscription after that point is then
      // skipped, while earlier ones stay in place.
      parent.eventUpdate_v_naglowek_TXT  += new EventHandler(BindControls);
  }

    /// <summary>
    /// Unregistering UpdateHandlers.
    /// </summary>
    private void UnregisterUpdateHandlers()
      {
      //Event - Update TableName.FieldName

      tableDokPrzerzLink0.Rok.eventUpdate_Rok              -= new EventHandler(BindControls);
      // Removal works even though each line builds a new EventHandler. Delegates compare equal
      // when they wrap the same method on the same target, so -= finds and removes the matching
      // subscription added by RegisterUpdateHandlers.
      tableDokPrzerzLink0.Mc.eventUpdate_Miesiac           -= new EventHandler(BindControls);
      // For field-like events, -= with a handler that is not subscribed leaves the event
      // unchanged. A second registration without a matching removal leaves one extra subscription
      // per event after this method runs, so handlers would fire twice until removed again.
      tableDokPrzerzLink0.NrInw.eventUpdate_S_Indeks       -= new EventHandler(BindControls);
      // Dedicated handlers must be removed with the same method they were added with. Removing
      // BindControls here instead would leave Update_NrKolTableDokPrzerzLink0 attached to the
      // NrKol event.
      tableDokPrzerzLink0.NrKol.eventUpdate_Nr_kolejny     -= new EventHandler(Update_NrKolTableDokPrzerzLink0);
      tableDokPrzerzLink0.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_PartSyZakTableDokPrzerzLink0);
      tableDokPrzerzLink0.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_PartSyStanTableDokPrzerzLink0);
      // The two eventUpdate_Konto_anal_ events are detached from their own member objects, each
      // with its own handler, mirroring the registration pairs exactly.
      tableDokPrzerzLink0.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_PartSyModTableDokPrzerzLink0);
      tableAMNKaSTra.eventUpdate_KRST                      -= new EventHandler(BindControls);
      // NrInw on tableAMNKaSTra loses its dedicated handler here. The link table's NrInw event was
      // detached from BindControls above.
      tableAMNKaSTra.eventUpdate_NrInw                     -= new EventHandler(Update_NrInwTableAMNKaSTra);
      // The form member handlerUpdate_v_ZMIENNE_START sits in the same position as in the
      // registration list, which keeps the two lists comparable line by line.
      handlerUpdate_v_ZMIENNE_START                                                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_Nazwa                     -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_Rok                       -= new EventHandler(Update_RokTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_Miesiac                   -= new EventHandler(Update_MiesiacTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_DSP                       -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyRodzWNP                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyZak                     -= new EventHandler(Update_SyZakTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_SyStan                    -= new EventHandler(Update_SyStanTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_SyMod                     -= new EventHandler(Update_SyModTableAMNKaSTra);
      // WPBrutto and, a few lines below, UmNarast are the only WP and Um fields removed with
      // dedicated handlers. All other WP and Um fields are removed with BindControls.
      tableAMNKaSTra.eventUpdate_WPBrutto                  -= new EventHandler(Update_WPBruttoTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_WPBORR                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPPrzychRR                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozOgRR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozCzRR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmNarast                  -= new EventHandler(Update_UmNarastTableAMNKaSTra);
      tableAMNKaSTra.eventUpdate_UmBORR                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmPrzychRR                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozOgRR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozCzRR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmBiezRR                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmKorRR                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPBOMM                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPPrzychMM                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozOgMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WPRozCzMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmBOMM                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmPrzychMM                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozOgMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmRozCzMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmBiezMM                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UmKorMM                   -= new EventHandler(BindControls);
      // From LiczUmAm onward, every tableAMNKaSTra event is detached from BindControls, matching
      // the registration list.
      tableAMNKaSTra.eventUpdate_LiczUmAm                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_RachBilPod                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_MetodaBil                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_MetodaPod                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaUstBil               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaUstPod               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaBil                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_StopaPod                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspPodwBil                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspPodwPod                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspSkupNskup              -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_BlokadaBil                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_BlokadaPod                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_Sezon                     -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_OdpisBil                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_OdpisPod                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBORR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBiezRR               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilKorRR                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBORR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBiezRR               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodKorRR                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBOMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilBiezMM               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilKorMM                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmBilNarast               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBOMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodBiezMM               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmPodKorMM                -= new EventHandler(BindControls);
      // The Narast amount events are removed with BindControls, the same handler they were given
      // at registration.
      tableAMNKaSTra.eventUpdate_AmPodNarast               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmNKUPRR                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_AmNKUPMM                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNKUPNarast           -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNKUPRR               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNKUPMM               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNRozCzRR             -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DotacNRozCzMM             -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwNarast             -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwRR                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwMM                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR            -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM            -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyRoMaj                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyGrRoMaj                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyGoWy                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyRodzDz                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyGrWNP                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyDost                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyDotacji                 -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskRozchCa                -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskWNP                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzZakup                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzPrzych                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzRozch                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_DzEkspl                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_RokProd                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_MiesProd                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_NrFabr                    -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_IloCzSkl                  -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SyTyp                     -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_IloKontMPK                -= new EventHandler(BindControls);
      // The v_netto and v_Stopa_zuzycia form members are detached at the same point where they
      // were added, between the table events.
      handlerUpdate_v_netto                                                   -= new EventHandler(BindControls);
      handlerUpdate_v_Stopa_zuzycia                                                   -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskPrzerzutu              -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskLaczenia               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskPodzialu               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WspPrzeceny               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskZmianKRST              -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_WskModerniz               -= new EventHandler(BindControls);
      tableAMNKaSTra.eventUpdate_SumaIloCzSkl              -= new EventHandler(BindControls);
      // The v_Akt_ members and v_ZMIENNE_STOP are detached from BindControls.
      handlerUpdate_v_Akt_Zak                                 -= new EventHandler(BindControls);
      handlerUpdate_v_Akt_StanKosz                                 -= new EventHandler(BindControls);
      handlerUpdate_v_Akt_SyMod                                 -= new EventHandler(BindControls);
      handlerUpdate_v_ZMIENNE_STOP                                 -= new EventHandler(BindControls);
      // Each v_kolumna member is detached from its own Update_ method. Pairing a column with
      // another column's handler would leave the original subscription in place.
      handlerUpdate_v_kolumna_1                                 -= new EventHandler(Update_v_kolumna_1);
      handlerUpdate_v_kolumna_2                                 -= new EventHandler(Update_v_kolumna_2);
      handlerUpdate_v_kolumna_3                                 -= new EventHandler(Update_v_kolumna_3);
      handlerUpdate_v_kolumna_4                                 -= new EventHandler(Update_v_kolumna_4);
      handlerUpdate_v_kolumna_5                                 -= new EventHandler(Update_v_kolumna_5);
      handlerUpdate_v_kolumna_6                                 -= new EventHandler(Update_v_kolumna_6);
      handlerUpdate_v_linia                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_TAB_Mies_                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_F5_Definicja                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_F6_Druk                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_F7_Opis                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_F8_Konta                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_F9_Klucz                                 -= new EventHandler(BindControls);
      handlerUpdate_v_KL_SF7_Szuk                                 -= new EventHandler(BindControls);
      // handlerUpdate_v_ and handlerUpdate_v__1 are removed separately, each once, as they were
      // added.
      handlerUpdate_v_                                 -= new EventHandler(BindControls);
      handlerUpdate_v__1                                 -= new EventHandler(BindControls);
      handlerUpdate_vs_sa_rekordy                                 -= new EventHandler(BindControls);
      // Removing the parent subscriptions drops the parent's references to this form through these
      // three events. After this, the parent's updates no longer run BindControls here.
      parent.eventUpdate_P_Czy_slownik   -= new EventHandler(BindControls);
      parent.eventUpdate_v_naglowek      -= new EventHandler(BindControls);
      // Once this line has run after a single registration, none of the events listed here calls
      // into this form until RegisterUpdateHandlers runs again.
      parent.eventUpdate_v_naglowek_TXT  -= new EventHandler(BindControls);
      }

    #endregion

    }
  }
