/*
 * Looks up single rows in three linked tables and subscribes this form to change events on its
 * data fields. Each LoadTableRow method follows the same pattern. It sets a Min and a Max query
 * parameter for every key, rebuilds its data source, and then copies row 0 into its link object,
 * or clears that object when nothing matches. The key values come from `parent.parent` (year and
 * month) and from fields of `tableROB_KASTRA`. RegisterUpdateHandlers routes most field changes to
 * `BindControls`. Lookup keys, some dictionary fields and the monthly and yearly amount parts go
 * to dedicated `Update_` handlers instead.
 */
using System;
using System.Data;

using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
/// <summary>
/// Wydruk
/// </summary>
public partial class Wydruk : System.Windows.Forms.Form
{
	/// <summary>
	/// Loads the AMStanKosz row for the year in `parent.parent.v0_rok`, the plant code
	/// `SY_zakladu_Z` and the account `Konto_anal_`. Each key gets the same prepared value as both
	/// its Min and its Max bound. If `SY_zakladu_Z` is 5, for example, SyZakMin and SyZakMax both
	/// receive `PrepareSyZak(5)`, so the range is a single value.
	/// </summary>
	private void LoadTableRow71tableAMStanKosz()
	{
		// When there is no data source, no query is built, and the link below keeps whatever
		// values it already held.
		if (DataSource71tableAMStanKosz != null)
		{
			DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
			DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
			// This runs after all six AddQuery calls, so the rebuilt source sees the complete set
			// of bounds. Adding a bound after it would not affect this read.
			DataSource71tableAMStanKosz.ReinitSource();
		}
		if (DataSource71tableAMStanKosz != null)
		{
			// Only the first row is read. If the bounds match several rows, the rest are ignored.
			if (DataSource71tableAMStanKosz.HasRow(0))
			{
				DataRowView row;
				row = DataSource71tableAMStanKosz.ReadRow(0);
				// Identity is read first, then each column is copied into the link property of the
				// same name.
				tableAMStanKoszLink71.ReadIdentity(row);
				tableAMStanKoszLink71.ReadRok(row);
				tableAMStanKoszLink71.ReadSyZak(row);
				tableAMStanKoszLink71.ReadSyStan(row);
				tableAMStanKoszLink71.ReadNaStan(row);
				tableAMStanKoszLink71.ReadAdStan(row);
			}
			else
			{
				// If no row matches, identity is reset, numeric keys are set to 0 and texts to an
				// empty string. Without this, the link would still show the previously loaded
				// record.
				tableAMStanKoszLink71.ResetIdentity();
				tableAMStanKoszLink71.Rok = 0;
				tableAMStanKoszLink71.SyZak = 0;
				tableAMStanKoszLink71.SyStan = 0;
				tableAMStanKoszLink71.NaStan = "";
				tableAMStanKoszLink71.AdStan = "";
			}
		}
	}
	
	/// <summary>
	/// Loads the AMSezon row for the `v0_rok` year, the `KRST` value and the inventory index
	/// `S_Indeks`, using the same exact Min and Max bounds as the AMStanKosz load.
	/// </summary>
	private void LoadTableRow79tableAMSezon()
	{
		if (DataSource79tableAMSezon != null)
		{
			DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
			DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
			// The inventory number is a string key. For this reason the no-match branch resets it
			// to "" rather than 0.
			DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
			DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
			DataSource79tableAMSezon.ReinitSource();
		}
		if (DataSource79tableAMSezon != null)
		{
			if (DataSource79tableAMSezon.HasRow(0))
			{
				DataRowView row;
				row = DataSource79tableAMSezon.ReadRow(0);
				tableAMSezonLink79.ReadIdentity(row);
				tableAMSezonLink79.ReadRok(row);
				tableAMSezonLink79.ReadKRST(row);
				tableAMSezonLink79.ReadNrInw(row);
				// `IloMies` is the only non-key column read here. It is reset to 0 when no row is
				// found.
				tableAMSezonLink79.ReadIloMies(row);
			}
			else
			{
				tableAMSezonLink79.ResetIdentity();
				tableAMSezonLink79.Rok = 0;
				tableAMSezonLink79.KRST = 0;
				tableAMSezonLink79.NrInw = "";
				tableAMSezonLink79.IloMies = 0;
			}
		}
	}
	
	/// <summary>
	/// Loads the DokPrzerz row keyed by year, month and inventory index. Unlike the other two
	/// loads, year and month come from `P_rok` and `P_mc`, not from `v0_rok`. A change to those
	/// parent fields therefore selects a different row here than in the AMSezon lookup.
	/// </summary>
	private void LoadTableRow150tableDokPrzerz()
	{
		if (DataSource150tableDokPrzerz != null)
		{
			DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
			DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
			DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
			DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
			DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
			DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
			// As in the other loads, the rebuild comes after all bounds have been added.
			DataSource150tableDokPrzerz.ReinitSource();
		}
		if (DataSource150tableDokPrzerz != null)
		{
			if (DataSource150tableDokPrzerz.HasRow(0))
			{
				DataRowView row;
				row = DataSource150tableDokPrzerz.ReadRow(0);
				tableDokPrzerzLink150.ReadIdentity(row);
				tableDokPrzerzLink150.ReadRok(row);
				tableDokPrzerzLink150.ReadMc(row);
				tableDokPrzerzLink150.ReadNrInw(row);
				// `NrKol` and `PartSyZak` are filled from the row but are not part of the query
				// bounds.
				tableDokPrzerzLink150.ReadNrKol(row);
				tableDokPrzerzLink150.ReadPartSyZak(row);
			}
			else
			{
				// This link holds nested objects, so each reset writes the inner field (`Rok.Rok`,
				// `Mc.Miesiac`, and so on) instead of assigning the property itself as the other
				// two links do.
				tableDokPrzerzLink150.ResetIdentity();
				tableDokPrzerzLink150.Rok.Rok = 0;
				tableDokPrzerzLink150.Mc.Miesiac = 0;
				tableDokPrzerzLink150.NrInw.S_Indeks = "";
				tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
				tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
			}
		}
	}
	
	/// <summary>
	/// Attaches this form's handlers to the change events of the record fields, the computed
	/// amounts, the lookup links and the form-level events. Each `+=` adds one more subscription.
	/// Calling this method twice would therefore run every handler twice per change, so it must run
	/// only once for a given set of objects.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		// Most field changes only need `BindControls`. The few fields that get their own `Update_`
		// handler are the ones that need extra handling first.
		tableROB_KASTRA.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
		// `SyZak` and `SyStan` supply the bounds of the AMStanKosz lookup, and `KRST` and `NrInw`
		// supply those of the AMSezon and DokPrzerz lookups. This is why these key fields have
		// their own handlers rather than `BindControls`.
		tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_SyZakTableROB_KASTRA);
		tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.Update_SyStanTableROB_KASTRA);
		tableROB_KASTRA.KRST.eventUpdate_KRST += new System.EventHandler(this.Update_KRSTTableROB_KASTRA);
		tableROB_KASTRA.DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
		// The WNP-related dictionary fields (`SyRodzWNP`, `WskWNP`, `SyGrWNP`) and `SyTyp` also
		// have their own handlers. The other dictionary fields around them are bound straight to
		// `BindControls`.
		tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(this.Update_SyRodzWNPTableROB_KASTRA);
		tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.Update_NrInwTableROB_KASTRA);
		tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new System.EventHandler(this.Update_SyTypTableROB_KASTRA);
		// This event belongs to `tableROB_KASTRA` itself rather than to one of its field objects.
		tableROB_KASTRA.eventUpdate_DzEkspl += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.Update_WskWNPTableROB_KASTRA);
		tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(this.Update_SyGrWNPTableROB_KASTRA);
		tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
		// Each amount comes in three forms: a `v_` total, bound to `BindControls`, and its MM and
		// RR parts on `tableROB_KASTRA`, which have their own handlers. The same triple repeats
		// below for the opening balance, receipts, disposals, current and correction amounts.
		v_WP_BO.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPBOMMTableROB_KASTRA);
		tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPBORRTableROB_KASTRA);
		v_Um_BO.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBOMMTableROB_KASTRA);
		tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBORRTableROB_KASTRA);
		v_WP_Przych.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPPrzychMMTableROB_KASTRA);
		tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPPrzychRRTableROB_KASTRA);
		v_Um_Przych.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmPrzychMMTableROB_KASTRA);
		tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmPrzychRRTableROB_KASTRA);
		v_WP_Rozch.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPRozOgMMTableROB_KASTRA);
		tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPRozOgRRTableROB_KASTRA);
		v_Um_Rozch.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmRozOgMMTableROB_KASTRA);
		tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmRozOgRRTableROB_KASTRA);
		v_Um_Biez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBiezMMTableROB_KASTRA);
		tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBiezRRTableROB_KASTRA);
		v_Um_Kor.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmKorMMTableROB_KASTRA);
		tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmKorRRTableROB_KASTRA);
		// These amounts have no MM and RR split here and are bound only to `BindControls`.
		tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_Wartosc_na_wydr.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// The period and closing-balance totals and the two `Kontrola` amounts follow the same
		// rule and go only to `BindControls`.
		v_UmBiezZaOkres.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_WB_BZ.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_Um_BZ.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_Kontrola_1.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_Kontrola_2.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
		// `vs_Zaklad` carries the same `SY_zakladu_Z` event type as `tableROB_KASTRA.SyZak`.
		// Unlike that field, however, it only rebinds controls.
		vs_Zaklad.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
		// `tow`, `tox`, `toy` and `toz` are subscribed with no owning object, so they are events
		// of this form.
		tow += new System.EventHandler(this.BindControls);
		tox += new System.EventHandler(this.BindControls);
		toy += new System.EventHandler(this.BindControls);
		toz += new System.EventHandler(this.BindControls);
		// The plant link 65 has no load method among those above, but its fields are bound the
		// same way as links 71 and 79.
		tableAMSZaklLink65.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableAMSZaklLink65.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
		tableAMSZaklLink65.eventUpdate_NaZak += new System.EventHandler(this.BindControls);
		// Every column of the AMStanKosz link that LoadTableRow71tableAMStanKosz fills has a
		// subscription here, including `NaStan` and `AdStan`.
		tableAMStanKoszLink71.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableAMStanKoszLink71.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
		tableAMStanKoszLink71.eventUpdate_SyStan += new System.EventHandler(this.BindControls);
		tableAMStanKoszLink71.eventUpdate_NaStan += new System.EventHandler(this.BindControls);
		tableAMStanKoszLink71.eventUpdate_AdStan += new System.EventHandler(this.BindControls);
		// The AMSezon link is wired column by column in the same way, including `IloMies`.
		tableAMSezonLink79.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableAMSezonLink79.eventUpdate_KRST += new System.EventHandler(this.BindControls);
		tableAMSezonLink79.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
		tableAMSezonLink79.eventUpdate_IloMies += new System.EventHandler(this.BindControls);
		// The summary amounts form six groups: KRST, PodGrp, Grp, Stan, Zakl and Przeds. Each
		// group has nine members in the same order: WP/Um for BO, Milaro, Roz and BZ, plus UB_Okr.
		// All 54 are bound to `BindControls`.
		v_S_WP_BO_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BO_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Milaro_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Milaro_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Roz_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Roz_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_UB_Okr_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_BZ_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BZ_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// Second group of nine, with the PodGrp suffix.
		v_S_WP_BO_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BO_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// Third group of nine, with the Grp suffix.
		v_S_WP_BO_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BO_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Milaro_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Milaro_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Roz_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Roz_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_UB_Okr_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_BZ_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BZ_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// Fourth group of nine, with the Stan suffix.
		v_S_WP_BO_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BO_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Milaro_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Milaro_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Roz_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Roz_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_UB_Okr_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_BZ_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BZ_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// Fifth group of nine, with the Zakl suffix.
		v_S_WP_BO_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BO_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Roz_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Roz_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_UB_Okr_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_BZ_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BZ_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// Last group of nine, with the Przeds suffix.
		v_S_WP_BO_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BO_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_Roz_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_Roz_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_UB_Okr_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_WP_BZ_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		v_S_Um_BZ_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
		// `MetodaPod` uses the same event type as `MetodaBil` above and, like it, only rebinds
		// controls.
		tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
		// `tpa` is another form-level event, subscribed without an owning object.
		tpa += new System.EventHandler(this.BindControls);
		// The DokPrzerz link is wired through its nested field objects, matching the nested resets
		// in LoadTableRow150tableDokPrzerz. Its three key fields only rebind controls.
		tableDokPrzerzLink150.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableDokPrzerzLink150.Mc.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
		tableDokPrzerzLink150.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
		// `NrKol` and `PartSyZak`, the two columns read but not used as query bounds, each get a
		// dedicated handler.
		tableDokPrzerzLink150.NrKol.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_NrKolTableDokPrzerzLink150);
		tableDokPrzerzLink150.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_PartSyZakTableDokPrzerzLink150);
		// `tpb` is the last form-level event, and it is also bound to `BindControls`.
		tpb += new System.EventHandler(this.BindControls);
	}
}
}
