/*
 * Detaches the form from the change notifications of its parameter objects, table links, computed
 * values and button handlers. Once these detachments run, a change in any listed source no longer
 * calls back into the form. Most sources were wired to BindControls, which re-binds the form's
 * controls. A smaller set was wired to dedicated Update_ handlers for one parameter or one field
 * of a table link. Each line removes one subscription on its own, so the lines may come in any
 * order. The code only works on the same object instances the handlers were attached to.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK {
	#region auto generated code - do not modify
	using System;
	using System.Windows.Forms;
    using RalsaDex;

	#pragma warning disable 1591

	public partial class P_Edycja_Milaro_Rozch_DOK: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK  {
		/// <summary>
		/// Each removal builds a fresh EventHandler from a method of this form. Delegate equality
		/// compares target and method, not the delegate instance, so the fresh delegate matches the
		/// one added earlier. For an ordinary event, removing a handler that was never added leaves
		/// the list unchanged. If the same handler was added twice, one removal takes out only one
		/// copy. For example, if BindControls was attached twice to PAR_Rok_Dot.eventUpdate_Rok, it
		/// still fires once after this method.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// The PAR_ parameters that are entered directly (Rok_S, Nr, SyDok, Rok_Wpr, M_c_Wpr)
			// each lose their own Update_PAR_ handler. Those handlers are paired one to one with
			// the parameter, so removing BindControls here would not match anything.
			PAR_Rok_S.eventUpdate_Rok -= new System.EventHandler(Update_PAR_Rok_S);
			hc -= new System.EventHandler(Update_PAR_GrNum);
			PAR_Nr.eventUpdate_NR_dokumentu -= new System.EventHandler(Update_PAR_Nr);
			PAR_SyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(Update_PAR_SyDok);
			hd -= new System.EventHandler(BindControls);
			he -= new System.EventHandler(BindControls);
			PAR_Rok_Wpr.eventUpdate_Rok -= new System.EventHandler(Update_PAR_Rok_Wpr);
			PAR_M_c_Wpr.eventUpdate_Miesiac -= new System.EventHandler(Update_PAR_M_c_Wpr);
			// The "Dot" year and month parameters, unlike their "Wpr" counterparts above, were
			// wired to BindControls. After these lines, changing them no longer refreshes the
			// bound controls.
			PAR_Rok_Dot.eventUpdate_Rok -= new System.EventHandler(BindControls);
			PAR_M_c_Dot.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			hf -= new System.EventHandler(BindControls);
			// The path tableDokOper_KOPLink12.RokS is read at the moment this line runs. If the
			// link or its RokS member is null, a NullReferenceException stops the method, and
			// every later subscription stays attached. If RokS was replaced by a new object after
			// subscribing, the handler is removed from the new object, while the old one keeps
			// calling BindControls.
			tableDokOper_KOPLink12.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_GrpNum -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.NrDumentu.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_DzWyst -= new System.EventHandler(BindControls);
			// KRST, DSP and NrInw on the main document-operation link each have their own handler
			// named after the link. The removal must name that same handler, or the subscription
			// survives.
			tableDokOper_KOPLink12.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.eventUpdate_DSP -= new System.EventHandler(Update_DSPTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.eventUpdate_NrInw -= new System.EventHandler(Update_NrInwTableDokOper_KOPLink12);
			hg -= new System.EventHandler(BindControls);
			hh -= new System.EventHandler(BindControls);
			v_rozch_w_KASTRA.eventUpdate_Data -= new System.EventHandler(BindControls);
			v_wzor_ROK.eventUpdate_Rok -= new System.EventHandler(BindControls);
			v_wzor_M_c.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			hi -= new System.EventHandler(BindControls);
			v_wzor_NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
			hj -= new System.EventHandler(BindControls);
			v_rozch_w_DOKOPER.eventUpdate_Data -= new System.EventHandler(BindControls);
			hk -= new System.EventHandler(BindControls);
			hl -= new System.EventHandler(BindControls);
			hm -= new System.EventHandler(BindControls);
			v_wzor_NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_Tresc1 -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_Tresc2 -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(BindControls);
			// Four nested members of the link each get a separate handler. SyStan, SyMod and
			// SyDostaw all raise an event with the same name, eventUpdate_Konto_anal_. These are
			// still three distinct subscriptions on three objects, so each needs its own removal.
			tableDokOper_KOPLink12.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(Update_SyZakTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(Update_SyStanTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(Update_SyModTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.SyDostaw.eventUpdate_Konto_anal_ -= new System.EventHandler(Update_SyDostawTableDokOper_KOPLink12);
			// Among the dictionary-code events, SyRoMaj, SyGoWy, SyRodzDz, SyRodzWNP and SyDotac
			// use dedicated handlers. SyGrRoMaj and SyGrWNP only trigger a general re-bind.
			tableDokOper_KOPLink12.eventUpdate_SyRoMaj -= new System.EventHandler(Update_SyRoMajTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.eventUpdate_SyGrRoMaj -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_SyGoWy -= new System.EventHandler(Update_SyGoWyTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.eventUpdate_SyRodzDz -= new System.EventHandler(Update_SyRodzDzTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.eventUpdate_SyRodzWNP -= new System.EventHandler(Update_SyRodzWNPTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.WskWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_SyGrWNP -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_SyDotac -= new System.EventHandler(Update_SyDotacTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.Sezon.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			// MiesSezon has its own handler. The Sezon flag just above it only triggers
			// BindControls.
			tableDokOper_KOPLink12.eventUpdate_MiesSezon -= new System.EventHandler(Update_MiesSezonTableDokOper_KOPLink12);
			// A run of independent BindControls removals. Each has no effect on the others.
			hn -= new System.EventHandler(BindControls);
			ho -= new System.EventHandler(BindControls);
			hp -= new System.EventHandler(BindControls);
			hq -= new System.EventHandler(BindControls);
			hr -= new System.EventHandler(BindControls);
			hs -= new System.EventHandler(BindControls);
			ht -= new System.EventHandler(BindControls);
			hu -= new System.EventHandler(BindControls);
			hv -= new System.EventHandler(BindControls);
			hw -= new System.EventHandler(BindControls);
			hx -= new System.EventHandler(BindControls);
			hy -= new System.EventHandler(BindControls);
			// Production month and year, serial number, stock quantity and several dates and flags
			// of the link trigger only a re-bind. SyTyp is the exception in this group, with its
			// own handler.
			tableDokOper_KOPLink12.MiesProd.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.RokProd.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_IloCzSklad -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_SyTyp -= new System.EventHandler(Update_SyTypTableDokOper_KOPLink12);
			tableDokOper_KOPLink12.WskUzywania.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_DzReal -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_DzEksl -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_P1Ok -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.eventUpdate_DzZakup -= new System.EventHandler(BindControls);
			v_nazwa_m_ca.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(BindControls);
			hz -= new System.EventHandler(BindControls);
			ia -= new System.EventHandler(BindControls);
			ib -= new System.EventHandler(BindControls);
			ic -= new System.EventHandler(BindControls);
			id -= new System.EventHandler(BindControls);
			ie -= new System.EventHandler(BindControls);
			ig -= new System.EventHandler(BindControls);
			ih -= new System.EventHandler(BindControls);
			ii -= new System.EventHandler(BindControls);
			ij -= new System.EventHandler(BindControls);
			// The two SUMA values raise a Cena-named event and were wired to re-bind the controls.
			v_SUMA_WPBrutto.eventUpdate_Cena -= new System.EventHandler(BindControls);
			v_SUMA_UmPrzych.eventUpdate_Cena -= new System.EventHandler(BindControls);
			ik -= new System.EventHandler(BindControls);
			il -= new System.EventHandler(BindControls);
			im -= new System.EventHandler(BindControls);
			io -= new System.EventHandler(BindControls);
			ip -= new System.EventHandler(BindControls);
			// v_pam_KRST and v_pamNrInw are separate objects from the link's KRST and NrInw
			// fields. Their subscriptions must be removed here too.
			v_pam_KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
			v_pamNrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
			iq -= new System.EventHandler(BindControls);
			ir -= new System.EventHandler(BindControls);
			it -= new System.EventHandler(BindControls);
			iu -= new System.EventHandler(BindControls);
			iv -= new System.EventHandler(BindControls);
			// Members named handlerUpdate_ are removed from with the same BindControls delegate as
			// the events. An unmatched removal leaves them unchanged, as above.
			handlerUpdate_v_Drukuj -= new System.EventHandler(BindControls);
			handlerUpdate_vBtnWartOdp -= new System.EventHandler(BindControls);
			handlerUpdate_vBtnKontaMPK -= new System.EventHandler(BindControls);
			handlerUpdate_vBtnOpis -= new System.EventHandler(BindControls);
			handlerUpdate_vButtonDrukuj -= new System.EventHandler(BindControls);
			handlerUpdate_vButtonOK -= new System.EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			// Year, month and document code of the main link are detached through nested members.
			// The same null and replaced-object rule as above applies to Rok, Mies and SyDok.
			tableDokOper_KOPLink12.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableDokOper_KOPLink12.SyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
			// The document dictionary link: RoOper and SyOper go to their own handlers, and the
			// remaining fields go to BindControls.
			tableAMSlDokLink269.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSlDokLink269.eventUpdate_SyDok -= new System.EventHandler(BindControls);
			tableAMSlDokLink269.eventUpdate_NaDok -= new System.EventHandler(BindControls);
			tableAMSlDokLink269.eventUpdate_GrDok -= new System.EventHandler(BindControls);
			tableAMSlDokLink269.eventUpdate_RoOper -= new System.EventHandler(Update_RoOperTableAMSlDokLink269);
			tableAMSlDokLink269.eventUpdate_SyOper -= new System.EventHandler(Update_SyOperTableAMSlDokLink269);
			// The operation dictionary link exposes Rok, SyOper and NaOper as nested members but
			// RodzOper as a direct event. The detachment follows that same shape.
			tableSOperacjiLink278.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableSOperacjiLink278.eventUpdate_RodzOper -= new System.EventHandler(BindControls);
			tableSOperacjiLink278.SyOper.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			tableSOperacjiLink278.NaOper.eventUpdate_nazwa_1 -= new System.EventHandler(BindControls);
			// From here on, each handlerUpdate_v_jest_ line is followed by the removals for one
			// table link's fields. A link's group can be added or dropped as a block, as long as
			// it matches how it was subscribed.
			handlerUpdate_v_jest_T_Y_P -= new System.EventHandler(BindControls);
			tableAMSTypLink286.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSTypLink286.eventUpdate_SyTyp -= new System.EventHandler(BindControls);
			tableAMSTypLink286.eventUpdate_NaTyp -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_DOTACJA -= new System.EventHandler(BindControls);
			tableAMSDotacLink293.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSDotacLink293.eventUpdate_SyDotac -= new System.EventHandler(BindControls);
			tableAMSDotacLink293.eventUpdate_NaDotac -= new System.EventHandler(BindControls);
			// The WNP kind link also carries SyGrWNP, so it needs four removals rather than three.
			handlerUpdate_v_jest_RODZ_WNP -= new System.EventHandler(BindControls);
			tableAMRodzWNPLink300.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMRodzWNPLink300.eventUpdate_SyRodzWNP -= new System.EventHandler(BindControls);
			tableAMRodzWNPLink300.eventUpdate_NaRodzWNP -= new System.EventHandler(BindControls);
			tableAMRodzWNPLink300.eventUpdate_SyGrWNP -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_RODZ_DZIALALN -= new System.EventHandler(BindControls);
			tableAMRodzDzLink308.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMRodzDzLink308.eventUpdate_SyRoDz -= new System.EventHandler(BindControls);
			tableAMRodzDzLink308.eventUpdate_NaRoDz -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_S_S_G_W -= new System.EventHandler(BindControls);
			tableAMSSGWLink315.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSSGWLink315.eventUpdate_SyGoWy -= new System.EventHandler(BindControls);
			tableAMSSGWLink315.eventUpdate_NaGoWy -= new System.EventHandler(BindControls);
			// Like the WNP link, the asset kind link has a group code event (SyGrRoMaj) in
			// addition to year, code and name.
			handlerUpdate_v_jest_RODZ_MAJATKU -= new System.EventHandler(BindControls);
			tableAMRoMajLink322.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMRoMajLink322.eventUpdate_SyRoMaj -= new System.EventHandler(BindControls);
			tableAMRoMajLink322.eventUpdate_NaRoMaj -= new System.EventHandler(BindControls);
			tableAMRoMajLink322.eventUpdate_SyGrRoMaj -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_DOSTAWCA -= new System.EventHandler(BindControls);
			tableAMSlDostLink330.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSlDostLink330.eventUpdate_Dostawca -= new System.EventHandler(BindControls);
			tableAMSlDostLink330.eventUpdate_NaDostaw -= new System.EventHandler(BindControls);
			// Link337 is detached on year, plant, station, code and name. The link that follows,
			// Link346, is detached without any station event, so the two groups differ by the
			// SyStan removal.
			handlerUpdate_v_jest_MATER_ODPOW -= new System.EventHandler(BindControls);
			tableAMSMOdLink337.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSMOdLink337.eventUpdate_SyZak -= new System.EventHandler(BindControls);
			tableAMSMOdLink337.eventUpdate_SyStan -= new System.EventHandler(BindControls);
			tableAMSMOdLink337.eventUpdate_SyMOd -= new System.EventHandler(BindControls);
			tableAMSMOdLink337.eventUpdate_NaMOd -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_MATER_ODPOWBezSyStan -= new System.EventHandler(BindControls);
			tableAMSMOdLink346.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSMOdLink346.eventUpdate_SyMOd -= new System.EventHandler(BindControls);
			tableAMSMOdLink346.eventUpdate_NaMOd -= new System.EventHandler(BindControls);
			// The cost station link is keyed by plant and station as well as year. All four of its
			// events use BindControls.
			handlerUpdate_v_jest_STANOWISKO -= new System.EventHandler(BindControls);
			tableAMStanKoszLink353.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMStanKoszLink353.eventUpdate_SyZak -= new System.EventHandler(BindControls);
			tableAMStanKoszLink353.eventUpdate_SyStan -= new System.EventHandler(BindControls);
			tableAMStanKoszLink353.eventUpdate_NaStan -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_ZAKLAD -= new System.EventHandler(BindControls);
			tableAMSZaklLink361.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSZaklLink361.eventUpdate_SyZak -= new System.EventHandler(BindControls);
			tableAMSZaklLink361.eventUpdate_NaZak -= new System.EventHandler(BindControls);
			// Link368 and Link378 are detached on the same six fields in a different order. Order
			// of removal has no effect, since each event's list is handled separately.
			handlerUpdate_v_jest_KASTRA_Nuniq -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink368.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink368.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink368.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink368.eventUpdate_NrInw -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink368.eventUpdate_DSP -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink368.eventUpdate_DzPrzych -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_KASTRA_uniq -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink378.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink378.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink378.eventUpdate_NrInw -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink378.eventUpdate_DSP -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink378.eventUpdate_DzPrzych -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink378.eventUpdate_KRST -= new System.EventHandler(BindControls);
			// The second document-operation link is detached on year, month, KRST, inventory
			// number, document code and number. Each of these six events is on
			// tableAMDokOperLink388 itself, not on nested members.
			handlerUpdate_v_jest_DOKOPER_Nuniq -= new System.EventHandler(BindControls);
			tableAMDokOperLink388.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMDokOperLink388.eventUpdate_Mies -= new System.EventHandler(BindControls);
			tableAMDokOperLink388.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMDokOperLink388.eventUpdate_NrInw -= new System.EventHandler(BindControls);
			tableAMDokOperLink388.eventUpdate_SyDok -= new System.EventHandler(BindControls);
			tableAMDokOperLink388.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
			// The DSP and KRST dictionary links both key on year and KRST. The KRST link adds a
			// WDSP event.
			handlerUpdate_v_jest_DSP -= new System.EventHandler(BindControls);
			tableAMSDSPLink398.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSDSPLink398.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMSDSPLink398.eventUpdate_DSP -= new System.EventHandler(BindControls);
			handlerUpdate_v_jest_KRST -= new System.EventHandler(BindControls);
			tableAMSKRSTLink405.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSKRSTLink405.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMSKRSTLink405.eventUpdate_WDSP -= new System.EventHandler(BindControls);
			// The amortisation parameter link has eight events and no handlerUpdate_ line before
			// it. All of them are removed from BindControls.
			tableAMParAmorLink411.eventUpdate_Okres_obrot -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_ROK -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_MIES -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_WzorNrInw -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_KRSTwNrInw -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_Sezon -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_NrInwUniq -= new System.EventHandler(BindControls);
			tableAMParAmorLink411.eventUpdate_WprowBO -= new System.EventHandler(BindControls);
			// After these last two removals, none of the subscriptions listed in this method
			// remain. An exception earlier in the method would leave the rest of them attached.
			handlerUpdate_vNazwaPicture -= new System.EventHandler(BindControls);
			handlerUpdate_vCzyMaterOdpBezSyStan -= new System.EventHandler(BindControls);
		}
		#pragma warning restore 1591
	}

	#pragma warning restore 1591
	#endregion
}
