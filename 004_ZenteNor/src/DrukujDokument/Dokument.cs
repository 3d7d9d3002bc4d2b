/*
 * Ties the Dokument form's data objects to one shared FieldStack and later detaches the form from
 * their change events. The same fourteen table and view objects appear in
 * UnregisterUpdateHandlers, RegisterFields and ResetDirty, with the two form-level counters
 * v_Ilo_mies_DOKOP and v_Ilo_mies_INFOD handled next to them. RegisterFields builds the stack that
 * later code reads through reflect, and ResetDirty clears the dirty state that the registered
 * IsDirty delegates report. UnregisterUpdateHandlers undoes per-field event subscriptions, most of
 * which point at BindControls. Provide keeps one static Dokument instance and either reuses it for
 * a new parent or closes and replaces it.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.DrukujDokument
{
  public partial class Dokument : Form
  {
    /// <summary>
    /// Detaches every update handler this form hooks onto its tables, views and the
    /// handlerUpdate_v_Ilo_mies_DOKOP and handlerUpdate_v_Ilo_mies_INFOD members. Each -= removes
    /// only one matching subscription, so this list has to mirror the registrations one for one.
    /// Any subscription left out here keeps the source holding a reference to this form, and its
    /// handler keeps firing after the window is gone.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      // On tableAMDokOper, RokS, SyDok, Rok, Mies, KRST, NrInw, SyDostaw, SyZak, SyStan, SyMod,
      // SyRodzDz and the three PartSy fields go to their own Update_…TableAMDokOper methods, and
      // every other field goes to BindControls. For an ordinary event, -= with a delegate that was
      // never added does nothing and raises no error. A handler name that differs from the one
      // used at subscription therefore fails without any sign and leaves the form attached.
      tableAMDokOper.eventUpdate_RokS -= this.Update_RokSTableAMDokOper;
      // GrpNum, NR_dokumentu and most of the plain fields below share BindControls, so a change to
      // any of them re-runs the same routine. Each line still removes only its own event's
      // subscription, so deleting one line leaves exactly that field attached.
      tableAMDokOper.eventUpdate_GrpNum -= this.BindControls;
      tableAMDokOper.eventUpdate_NR_dokumentu -= this.BindControls;
      tableAMDokOper.eventUpdate_SyDok -= this.Update_SyDokTableAMDokOper;
      tableAMDokOper.eventUpdate_SyOper -= this.BindControls;
      tableAMDokOper.eventUpdate_Nazwa -= this.BindControls;
      tableAMDokOper.eventUpdate_GrDok -= this.BindControls;
      tableAMDokOper.eventUpdate_Rok -= this.Update_RokTableAMDokOper;
      tableAMDokOper.eventUpdate_Mies -= this.Update_MiesTableAMDokOper;
      tableAMDokOper.eventUpdate_DzWyst -= this.BindControls;
      tableAMDokOper.eventUpdate_DzReal -= this.BindControls;
      tableAMDokOper.eventUpdate_NrFabr -= this.BindControls;
      tableAMDokOper.eventUpdate_RokProd -= this.BindControls;
      tableAMDokOper.eventUpdate_MiesProd -= this.BindControls;
      tableAMDokOper.eventUpdate_KRST -= this.Update_KRSTTableAMDokOper;
      tableAMDokOper.eventUpdate_DSP -= this.BindControls;
      tableAMDokOper.eventUpdate_NrInw -= this.Update_NrInwTableAMDokOper;
      tableAMDokOper.eventUpdate_WPBrutto -= this.BindControls;
      tableAMDokOper.eventUpdate_UmNarast -= this.BindControls;
      tableAMDokOper.eventUpdate_UmPrzych -= this.BindControls;
      tableAMDokOper.eventUpdate_UmRozch -= this.BindControls;
      tableAMDokOper.eventUpdate_WarUlepsz -= this.BindControls;
      tableAMDokOper.eventUpdate_SyDostaw -= this.Update_SyDostawTableAMDokOper;
      tableAMDokOper.eventUpdate_SyZak -= this.Update_SyZakTableAMDokOper;
      tableAMDokOper.eventUpdate_SyStan -= this.Update_SyStanTableAMDokOper;
      tableAMDokOper.eventUpdate_SyMod -= this.Update_SyModTableAMDokOper;
      tableAMDokOper.eventUpdate_DzEksl -= this.BindControls;
      tableAMDokOper.eventUpdate_SyRodzWNP -= this.BindControls;
      tableAMDokOper.eventUpdate_SyGrWNP -= this.BindControls;
      tableAMDokOper.eventUpdate_SyRoMaj -= this.BindControls;
      tableAMDokOper.eventUpdate_SyGoWy -= this.BindControls;
      tableAMDokOper.eventUpdate_SyRodzDz -= this.Update_SyRodzDzTableAMDokOper;
      tableAMDokOper.eventUpdate_SyTyp -= this.BindControls;
      tableAMDokOper.eventUpdate_DotacjaNKUP -= this.BindControls;
      // PartSyZak, PartSyStan and PartSyMod have dedicated handlers, but PartKRST and PartNrInw
      // further down go to BindControls. Check the handler name for each field, not just the
      // family, when adding or moving a line.
      tableAMDokOper.eventUpdate_PartSyZak -= this.Update_PartSyZakTableAMDokOper;
      tableAMDokOper.eventUpdate_PartSyStan -= this.Update_PartSyStanTableAMDokOper;
      tableAMDokOper.eventUpdate_PartSyMod -= this.Update_PartSyModTableAMDokOper;
      tableAMDokOper.eventUpdate_LiczUmAm -= this.BindControls;
      tableAMDokOper.eventUpdate_MetodaBil -= this.BindControls;
      tableAMDokOper.eventUpdate_MetodaPod -= this.BindControls;
      tableAMDokOper.eventUpdate_StopaUstBil -= this.BindControls;
      tableAMDokOper.eventUpdate_StopaUstPod -= this.BindControls;
      tableAMDokOper.eventUpdate_StopaBil -= this.BindControls;
      tableAMDokOper.eventUpdate_StopaPod -= this.BindControls;
      tableAMDokOper.eventUpdate_WspPodwBil -= this.BindControls;
      tableAMDokOper.eventUpdate_WspPodwPod -= this.BindControls;
      tableAMDokOper.eventUpdate_RachBilPod -= this.BindControls;
      tableAMDokOper.eventUpdate_WspSkupNkup -= this.BindControls;
      tableAMDokOper.eventUpdate_Sezon -= this.BindControls;
      tableAMDokOper.eventUpdate_MiesSezon -= this.BindControls;
      tableAMDokOper.eventUpdate_BlokadaBil -= this.BindControls;
      tableAMDokOper.eventUpdate_BlokadaPod -= this.BindControls;
      tableAMDokOper.eventUpdate_OdpisBmcBil -= this.BindControls;
      tableAMDokOper.eventUpdate_OdpisBpcPod -= this.BindControls;
      tableAMDokOper.eventUpdate_AmBilKor -= this.BindControls;
      tableAMDokOper.eventUpdate_AmPodKor -= this.BindControls;
      tableAMDokOper.eventUpdate_PartKRST -= this.BindControls;
      tableAMDokOper.eventUpdate_PartNrInw -= this.BindControls;
      tableAMDokOper.eventUpdate_OdpisBil -= this.BindControls;
      tableAMDokOper.eventUpdate_OdpisPod -= this.BindControls;
      tableAMDokOper.eventUpdate_WskWNP -= this.BindControls;
      tableAMDokOper.eventUpdate_Tresc1 -= this.BindControls;
      tableAMDokOper.eventUpdate_Tresc2 -= this.BindControls;
      tableAMDokOper.eventUpdate_RokDot -= this.BindControls;
      tableAMDokOper.eventUpdate_McDot -= this.BindControls;
      // From tableAMNKaSTraLink66 onward every removal in this method uses BindControls. The
      // dedicated Update_ handlers appear only on tableAMDokOper.
      tableAMNKaSTraLink66.eventUpdate_Rok -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_Miesiac -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_KRST -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_NrInw -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_WPBrutto -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_UmNarast -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_WPPrzychRR -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_UmPrzychRR -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_WPRozOgRR -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_UmRozOgRR -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyRoMaj -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyGrRoMaj -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyGoWy -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyRodzDz -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyTyp -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyRodzWNP -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_SyGrWNP -= this.BindControls;
      tableAMNKaSTraLink66.eventUpdate_DotacNKUPNarast -= this.BindControls;
      // Most tableKaOpisLink87 events live on member objects (RokS, KRST, NrInw, Opis1 to Opis3,
      // Wymiar, Konstrukcja, Wyposaz1, Wyposaz2), while Pow and Kub sit on the table itself.
      // Opis1, Opis2, Opis3, Wymiar, Konstrukcja and both Wyposaz members each expose
      // eventUpdate_S_Opis on a different object, so these are eight separate subscriptions and
      // none of them can be merged.
      tableKaOpisLink87.RokS.eventUpdate_Rok -= this.BindControls;
      tableKaOpisLink87.KRST.eventUpdate_KRST -= this.BindControls;
      tableKaOpisLink87.NrInw.eventUpdate_S_Indeks -= this.BindControls;
      tableKaOpisLink87.Opis1.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.Opis2.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.Opis3.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.Wymiar.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.Konstrukcja.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.Wyposaz1.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.Wyposaz2.eventUpdate_S_Opis -= this.BindControls;
      tableKaOpisLink87.eventUpdate_Pow -= this.BindControls;
      tableKaOpisLink87.eventUpdate_Kub -= this.BindControls;
      // tableAMSlDokLink102 is detached field by field like the others. Its four events are
      // independent, so removing Rok leaves SyDok, RoOper and NaDok attached until their own lines
      // run.
      tableAMSlDokLink102.eventUpdate_Rok -= this.BindControls;
      tableAMSlDokLink102.eventUpdate_SyDok -= this.BindControls;
      tableAMSlDokLink102.eventUpdate_RoOper -= this.BindControls;
      tableAMSlDokLink102.eventUpdate_NaDok -= this.BindControls;
      // viewMagicAdmParamLink109 is a view rather than a table, but it is unsubscribed the same
      // way, one event per field.
      viewMagicAdmParamLink109.eventUpdate_Firma1 -= this.BindControls;
      viewMagicAdmParamLink109.eventUpdate_Firma2 -= this.BindControls;
      viewMagicAdmParamLink109.eventUpdate_Firma3 -= this.BindControls;
      viewMagicAdmParamLink109.eventUpdate_Miasto -= this.BindControls;
      viewMagicAdmParamLink109.eventUpdate_Poczta -= this.BindControls;
      viewMagicAdmParamLink109.eventUpdate_Ulica -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_Rok -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_Dostawca -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_NaDostaw -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_KodPoczt -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_Miasto -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_Ulica -= this.BindControls;
      tableAMSlDostLink118.eventUpdate_Poczta -= this.BindControls;
      // tableAMSZaklLink128, tableAMStanKoszLink134 and tableAMSMOdLink141 carry overlapping key
      // fields (Rok, SyZak, SyStan) plus their own name fields.
      tableAMSZaklLink128.eventUpdate_Rok -= this.BindControls;
      tableAMSZaklLink128.eventUpdate_SyZak -= this.BindControls;
      tableAMSZaklLink128.eventUpdate_NaZak -= this.BindControls;
      tableAMStanKoszLink134.eventUpdate_Rok -= this.BindControls;
      tableAMStanKoszLink134.eventUpdate_SyZak -= this.BindControls;
      tableAMStanKoszLink134.eventUpdate_SyStan -= this.BindControls;
      tableAMStanKoszLink134.eventUpdate_NaStan -= this.BindControls;
      tableAMSMOdLink141.eventUpdate_Rok -= this.BindControls;
      tableAMSMOdLink141.eventUpdate_SyZak -= this.BindControls;
      tableAMSMOdLink141.eventUpdate_SyStan -= this.BindControls;
      tableAMSMOdLink141.eventUpdate_SyMOd -= this.BindControls;
      tableAMSMOdLink141.eventUpdate_NaMOd -= this.BindControls;
      // tableAMSZaklLink149, tableAMStanKoszLink155 and tableAMSMOdLink162 repeat the field sets
      // of the 128, 134 and 141 objects. They are separate instances, so detaching one does not
      // detach the other, and both groups must stay listed.
      tableAMSZaklLink149.eventUpdate_Rok -= this.BindControls;
      tableAMSZaklLink149.eventUpdate_SyZak -= this.BindControls;
      tableAMSZaklLink149.eventUpdate_NaZak -= this.BindControls;
      tableAMStanKoszLink155.eventUpdate_Rok -= this.BindControls;
      tableAMStanKoszLink155.eventUpdate_SyZak -= this.BindControls;
      tableAMStanKoszLink155.eventUpdate_SyStan -= this.BindControls;
      tableAMStanKoszLink155.eventUpdate_NaStan -= this.BindControls;
      tableAMSMOdLink162.eventUpdate_Rok -= this.BindControls;
      tableAMSMOdLink162.eventUpdate_SyZak -= this.BindControls;
      tableAMSMOdLink162.eventUpdate_SyStan -= this.BindControls;
      tableAMSMOdLink162.eventUpdate_SyMOd -= this.BindControls;
      tableAMSMOdLink162.eventUpdate_NaMOd -= this.BindControls;
      // handlerUpdate_v_Ilo_mies_DOKOP and handlerUpdate_v_Ilo_mies_INFOD are detached directly,
      // alongside the table events, using the same BindControls handler.
      handlerUpdate_v_Ilo_mies_DOKOP -= this.BindControls;
      handlerUpdate_v_Ilo_mies_INFOD -= this.BindControls;
      // tableINFODOKLink173 mixes table-level events with events on member objects: RokS,
      // NrDokumentu, StopaUstBil, StopaUstPod, Sezon, BlokadaBil, BlokadaPod, OdpisBmcBil,
      // OdpisBpcPod, Rok, Mies and SyDok. Each -= has to name the same member the handler was
      // added to.
      tableINFODOKLink173.RokS.eventUpdate_Rok -= this.BindControls;
      tableINFODOKLink173.eventUpdate_GrpNum -= this.BindControls;
      tableINFODOKLink173.NrDokumentu.eventUpdate_NR_dokumentu -= this.BindControls;
      tableINFODOKLink173.eventUpdate_KRST -= this.BindControls;
      tableINFODOKLink173.eventUpdate_DSP -= this.BindControls;
      tableINFODOKLink173.eventUpdate_NrInw -= this.BindControls;
      tableINFODOKLink173.eventUpdate_LiczUmAm -= this.BindControls;
      tableINFODOKLink173.eventUpdate_RachBilPod -= this.BindControls;
      tableINFODOKLink173.eventUpdate_WspSkupNkup -= this.BindControls;
      tableINFODOKLink173.eventUpdate_MetodaBil -= this.BindControls;
      tableINFODOKLink173.eventUpdate_MetodaPod -= this.BindControls;
      // Seven members of tableINFODOKLink173 raise the same eventUpdate_Tak_Nie_P: StopaUstBil,
      // StopaUstPod, Sezon, BlokadaBil, BlokadaPod, OdpisBmcBil and OdpisBpcPod. Each is a
      // separate subscription on its own object.
      tableINFODOKLink173.StopaUstBil.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.StopaUstPod.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.eventUpdate_StopaBil -= this.BindControls;
      tableINFODOKLink173.eventUpdate_StopaPod -= this.BindControls;
      tableINFODOKLink173.eventUpdate_WspPodwBil -= this.BindControls;
      tableINFODOKLink173.eventUpdate_WspPodwPod -= this.BindControls;
      tableINFODOKLink173.eventUpdate_OdpisBil -= this.BindControls;
      tableINFODOKLink173.eventUpdate_OdpisPod -= this.BindControls;
      tableINFODOKLink173.Sezon.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.eventUpdate_MiesSezon -= this.BindControls;
      tableINFODOKLink173.BlokadaBil.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.BlokadaPod.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.OdpisBmcBil.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.OdpisBpcPod.eventUpdate_Tak_Nie_P -= this.BindControls;
      tableINFODOKLink173.eventUpdate_AmBilKor -= this.BindControls;
      tableINFODOKLink173.eventUpdate_AmPodKor -= this.BindControls;
      // Rok and RokS are different members of tableINFODOKLink173, each with its own
      // eventUpdate_Rok, so both removals are needed.
      tableINFODOKLink173.Rok.eventUpdate_Rok -= this.BindControls;
      tableINFODOKLink173.Mies.eventUpdate_Miesiac -= this.BindControls;
      tableINFODOKLink173.SyDok.eventUpdate_SY_dokumentu_Z -= this.BindControls;
      // tableAMRodzDzLink206 is the last source, matching its last place in RegisterFields and
      // ResetDirty.
      tableAMRodzDzLink206.eventUpdate_Rok -= this.BindControls;
      tableAMRodzDzLink206.eventUpdate_SyRoDz -= this.BindControls;
      tableAMRodzDzLink206.eventUpdate_NaRoDz -= this.BindControls;
    }

    /// <summary>
    /// Builds a new FieldStack over this form and stores it in reflect, then has each of the
    /// fourteen data objects register its fields on it, with the two form-level counters added by
    /// hand between tableAMSMOdLink162 and tableINFODOKLink173. A second call overwrites reflect,
    /// so the form then holds only the newly built stack.
    /// </summary>
    private void RegisterFields()
    {
      // reflect has to be assigned before any Register call, because every later line passes this
      // field and would otherwise pass null or a stale stack.
      this.reflect = new FieldStack((object) this, false);
      // Every table and view receives the same stack instance, so all their fields are registered
      // on the single reflect held by the form rather than on separate per-table stacks.
      tableAMDokOper.RegisterRokS(this.reflect);
      tableAMDokOper.RegisterGrpNum(this.reflect);
      tableAMDokOper.RegisterNR_dokumentu(this.reflect);
      tableAMDokOper.RegisterSyDok(this.reflect);
      tableAMDokOper.RegisterSyOper(this.reflect);
      tableAMDokOper.RegisterNazwa(this.reflect);
      tableAMDokOper.RegisterGrDok(this.reflect);
      tableAMDokOper.RegisterRok(this.reflect);
      tableAMDokOper.RegisterMies(this.reflect);
      tableAMDokOper.RegisterDzWyst(this.reflect);
      tableAMDokOper.RegisterDzReal(this.reflect);
      tableAMDokOper.RegisterNrFabr(this.reflect);
      tableAMDokOper.RegisterRokProd(this.reflect);
      tableAMDokOper.RegisterMiesProd(this.reflect);
      tableAMDokOper.RegisterKRST(this.reflect);
      tableAMDokOper.RegisterDSP(this.reflect);
      tableAMDokOper.RegisterNrInw(this.reflect);
      tableAMDokOper.RegisterWPBrutto(this.reflect);
      tableAMDokOper.RegisterUmNarast(this.reflect);
      tableAMDokOper.RegisterUmPrzych(this.reflect);
      tableAMDokOper.RegisterUmRozch(this.reflect);
      tableAMDokOper.RegisterWarUlepsz(this.reflect);
      tableAMDokOper.RegisterSyDostaw(this.reflect);
      tableAMDokOper.RegisterSyZak(this.reflect);
      tableAMDokOper.RegisterSyStan(this.reflect);
      tableAMDokOper.RegisterSyMod(this.reflect);
      tableAMDokOper.RegisterDzEksl(this.reflect);
      tableAMDokOper.RegisterSyRodzWNP(this.reflect);
      tableAMDokOper.RegisterSyGrWNP(this.reflect);
      tableAMDokOper.RegisterSyRoMaj(this.reflect);
      tableAMDokOper.RegisterSyGoWy(this.reflect);
      tableAMDokOper.RegisterSyRodzDz(this.reflect);
      tableAMDokOper.RegisterSyTyp(this.reflect);
      tableAMDokOper.RegisterDotacjaNKUP(this.reflect);
      tableAMDokOper.RegisterPartSyZak(this.reflect);
      tableAMDokOper.RegisterPartSyStan(this.reflect);
      tableAMDokOper.RegisterPartSyMod(this.reflect);
      tableAMDokOper.RegisterLiczUmAm(this.reflect);
      tableAMDokOper.RegisterMetodaBil(this.reflect);
      tableAMDokOper.RegisterMetodaPod(this.reflect);
      tableAMDokOper.RegisterStopaUstBil(this.reflect);
      tableAMDokOper.RegisterStopaUstPod(this.reflect);
      tableAMDokOper.RegisterStopaBil(this.reflect);
      tableAMDokOper.RegisterStopaPod(this.reflect);
      tableAMDokOper.RegisterWspPodwBil(this.reflect);
      tableAMDokOper.RegisterWspPodwPod(this.reflect);
      tableAMDokOper.RegisterRachBilPod(this.reflect);
      tableAMDokOper.RegisterWspSkupNkup(this.reflect);
      tableAMDokOper.RegisterSezon(this.reflect);
      tableAMDokOper.RegisterMiesSezon(this.reflect);
      tableAMDokOper.RegisterBlokadaBil(this.reflect);
      tableAMDokOper.RegisterBlokadaPod(this.reflect);
      tableAMDokOper.RegisterOdpisBmcBil(this.reflect);
      tableAMDokOper.RegisterOdpisBpcPod(this.reflect);
      tableAMDokOper.RegisterAmBilKor(this.reflect);
      tableAMDokOper.RegisterAmPodKor(this.reflect);
      tableAMDokOper.RegisterPartKRST(this.reflect);
      tableAMDokOper.RegisterPartNrInw(this.reflect);
      tableAMDokOper.RegisterOdpisBil(this.reflect);
      tableAMDokOper.RegisterOdpisPod(this.reflect);
      tableAMDokOper.RegisterWskWNP(this.reflect);
      tableAMDokOper.RegisterTresc1(this.reflect);
      tableAMDokOper.RegisterTresc2(this.reflect);
      tableAMDokOper.RegisterRokDot(this.reflect);
      tableAMDokOper.RegisterMcDot(this.reflect);
      // The link tables follow tableAMDokOper in the same order they are detached in
      // UnregisterUpdateHandlers, which makes the three lists easy to compare when one is edited.
      tableAMNKaSTraLink66.RegisterRok(this.reflect);
      tableAMNKaSTraLink66.RegisterMiesiac(this.reflect);
      tableAMNKaSTraLink66.RegisterKRST(this.reflect);
      tableAMNKaSTraLink66.RegisterNrInw(this.reflect);
      tableAMNKaSTraLink66.RegisterWPBrutto(this.reflect);
      tableAMNKaSTraLink66.RegisterUmNarast(this.reflect);
      tableAMNKaSTraLink66.RegisterWPPrzychRR(this.reflect);
      tableAMNKaSTraLink66.RegisterUmPrzychRR(this.reflect);
      tableAMNKaSTraLink66.RegisterWPRozOgRR(this.reflect);
      tableAMNKaSTraLink66.RegisterUmRozOgRR(this.reflect);
      tableAMNKaSTraLink66.RegisterSyRoMaj(this.reflect);
      tableAMNKaSTraLink66.RegisterSyGrRoMaj(this.reflect);
      tableAMNKaSTraLink66.RegisterSyGoWy(this.reflect);
      tableAMNKaSTraLink66.RegisterSyRodzDz(this.reflect);
      tableAMNKaSTraLink66.RegisterSyTyp(this.reflect);
      tableAMNKaSTraLink66.RegisterSyRodzWNP(this.reflect);
      tableAMNKaSTraLink66.RegisterSyGrWNP(this.reflect);
      tableAMNKaSTraLink66.RegisterDotacNKUPNarast(this.reflect);
      tableKaOpisLink87.RegisterRokS(this.reflect);
      tableKaOpisLink87.RegisterKRST(this.reflect);
      tableKaOpisLink87.RegisterNrInw(this.reflect);
      tableKaOpisLink87.RegisterOpis1(this.reflect);
      tableKaOpisLink87.RegisterOpis2(this.reflect);
      tableKaOpisLink87.RegisterOpis3(this.reflect);
      tableKaOpisLink87.RegisterWymiar(this.reflect);
      tableKaOpisLink87.RegisterKonstrukcja(this.reflect);
      tableKaOpisLink87.RegisterWyposaz1(this.reflect);
      tableKaOpisLink87.RegisterWyposaz2(this.reflect);
      tableKaOpisLink87.RegisterPow(this.reflect);
      tableKaOpisLink87.RegisterKub(this.reflect);
      tableAMSlDokLink102.RegisterRok(this.reflect);
      tableAMSlDokLink102.RegisterSyDok(this.reflect);
      tableAMSlDokLink102.RegisterRoOper(this.reflect);
      tableAMSlDokLink102.RegisterNaDok(this.reflect);
      viewMagicAdmParamLink109.RegisterFirma1(this.reflect);
      viewMagicAdmParamLink109.RegisterFirma2(this.reflect);
      viewMagicAdmParamLink109.RegisterFirma3(this.reflect);
      viewMagicAdmParamLink109.RegisterMiasto(this.reflect);
      viewMagicAdmParamLink109.RegisterPoczta(this.reflect);
      viewMagicAdmParamLink109.RegisterUlica(this.reflect);
      tableAMSlDostLink118.RegisterRok(this.reflect);
      tableAMSlDostLink118.RegisterDostawca(this.reflect);
      tableAMSlDostLink118.RegisterNaDostaw(this.reflect);
      tableAMSlDostLink118.RegisterKodPoczt(this.reflect);
      tableAMSlDostLink118.RegisterMiasto(this.reflect);
      tableAMSlDostLink118.RegisterUlica(this.reflect);
      tableAMSlDostLink118.RegisterPoczta(this.reflect);
      tableAMSZaklLink128.RegisterRok(this.reflect);
      tableAMSZaklLink128.RegisterSyZak(this.reflect);
      tableAMSZaklLink128.RegisterNaZak(this.reflect);
      tableAMStanKoszLink134.RegisterRok(this.reflect);
      tableAMStanKoszLink134.RegisterSyZak(this.reflect);
      tableAMStanKoszLink134.RegisterSyStan(this.reflect);
      tableAMStanKoszLink134.RegisterNaStan(this.reflect);
      tableAMSMOdLink141.RegisterRok(this.reflect);
      tableAMSMOdLink141.RegisterSyZak(this.reflect);
      tableAMSMOdLink141.RegisterSyStan(this.reflect);
      tableAMSMOdLink141.RegisterSyMOd(this.reflect);
      tableAMSMOdLink141.RegisterNaMOd(this.reflect);
      tableAMSZaklLink149.RegisterRok(this.reflect);
      tableAMSZaklLink149.RegisterSyZak(this.reflect);
      tableAMSZaklLink149.RegisterNaZak(this.reflect);
      tableAMStanKoszLink155.RegisterRok(this.reflect);
      tableAMStanKoszLink155.RegisterSyZak(this.reflect);
      tableAMStanKoszLink155.RegisterSyStan(this.reflect);
      tableAMStanKoszLink155.RegisterNaStan(this.reflect);
      tableAMSMOdLink162.RegisterRok(this.reflect);
      tableAMSMOdLink162.RegisterSyZak(this.reflect);
      tableAMSMOdLink162.RegisterSyStan(this.reflect);
      tableAMSMOdLink162.RegisterSyMOd(this.reflect);
      tableAMSMOdLink162.RegisterNaMOd(this.reflect);
      // The counter is registered under the name "v-Ilo mies DOKOP" as an int. The getter boxes
      // v_Ilo_mies_DOKOP, the first SetValue assigns through v_Ilo_mies_DOKOP, and the second
      // writes field_v_Ilo_mies_DOKOP directly. Both setters unbox with (int) val, so a boxed long
      // or string throws InvalidCastException and null throws NullReferenceException.
      this.reflect.Register("v-Ilo mies DOKOP", (string) null, typeof (int), (FieldStack.GetValue) (() => (object) this.v_Ilo_mies_DOKOP), (FieldStack.SetValue) ((val => this.v_Ilo_mies_DOKOP = (int) val)), (FieldStack.SetValue) ((val => this.field_v_Ilo_mies_DOKOP = (int) val)), (FieldStack.IsDirty) (() => this.isDirty_v_Ilo_mies_DOKOP));
      // Same pattern for "v-Ilo mies INFOD". Its IsDirty delegate reads isDirty_v_Ilo_mies_INFOD,
      // the flag that ResetDirty sets to false.
      this.reflect.Register("v-Ilo mies INFOD", (string) null, typeof (int), (FieldStack.GetValue) (() => (object) this.v_Ilo_mies_INFOD), (FieldStack.SetValue) ((val => this.v_Ilo_mies_INFOD = (int) val)), (FieldStack.SetValue) ((val => this.field_v_Ilo_mies_INFOD = (int) val)), (FieldStack.IsDirty) (() => this.isDirty_v_Ilo_mies_INFOD));
      // tableINFODOKLink173 registers its fields on the same stack after both counters have been
      // added.
      tableINFODOKLink173.RegisterRokS(this.reflect);
      tableINFODOKLink173.RegisterGrpNum(this.reflect);
      tableINFODOKLink173.RegisterNrDokumentu(this.reflect);
      tableINFODOKLink173.RegisterKRST(this.reflect);
      tableINFODOKLink173.RegisterDSP(this.reflect);
      tableINFODOKLink173.RegisterNrInw(this.reflect);
      tableINFODOKLink173.RegisterLiczUmAm(this.reflect);
      tableINFODOKLink173.RegisterRachBilPod(this.reflect);
      tableINFODOKLink173.RegisterWspSkupNkup(this.reflect);
      tableINFODOKLink173.RegisterMetodaBil(this.reflect);
      tableINFODOKLink173.RegisterMetodaPod(this.reflect);
      tableINFODOKLink173.RegisterStopaUstBil(this.reflect);
      tableINFODOKLink173.RegisterStopaUstPod(this.reflect);
      tableINFODOKLink173.RegisterStopaBil(this.reflect);
      tableINFODOKLink173.RegisterStopaPod(this.reflect);
      tableINFODOKLink173.RegisterWspPodwBil(this.reflect);
      tableINFODOKLink173.RegisterWspPodwPod(this.reflect);
      tableINFODOKLink173.RegisterOdpisBil(this.reflect);
      tableINFODOKLink173.RegisterOdpisPod(this.reflect);
      tableINFODOKLink173.RegisterSezon(this.reflect);
      tableINFODOKLink173.RegisterMiesSezon(this.reflect);
      tableINFODOKLink173.RegisterBlokadaBil(this.reflect);
      tableINFODOKLink173.RegisterBlokadaPod(this.reflect);
      tableINFODOKLink173.RegisterOdpisBmcBil(this.reflect);
      tableINFODOKLink173.RegisterOdpisBpcPod(this.reflect);
      tableINFODOKLink173.RegisterAmBilKor(this.reflect);
      tableINFODOKLink173.RegisterAmPodKor(this.reflect);
      tableINFODOKLink173.RegisterRok(this.reflect);
      tableINFODOKLink173.RegisterMies(this.reflect);
      tableINFODOKLink173.RegisterSyDok(this.reflect);
      tableAMRodzDzLink206.RegisterRok(this.reflect);
      tableAMRodzDzLink206.RegisterSyRoDz(this.reflect);
      tableAMRodzDzLink206.RegisterNaRoDz(this.reflect);
    }

    /// <summary>
    /// Clears pending-change state in two parts. It sets to false the two form-level flags that the
    /// IsDirty delegates from RegisterFields read, then calls ResetDirty on each of the fourteen
    /// data objects. An object added to RegisterFields but not listed here would keep whatever
    /// dirty state it already had.
    /// </summary>
    private void ResetDirty()
    {
      this.isDirty_v_Ilo_mies_DOKOP = false;
      this.isDirty_v_Ilo_mies_INFOD = false;
      // Each table and view clears its own state through its ResetDirty. This method sets no
      // per-field flags for them, only the two counter flags above.
      tableAMDokOper.ResetDirty();
      tableAMNKaSTraLink66.ResetDirty();
      tableKaOpisLink87.ResetDirty();
      tableAMSlDokLink102.ResetDirty();
      viewMagicAdmParamLink109.ResetDirty();
      tableAMSlDostLink118.ResetDirty();
      tableAMSZaklLink128.ResetDirty();
      tableAMStanKoszLink134.ResetDirty();
      tableAMSMOdLink141.ResetDirty();
      tableAMSZaklLink149.ResetDirty();
      tableAMStanKoszLink155.ResetDirty();
      tableAMSMOdLink162.ResetDirty();
      tableINFODOKLink173.ResetDirty();
      tableAMRodzDzLink206.ResetDirty();
    }

    /// <summary>
    /// Returns the single static Dokument form for parentControl. It reuses the existing instance
    /// only while one exists, is visible and Runtime.CheckParent returns false; in every other case
    /// it creates a new form.
    /// </summary>
    public static Dokument Provide(DrukujDokument parentControl)
    {
          // The null test has to come first, because || short-circuits and singleton.parent and
          // singleton.Visible are read only when an instance exists. Example: a visible form for
          // which CheckParent returns false takes the else branch and is reused, while the same
          // form after being hidden fails the Visible test and is replaced.
          if ((Dokument.singleton == null) || Runtime.CheckParent((object) Dokument.singleton, Dokument.singleton.parent, (object) parentControl) || !Dokument.singleton.Visible)
    {
      // Only a visible old form is closed. A hidden one is simply replaced by the new assignment
      // below, and when singleton was null the check stops before Visible is read.
      if (Dokument.singleton != null && Dokument.singleton.Visible)
        Dokument.singleton.Close();
      // The new form takes parentControl through its constructor and becomes the instance that
      // later Provide calls compare against.
      Dokument.singleton = new Dokument(parentControl);
    }
    else
    {
      // The reused form is re-enabled, given the new parent, and then reset through ResetData.
      // Setting parent before ResetData means ResetData runs with the new parent already in place.
      Dokument.singleton.Enabled = true;
      Dokument.singleton.parent = parentControl;
      Dokument.singleton.ResetData();
    }
    // Both branches leave the current instance in the static field, so this returns either the
    // reused form or the one just built.
    return Dokument.singleton;
  }
  }
}
