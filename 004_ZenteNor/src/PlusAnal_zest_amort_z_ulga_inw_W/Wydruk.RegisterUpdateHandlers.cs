/*
 * Keeps the report form's shown values in step with its data by hooking change events: one per
 * column of the main asset table, one per amount and subtotal holder, one per column of the plant,
 * cost-centre, season and option lookup tables, and the form's own change events. Most events lead
 * to BindControls, while a set of key and amount columns and two amounts go to their own Update_
 * handlers. Run calls RegisterUpdateHandlers before ShowDialog. Terminate calls
 * UnregisterUpdateHandlers once, behind its IsTerminating guard, after the child tasks and
 * programs end and before CloseForm. The two lists must stay mirror images.
 */
using System;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	public partial class Wydruk : System.Windows.Forms.Form
	{
		/// <summary>
		/// Subscribes the form to change notifications from every source whose values the report
		/// shows. Pair each call with one UnregisterUpdateHandlers call. A second call without one
		/// adds every handler again, so each change would run its handler twice. Every source field
		/// must already be set: a null one throws partway through and leaves the subscriptions made
		/// before it attached.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Each field event routed to BindControls runs it on its own. A change that raises
			// several of these events rebinds once per event raised, and nothing here merges them.
			tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
			// Rok and Miesiac are the two columns the main filter in InitDatabase matches exactly
			// against the chosen year and month. Here they get the same plain rebind as the
			// display-only columns.
			tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
			// These events go to their own handlers instead of BindControls. The unregister list
			// must name the same handler for each event, since removing BindControls here would
			// leave the dedicated handler attached.
			tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(this.Update_SyZakTableAMNKaSTra);
			// Apart from Rok, SyZak, SyStan, KRST and NrInw are the columns the lookup filters in
			// InitDatabase match on: SyZak for the plant table, SyZak and SyStan for the
			// cost-centre table, and KRST and NrInw for the season and option tables. They are the
			// only columns before UlgaInwMM that do not go to BindControls.
			tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(this.Update_SyStanTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMNKaSTra);
			// From DSP the list goes back to BindControls. NrInw two lines down is the only other
			// dedicated handler in this stretch, so when reordering keep each event beside its own
			// handler.
			tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			// NrInw goes to its own handler, while the season and option lookups further down also
			// carry NrInw events that only rebind.
			tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMNKaSTra);
			// SyGrRoMaj through SyTyp, and DzEkspl and WskWNP below, are the columns the main
			// filter bounds. A change to them here triggers only a rebind, like any display
			// column.
			tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
			// Bil and Pod come in pairs for rate, multiplier, method and block, and each side of a
			// pair is a separate event, so a change that touches both sides rebinds twice.
			tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler(BindControls);
			// Sezon rebinds here. The season lookup's own columns, Rok, KRST, NrInw and IloMies,
			// are hooked separately further down.
			tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(BindControls);
			// DotacNKUPNarast, AmNKUPMM and AmNKUPRR rebind here, and the v_AMNKUP holder below
			// has its own event that also rebinds, so a change that moves a column and that holder
			// together rebinds once for each.
			tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(BindControls);
			// The field events follow the column order of SetFields in InitDatabase, with the four
			// amount holders placed between UmNarast and UlgaInwMM. Every column in that list has
			// exactly one event here, so comparing the two lists side by side shows a missing or
			// extra line.
			tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(BindControls);
			// The v_AmBil and v_AmPod totals have dedicated handlers, while v_AMNKUP and v_Ulga
			// rebind directly.
			v_AmBil.eventUpdate_S_Kwota += new EventHandler(this.Update_v_AmBil);
			// v_AmBil.S_Kwota and v_AmPod.S_Kwota are also handed to the main data source by name
			// in InitDatabase, while v_AMNKUP and v_Ulga are not.
			v_AmPod.eventUpdate_S_Kwota += new EventHandler(this.Update_v_AmPod);
			v_AMNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_Ulga.eventUpdate_S_Kwota += new EventHandler(BindControls);
			// UlgaInw and the AmBil and AmPod amounts, in both their RR and MM forms, are routed
			// to dedicated handlers. The same pairing rule applies in UnregisterUpdateHandlers.
			tableAMNKaSTra.eventUpdate_UlgaInwMM += new EventHandler(this.Update_UlgaInwMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UlgaInwNarast += new EventHandler(this.Update_UlgaInwNarastTableAMNKaSTra);
			// The eight amount events from here on combine Bil and Pod with Biez and Kor in RR and
			// MM forms. Each dedicated handler name is Update_ plus the column name plus
			// TableAMNKaSTra, which is the pattern to keep when adding one.
			tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(this.Update_AmBilBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM += new EventHandler(this.Update_AmBilBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(this.Update_AmBilKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorMM += new EventHandler(this.Update_AmBilKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler(this.Update_AmPodBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM += new EventHandler(this.Update_AmPodBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler(this.Update_AmPodKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorMM += new EventHandler(this.Update_AmPodKorMMTableAMNKaSTra);
			// vs_Zaklad raises its event on SY_zakladu_Z, the same member name that P_zakl_od and
			// P_zakl_do supply as the SyZak bounds in InitDatabase.
			vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			// Events raised by the form itself also rebind, so raising changed_vs_StanKoszt to changed_vs_KRST, or changed_vs_wydrukowano and changed_v_jest_w_opcji
			// below, calls BindControls.
			this.changed_vs_StanKoszt += new EventHandler(BindControls);
			this.changed_vs_Grupa += new EventHandler(BindControls);
			this.changed_vs_PodGrp += new EventHandler(BindControls);
			this.changed_vs_KRST += new EventHandler(BindControls);
			// The plant lookup has three columns, Rok, SyZak and NaZak, and each gets one event.
			// Its filter matches Rok and SyZak exactly.
			tableAMSZaklLink58.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSZaklLink58.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSZaklLink58.eventUpdate_NaZak += new EventHandler(BindControls);
			// All five cost-centre lookup columns from its SetFields rebind, including Rok, SyZak
			// and SyStan, the three its filter matches.
			tableAMStanKoszLink64.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_NaStan += new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_AdStan += new EventHandler(BindControls);
			// Each of the four season lookup columns rebinds. Rok, KRST and NrInw are its filter
			// keys, and IloMies is its only other column.
			tableAMSezonLink72.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_IloMies += new EventHandler(BindControls);
			// Every subtotal source raises its own event. A change that moves several sums
			// therefore calls BindControls once for each sum that raises.
			v_S_WP_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Um_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmBil_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodS_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodN_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Ulga_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			// Subtotals run in six levels, KRST, PodGrp, Grp, Stan, Zakl and Przeds. Each level
			// has the same six amounts, WP, Um, AmBil, AmPodS, AmPodN and Ulga, for thirty-six
			// events in all.
			v_S_WP_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Um_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmBil_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodS_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodN_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Ulga_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_WP_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Um_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmBil_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodS_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodN_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Ulga_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_WP_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Um_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmBil_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodS_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodN_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Ulga_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_WP_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Um_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmBil_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodS_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodN_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Ulga_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_WP_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Um_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmBil_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
			// The name v_S_AmPOdS_Przeds is written the same way in the unregister list, so both
			// lines reach the same object.
			v_S_AmPOdS_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_AmPodN_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_Ulga_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
			// The SKUP and NKUP pairs cover six levels with their own spellings, Zak and Przed
			// rather than Zakl and Przeds. All twelve of these events rebind.
			v_S_SKUP_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_NKUP_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_SKUP_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_NKUP_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_SKUP_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_NKUP_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_SKUP_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_NKUP_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_SKUP_Zak.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_NKUP_Zak.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_SKUP_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S_NKUP_Przed.eventUpdate_S_Kwota += new EventHandler(BindControls);
			this.changed_vs_wydrukowano += new EventHandler(BindControls);
			this.changed_v_jest_w_opcji += new EventHandler(BindControls);
			// These two subscribe on objects reached through tableROB_OpcjeLink138 at the moment
			// of the call. If KRST or NrInw is later replaced by another object, the unregister
			// call reaches the new object and the old one keeps its handler.
			tableROB_OpcjeLink138.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			// These are the last subscriptions, so a null KRST or NrInw throws only after every
			// earlier handler is attached. The NrInw object raises eventUpdate_S_Indeks, not an
			// event named after NrInw.
			tableROB_OpcjeLink138.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Detaches exactly what RegisterUpdateHandlers attaches, event for event and handler for
		/// handler. Each source holds a delegate that points at this form, so any subscription left
		/// behind keeps the form reachable from that source and lets its handler run after the form
		/// is gone. When an event is added to or removed from one list, change the other list the
		/// same way.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// A freshly built delegate removes the earlier one because delegates compare equal
			// when they wrap the same method on the same instance. For an ordinary event, removing
			// a handler that was never added changes nothing. This does not undo a repeated
			// RegisterUpdateHandlers, because each += adds another entry and each -= takes away
			// only one.
			tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(BindControls);
			// Terminate runs this method after the child tasks and programs have been terminated
			// and before CloseForm, so a change raised while those children shut down can still
			// reach these handlers.
			tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(this.Update_SyStanTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmNKUPRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(BindControls);
			// After these two lines, a later S_Kwota change on v_AmBil or v_AmPod no longer
			// reaches Update_v_AmBil or Update_v_AmPod on this form.
			v_AmBil.eventUpdate_S_Kwota -= new EventHandler(this.Update_v_AmBil);
			v_AmPod.eventUpdate_S_Kwota -= new EventHandler(this.Update_v_AmPod);
			v_AMNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_Ulga.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UlgaInwMM -= new EventHandler(this.Update_UlgaInwMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new EventHandler(this.Update_UlgaInwNarastTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(this.Update_AmBilBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new EventHandler(this.Update_AmBilBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(this.Update_AmBilKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmBilKorMM -= new EventHandler(this.Update_AmBilKorMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler(this.Update_AmPodBiezRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new EventHandler(this.Update_AmPodBiezMMTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler(this.Update_AmPodKorRRTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_AmPodKorMM -= new EventHandler(this.Update_AmPodKorMMTableAMNKaSTra);
			vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			// Here the source and the handler are the same form, so these entries keep nothing
			// else holding on to it. Removing them still stops a later raise from calling
			// BindControls.
			this.changed_vs_StanKoszt -= new EventHandler(BindControls);
			this.changed_vs_Grupa -= new EventHandler(BindControls);
			this.changed_vs_PodGrp -= new EventHandler(BindControls);
			this.changed_vs_KRST -= new EventHandler(BindControls);
			// These lookup-table removals come before Terminate drops the data sources and calls
			// ResetIdentity on the same tables.
			tableAMSZaklLink58.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSZaklLink58.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSZaklLink58.eventUpdate_NaZak -= new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_NaStan -= new EventHandler(BindControls);
			tableAMStanKoszLink64.eventUpdate_AdStan -= new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMSezonLink72.eventUpdate_IloMies -= new EventHandler(BindControls);
			// Each subtotal removal mirrors one register line in the same order. Counting
			// thirty-six level lines and twelve SKUP and NKUP lines against the register list is a
			// quick check.
			v_S_WP_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Um_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmBil_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodS_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodN_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Ulga_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_WP_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Um_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmBil_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodS_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodN_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Ulga_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_WP_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Um_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmBil_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodS_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodN_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Ulga_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_WP_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Um_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmBil_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodS_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodN_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Ulga_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_WP_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Um_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmBil_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodS_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodN_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Ulga_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_WP_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Um_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmBil_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			// The spelling matches the register line, so this removes the handler from the same
			// holder.
			v_S_AmPOdS_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_AmPodN_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_Ulga_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_SKUP_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_NKUP_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_SKUP_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_NKUP_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_SKUP_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_NKUP_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_SKUP_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_NKUP_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_SKUP_Zak.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_NKUP_Zak.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_SKUP_Przed.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S_NKUP_Przed.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			this.changed_vs_wydrukowano -= new EventHandler(BindControls);
			this.changed_v_jest_w_opcji -= new EventHandler(BindControls);
			// Must reach the same KRST and NrInw instances that were subscribed. A replaced
			// instance keeps its handler.
			tableROB_OpcjeLink138.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			// This is reached last, so if tableROB_OpcjeLink138, KRST or NrInw is null, the
			// exception comes after every earlier removal is done. In Terminate that exception
			// skips CloseForm and the source and identity resets after it.
			tableROB_OpcjeLink138.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
		}
	}
}
