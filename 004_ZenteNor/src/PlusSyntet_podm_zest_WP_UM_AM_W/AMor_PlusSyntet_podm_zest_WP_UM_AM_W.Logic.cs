/*
 * Keeps a Windows Forms form in step with its data sources by attaching and detaching handlers on
 * their change events. RegisterUpdateHandlers subscribes to the update events of tableAMNKaSTra,
 * the amount holders named v_*, vs_Zaklad, tableAMSZaklLink55, tableROB_OpcjeLink153 and a group
 * of the form's own members. Most of these events call BindControls. Eighteen events of
 * tableAMNKaSTra go to their own Update_*TableAMNKaSTra handlers instead. UnregisterUpdateHandlers
 * mirrors the first list statement for statement and removes the same handlers, so the two lists
 * have to be edited together.
 */
using System;
using ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	public partial class Wydruk : System.Windows.Forms.Form
	{
		/// <summary>
		/// Attaches every change handler this form uses. Each statement creates a new EventHandler
		/// bound to this instance. For an ordinary event, calling this method twice without
		/// UnregisterUpdateHandlers in between adds a second copy of each delegate, and every
		/// handler then runs twice per change. Each source object is read from its field when the
		/// statement runs. If a field is null at that moment, that statement throws
		/// NullReferenceException and none of the later subscriptions are made. Events raised
		/// before this method runs reach none of these handlers.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// eventUpdate_Rok and eventUpdate_Miesiac go straight to BindControls. Most field
			// events of tableAMNKaSTra below follow the same pattern, so no handler specific to
			// that field runs for them in this form.
			tableAMNKaSTra.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			// eventUpdate_SyZak is the first event that goes to a dedicated handler rather than
			// BindControls. The matching removal in UnregisterUpdateHandlers must name
			// Update_SyZakTableAMNKaSTra as well, or the subscription stays attached.
			tableAMNKaSTra.eventUpdate_SyZak += new System.EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyStan += new System.EventHandler(this.BindControls);
			// KRST of tableAMNKaSTra has a handler of its own. A second KRST event, on
			// tableROB_OpcjeLink153.KRST, is subscribed at the end of this method and goes to
			// BindControls instead.
			tableAMNKaSTra.eventUpdate_KRST += new System.EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_DSP += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP += new System.EventHandler(this.BindControls);
			// NrInw also has its own handler here.
			// tableROB_OpcjeLink153.NrInw.eventUpdate_S_Indeks, subscribed at the end, is a
			// separate event on a different object and goes to BindControls.
			tableAMNKaSTra.eventUpdate_NrInw += new System.EventHandler(this.Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyGrRoMaj += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Nazwa += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_StopaBil += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Sezon += new System.EventHandler(this.BindControls);
			// Every v_* holder raises eventUpdate_S_Kwota, and every one of them, here and in the
			// long blocks below, shares the single BindControls handler. Only the sender argument
			// can tell BindControls which amount changed.
			v_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_UmNarast_.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_UmBiez_m.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_UmBiez_r.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_AmBil_m.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_AmBil_r.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_AmPod_m.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_AmPod_r.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// eventUpdate_AmNKUPMM and eventUpdate_AmNKUPRR call BindControls, unlike the amount
			// events that start at eventUpdate_WPBrutto.
			tableAMNKaSTra.eventUpdate_AmNKUPMM += new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPRR += new System.EventHandler(this.BindControls);
			// From eventUpdate_WPBrutto through eventUpdate_WskRozchCa, each event has a handler
			// named after its field. A new field event needs a choice between BindControls and a
			// new Update_ handler, and the same choice must then appear in the removal list.
			tableAMNKaSTra.eventUpdate_WPBrutto += new System.EventHandler(this.Update_WPBruttoTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmNarast += new System.EventHandler(this.Update_UmNarastTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBiezMM += new System.EventHandler(this.Update_UmBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmKorMM += new System.EventHandler(this.Update_UmKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBiezRR += new System.EventHandler(this.Update_UmBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmKorRR += new System.EventHandler(this.Update_UmKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM += new System.EventHandler(this.Update_AmBilBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorMM += new System.EventHandler(this.Update_AmBilKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezRR += new System.EventHandler(this.Update_AmBilBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorRR += new System.EventHandler(this.Update_AmBilKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM += new System.EventHandler(this.Update_AmPodBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorMM += new System.EventHandler(this.Update_AmPodKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezRR += new System.EventHandler(this.Update_AmPodBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorRR += new System.EventHandler(this.Update_AmPodKorRRTableAMNKaSTra);
			// eventUpdate_WskRozchCa is the last subscription to a dedicated handler. Everything
			// after it calls BindControls.
			tableAMNKaSTra.eventUpdate_WskRozchCa += new System.EventHandler(this.Update_WskRozchCaTableAMNKaSTra);
			// vs_Zaklad and tableAMSZaklLink55 are sources separate from tableAMNKaSTra. Their
			// events also call BindControls, so a change in either refreshes through the same
			// method.
			vs_Zaklad.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_NaZak += new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_GrZak += new System.EventHandler(this.BindControls);
			// gut through gvh, and gvi further down, are used without a qualifying object, so they
			// are members of Wydruk itself. Unlike the statements above, these do not depend on
			// another field holding an object.
			gut += new System.EventHandler(this.BindControls);
			guu += new System.EventHandler(this.BindControls);
			guv += new System.EventHandler(this.BindControls);
			guw += new System.EventHandler(this.BindControls);
			gux += new System.EventHandler(this.BindControls);
			guy += new System.EventHandler(this.BindControls);
			guz += new System.EventHandler(this.BindControls);
			gva += new System.EventHandler(this.BindControls);
			gvb += new System.EventHandler(this.BindControls);
			gvc += new System.EventHandler(this.BindControls);
			gvd += new System.EventHandler(this.BindControls);
			gve += new System.EventHandler(this.BindControls);
			gvf += new System.EventHandler(this.BindControls);
			gvg += new System.EventHandler(this.BindControls);
			gvh += new System.EventHandler(this.BindControls);
			// The v_ZAK_* statements form three groups of eleven holders: the WNP group, the ST
			// group and the unprefixed group. The v_OG_* statements below repeat that shape. The
			// identifiers differ in letter case and spelling from one holder to the next, for
			// example v_ZAK_WNP_AmPOd_R beside v_ZAK_WNP_AmPod_M. C# is case sensitive, so copy
			// each name exactly from its declaration when adding the matching removal.
			v_ZAK_WNP_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_Umorzenie.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_UmBiez_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_UmBiez_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmBil_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmBil_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmPod_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmPOd_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmMKUP_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmNKUP_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// The ST group of v_ZAK_* holders has the same eleven amounts, each calling
			// BindControls.
			v_ZAK_ST_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_Umorzenie.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_UmBiez_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_UmBiez_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmBil_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmBil_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmPod_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmPod_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmNKUP_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmNKUP_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// The unprefixed v_ZAK_* holders close this block with eleven more BindControls
			// subscriptions.
			v_ZAK_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_Umorzenie.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_UmBiez_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_UmBiez_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_AmBil_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_AmBil_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_AmPod_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_AmPod_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_AmNKUP_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_ZAK_AmNKUP_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// The v_OG_* block starts here with its WNP group, laid out like the v_ZAK_* block.
			v_OG_WNP_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_Umorzenie.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_UmBiez_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_UmBiez_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_AmBil_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_AmBil_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_AmPOd_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_AmPod_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_AmNKUP_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_WNP_AmNKUP_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// The ST group of v_OG_* holders has eleven subscriptions, all to BindControls.
			v_OG_ST_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_Umorzenie.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_UmBiez_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_UmBiez_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_AmBil_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_AmBil_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_AmPod_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_AmPOd_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_AmNKUP_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_ST_AmNKUP_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// The unprefixed v_OG_* holders have eleven more subscriptions to BindControls.
			v_OG_Brutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_Netto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_Umorzenie.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_UmBiez_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_UmBiez_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_AmBil_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_AmBil_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_AmPOd_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_AmPOd_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_AmNKUP_M.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			v_OG_AmNKUP_R.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			// gvi stands apart from the gut–gvh run but is handled the same way.
			gvi += new System.EventHandler(this.BindControls);
			// These two events sit on objects reached through tableROB_OpcjeLink153. The KRST and
			// NrInw members are read at the moment these statements run. If either member is later
			// replaced by another object, the old object keeps the delegate and the new one has
			// none until registration runs again. Removal has the same issue, because it also
			// reads the member at that time.
			tableROB_OpcjeLink153.KRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
			tableROB_OpcjeLink153.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
		}

		/// <summary>
		/// Detaches every handler that RegisterUpdateHandlers attached. Removal works with a
		/// freshly created EventHandler because two delegates are equal when they bind the same
		/// method to the same target, so the new instance matches the one added earlier. An event
		/// that is added to the register list without a matching line here keeps a delegate to this
		/// form after this method runs. Through that delegate, the source keeps a reference to the
		/// form for as long as the source lives.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Each removal must name the same handler that was added for that event. Removing
			// BindControls from an event that was given an Update_*TableAMNKaSTra handler would
			// leave the original subscription attached. For ordinary events, removing a delegate
			// that is not attached changes nothing.
			tableAMNKaSTra.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			// eventUpdate_SyZak is paired with Update_SyZakTableAMNKaSTra, as in registration. The
			// same holds for KRST, NrInw and the amount events from eventUpdate_WPBrutto onward.
			tableAMNKaSTra.eventUpdate_SyZak -= new System.EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyStan -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_KRST -= new System.EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_NrInw -= new System.EventHandler(this.Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Nazwa -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_StopaBil -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Sezon -= new System.EventHandler(this.BindControls);
			v_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_UmNarast_.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_UmBiez_m.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_UmBiez_r.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_AmBil_m.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_AmBil_r.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_AmPod_m.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_AmPod_r.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPMM -= new System.EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPRR -= new System.EventHandler(this.BindControls);
			// The dedicated-handler removals follow the same order as the registrations. Order
			// does not affect the result, but keeping it lets the two lists be compared side by
			// side.
			tableAMNKaSTra.eventUpdate_WPBrutto -= new System.EventHandler(this.Update_WPBruttoTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmNarast -= new System.EventHandler(this.Update_UmNarastTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBiezMM -= new System.EventHandler(this.Update_UmBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmKorMM -= new System.EventHandler(this.Update_UmKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBiezRR -= new System.EventHandler(this.Update_UmBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmKorRR -= new System.EventHandler(this.Update_UmKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new System.EventHandler(this.Update_AmBilBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorMM -= new System.EventHandler(this.Update_AmBilKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new System.EventHandler(this.Update_AmBilBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorRR -= new System.EventHandler(this.Update_AmBilKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new System.EventHandler(this.Update_AmPodBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorMM -= new System.EventHandler(this.Update_AmPodKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new System.EventHandler(this.Update_AmPodBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorRR -= new System.EventHandler(this.Update_AmPodKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WskRozchCa -= new System.EventHandler(this.Update_WskRozchCaTableAMNKaSTra);
			// As in registration, each source field is read when its statement runs. A field that
			// has become null throws here, and the removals after that statement do not happen.
			vs_Zaklad.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_SyZak -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_NaZak -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink55.eventUpdate_GrZak -= new System.EventHandler(this.BindControls);
			// These removals mirror the gut through gvh subscriptions on the form's own members.
			gut -= new System.EventHandler(this.BindControls);
			guu -= new System.EventHandler(this.BindControls);
			guv -= new System.EventHandler(this.BindControls);
			guw -= new System.EventHandler(this.BindControls);
			gux -= new System.EventHandler(this.BindControls);
			guy -= new System.EventHandler(this.BindControls);
			guz -= new System.EventHandler(this.BindControls);
			gva -= new System.EventHandler(this.BindControls);
			gvb -= new System.EventHandler(this.BindControls);
			gvc -= new System.EventHandler(this.BindControls);
			gvd -= new System.EventHandler(this.BindControls);
			gve -= new System.EventHandler(this.BindControls);
			gvf -= new System.EventHandler(this.BindControls);
			gvg -= new System.EventHandler(this.BindControls);
			gvh -= new System.EventHandler(this.BindControls);
			// These removals mirror the v_ZAK_* subscriptions. The names must match the
			// registration list exactly, including letter case.
			v_ZAK_WNP_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_Umorzenie.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_UmBiez_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_UmBiez_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmBil_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmBil_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmPod_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmPOd_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmMKUP_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_WNP_AmNKUP_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_Umorzenie.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_UmBiez_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_UmBiez_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmBil_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmBil_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmPod_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmPod_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmNKUP_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_ST_AmNKUP_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_Umorzenie.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_UmBiez_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_UmBiez_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_AmBil_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_AmBil_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_AmPod_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_AmPod_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_AmNKUP_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_ZAK_AmNKUP_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			// These removals mirror the v_OG_* subscriptions, group by group: WNP, ST, then the
			// unprefixed holders.
			v_OG_WNP_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_Umorzenie.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_UmBiez_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_UmBiez_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_AmBil_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_AmBil_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_AmPOd_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_AmPod_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_AmNKUP_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_WNP_AmNKUP_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_Umorzenie.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_UmBiez_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_UmBiez_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_AmBil_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_AmBil_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_AmPod_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_AmPOd_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_AmNKUP_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_ST_AmNKUP_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_Brutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_Netto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_Umorzenie.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_UmBiez_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_UmBiez_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_AmBil_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_AmBil_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_AmPOd_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_AmPOd_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_AmNKUP_M.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			v_OG_AmNKUP_R.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			// gvi is removed separately, matching its separate subscription.
			gvi -= new System.EventHandler(this.BindControls);
			// These removals act on whatever objects tableROB_OpcjeLink153.KRST and .NrInw hold
			// now. If those objects were replaced after registration, the delegates attached to
			// the earlier objects remain attached.
			tableROB_OpcjeLink153.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			tableROB_OpcjeLink153.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
		}
	}
}
