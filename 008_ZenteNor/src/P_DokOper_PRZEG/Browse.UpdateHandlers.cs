/*
 * Wires this form to change notifications from its data tables, its six column-description
 * objects, the two accumulated-amount objects, its parent form and its own update events, and
 * removes those same subscriptions again. RegisterUpdateHandlers attaches one EventHandler per
 * event. Most events lead to BindControls, which refreshes the bound controls. A smaller set of
 * fields goes to dedicated Update_* handlers. UnregisterUpdateHandlers detaches the same delegate
 * from the same event, entry for entry, so the two methods must be edited together. Every object
 * touched here must already be assigned before either method runs.
 */
using System;
using System.Windows.Forms;

namespace ZenteNor.P_DokOper_PRZEG
{
	public partial class Browse : System.Windows.Forms.Form
	{

		/// <summary>
		/// Subscribes by creating a new EventHandler for each pair of event and method, so
		/// BindControls and every Update_* handler must have the (object, EventArgs) signature.
		/// Reading a field such as tableAMDokOper or parent that is still null throws
		/// NullReferenceException partway through the list. In that case the events above the
		/// failing line stay subscribed and the ones below do not. Calling this method twice
		/// without UnregisterUpdateHandlers in between adds each delegate a second time, so every
		/// raise would then run its handler twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// KRST and NrInw on tableAMDokOper have their own handlers. The events with the same
			// names on tableAMNKaSTraLink93 go only to BindControls, so the source object matters
			// as much as the field name.
			this.tableAMDokOper.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMDokOper);
			this.tableAMDokOper.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMDokOper);
			// The members of this form itself, handlerUpdate_v_ZMIENNE_START through
			// handlerUpdate_vs_sa_rekordy (and afu, afv), are interleaved with the
			// table subscriptions, and each is undone at the same position in
			// UnregisterUpdateHandlers. Each event appears only once in this method, so the order
			// of these lines does not decide which of this form's handlers runs first.
			this.handlerUpdate_v_ZMIENNE_START += new EventHandler(this.BindControls);
			// From here, each field event without a dedicated handler gets its own BindControls
			// delegate. If one change raises several of these events, BindControls runs once per
			// raised event.
			this.tableAMDokOper.eventUpdate_Nazwa += new EventHandler(this.BindControls);
			// Rok, Mies and SyDok on tableAMDokOper get dedicated handlers. The Rok and SyDok
			// events of tableAMSlDokLink105, and the Rok event of tableAMNKaSTraLink93, go to
			// BindControls instead.
			this.tableAMDokOper.eventUpdate_Rok += new EventHandler(this.Update_RokTableAMDokOper);
			this.tableAMDokOper.eventUpdate_Mies += new EventHandler(this.Update_MiesTableAMDokOper);
			this.tableAMDokOper.eventUpdate_SyDok += new EventHandler(this.Update_SyDokTableAMDokOper);
			this.tableAMDokOper.eventUpdate_NR_dokumentu += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_GrDok += new EventHandler(this.BindControls);
			// SyOper on tableAMDokOper only rebinds, while SyOper on tableAMSlDokLink105 has a
			// dedicated handler further down.
			this.tableAMDokOper.eventUpdate_SyOper += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_GrpNum += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyZak += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyStan += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyMod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DSP += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzWyst += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzReal += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzEksl += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzZakup += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WPBrutto += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmNarast += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmPrzych += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmRozch += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmBiez += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmKor += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DotacjaNKUP += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UlgaInw += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WarUlepsz += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_LiczUmAm += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RachBilPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MetodaBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MetodaPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaUstBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaUstPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WspPodwBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WspPodwPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WspSkupNkup += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisBmcBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisBpcPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_BlokadaBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_BlokadaPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Sezon += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MiesSezon += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisBil += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisPod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyRoMaj += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyGrRoMaj += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyGoWy += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyDotac += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyRodzDz += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyRodzWNP += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyGrWNP += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyTyp += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyDostaw += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RokProd += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MiesProd += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_NrFabr += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Tresc1 += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Tresc2 += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_IloCzSklad += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartSyZak += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartSyStan += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartSyMod += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartKRST += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartDSP += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartNrInw += new EventHandler(this.BindControls);
			// PrzeTran and the four WskPrzych/WskRozch flags each get a dedicated handler. The
			// other Wsk* flags that follow only trigger BindControls.
			this.tableAMDokOper.eventUpdate_PrzeTran += new EventHandler(this.Update_PrzeTranTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskPrzychCa += new EventHandler(this.Update_WskPrzychCaTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskPrzychCz += new EventHandler(this.Update_WskPrzychCzTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskRozchCa += new EventHandler(this.Update_WskRozchCaTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskRozchCz += new EventHandler(this.Update_WskRozchCzTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskPrzerzutu += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskLaczenia += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskPodzialu += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskZmianKRST += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskUzywania += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskUlepszania += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskWNP += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskModOdpisu += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RokDot += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_McDot += new EventHandler(this.BindControls);
			// The current and correction amounts for both the Bil and Pod pairs have dedicated
			// handlers. Each pair is followed by the S_Kwota event of the matching
			// accumulated-amount object, which only rebinds.
			this.tableAMDokOper.eventUpdate_AmBilBiez += new EventHandler(this.Update_AmBilBiezTableAMDokOper);
			this.tableAMDokOper.eventUpdate_AmBilKor += new EventHandler(this.Update_AmBilKorTableAMDokOper);
			// v_AmBil_Narast is a separate object from tableAMDokOper. It must be non-null here
			// just as the tables must.
			this.v_AmBil_Narast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_AmPodBiez += new EventHandler(this.Update_AmPodBiezTableAMDokOper);
			this.tableAMDokOper.eventUpdate_AmPodKor += new EventHandler(this.Update_AmPodKorTableAMDokOper);
			this.v_AmPod_Narast.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_AmNKUP += new EventHandler(this.BindControls);
			// RokS is the last tableAMDokOper field with a dedicated handler. All its other field
			// events above lead to BindControls.
			this.tableAMDokOper.eventUpdate_RokS += new EventHandler(this.Update_RokSTableAMDokOper);
			// None of the tableAMNKaSTraLink93 events has a dedicated handler. Each one just
			// refreshes the bound controls.
			this.tableAMNKaSTraLink93.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_KRST += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_NrInw += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_WPBrutto += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_UmNarast += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_AmPodNarast += new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_WskRozchCa += new EventHandler(this.BindControls);
			// The STOP event of the form itself sits after the tableAMNKaSTraLink93 group,
			// matching its position in UnregisterUpdateHandlers.
			this.handlerUpdate_v_ZMIENNE_STOP += new EventHandler(this.BindControls);
			this.tableAMSlDokLink105.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableAMSlDokLink105.eventUpdate_SyDok += new EventHandler(this.BindControls);
			// RoOper and SyOper on tableAMSlDokLink105 go to their own handlers, while Rok and
			// SyDok on the same table only rebind.
			this.tableAMSlDokLink105.eventUpdate_RoOper += new EventHandler(this.Update_RoOperTableAMSlDokLink105);
			this.tableAMSlDokLink105.eventUpdate_SyOper += new EventHandler(this.Update_SyOperTableAMSlDokLink105);
			this.handlerUpdate_v_warunek += new EventHandler(this.BindControls);
			this.handlerUpdate_v_war_1 += new EventHandler(this.BindControls);
			// Each column object's S_Opis event gets the handler with its own number, so
			// v_kolumna_3 goes to Update_v_kolumna_3. Swapping two of these lines would route one
			// column's change to another column's handler. v_linia raises an event with the same
			// name, but it goes only to BindControls.
			this.v_kolumna_1.eventUpdate_S_Opis += new EventHandler(this.Update_v_kolumna_1);
			this.v_kolumna_2.eventUpdate_S_Opis += new EventHandler(this.Update_v_kolumna_2);
			this.v_kolumna_3.eventUpdate_S_Opis += new EventHandler(this.Update_v_kolumna_3);
			this.v_kolumna_4.eventUpdate_S_Opis += new EventHandler(this.Update_v_kolumna_4);
			this.v_kolumna_5.eventUpdate_S_Opis += new EventHandler(this.Update_v_kolumna_5);
			this.v_kolumna_6.eventUpdate_S_Opis += new EventHandler(this.Update_v_kolumna_6);
			this.v_linia.eventUpdate_S_Opis += new EventHandler(this.BindControls);
			// The handlerUpdate_v_KL_* and v_kl_SF6 events belong to this form. Subscribing the
			// form's own BindControls means that raising any of them refreshes the controls.
			this.handlerUpdate_v_KL_F5_Definicja += new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F6_Druk += new EventHandler(this.BindControls);
			this.handlerUpdate_v_kl_SF6 += new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F7_Opis += new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F8_Konta += new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F9_Klucz += new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_SF7_Szuk += new EventHandler(this.BindControls);
			// afu and afv are treated exactly like the other update events of the form. Each is
			// bound to BindControls and removed at the same position in UnregisterUpdateHandlers.
			this.afu += new EventHandler(this.BindControls);
			this.afv += new EventHandler(this.BindControls);
			this.handlerUpdate_v_TAB += new EventHandler(this.BindControls);
			this.handlerUpdate_vs_sa_rekordy += new EventHandler(this.BindControls);
			// parent is another object, so its event lists hold delegates that point at this form.
			// Until UnregisterUpdateHandlers runs, those delegates keep the form reachable from
			// parent and let parent trigger BindControls on this form.
			this.parent.eventUpdate_P_Czy_slownik += new EventHandler(this.BindControls);
			this.parent.eventUpdate_v_naglowek += new EventHandler(this.BindControls);
			this.parent.eventUpdate_v_naglowek_TXT += new EventHandler(this.BindControls);
		}


		/// <summary>
		/// Removes each delegate that RegisterUpdateHandlers added. It builds a fresh EventHandler
		/// for the same method on this instance, and delegate equality compares target and method,
		/// so the fresh delegate matches the stored one. Each -= removes one matching entry. If
		/// registration ran twice, one call here leaves one copy attached. Any removal whose
		/// handler differs from the one added leaves the added delegate in place.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// The removals follow the same sequence as the subscriptions, so a line pair can be
			// checked side by side. Where a dedicated handler was added, the same dedicated
			// handler must be named here, not BindControls.
			this.tableAMDokOper.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMDokOper);
			this.tableAMDokOper.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMDokOper);
			// The form's own events are detached with the same BindControls delegate that was
			// added to them. After this, raising them no longer refreshes the controls.
			this.handlerUpdate_v_ZMIENNE_START -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Rok -= new EventHandler(this.Update_RokTableAMDokOper);
			this.tableAMDokOper.eventUpdate_Mies -= new EventHandler(this.Update_MiesTableAMDokOper);
			this.tableAMDokOper.eventUpdate_SyDok -= new EventHandler(this.Update_SyDokTableAMDokOper);
			this.tableAMDokOper.eventUpdate_NR_dokumentu -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_GrDok -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyOper -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_GrpNum -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyZak -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyStan -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyMod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DSP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzWyst -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzReal -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzEksl -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DzZakup -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WPBrutto -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmNarast -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmPrzych -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmRozch -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmBiez -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UmKor -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_DotacjaNKUP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_UlgaInw -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WarUlepsz -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RachBilPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MetodaBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MetodaPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaUstBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaUstPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_StopaPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WspPodwPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WspSkupNkup -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisBmcBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisBpcPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_BlokadaBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_BlokadaPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Sezon -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MiesSezon -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisBil -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_OdpisPod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyGoWy -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyDotac -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyTyp -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_SyDostaw -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RokProd -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_MiesProd -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_NrFabr -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Tresc1 -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_Tresc2 -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_IloCzSklad -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartSyZak -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartSyStan -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartSyMod -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartKRST -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartDSP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_PartNrInw -= new EventHandler(this.BindControls);
			// These five removals name the dedicated Update_* handlers. Writing BindControls here
			// would remove nothing, because that method was never added to these events.
			this.tableAMDokOper.eventUpdate_PrzeTran -= new EventHandler(this.Update_PrzeTranTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskPrzychCa -= new EventHandler(this.Update_WskPrzychCaTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskPrzychCz -= new EventHandler(this.Update_WskPrzychCzTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskRozchCa -= new EventHandler(this.Update_WskRozchCaTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskRozchCz -= new EventHandler(this.Update_WskRozchCzTableAMDokOper);
			this.tableAMDokOper.eventUpdate_WskPrzerzutu -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskLaczenia -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskPodzialu -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskZmianKRST -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskUzywania -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskUlepszania -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskWNP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_WskModOdpisu -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RokDot -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_McDot -= new EventHandler(this.BindControls);
			// The accumulated-amount objects are detached between the Bil and Pod amount removals,
			// matching their places in RegisterUpdateHandlers.
			this.tableAMDokOper.eventUpdate_AmBilBiez -= new EventHandler(this.Update_AmBilBiezTableAMDokOper);
			this.tableAMDokOper.eventUpdate_AmBilKor -= new EventHandler(this.Update_AmBilKorTableAMDokOper);
			this.v_AmBil_Narast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_AmPodBiez -= new EventHandler(this.Update_AmPodBiezTableAMDokOper);
			this.tableAMDokOper.eventUpdate_AmPodKor -= new EventHandler(this.Update_AmPodKorTableAMDokOper);
			this.v_AmPod_Narast.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_AmNKUP -= new EventHandler(this.BindControls);
			this.tableAMDokOper.eventUpdate_RokS -= new EventHandler(this.Update_RokSTableAMDokOper);
			// Every tableAMNKaSTraLink93 removal names BindControls, because that is the only
			// handler subscribed to that table.
			this.tableAMNKaSTraLink93.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_KRST -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_NrInw -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_WPBrutto -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_UmNarast -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_AmPodNarast -= new EventHandler(this.BindControls);
			this.tableAMNKaSTraLink93.eventUpdate_WskRozchCa -= new EventHandler(this.BindControls);
			// Detaches the STOP event of the form at the same relative position where it was
			// attached.
			this.handlerUpdate_v_ZMIENNE_STOP -= new EventHandler(this.BindControls);
			this.tableAMSlDokLink105.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableAMSlDokLink105.eventUpdate_SyDok -= new EventHandler(this.BindControls);
			// The two dedicated tableAMSlDokLink105 handlers are removed by name, just as they
			// were added.
			this.tableAMSlDokLink105.eventUpdate_RoOper -= new EventHandler(this.Update_RoOperTableAMSlDokLink105);
			this.tableAMSlDokLink105.eventUpdate_SyOper -= new EventHandler(this.Update_SyOperTableAMSlDokLink105);
			this.handlerUpdate_v_warunek -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_war_1 -= new EventHandler(this.BindControls);
			// Each column object must be detached from its own numbered handler. A mismatched
			// number would leave that column's original handler attached.
			this.v_kolumna_1.eventUpdate_S_Opis -= new EventHandler(this.Update_v_kolumna_1);
			this.v_kolumna_2.eventUpdate_S_Opis -= new EventHandler(this.Update_v_kolumna_2);
			this.v_kolumna_3.eventUpdate_S_Opis -= new EventHandler(this.Update_v_kolumna_3);
			this.v_kolumna_4.eventUpdate_S_Opis -= new EventHandler(this.Update_v_kolumna_4);
			this.v_kolumna_5.eventUpdate_S_Opis -= new EventHandler(this.Update_v_kolumna_5);
			this.v_kolumna_6.eventUpdate_S_Opis -= new EventHandler(this.Update_v_kolumna_6);
			this.v_linia.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F5_Definicja -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F6_Druk -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_kl_SF6 -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F7_Opis -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F8_Konta -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_F9_Klucz -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_KL_SF7_Szuk -= new EventHandler(this.BindControls);
			// afu and afv are detached like the neighbouring events of the form.
			this.afu -= new EventHandler(this.BindControls);
			this.afv -= new EventHandler(this.BindControls);
			this.handlerUpdate_v_TAB -= new EventHandler(this.BindControls);
			this.handlerUpdate_vs_sa_rekordy -= new EventHandler(this.BindControls);
			// Removing the parent subscriptions drops the delegates that point at this form from
			// parent's event lists. After that, parent no longer triggers BindControls or holds
			// references to this form through these events.
			this.parent.eventUpdate_P_Czy_slownik -= new EventHandler(this.BindControls);
			this.parent.eventUpdate_v_naglowek -= new EventHandler(this.BindControls);
			this.parent.eventUpdate_v_naglowek_TXT -= new EventHandler(this.BindControls);
		}
	}
}
