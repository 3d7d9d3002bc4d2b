/*
 * Keeps the screen in step with its variables. RegisterUpdateHandlers hooks Update_klucz to the
 * fields that key the lookups, and hooks BindControls directly to the fields that are only shown.
 * A key change rereads the data for the current row and then repaints. Any other change only
 * repaints. UnregisterUpdateHandlers removes exactly the same set, so the two lists must be kept
 * identical.
 */
using System;

namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
	public partial class PlusPrzekaz_odpisow_do_FK_MENU
	{
		/// <summary>
		/// A change of a key of the lookups (year, plant, ledger year, month, document, register,
		/// period) reads the parameter row, plant, document and register again; every change repaints.
		/// </summary>
		private void Update_klucz(object sender, EventArgs e)
		{
			// With no execution control, or no current row (index below zero), there is nothing to
			// reread, but the controls are still repainted.
			if (executionControl != null && executionControl.CurrentDataRow >= 0)
			{
				DataInitialize(executionControl.CurrentDataRow);
			}
			// Runs after DataInitialize, so the repaint shows the rows just read.
			BindControls();
		}

		private void RegisterUpdateHandlers()
		{
			// Only these seven sources reread data; every change below only repaints.
			v_Rok_S.eventUpdate_Rok += Update_klucz;
			v_zaklad_od.eventUpdate_S_Kod += Update_klucz;
			v_rok_FK_do.eventUpdate_Rok += Update_klucz;
			v_m_c_FK_do.eventUpdate_Miesiac += Update_klucz;
			v_dowod.eventUpdate_Dowod += Update_klucz;
			v_rejest.eventUpdate_Rejestr += Update_klucz;
			handlerUpdate_vOkresO += Update_klucz;
			// BindControls is subscribed directly, with no wrapper, so it must keep a signature
			// these events accept.
			v_zaklad_do.eventUpdate_S_Kod += BindControls;
			v_nazwa_mc_AMOR.eventUpdate_Nazwa_miesiaca += BindControls;
			v_m_c_koszty.eventUpdate_Miesiac += BindControls;
			v_nazwa_mc_koszty.eventUpdate_Nazwa_miesiaca += BindControls;
			v_rok_koszty.eventUpdate_Rok += BindControls;
			v_naz_FK_do.eventUpdate_Nazwa_miesiaca += BindControls;
			v_data_dok_fk.eventUpdate_Data += BindControls;
			v_tresc.eventUpdate_Tresc += BindControls;
			v_plik_wydr.eventUpdate_Pelny_plik += BindControls;
			v_nr_kol.eventUpdate_Nr_kolejny += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			handlerUpdate_v_jest_zaklad += BindControls; handlerUpdate_v_jest_dekret += BindControls; handlerUpdate_v_jest_rejestr += BindControls; handlerUpdate_v_amort += BindControls;
			handlerUpdate_v_odp += BindControls; handlerUpdate_v_naliczyc += BindControls; handlerUpdate_v_bledy_naliczenia += BindControls; handlerUpdate_v_Bledy += BindControls;
			handlerUpdate_v_IlePrzekazan += BindControls; handlerUpdate_v_Blokada_OK += BindControls; handlerUpdate_v_1_zaklad += BindControls; handlerUpdate_v_sa_w_pkodpis_niep += BindControls;
			handlerUpdate_v_sa_w_pkodpis += BindControls; handlerUpdate_vButtonOK += BindControls; handlerUpdate_vKontrole += BindControls;
		}

		/// <summary>
		/// Each += above needs a matching -= here. A field missed in this list stays subscribed,
		/// and if RegisterUpdateHandlers runs again its handler fires twice for each change.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			v_Rok_S.eventUpdate_Rok -= Update_klucz;
			v_zaklad_od.eventUpdate_S_Kod -= Update_klucz;
			v_rok_FK_do.eventUpdate_Rok -= Update_klucz;
			v_m_c_FK_do.eventUpdate_Miesiac -= Update_klucz;
			v_dowod.eventUpdate_Dowod -= Update_klucz;
			v_rejest.eventUpdate_Rejestr -= Update_klucz;
			handlerUpdate_vOkresO -= Update_klucz;
			v_zaklad_do.eventUpdate_S_Kod -= BindControls;
			v_nazwa_mc_AMOR.eventUpdate_Nazwa_miesiaca -= BindControls;
			v_m_c_koszty.eventUpdate_Miesiac -= BindControls;
			v_nazwa_mc_koszty.eventUpdate_Nazwa_miesiaca -= BindControls;
			v_rok_koszty.eventUpdate_Rok -= BindControls;
			v_naz_FK_do.eventUpdate_Nazwa_miesiaca -= BindControls;
			v_data_dok_fk.eventUpdate_Data -= BindControls;
			v_tresc.eventUpdate_Tresc -= BindControls;
			v_plik_wydr.eventUpdate_Pelny_plik -= BindControls;
			v_nr_kol.eventUpdate_Nr_kolejny -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
			handlerUpdate_v_jest_zaklad -= BindControls; handlerUpdate_v_jest_dekret -= BindControls; handlerUpdate_v_jest_rejestr -= BindControls; handlerUpdate_v_amort -= BindControls;
			handlerUpdate_v_odp -= BindControls; handlerUpdate_v_naliczyc -= BindControls; handlerUpdate_v_bledy_naliczenia -= BindControls; handlerUpdate_v_Bledy -= BindControls;
			handlerUpdate_v_IlePrzekazan -= BindControls; handlerUpdate_v_Blokada_OK -= BindControls; handlerUpdate_v_1_zaklad -= BindControls; handlerUpdate_v_sa_w_pkodpis_niep -= BindControls;
			handlerUpdate_v_sa_w_pkodpis -= BindControls; handlerUpdate_vButtonOK -= BindControls; handlerUpdate_vKontrole -= BindControls;
		}
	}
}
