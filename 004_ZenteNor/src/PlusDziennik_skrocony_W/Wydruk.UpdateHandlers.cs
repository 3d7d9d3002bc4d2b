/*
 * Keeps a report form's computed line text and its lookup rows in step with the current journal
 * row in tableROB_DokOper_Dzienik. Change events on that row's fields run handlers that rebuild
 * v_Linia and then call BindControls, while many other events go straight to BindControls so the
 * controls show the new values. The LoadTableRow methods query a data source for one key
 * combination and copy the first match into a link object, or clear the link fields when nothing
 * matches. RegisterUpdateHandlers and UnregisterUpdateHandlers list the same subscriptions in the
 * same order, so a change to one list needs the same change in the other.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusDziennik_skrocony_W
{
	public partial class Wydruk : Form
	{
		#region link

		/// <summary>
		/// Runs when PartSyStan.Konto_anal_ changes, because that value is part of the transfer
		/// text built into v_Linia.
		/// </summary>
		private void Update_PartSyStanTableROB_DokOper_Dzienik_1(Object sender, EventArgs e)
		{
			// The income flags are tested first. If WskPrzychCa or WskPrzychCz is set, the line is
			// WPBrutto, a space, then UmPrzych, even when an outflow flag is also set. If only
			// WskRozchCa or WskRozchCz is set, the line is 30 spaces, then WPBrutto and UmRozch
			// with no separator; the padding shifts these amounts into a separate column. With all
			// four flags clear, the text " Przerzucony do: " is followed by three codes joined by
			// "/" if WskPrzerzutu is set, and otherwise the line is an empty string.
			v_Linia = (!tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P)
				? ((!tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P)
					? (tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P ? " Przerzucony do: " + Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "#3P0Z0") + "/" + Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#7P0Z0") + "/" + Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#7P0Z0") : "")
					: Strings.Repeat(" ", 30) + Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#9.2C") + Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota, "N#9.2C"))
				: Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#9.2C") + " " + Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota, "N#9.2C");
			// Rebinds after v_Linia is assigned so the controls show the rebuilt line rather than
			// the previous one.
			BindControls();
		}

		/// <summary>
		/// Runs when PartSyMod.Konto_anal_ changes. PartSyMod supplies the third code of the
		/// transfer text, so the expression below must stay identical to the one in the PartSyStan
		/// handler, or the line would differ depending on which field changed last.
		/// </summary>
		private void Update_PartSyModTableROB_DokOper_Dzienik_1(Object sender, EventArgs e)
		{
			v_Linia = (!tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P)
				? ((!tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P)
					? (tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P ? " Przerzucony do: " + Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "#3P0Z0") + "/" + Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#7P0Z0") + "/" + Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#7P0Z0") : "")
					: Strings.Repeat(" ", 30) + Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#9.2C") + Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota, "N#9.2C"))
				: Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#9.2C") + " " + Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota, "N#9.2C");
			BindControls();
		}

		#endregion // link

		#region reset(86 tableAMSZakl)
		/// <summary>
		/// Looks up the row for the current year and plant in DataSource40tableAMSZakl and copies
		/// it into tableAMSZaklLink40. When there is no match, it clears the link instead. Nothing
		/// happens if the data source is null.
		/// </summary>
		private void LoadTableRow40tableAMSZakl()
		{
			if (DataSource40tableAMSZakl != null)
			{
				// Each key gets a Min and a Max bound set to the same value, which narrows the
				// query to exactly one year. The year comes from parent.parent.v0_rok, not from
				// the journal row.
				DataSource40tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink40.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource40tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink40.PrepareRok(parent.parent.v0_rok.Rok));
				// The plant key comes from the journal row's SyZak, so this lookup has to be
				// repeated whenever that value changes.
				DataSource40tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink40.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				DataSource40tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink40.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				// Runs only after all four bounds are set, so the reloaded source reflects the
				// whole new key.
				DataSource40tableAMSZakl.ReinitSource();
			}
			if (DataSource40tableAMSZakl != null)
			{
				// Only row 0 is read, and any further rows matching the same key are ignored.
				if (DataSource40tableAMSZakl.HasRow(0))
				{
					System.Data.DataRowView row = DataSource40tableAMSZakl.ReadRow(0);
					tableAMSZaklLink40.ReadIdentity(row);
					tableAMSZaklLink40.ReadRok(row);
					tableAMSZaklLink40.ReadSyZak(row);
					tableAMSZaklLink40.ReadNaZak(row);
					// Returning here skips the reset below, which applies only when there is no
					// match.
					return;
				}
				// Without this reset the link would keep the previous row's values and show them
				// for a key that has no row. Numeric fields go to 0L and the name goes to an empty
				// string.
				tableAMSZaklLink40.ResetIdentity();
				tableAMSZaklLink40.Rok = 0L;
				tableAMSZaklLink40.SyZak = 0L;
				tableAMSZaklLink40.NaZak = "";
			}
		}
		#endregion

		#region reset(92 tableAMStanKosz)
		/// <summary>
		/// Follows the same pattern as the plant lookup, with a third key, SyStan. All three keys
		/// have to match for a row to be copied into tableAMStanKoszLink46.
		/// </summary>
		private void LoadTableRow46tableAMStanKosz()
		{
			if (DataSource46tableAMStanKosz != null)
			{
				DataSource46tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink46.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				DataSource46tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink46.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				// Adds the Konto_anal_ of the row's SyStan as an exact bound. A change to the
				// plant alone therefore does not pick a different row if SyStan is unchanged.
				DataSource46tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink46.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
				DataSource46tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink46.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
				DataSource46tableAMStanKosz.ReinitSource();
			}
			if (DataSource46tableAMStanKosz != null)
			{
				// On a match, six fields are copied: the identity, the three keys and the two text
				// columns NaStan and AdStan.
				if (DataSource46tableAMStanKosz.HasRow(0))
				{
					System.Data.DataRowView row = DataSource46tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink46.ReadIdentity(row);
					tableAMStanKoszLink46.ReadRok(row);
					tableAMStanKoszLink46.ReadSyZak(row);
					tableAMStanKoszLink46.ReadSyStan(row);
					tableAMStanKoszLink46.ReadNaStan(row);
					tableAMStanKoszLink46.ReadAdStan(row);
					return;
				}
				// With no match, the identity and every copied field are cleared, so none of the
				// previous row's name or address text remains.
				tableAMStanKoszLink46.ResetIdentity();
				tableAMStanKoszLink46.Rok = 0L;
				tableAMStanKoszLink46.SyZak = 0L;
				tableAMStanKoszLink46.SyStan = 0L;
				tableAMStanKoszLink46.NaStan = "";
				tableAMStanKoszLink46.AdStan = "";
			}
		}
		#endregion

		#region reset(98 tableAMSlDok)
		/// <summary>
		/// Looks up the document entry for the current year and the row's SyDok.SY_dokumentu_Z,
		/// then copies Rok, SyDok and SyOper into tableAMSlDokLink54.
		/// </summary>
		private void LoadTableRow54tableAMSlDok()
		{
			if (DataSource54tableAMSlDok != null)
			{
				DataSource54tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink54.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource54tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink54.PrepareRok(parent.parent.v0_rok.Rok));
				// The document key is passed through PrepareSyDok, just as the other keys pass
				// through their own Prepare methods, before becoming a query bound.
				DataSource54tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink54.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
				DataSource54tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink54.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
				DataSource54tableAMSlDok.ReinitSource();
			}
			if (DataSource54tableAMSlDok != null)
			{
				if (DataSource54tableAMSlDok.HasRow(0))
				{
					System.Data.DataRowView row = DataSource54tableAMSlDok.ReadRow(0);
					tableAMSlDokLink54.ReadIdentity(row);
					tableAMSlDokLink54.ReadRok(row);
					tableAMSlDokLink54.ReadSyDok(row);
					tableAMSlDokLink54.ReadSyOper(row);
					return;
				}
				// SyDok and SyOper hold text here, so they are reset to empty strings rather than
				// to 0L.
				tableAMSlDokLink54.ResetIdentity();
				tableAMSlDokLink54.Rok = 0L;
				tableAMSlDokLink54.SyDok = "";
				tableAMSlDokLink54.SyOper = "";
			}
		}
		#endregion

		/* register */
		private void RegisterUpdateHandlers()
		{
			// Fields that have an Update_ handler get that handler, and the rest subscribe
			// BindControls directly. C# events allow the same handler to be added more than once,
			// so calling this method twice without UnregisterUpdateHandlers in between would make
			// every handler run twice per change.
			tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST += Update_KRSTTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP += BindControls;
			tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks += Update_NrInwTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ += BindControls;
			tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z += Update_SyDokTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzWyst += BindControls;
			// The amount and flag fields each get their own handler rather than BindControls,
			// because they feed the v_Linia expression.
			tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota += Update_WPBruttoTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P += Update_WskPrzychCaTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P += Update_WskPrzychCzTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P += Update_WskRozchCaTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P += Update_WskRozchCzTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P += Update_WskPrzerzutuTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota += Update_UmPrzychTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota += Update_UmRozchTableROB_DokOper_Dzienik_1;
			// The three Part fields supply the codes in the transfer text. PartSyStan and
			// PartSyMod use the two handlers defined above, which rebuild v_Linia.
			tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z += Update_PartSyZakTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ += Update_PartSyStanTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ += Update_PartSyModTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzEksl += BindControls;
			tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += BindControls;
			tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji += BindControls;
			tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P += BindControls;
			// Text objects held by the form itself, as opposed to fields of the journal row, only
			// need a rebind when their Tresc changes.
			ZAKLAD.eventUpdate_Tresc += BindControls;
			STANOWISKO_KOSZTOW.eventUpdate_Tresc += BindControls;
			GRUPA.eventUpdate_Tresc += BindControls;
			PODGRUPA.eventUpdate_Tresc += BindControls;
			KRST.eventUpdate_Tresc += BindControls;
			NR_INWENTARZOWY.eventUpdate_Tresc += BindControls;
			// The form's own vs_byla_nowa_strona value also triggers a rebind.
			eventUpdate_vs_byla_nowa_strona += BindControls;
			// Changes to fields of the three lookup links, which the LoadTableRow methods fill or
			// clear, rebind the controls that display them.
			tableAMSZaklLink40.eventUpdate_Rok += BindControls;
			tableAMSZaklLink40.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink40.eventUpdate_NaZak += BindControls;
			tableAMStanKoszLink46.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink46.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink46.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink46.eventUpdate_NaStan += BindControls;
			tableAMStanKoszLink46.eventUpdate_AdStan += BindControls;
			tableAMSlDokLink54.eventUpdate_Rok += BindControls;
			tableAMSlDokLink54.eventUpdate_SyDok += BindControls;
			tableAMSlDokLink54.eventUpdate_SyOper += BindControls;
			eventUpdate_v_wymus_NS += BindControls;
			// A change to v_Linia also rebinds, including changes that come from outside the two
			// handlers above.
			eventUpdate_v_Linia += BindControls;
			// Running totals for value and write-off at several levels (KRST, PGrp, Grp, StK, Zak
			// and Og), split into Przych and R. Any total that changes triggers a rebind.
			v_S_KRST_Wart_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_KRST_Umrz_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_KRST_Wart_R.eventUpdate_S_Kwota += BindControls;
			v_S_KRST_Umrz_R.eventUpdate_S_Kwota += BindControls;
			v_S_PGrp_Wart_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_PGrp_Umrz_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_PGrp_Wart_R.eventUpdate_S_Kwota += BindControls;
			v_S_PGrp_Umrz_R.eventUpdate_S_Kwota += BindControls;
			v_S_Grp_Wart_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_Grp_Umrz_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_Grp_Wart_R.eventUpdate_S_Kwota += BindControls;
			v_S_Grp_Umrz_R.eventUpdate_S_Kwota += BindControls;
			v_S_StK_Wart_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_StK_Umrz_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_StK_Wart_R.eventUpdate_S_Kwota += BindControls;
			v_S_StK_Umrz_R.eventUpdate_S_Kwota += BindControls;
			v_S_Zak_Wart_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_Zak_Umrz_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_Zak_Wart_R.eventUpdate_S_Kwota += BindControls;
			v_S_Zak_Umrz_R.eventUpdate_S_Kwota += BindControls;
			v_S_Og_Wart_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_Og_Umrz_Przych.eventUpdate_S_Kwota += BindControls;
			v_S_Og_Wart_R.eventUpdate_S_Kwota += BindControls;
			v_S_Og_Umrz_R.eventUpdate_S_Kwota += BindControls;
		}
		/* unregister */
		private void UnregisterUpdateHandlers()
		{
			// Must remove exactly what RegisterUpdateHandlers added. An entry missing here leaves
			// that handler attached to the table and link objects, so the form keeps reacting to
			// their events. In C#, removing a handler that is not attached does nothing, so extra
			// entries are harmless.
			tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST -= Update_KRSTTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP -= BindControls;
			tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ -= BindControls;
			tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z -= Update_SyDokTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzWyst -= BindControls;
			tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota -= Update_WPBruttoTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P -= Update_WskPrzychCaTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P -= Update_WskPrzychCzTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P -= Update_WskRozchCaTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P -= Update_WskRozchCzTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P -= Update_WskPrzerzutuTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota -= Update_UmPrzychTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota -= Update_UmRozchTableROB_DokOper_Dzienik_1;
			// These removals must name the same handler methods as the matching additions.
			// Removing BindControls in their place would leave the Update_ handlers attached.
			tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z -= Update_PartSyZakTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ -= Update_PartSyStanTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ -= Update_PartSyModTableROB_DokOper_Dzienik_1;
			tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzEksl -= BindControls;
			tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= BindControls;
			tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= BindControls;
			tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P -= BindControls;
			ZAKLAD.eventUpdate_Tresc -= BindControls;
			STANOWISKO_KOSZTOW.eventUpdate_Tresc -= BindControls;
			GRUPA.eventUpdate_Tresc -= BindControls;
			PODGRUPA.eventUpdate_Tresc -= BindControls;
			KRST.eventUpdate_Tresc -= BindControls;
			NR_INWENTARZOWY.eventUpdate_Tresc -= BindControls;
			eventUpdate_vs_byla_nowa_strona -= BindControls;
			tableAMSZaklLink40.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink40.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink40.eventUpdate_NaZak -= BindControls;
			tableAMStanKoszLink46.eventUpdate_Rok -= BindControls;
			tableAMStanKoszLink46.eventUpdate_SyZak -= BindControls;
			tableAMStanKoszLink46.eventUpdate_SyStan -= BindControls;
			tableAMStanKoszLink46.eventUpdate_NaStan -= BindControls;
			tableAMStanKoszLink46.eventUpdate_AdStan -= BindControls;
			tableAMSlDokLink54.eventUpdate_Rok -= BindControls;
			tableAMSlDokLink54.eventUpdate_SyDok -= BindControls;
			tableAMSlDokLink54.eventUpdate_SyOper -= BindControls;
			eventUpdate_v_wymus_NS -= BindControls;
			// The v_Linia subscription is removed along with the rest, so a later change to
			// v_Linia no longer rebinds this form.
			eventUpdate_v_Linia -= BindControls;
			v_S_KRST_Wart_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_KRST_Umrz_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_KRST_Wart_R.eventUpdate_S_Kwota -= BindControls;
			v_S_KRST_Umrz_R.eventUpdate_S_Kwota -= BindControls;
			v_S_PGrp_Wart_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_PGrp_Umrz_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_PGrp_Wart_R.eventUpdate_S_Kwota -= BindControls;
			v_S_PGrp_Umrz_R.eventUpdate_S_Kwota -= BindControls;
			v_S_Grp_Wart_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_Grp_Umrz_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_Grp_Wart_R.eventUpdate_S_Kwota -= BindControls;
			v_S_Grp_Umrz_R.eventUpdate_S_Kwota -= BindControls;
			v_S_StK_Wart_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_StK_Umrz_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_StK_Wart_R.eventUpdate_S_Kwota -= BindControls;
			v_S_StK_Umrz_R.eventUpdate_S_Kwota -= BindControls;
			v_S_Zak_Wart_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_Zak_Umrz_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_Zak_Wart_R.eventUpdate_S_Kwota -= BindControls;
			v_S_Zak_Umrz_R.eventUpdate_S_Kwota -= BindControls;
			v_S_Og_Wart_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_Og_Umrz_Przych.eventUpdate_S_Kwota -= BindControls;
			v_S_Og_Wart_R.eventUpdate_S_Kwota -= BindControls;
			// Last removal, matching the last addition in RegisterUpdateHandlers.
			v_S_Og_Umrz_R.eventUpdate_S_Kwota -= BindControls;
		}
	}
}
