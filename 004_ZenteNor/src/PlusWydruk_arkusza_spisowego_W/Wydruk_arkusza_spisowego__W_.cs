/*
 * Loads lookup rows into link objects, subscribes handlers to field change events, and builds a
 * registry of named fields for this form. Each LoadTableRow method sets the Min and Max query
 * bounds of every key to the same value and reinitialises its data source. It then copies row 0
 * into its link object, or resets the link to zeros and empty strings when there is no row.
 * RegisterUpdateHandlers sends key fields to dedicated Update_ handlers and the remaining
 * subscribed fields to BindControls, and UnregisterUpdateHandlers undoes the same subscriptions
 * line for line. RegisterFields creates a new FieldStack and enters table fields, link fields and
 * form variables into it under string names.
 */
using System;
using KMPRuntime.Lang;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public partial class Wydruk : Form
	{
		
		/// <summary>
		/// Fills tableAMSZaklLink32 from a lookup keyed by year and SyZak. Both keys give the same
		/// value to their Min and Max bounds, so each range spans a single value. For example, if
		/// PrepareSyZak returns 7 for the current plant field, SyZakMin and SyZakMax are both 7.
		/// </summary>
		private void LoadTableRow32tableAMSZakl() {
			if (DataSource32tableAMSZakl != null) {
				// The year comes from parent.parent.v0_rok and not from tableDalrafenInw.Rok. This
				// lookup therefore follows the parent's year even when the row's own Rok holds
				// another value.
				DataSource32tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink32.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource32tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink32.PrepareRok(parent.parent.v0_rok.Rok));
				// The SyZak key is read from tableDalrafenInw at call time. Calling this before
				// SyZak is set runs the lookup with whatever value SyZak holds at that moment.
				DataSource32tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink32.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource32tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink32.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				// ReinitSource runs only after all four bounds have been added, so it sees the
				// complete set of keys.
				DataSource32tableAMSZakl.ReinitSource();
			}
			// When the data source is null, neither branch runs and the link keeps the values it
			// held before this call.
			if (DataSource32tableAMSZakl != null) {
				// Only row 0 is read. Any further rows returned for the same bounds are ignored.
				if (DataSource32tableAMSZakl.HasRow(0)) {
					DataRowView currentViewRow = DataSource32tableAMSZakl.ReadRow(0);
					// ReadIdentity runs before the field reads. The same fields are cleared in the
					// else branch, so the link is fully overwritten either way.
					tableAMSZaklLink32.ReadIdentity(currentViewRow);
					tableAMSZaklLink32.ReadRok(currentViewRow);
					tableAMSZaklLink32.ReadSyZak(currentViewRow);
					tableAMSZaklLink32.ReadNaZak(currentViewRow);
				}
				else {
					// With no matching row, the identity and every field are reset to 0L or the
					// empty string. Without this, values from an earlier lookup would stay on the
					// link.
					tableAMSZaklLink32.ResetIdentity();
					tableAMSZaklLink32.Rok = 	0L;
					tableAMSZaklLink32.SyZak = 	0L;
					tableAMSZaklLink32.NaZak = 	"";
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as LoadTableRow32tableAMSZakl with a third key, SyStan. Besides
		/// the keys, the link receives NaStan and AdStan.
		/// </summary>
		private void LoadTableRow38tableAMStanKosz() {
			if (DataSource38tableAMStanKosz != null) {
				DataSource38tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink38.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource38tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink38.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource38tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink38.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource38tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink38.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				// SyStan comes from tableDalrafenInw.SyStan.Konto_anal_. Like the year and SyZak,
				// it is given as a one-value range with equal Min and Max.
				DataSource38tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink38.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource38tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink38.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				// Reinitialised once, after all six bounds are in place.
				DataSource38tableAMStanKosz.ReinitSource();
			}
			if (DataSource38tableAMStanKosz != null) {
				// A matching row fills all five values of the link; rows beyond the first are
				// ignored.
				if (DataSource38tableAMStanKosz.HasRow(0)) {
					DataRowView currentViewRow = DataSource38tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink38.ReadIdentity(currentViewRow);
					tableAMStanKoszLink38.ReadRok(currentViewRow);
					tableAMStanKoszLink38.ReadSyZak(currentViewRow);
					tableAMStanKoszLink38.ReadSyStan(currentViewRow);
					tableAMStanKoszLink38.ReadNaStan(currentViewRow);
					tableAMStanKoszLink38.ReadAdStan(currentViewRow);
				}
				else {
					// The three numeric keys become 0L and both text fields, NaStan and AdStan,
					// become empty strings.
					tableAMStanKoszLink38.ResetIdentity();
					tableAMStanKoszLink38.Rok = 	0L;
					tableAMStanKoszLink38.SyZak = 	0L;
					tableAMStanKoszLink38.SyStan = 	0L;
					tableAMStanKoszLink38.NaStan = 	"";
					tableAMStanKoszLink38.AdStan = 	"";
				}
			}
		}

		/// <summary>
		/// Follows the same lookup pattern with four keys: year, SyZak, SyStan and SyMOd. Besides
		/// the keys, the link receives NaMOd.
		/// </summary>
		private void LoadTableRow46tableAMSMOd() {
			if (DataSource46tableAMSMOd != null) {
				DataSource46tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink46.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource46tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink46.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				// SyStan and SyMOd both read a Konto_anal_ member, but from different fields of
				// tableDalrafenInw: SyStan and SyMod respectively.
				DataSource46tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink46.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink46.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				// The key value comes from tableDalrafenInw.SyMod, but the query parameter is named
				// SyMOd. The parameter names must match the data source exactly, so keep this
				// spelling.
				DataSource46tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink46.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink46.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
				// Reinitialised after all eight bounds have been added.
				DataSource46tableAMSMOd.ReinitSource();
			}
			if (DataSource46tableAMSMOd != null) {
				// Only the first row is used, as in the other two lookups.
				if (DataSource46tableAMSMOd.HasRow(0)) {
					DataRowView currentViewRow = DataSource46tableAMSMOd.ReadRow(0);
					tableAMSMOdLink46.ReadIdentity(currentViewRow);
					tableAMSMOdLink46.ReadRok(currentViewRow);
					tableAMSMOdLink46.ReadSyZak(currentViewRow);
					tableAMSMOdLink46.ReadSyStan(currentViewRow);
					tableAMSMOdLink46.ReadSyMOd(currentViewRow);
					tableAMSMOdLink46.ReadNaMOd(currentViewRow);
				}
				else {
					// Resets every key to 0L and NaMOd to the empty string, so a missing row
					// leaves no earlier values behind.
					tableAMSMOdLink46.ResetIdentity();
					tableAMSMOdLink46.Rok = 	0L;
					tableAMSMOdLink46.SyZak = 	0L;
					tableAMSMOdLink46.SyStan = 	0L;
					tableAMSMOdLink46.SyMOd = 	0L;
					tableAMSMOdLink46.NaMOd = 	"";
				}
			}
		}

		/// <summary>
		/// Every += here has a matching -= in UnregisterUpdateHandlers. A subscription added here
		/// without its twin stays attached after unregistering. Calling this method twice without
		/// unregistering in between makes each handler run twice per change.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// Updates
			tableDalrafenInw.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDalrafenInw);
			// Year, month, SyPoSpis, KRST, NrInw, plant, SyStan, SyMod and NrDalrafen use dedicated
			// handlers because they are the keys the lookups and headers depend on. If you move
			// one of them to BindControls, its lookup will no longer rerun.
			tableDalrafenInw.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTableDalrafenInw);
			// SyPoSpis has its own handler, while SyRoInw on the next line only rebinds controls.
			tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += new EventHandler(Update_SyPoSpisTableDalrafenInw);
			// SyRoInw uses the same event name as SyPoSpis, eventUpdate_SySlownik, but is routed
			// to BindControls, so changing it runs no key handler.
			tableDalrafenInw.SyRoInw.eventUpdate_SySlownik += new EventHandler(BindControls);
			tableDalrafenInw.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDalrafenInw);
			tableDalrafenInw.DSP.eventUpdate_DSP += new EventHandler(BindControls);
			tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDalrafenInw);
			tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
			// SyZak feeds the keys of all three LoadTableRow lookups, which is why it gets a
			// dedicated handler rather than BindControls.
			tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableDalrafenInw);
			tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableDalrafenInw);
			// The field is spelled SyMod here, while the lookup parameters and the link use SyMOd.
			tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_SyModTableDalrafenInw);
			// NrDalrafen and LpDalrafen are events on tableDalrafenInw itself rather than on a
			// member field; only NrDalrafen has a dedicated handler.
			tableDalrafenInw.eventUpdate_NrDalrafen += new EventHandler(Update_NrDalrafenTableDalrafenInw);
			tableDalrafenInw.eventUpdate_LpDalrafen += new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_IloKs += new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_IloSp += new EventHandler(BindControls);
			tableDalrafenInw.WarKs.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableDalrafenInw.WarSp.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl += new EventHandler(BindControls);
			tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl += new EventHandler(BindControls);
			tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableDalrafenInw.Kom1.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableDalrafenInw.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
			tableDalrafenInw.NrFabr.eventUpdate_NrFabr += new EventHandler(BindControls);
			// The vs_ selection variables only rebind controls; none of them has a dedicated
			// handler here.
			vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			vs_StanKoszt.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			vs_MatOdp.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			vs_KRST.eventUpdate_KRST += new EventHandler(BindControls);
			// eventUpdate_vs_Arkusz and the other eventUpdate_ events without a prefix belong to
			// the form itself.
			eventUpdate_vs_Arkusz += new EventHandler(BindControls);
			// These are the link fields written by the LoadTableRow methods. Whenever a link
			// raises one of these events, the controls are rebound.
			tableAMSZaklLink32.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSZaklLink32.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSZaklLink32.eventUpdate_NaZak += new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_NaStan += new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_AdStan += new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_SyMOd += new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_NaMOd += new EventHandler(BindControls);
			// Every tableNagInwLink54 field, from Rok through Sprawdzil, is routed to
			// BindControls, so none of them triggers a lookup.
			tableNagInwLink54.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableNagInwLink54.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableNagInwLink54.SyPoSpis.eventUpdate_SySlownik += new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_Podmiot += new EventHandler(BindControls);
			tableNagInwLink54.NaPoSpis.eventUpdate_Nazwa += new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_DzSpisu += new EventHandler(BindControls);
			tableNagInwLink54.SyRoInw.eventUpdate_SySlownik += new EventHandler(BindControls);
			tableNagInwLink54.SposPrzepr.eventUpdate_Tresc += new EventHandler(BindControls);
			tableNagInwLink54.Przewod.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Czl1.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Czl2.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Czl3.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Czl4.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Czl5.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Czl6.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_DzRozp += new EventHandler(BindControls);
			tableNagInwLink54.DzZak.eventUpdate_Data += new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_GodzRozp += new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_GodzZak += new EventHandler(BindControls);
			tableNagInwLink54.Wycenil.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableNagInwLink54.Sprawdzil.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			// The print option flags vs_wg_arkuszy, vs_drukuj_nag_DALRAFEN, vs_drukuj_koniec and
			// vs_drukuj_nag_WYDR rebind controls when they change.
			eventUpdate_vs_wg_arkuszy += new EventHandler(BindControls);
			eventUpdate_vs_drukuj_nag_DALRAFEN += new EventHandler(BindControls);
			eventUpdate_vs_drukuj_koniec += new EventHandler(BindControls);
			eventUpdate_vs_drukuj_nag_WYDR += new EventHandler(BindControls);
			eventUpdate_v_sl_rek += new EventHandler(BindControls);
			// The v_ line and sum variables are subscribed through their own event members,
			// alongside the form-level v_sl_rek and v_SumaIlosciSpis events.
			v_linia_ZSM.eventUpdate_Linia_wydruku += new EventHandler(BindControls);
			v_SUMA_STRONY.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_SUMA_ARKUSZAWYDR.eventUpdate_S_Kwota += new EventHandler(BindControls);
			eventUpdate_v_SumaIlosciSpis += new EventHandler(BindControls);
			eventUpdate_v_ma_cz_sklad_ += new EventHandler(BindControls);
			// The tableAMCzSklLink96 fields close the list and, like the other links, only rebind.
			tableAMCzSklLink96.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_NrCzSkl += new EventHandler(BindControls);
		}


		/// <summary>
		/// Removes each subscription made by RegisterUpdateHandlers. A -= with a new EventHandler
		/// works because delegates with the same target and method compare equal, so it removes one
		/// matching earlier subscription. If no subscription matches, the event is left unchanged.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// Updates
			tableDalrafenInw.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDalrafenInw);
			tableDalrafenInw.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTableDalrafenInw);
			// Only one subscription is removed per line. If RegisterUpdateHandlers ran twice, one
			// copy of each handler would remain after this method.
			tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(Update_SyPoSpisTableDalrafenInw);
			tableDalrafenInw.SyRoInw.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableDalrafenInw.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDalrafenInw);
			tableDalrafenInw.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
			tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDalrafenInw);
			tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
			tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableDalrafenInw);
			tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableDalrafenInw);
			tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyModTableDalrafenInw);
			tableDalrafenInw.eventUpdate_NrDalrafen -= new EventHandler(Update_NrDalrafenTableDalrafenInw);
			tableDalrafenInw.eventUpdate_LpDalrafen -= new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_IloKs -= new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_IloSp -= new EventHandler(BindControls);
			tableDalrafenInw.WarKs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableDalrafenInw.WarSp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
			tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
			tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableDalrafenInw.Kom1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableDalrafenInw.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
			tableDalrafenInw.NrFabr.eventUpdate_NrFabr -= new EventHandler(BindControls);
			// The vs_ and v_ variables are unsubscribed in the same order they were subscribed,
			// which keeps the two lists easy to compare line by line.
			vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			vs_StanKoszt.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			vs_MatOdp.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			vs_KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			eventUpdate_vs_Arkusz -= new EventHandler(BindControls);
			tableAMSZaklLink32.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSZaklLink32.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSZaklLink32.eventUpdate_NaZak -= new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_NaStan -= new EventHandler(BindControls);
			tableAMStanKoszLink38.eventUpdate_AdStan -= new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_SyMOd -= new EventHandler(BindControls);
			tableAMSMOdLink46.eventUpdate_NaMOd -= new EventHandler(BindControls);
			// The tableNagInwLink54 block mirrors the registration block field for field.
			tableNagInwLink54.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableNagInwLink54.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableNagInwLink54.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_Podmiot -= new EventHandler(BindControls);
			tableNagInwLink54.NaPoSpis.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_DzSpisu -= new EventHandler(BindControls);
			tableNagInwLink54.SyRoInw.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableNagInwLink54.SposPrzepr.eventUpdate_Tresc -= new EventHandler(BindControls);
			tableNagInwLink54.Przewod.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Czl1.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Czl2.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Czl3.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Czl4.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Czl5.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Czl6.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_DzRozp -= new EventHandler(BindControls);
			tableNagInwLink54.DzZak.eventUpdate_Data -= new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_GodzRozp -= new EventHandler(BindControls);
			tableNagInwLink54.eventUpdate_GodzZak -= new EventHandler(BindControls);
			tableNagInwLink54.Wycenil.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableNagInwLink54.Sprawdzil.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			eventUpdate_vs_wg_arkuszy -= new EventHandler(BindControls);
			eventUpdate_vs_drukuj_nag_DALRAFEN -= new EventHandler(BindControls);
			eventUpdate_vs_drukuj_koniec -= new EventHandler(BindControls);
			eventUpdate_vs_drukuj_nag_WYDR -= new EventHandler(BindControls);
			eventUpdate_v_sl_rek -= new EventHandler(BindControls);
			v_linia_ZSM.eventUpdate_Linia_wydruku -= new EventHandler(BindControls);
			v_SUMA_STRONY.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_SUMA_ARKUSZAWYDR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			eventUpdate_v_SumaIlosciSpis -= new EventHandler(BindControls);
			eventUpdate_v_ma_cz_sklad_ -= new EventHandler(BindControls);
			// The last five lines mirror the tableAMCzSklLink96 subscriptions.
			tableAMCzSklLink96.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMCzSklLink96.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Builds the name-based field registry. Each hand-written entry gives a name, a null
		/// second argument, a type, a getter that boxes the value, a setter for the property, a
		/// setter for the field_ backing member, and a dirty check.
		/// </summary>
		private void RegisterFields() {

			// A new FieldStack replaces the one held in reflect, so entries added to a previous
			// instance are no longer reachable through this field. Every registration below goes
			// into the new instance.
			reflect = new FieldStack(this, false);
			// Fields
			tableDalrafenInw.RegisterRok			(reflect);
			tableDalrafenInw.RegisterMies			(reflect);
			tableDalrafenInw.RegisterSyPoSpis			(reflect);
			tableDalrafenInw.RegisterSyRoInw			(reflect);
			tableDalrafenInw.RegisterKRST			(reflect);
			tableDalrafenInw.RegisterDSP			(reflect);
			tableDalrafenInw.RegisterNrInw			(reflect);
			tableDalrafenInw.RegisterNazwa			(reflect);
			tableDalrafenInw.RegisterSyZak			(reflect);
			tableDalrafenInw.RegisterSyStan			(reflect);
			tableDalrafenInw.RegisterSyMod			(reflect);
			tableDalrafenInw.RegisterNrDalrafen			(reflect);
			tableDalrafenInw.RegisterLpDalrafen			(reflect);
			tableDalrafenInw.RegisterIloKs			(reflect);
			tableDalrafenInw.RegisterIloSp			(reflect);
			tableDalrafenInw.RegisterWarKs			(reflect);
			tableDalrafenInw.RegisterWarSp			(reflect);
			tableDalrafenInw.RegisterIloCzSklKs			(reflect);
			tableDalrafenInw.RegisterIloCzSklSp			(reflect);
			tableDalrafenInw.RegisterUwagiKom1			(reflect);
			tableDalrafenInw.RegisterUwagiKom2			(reflect);
			tableDalrafenInw.RegisterPrzeTran			(reflect);
			tableDalrafenInw.RegisterKom1			(reflect);
			tableDalrafenInw.RegisterRokProd			(reflect);
			tableDalrafenInw.RegisterNrFabr			(reflect);
			// These names use a hyphen where the member names use an underscore, as in vs-Zaklad
			// for data_vs_Zaklad. Lookups by name must use the hyphenated form.
			data_vs_Zaklad.Register			(reflect, "vs-Zaklad");
			data_vs_StanKoszt.Register			(reflect, "vs-StanKoszt");
			data_vs_MatOdp.Register			(reflect, "vs-MatOdp");
			data_vs_KRST.Register			(reflect, "vs-KRST");
			// The setters unbox with an (int) cast. In C# that cast requires a boxed int, so a
			// value boxed as long or any other type throws InvalidCastException. The second setter
			// writes field_vs_Arkusz directly instead of going through vs_Arkusz.
			reflect.Register
			(	"vs-Arkusz",
				null,
				typeof(int),
				() => vs_Arkusz as object,
				(object val) => vs_Arkusz = (int) val,
				(object val) => field_vs_Arkusz = (int) val,
				() => isDirty_vs_Arkusz
				);
			// The link fields that the LoadTableRow methods fill register through their own
			// methods, like the table fields above.
			tableAMSZaklLink32.RegisterRok			(reflect);
			tableAMSZaklLink32.RegisterSyZak			(reflect);
			tableAMSZaklLink32.RegisterNaZak			(reflect);
			tableAMStanKoszLink38.RegisterRok			(reflect);
			tableAMStanKoszLink38.RegisterSyZak			(reflect);
			tableAMStanKoszLink38.RegisterSyStan			(reflect);
			tableAMStanKoszLink38.RegisterNaStan			(reflect);
			tableAMStanKoszLink38.RegisterAdStan			(reflect);
			tableAMSMOdLink46.RegisterRok			(reflect);
			tableAMSMOdLink46.RegisterSyZak			(reflect);
			tableAMSMOdLink46.RegisterSyStan			(reflect);
			tableAMSMOdLink46.RegisterSyMOd			(reflect);
			tableAMSMOdLink46.RegisterNaMOd			(reflect);
			// The header fields of tableNagInwLink54 use the same field names as several
			// tableDalrafenInw fields, such as Rok, Mies and SyPoSpis, but register through the
			// link's own methods.
			tableNagInwLink54.RegisterRok			(reflect);
			tableNagInwLink54.RegisterMies			(reflect);
			tableNagInwLink54.RegisterSyPoSpis			(reflect);
			tableNagInwLink54.RegisterPodmiot			(reflect);
			tableNagInwLink54.RegisterNaPoSpis			(reflect);
			tableNagInwLink54.RegisterDzSpisu			(reflect);
			tableNagInwLink54.RegisterSyRoInw			(reflect);
			tableNagInwLink54.RegisterSposPrzepr			(reflect);
			tableNagInwLink54.RegisterPrzewod			(reflect);
			tableNagInwLink54.RegisterCzl1			(reflect);
			tableNagInwLink54.RegisterCzl2			(reflect);
			tableNagInwLink54.RegisterCzl3			(reflect);
			tableNagInwLink54.RegisterCzl4			(reflect);
			tableNagInwLink54.RegisterCzl5			(reflect);
			tableNagInwLink54.RegisterCzl6			(reflect);
			tableNagInwLink54.RegisterDzRozp			(reflect);
			tableNagInwLink54.RegisterDzZak			(reflect);
			tableNagInwLink54.RegisterGodzRozp			(reflect);
			tableNagInwLink54.RegisterGodzZak			(reflect);
			tableNagInwLink54.RegisterWycenil			(reflect);
			tableNagInwLink54.RegisterSprawdzil			(reflect);
			// The names contain spaces, and some contain runs of several spaces, as in "vs-drukuj
			// nag    DALRAFEN". They are matched as written, so do not trim or normalise them.
			reflect.Register
			(	"vs-wg arkuszy",
				null,
				typeof(bool),
				() => vs_wg_arkuszy as object,
				(object val) => vs_wg_arkuszy = (bool) val,
				(object val) => field_vs_wg_arkuszy = (bool) val,
				() => isDirty_vs_wg_arkuszy
				);
			// This name has four spaces before DALRAFEN, while the WYDR entry below has three. The
			// two names differ only in that run of spaces and in their final word.
			reflect.Register
			(	"vs-drukuj nag    DALRAFEN",
				null,
				typeof(bool),
				() => vs_drukuj_nag_DALRAFEN as object,
				(object val) => vs_drukuj_nag_DALRAFEN = (bool) val,
				(object val) => field_vs_drukuj_nag_DALRAFEN = (bool) val,
				() => isDirty_vs_drukuj_nag_DALRAFEN
				);
			// vs-drukuj koniec has a single space and is typed bool, so its setters accept only a
			// boxed bool.
			reflect.Register
			(	"vs-drukuj koniec",
				null,
				typeof(bool),
				() => vs_drukuj_koniec as object,
				(object val) => vs_drukuj_koniec = (bool) val,
				(object val) => field_vs_drukuj_koniec = (bool) val,
				() => isDirty_vs_drukuj_koniec
				);
			reflect.Register
			(	"vs-drukuj nag   WYDR",
				null,
				typeof(bool),
				() => vs_drukuj_nag_WYDR as object,
				(object val) => vs_drukuj_nag_WYDR = (bool) val,
				(object val) => field_vs_drukuj_nag_WYDR = (bool) val,
				() => isDirty_vs_drukuj_nag_WYDR
				);
			// v-sl rek is typed int. The getter returns it boxed, and both setters unbox it as
			// int.
			reflect.Register
			(	"v-sl rek",
				null,
				typeof(int),
				() => v_sl_rek as object,
				(object val) => v_sl_rek = (int) val,
				(object val) => field_v_sl_rek = (int) val,
				() => isDirty_v_sl_rek
				);
			// Names with slashes, such as v-linia Z/S/M and v-SUMA ARKUSZA/WYDR, are also passed
			// exactly as written.
			data_v_linia_ZSM.Register			(reflect, "v-linia Z/S/M");
			data_v_SUMA_STRONY.Register			(reflect, "v-SUMA STRONY");
			data_v_SUMA_ARKUSZAWYDR.Register			(reflect, "v-SUMA ARKUSZA/WYDR");
			// The name v-SumaIlosciSpis has no spaces, unlike most hand-written entries. Its value
			// is an int, so a sum boxed as any other numeric type throws InvalidCastException in
			// the setters.
			reflect.Register
			(	"v-SumaIlosciSpis",
				null,
				typeof(int),
				() => v_SumaIlosciSpis as object,
				(object val) => v_SumaIlosciSpis = (int) val,
				(object val) => field_v_SumaIlosciSpis = (int) val,
				() => isDirty_v_SumaIlosciSpis
				);
			// The name contains two periods, after cz and after sklad, and both are part of the
			// name.
			reflect.Register
			(	"v-ma cz.sklad.",
				null,
				typeof(bool),
				() => v_ma_cz_sklad_ as object,
				(object val) => v_ma_cz_sklad_ = (bool) val,
				(object val) => field_v_ma_cz_sklad_ = (bool) val,
				() => isDirty_v_ma_cz_sklad_
				);
			// This link registers its month through RegisterMiesiac, where tableNagInwLink54 and
			// tableDalrafenInw use RegisterMies.
			tableAMCzSklLink96.RegisterRok			(reflect);
			tableAMCzSklLink96.RegisterMiesiac			(reflect);
			tableAMCzSklLink96.RegisterKRST			(reflect);
			tableAMCzSklLink96.RegisterNrInw			(reflect);
			tableAMCzSklLink96.RegisterNrCzSkl			(reflect);
		}


	}
}
