/*
 * Starts a Windows Forms application and keeps it running through one or more login rounds. Main
 * first sets text rendering and visual styles, then runs the static setup steps in a fixed order:
 * culture, parameters, AppConstants data, EventMap, and database validation. It then registers the
 * long list of program types with Repository and hands the command-line arguments to
 * RunApplication. RunApplication reads the EncryptedAuth setting once and loops through login,
 * creating a new MainForm and running it until it closes. The loop repeats only while
 * Users.PerformLogin is true. Only the first round gets the original arguments; the static MainApp
 * field always points to the form of the latest round.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using static KMPRuntime.Flow.ClassRepository;
using KMPRuntime.Auth;
using KMPRuntime.Lang;
using ZenteNor.Const;

namespace ZenteNor.App
{
	/// <summary>
	/// Entry class of the application; all its members are static, so it holds process-wide state
	/// through MainApp and the Users flag it drives.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Public and static, so any code in the process can reach the running main window through
		/// it. It is reassigned at the start of each login round and is not cleared after
		/// Application.Run returns, so after the last window closes it still refers to that closed
		/// form.
		/// </summary>
		public static MainForm MainApp;

		/// <summary>
		/// Registers every program type with Repository, one Type object per call, in the order
		/// written. Repository is reachable without a qualifier because of the using static
		/// directive for KMPRuntime.Flow.ClassRepository. Nothing in this method creates instances
		/// itself. Main calls it after database validation and before RunApplication, so every type
		/// is registered before the first login or MainForm exists.
		/// </summary>
		private static void RegisterPrograms()
		{
			// Each type is written as namespace dot class, with both parts the same name, for
			// example ZenteNor.Main_Program.Main_Program. The full form is needed because this
			// code sits in ZenteNor.App. A bare Main_Program would resolve to the namespace
			// ZenteNor.Main_Program, not the class, and typeof would not compile.
			Repository.Register(typeof(ZenteNor.Main_Program.Main_Program));
			Repository.Register(typeof(ZenteNor.Debugger_AK.Debugger_AK));
			Repository.Register(typeof(ZenteNor.Reset_debug_AK.Reset_debug_AK));
			Repository.Register(typeof(ZenteNor.CzyRUN_CSharp_PROC.CzyRUN_CSharp_PROC));
			Repository.Register(typeof(ZenteNor.iKomunikatVerify_PROC.iKomunikatVerify_PROC));
			// This type and the one registered on the next line share a name prefix but are
			// distinct types. Each needs its own Register call; registering one does not bring in
			// the other.
			Repository.Register(typeof(ZenteNor.iTN_decyzja_X_Y5_to_ok_2cm.iTN_decyzja_X_Y5_to_ok_2cm));
			Repository.Register(typeof(ZenteNor.iTN_decyzja.iTN_decyzja));
			Repository.Register(typeof(ZenteNor.PlusiDzwiek.PlusiDzwiek));
			Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
			Repository.Register(typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_));
			Repository.Register(typeof(ZenteNor.PlusiNic.PlusiNic));
			Repository.Register(typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB));
			Repository.Register(typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy));
			Repository.Register(typeof(ZenteNor.PlusiNacisnij_klawisz.PlusiNacisnij_klawisz));
			Repository.Register(typeof(ZenteNor.PlusiUstal_LASTKEY_na.PlusiUstal_LASTKEY_na));
			Repository.Register(typeof(ZenteNor.PlusiPobierz_jeden_znak_z_klaw_.PlusiPobierz_jeden_znak_z_klaw_));
			Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
			Repository.Register(typeof(ZenteNor.PlusiPodaj_haslo_PROC.PlusiPodaj_haslo_PROC));
			Repository.Register(typeof(ZenteNor.iED_AK_PROC.iED_AK_PROC));
			Repository.Register(typeof(ZenteNor.PlusiValid_Sciezka_PROC.PlusiValid_Sciezka_PROC));
			Repository.Register(typeof(ZenteNor.PlusiNazwa_krotka_bazy_PROC.PlusiNazwa_krotka_bazy_PROC));
			Repository.Register(typeof(ZenteNor.PlusiSzyfr_stringu_NR_PROC.PlusiSzyfr_stringu_NR_PROC));
			Repository.Register(typeof(ZenteNor.PlusiUstaw_sciezki_PROG_PROC.PlusiUstaw_sciezki_PROG_PROC));
			Repository.Register(typeof(ZenteNor.PlusiUstaw_sciezki_NAZWALOGPROC.PlusiUstaw_sciezki_NAZWALOGPROC));
			Repository.Register(typeof(ZenteNor.PlusiXcopyMove_PROC.PlusiXcopyMove_PROC));
			Repository.Register(typeof(ZenteNor.PlusiCzy_PL_Windows_PROC.PlusiCzy_PL_Windows_PROC));
			Repository.Register(typeof(ZenteNor.PlusiInfo_roczne_PROC.PlusiInfo_roczne_PROC));
			Repository.Register(typeof(ZenteNor.PlusiLicencja_PR.PlusiLicencja_PR));
			Repository.Register(typeof(ZenteNor.PlusiPicture_PROC.PlusiPicture_PROC));
			Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
			Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
			Repository.Register(typeof(ZenteNor.PlusiLOGIN_zmiana_operatora.PlusiLOGIN_zmiana_operatora));
			Repository.Register(typeof(ZenteNor.PlusiCzy_INSERT_PROC.PlusiCzy_INSERT_PROC));
			Repository.Register(typeof(ZenteNor.iDrukarki_PRF5.iDrukarki_PRF5));
			Repository.Register(typeof(ZenteNor.iPobr_PAR_Wydr_WYDRUK.iPobr_PAR_Wydr_WYDRUK));
			Repository.Register(typeof(ZenteNor.iUstal_INI_drukarki_WYDRUK.iUstal_INI_drukarki_WYDRUK));
			Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
			Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
			Repository.Register(typeof(ZenteNor.PlusiStopka_wydruku_WYDRUK.PlusiStopka_wydruku_WYDRUK));
			Repository.Register(typeof(ZenteNor.iObsluga_wydrukow_WYDRUK.iObsluga_wydrukow_WYDRUK));
			Repository.Register(typeof(ZenteNor.iKody_dla_drukarki_POM_W.iKody_dla_drukarki_POM_W));
			Repository.Register(typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC));
			// The _1 suffix marks a separate type from the one without it, registered a few lines
			// earlier. Both stay registered, so removing either line removes only that one type.
			Repository.Register(typeof(ZenteNor.iUstal_INI_drukarki_WYDRUK_1.iUstal_INI_drukarki_WYDRUK_1));
			Repository.Register(typeof(ZenteNor.PlusiDefinicja_DR_PR.PlusiDefinicja_DR_PR));
			Repository.Register(typeof(ZenteNor.iDefinicja_ATRYBOTOW_PR.iDefinicja_ATRYBOTOW_PR));
			Repository.Register(typeof(ZenteNor.PlusiPobranie_PLIKU_DO_WYDRUK.PlusiPobranie_PLIKU_DO_WYDRUK));
			Repository.Register(typeof(ZenteNor.iView_dr_DR_PROC.iView_dr_DR_PROC));
			Repository.Register(typeof(ZenteNor.PlusiAnaliza_symbolu_PROC.PlusiAnaliza_symbolu_PROC));
			Repository.Register(typeof(ZenteNor.PlusiMax_szerokosc_wydruku_PROC.PlusiMax_szerokosc_wydruku_PROC));
			Repository.Register(typeof(ZenteNor.PlusiMax_szer_wydruku_LINII_PROC.PlusiMax_szer_wydruku_LINII_PROC));
			Repository.Register(typeof(ZenteNor.PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC));
			Repository.Register(typeof(ZenteNor.PlusiCzy_ist_i_dziala_MOVEDOSPROC.PlusiCzy_ist_i_dziala_MOVEDOSPROC));
			Repository.Register(typeof(ZenteNor.PlusiMC_ROK_KALENDARZ_NORM_PROC.PlusiMC_ROK_KALENDARZ_NORM_PROC));
			Repository.Register(typeof(ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.PlusiLicencja_dla_PROCEDUR_PR));
			Repository.Register(typeof(ZenteNor.PlusiLicencja_SPRW_PROC.PlusiLicencja_SPRW_PROC));
			Repository.Register(typeof(ZenteNor.PlusiLicencja_BUDOWA_KLUCZA_PROC.PlusiLicencja_BUDOWA_KLUCZA_PROC));
			Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
			Repository.Register(typeof(ZenteNor.PlusSciezki_programu_PR.PlusSciezki_programu_PR));
			Repository.Register(typeof(ZenteNor.PlusSciezki_Logiczne_nazwy_PROCF5.PlusSciezki_Logiczne_nazwy_PROCF5));
			// The leading and trailing underscores are part of both the namespace and class name,
			// so they must be kept exactly when this line is edited.
			Repository.Register(typeof(ZenteNor._Administrator_._Administrator_));
			Repository.Register(typeof(ZenteNor.Czy_jest_kontoXTPKOpisKoncowe.Czy_jest_kontoXTPKOpisKoncowe));
			Repository.Register(typeof(ZenteNor.PlusCzy_konto_ma_urzadz_PROC.PlusCzy_konto_ma_urzadz_PROC));
			Repository.Register(typeof(ZenteNor.PlusCzy_PROG_Archiwalny_PROC.PlusCzy_PROG_Archiwalny_PROC));
			Repository.Register(typeof(ZenteNor.XTPKOpis_wybor_konta.XTPKOpis_wybor_konta));
			Repository.Register(typeof(ZenteNor.iBrows_STER_SQL_PROC.iBrows_STER_SQL_PROC));
			Repository.Register(typeof(ZenteNor.iBrows_ALL_SQL_INFRA_CSharp_PR.iBrows_ALL_SQL_INFRA_CSharp_PR));
			Repository.Register(typeof(ZenteNor.iBrows_ALL_SQL_SELNODOR.iBrows_ALL_SQL_SELNODOR));
			// iBrows, iImport and iExport are registered here under their plain names. The
			// variants with numeric suffixes further down are separate types that each get their
			// own line.
			Repository.Register(typeof(ZenteNor.iBrows.iBrows));
			Repository.Register(typeof(ZenteNor.iImport.iImport));
			Repository.Register(typeof(ZenteNor.iExport.iExport));
			Repository.Register(typeof(ZenteNor.PlusRejestry_F5.PlusRejestry_F5));
			Repository.Register(typeof(ZenteNor.Startowy_C_SHARP_KOM_EMU.Startowy_C_SHARP_KOM_EMU));
			Repository.Register(typeof(ZenteNor.Info_ekran_oper_Licencja_START.Info_ekran_oper_Licencja_START));
			Repository.Register(typeof(ZenteNor.Korekta_sciezek_dla_AMOR.Korekta_sciezek_dla_AMOR));
			Repository.Register(typeof(ZenteNor.P_Ustaw_rok_AMOR.P_Ustaw_rok_AMOR));
			Repository.Register(typeof(ZenteNor.PlusCzy_1_zaklad_PROC.PlusCzy_1_zaklad_PROC));
			Repository.Register(typeof(ZenteNor.PlusCzy_1_stan_w_zakl_PROC.PlusCzy_1_stan_w_zakl_PROC));
			Repository.Register(typeof(ZenteNor.P_Daj_Mat_Odpow_PROC.P_Daj_Mat_Odpow_PROC));
			Repository.Register(typeof(ZenteNor.PlusCzy_1_Mat_Odp_PROC.PlusCzy_1_Mat_Odp_PROC));
			Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
			Repository.Register(typeof(ZenteNor.PlusDaj_Rok_AMOR_dla_RPlusM_PROC.PlusDaj_Rok_AMOR_dla_RPlusM_PROC));
			Repository.Register(typeof(ZenteNor.PlusDaj_RPlusM_AMOR_dla_RokS_PROC.PlusDaj_RPlusM_AMOR_dla_RokS_PROC));
			Repository.Register(typeof(ZenteNor.P_Pokaz_Rok_AMOR.P_Pokaz_Rok_AMOR));
			Repository.Register(typeof(ZenteNor.PlusCzytac_dofinansowanie_PROC.PlusCzytac_dofinansowanie_PROC));
			Repository.Register(typeof(ZenteNor.Czytac_ulge_inw_PROC.Czytac_ulge_inw_PROC));
			Repository.Register(typeof(ZenteNor.Czytac_ulepszenie_PROC.Czytac_ulepszenie_PROC));
			Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
			Repository.Register(typeof(ZenteNor.PlusPodpowiedz_slownik_PROC.PlusPodpowiedz_slownik_PROC));
			Repository.Register(typeof(ZenteNor.PlusZerujUstaw_SEZON_PROC.PlusZerujUstaw_SEZON_PROC));
			Repository.Register(typeof(ZenteNor.PlusIle_Czynny_STR_RET_PROC.PlusIle_Czynny_STR_RET_PROC));
			Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
			Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
			Repository.Register(typeof(ZenteNor.Odpis_BilPod.Odpis_BilPod));
			Repository.Register(typeof(ZenteNor.EdytorNotatek.EdytorNotatek));
			Repository.Register(typeof(ZenteNor.PlusOstatni_dokument_PROC.PlusOstatni_dokument_PROC));
			Repository.Register(typeof(ZenteNor.Odpisy_SKUPNKUP_z_ulgaPROC.Odpisy_SKUPNKUP_z_ulgaPROC));
			Repository.Register(typeof(ZenteNor.SlownikGrupKRST.SlownikGrupKRST));
			Repository.Register(typeof(ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST));
			Repository.Register(typeof(ZenteNor.PlusSKRST.PlusSKRST));
			Repository.Register(typeof(ZenteNor.PlusSDSP.PlusSDSP));
			Repository.Register(typeof(ZenteNor.StAmor.StAmor));
			Repository.Register(typeof(ZenteNor.P_Zaklady.P_Zaklady));
			Repository.Register(typeof(ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow));
			Repository.Register(typeof(ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni));
			Repository.Register(typeof(ZenteNor.XNagObEw.XNagObEw));
			Repository.Register(typeof(ZenteNor.XSlAnal.XSlAnal));
			Repository.Register(typeof(ZenteNor.P_Dostawcy.P_Dostawcy));
			Repository.Register(typeof(ZenteNor.P_SSGW.P_SSGW));
			Repository.Register(typeof(ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji));
			Repository.Register(typeof(ZenteNor.PlusSRodzWNP.PlusSRodzWNP));
			Repository.Register(typeof(ZenteNor.PlusSGrupWNP.PlusSGrupWNP));
			Repository.Register(typeof(ZenteNor.P_Rodzaje_dzialalnosci.P_Rodzaje_dzialalnosci));
			Repository.Register(typeof(ZenteNor.P_SGrup.P_SGrup));
			Repository.Register(typeof(ZenteNor.P_SRoMaj.P_SRoMaj));
			Repository.Register(typeof(ZenteNor.P_STyp.P_STyp));
			Repository.Register(typeof(ZenteNor.RodzajeOperacji.RodzajeOperacji));
			Repository.Register(typeof(ZenteNor.DokumentyZrodlowe.DokumentyZrodlowe));
			Repository.Register(typeof(ZenteNor.KontaMPK.KontaMPK));
			Repository.Register(typeof(ZenteNor.PlusCzy_konto_MPK_wyst_PROC.PlusCzy_konto_MPK_wyst_PROC));
			Repository.Register(typeof(ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL));
			Repository.Register(typeof(ZenteNor.KartotekaOpisowa.KartotekaOpisowa));
			Repository.Register(typeof(ZenteNor.P_F8_Konta_MPK.P_F8_Konta_MPK));
			Repository.Register(typeof(ZenteNor.P_DefKont_do_Rozkosz.P_DefKont_do_Rozkosz));
			Repository.Register(typeof(ZenteNor.PlusF5_Stawki_kwotowe_PROC.PlusF5_Stawki_kwotowe_PROC));
			Repository.Register(typeof(ZenteNor.PlusPropozycja_numeru_DOK.PlusPropozycja_numeru_DOK));
			Repository.Register(typeof(ZenteNor.P_Rezerwacja_numeru_DOK.P_Rezerwacja_numeru_DOK));
			Repository.Register(typeof(ZenteNor.P_Dokument_do_modyfikacji_DOK.P_Dokument_do_modyfikacji_DOK));
			Repository.Register(typeof(ZenteNor.PlusZapisz_dokument_DOK.PlusZapisz_dokument_DOK));
			Repository.Register(typeof(ZenteNor.PlusUsun_bazy_stowarz_DOK.PlusUsun_bazy_stowarz_DOK));
			Repository.Register(typeof(ZenteNor.PlusZwolnij_rezerwacje_DOK.PlusZwolnij_rezerwacje_DOK));
			Repository.Register(typeof(ZenteNor.PlusDaj_date_wystwienia_DOK.PlusDaj_date_wystwienia_DOK));
			Repository.Register(typeof(ZenteNor.P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST));
			Repository.Register(typeof(ZenteNor.P_Przychod_calkowity_MENU.P_Przychod_calkowity_MENU));
			Repository.Register(typeof(ZenteNor.P_Przychod_czesciowy_MENU.P_Przychod_czesciowy_MENU));
			Repository.Register(typeof(ZenteNor.P_Rozchod_calkowity_MENU.P_Rozchod_calkowity_MENU));
			Repository.Register(typeof(ZenteNor.P_Rozchod_czesciowy_MENU.P_Rozchod_czesciowy_MENU));
			Repository.Register(typeof(ZenteNor.P_Start_Milaro_Rozch_DOK.P_Start_Milaro_Rozch_DOK));
			Repository.Register(typeof(ZenteNor.P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK));
			Repository.Register(typeof(ZenteNor.DajCzyMaterOdpBezSyStan.DajCzyMaterOdpBezSyStan));
			Repository.Register(typeof(ZenteNor.DopiszMatOdpSyStan.DopiszMatOdpSyStan));
			Repository.Register(typeof(ZenteNor.PlusF5_Czesci_skladowe_DOK.PlusF5_Czesci_skladowe_DOK));
			Repository.Register(typeof(ZenteNor.P_Automatyczne_przerzuty_MENU.P_Automatyczne_przerzuty_MENU));
			Repository.Register(typeof(ZenteNor.P_Zmiany_odpisu_MENU.P_Zmiany_odpisu_MENU));
			Repository.Register(typeof(ZenteNor.P_Start_Specjalne_DOK.P_Start_Specjalne_DOK));
			Repository.Register(typeof(ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie));
			Repository.Register(typeof(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK));
			Repository.Register(typeof(ZenteNor.PlusDaj_NrKol_Ost_Przerz_OK_PROC.PlusDaj_NrKol_Ost_Przerz_OK_PROC));
			Repository.Register(typeof(ZenteNor.P_Przek_dokumentow_PR_MENU.P_Przek_dokumentow_PR_MENU));
			Repository.Register(typeof(ZenteNor.P_Wycof_dokumentow_PR_MENU.P_Wycof_dokumentow_PR_MENU));
			Repository.Register(typeof(ZenteNor.P_Przek_dokumentow_ZM_ODP_MEN.P_Przek_dokumentow_ZM_ODP_MEN));
			Repository.Register(typeof(ZenteNor.P_Wycof_dokumentow_ZM_ODPMEN.P_Wycof_dokumentow_ZM_ODPMEN));
			Repository.Register(typeof(ZenteNor.P_PrzekazanieWycofanie_MILARO.P_PrzekazanieWycofanie_MILARO));
			Repository.Register(typeof(ZenteNor.SolraNix_dokumentow_PR_MILARO.SolraNix_dokumentow_PR_MILARO));
			Repository.Register(typeof(ZenteNor.PlusPrzekazywanie_PR_MILARO.PlusPrzekazywanie_PR_MILARO));
			Repository.Register(typeof(ZenteNor.PlusWycofywanie_PR_MILARO.PlusWycofywanie_PR_MILARO));
			Repository.Register(typeof(ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO.PlusPrzekazywanie_ZM_ODP_MILARO));
			Repository.Register(typeof(ZenteNor.PlusWycofanie_ZM_ODP_MILARO.PlusWycofanie_ZM_ODP_MILARO));
			Repository.Register(typeof(ZenteNor.PlusKopia_rekordow_MILARO.PlusKopia_rekordow_MILARO));
			Repository.Register(typeof(ZenteNor.PlusKasowanie_kopii_MILARO.PlusKasowanie_kopii_MILARO));
			Repository.Register(typeof(ZenteNor.PlusOdblokowanie_MILARO.PlusOdblokowanie_MILARO));
			Repository.Register(typeof(ZenteNor.DordeTo_z_kopii_MILARO.DordeTo_z_kopii_MILARO));
			Repository.Register(typeof(ZenteNor.PlusWydruk_bledow_przekaz_MENU.PlusWydruk_bledow_przekaz_MENU));
			Repository.Register(typeof(ZenteNor.ZamkniecieMiesiaca.ZamkniecieMiesiaca));
			Repository.Register(typeof(ZenteNor.Czy_mozna_zamknac.Czy_mozna_zamknac));
			Repository.Register(typeof(ZenteNor.Test_kartotek.Test_kartotek));
			Repository.Register(typeof(ZenteNor.Otwarcie_mies_.Otwarcie_mies_));
			Repository.Register(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.PlusWydruk_bledow_zamkniec_MENU));
			Repository.Register(typeof(ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac));
			Repository.Register(typeof(ZenteNor.Naprawa_SyZakSyStan_w_RozKosz.Naprawa_SyZakSyStan_w_RozKosz));
			Repository.Register(typeof(ZenteNor.Odtworzenie_dokum_przyjecia.Odtworzenie_dokum_przyjecia));
			Repository.Register(typeof(ZenteNor.Naprawa_AmPodNarast.Naprawa_AmPodNarast));
			Repository.Register(typeof(ZenteNor.ZOL_amortyzacja_201901.ZOL_amortyzacja_201901));
			Repository.Register(typeof(ZenteNor.ZamkniecieRoku.ZamkniecieRoku));
			Repository.Register(typeof(ZenteNor.Nowa_warstwa.Nowa_warstwa));
			Repository.Register(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1.PlusWydruk_bledow_zamkniec_MENU_1));
			Repository.Register(typeof(ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018));
			Repository.Register(typeof(ZenteNor.Wymazanie_srodka_trwalego.Wymazanie_srodka_trwalego));
			Repository.Register(typeof(ZenteNor.Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK));
			Repository.Register(typeof(ZenteNor.SolraNix_rozdzielnika_FK.SolraNix_rozdzielnika_FK));
			Repository.Register(typeof(ZenteNor.PlusBlokada_FK.PlusBlokada_FK));
			Repository.Register(typeof(ZenteNor.PlusOdblokowanie_FK.PlusOdblokowanie_FK));
			Repository.Register(typeof(ZenteNor.PlusTworzenie_MPK_do_FK_FK.PlusTworzenie_MPK_do_FK_FK));
			Repository.Register(typeof(ZenteNor.PlusPotwierdzenie_rozdzielnikaFK.PlusPotwierdzenie_rozdzielnikaFK));
			Repository.Register(typeof(ZenteNor.Ksiegowanie_MPK_Do_FK_NowaFK.Ksiegowanie_MPK_Do_FK_NowaFK));
			Repository.Register(typeof(ZenteNor.Sprawdz_XTPKOpis_NowaFK.Sprawdz_XTPKOpis_NowaFK));
			Repository.Register(typeof(ZenteNor.Roboczy_KDEK_do_XFK.Roboczy_KDEK_do_XFK));
			Repository.Register(typeof(ZenteNor.Wycofanie_MPK_do_FK_FK.Wycofanie_MPK_do_FK_FK));
			Repository.Register(typeof(ZenteNor.PlusWydruk_bledow_przek_FK_MENU.PlusWydruk_bledow_przek_FK_MENU));
			Repository.Register(typeof(ZenteNor.P_Wycofanie_MPK_z_FK_MENU.P_Wycofanie_MPK_z_FK_MENU));
			Repository.Register(typeof(ZenteNor.PlusWycofanie_FK.PlusWycofanie_FK));
			Repository.Register(typeof(ZenteNor.P_Zapis_kroku_dokumentTRANS.P_Zapis_kroku_dokumentTRANS));
			Repository.Register(typeof(ZenteNor.PlusKawalek_startowego_TRANS.PlusKawalek_startowego_TRANS));
			Repository.Register(typeof(ZenteNor.PlusPodwojne_rekordy_NAP.PlusPodwojne_rekordy_NAP));
			Repository.Register(typeof(ZenteNor.P_Syntet_grup_zest_obr_i_stan_1.P_Syntet_grup_zest_obr_i_stan_1));
			Repository.Register(typeof(ZenteNor.P_Syntet_grup_zest_obr_i_stan_2.P_Syntet_grup_zest_obr_i_stan_2));
			Repository.Register(typeof(ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3));
			Repository.Register(typeof(ZenteNor.PlusSyntet_podm_zest_obr_i_stan.PlusSyntet_podm_zest_obr_i_stan));
			Repository.Register(typeof(ZenteNor.PlusSyntet_podm_zest_obr_i_stanS.PlusSyntet_podm_zest_obr_i_stanS));
			Repository.Register(typeof(ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.PlusSyntet_podm_zest_obr_i_stanW));
			Repository.Register(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.PlusAnalitytczn_zest_WP_UM_AM_W));
			Repository.Register(typeof(ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W));
			Repository.Register(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.PlusSyntet_podm_zest_WP_UM_AM_W));
			Repository.Register(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.PlusAnal_zest_amort_z_ulga_inw_W));
			Repository.Register(typeof(ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W));
			Repository.Register(typeof(ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_));
			Repository.Register(typeof(ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF));
			Repository.Register(typeof(ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_));
			Repository.Register(typeof(ZenteNor.LandeRix.LandeRix));
			Repository.Register(typeof(ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU));
			Repository.Register(typeof(ZenteNor.PlusUstaw_domyslna_PROC.PlusUstaw_domyslna_PROC));
			Repository.Register(typeof(ZenteNor.PlusWpisz_domyslna_PROC.PlusWpisz_domyslna_PROC));
			Repository.Register(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.PlusInformacje_o_obiekcie_W));
			Repository.Register(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW));
			Repository.Register(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.PlusDziennik_infor_o_dok_zrodl_W));
			Repository.Register(typeof(ZenteNor.PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W));
			Repository.Register(typeof(ZenteNor.Plan_amortyzacji_PROC.Plan_amortyzacji_PROC));
			Repository.Register(typeof(ZenteNor.PlusPrzegladarki_MENU.PlusPrzegladarki_MENU));
			Repository.Register(typeof(ZenteNor.PlusDefinicja_przegladarki_PROC.PlusDefinicja_przegladarki_PROC));
			Repository.Register(typeof(ZenteNor.P_Kartoteka_PRZEG.P_Kartoteka_PRZEG));
			// Unlike most entries, this type comes from a namespace outside ZenteNor, and its
			// class name differs from its namespace name. It is therefore written with its own
			// namespace prefix rather than the repeated-name pattern.
			Repository.Register(typeof(BribeVan_KASTRA.Wydruk_KASTRA));
			Repository.Register(typeof(ZenteNor.P_DokOper_PRZEG.P_DokOper_PRZEG));
			Repository.Register(typeof(ZenteNor.PlusDokOper_WYDR.PlusDokOper_WYDR));
			Repository.Register(typeof(ZenteNor.P_KaOpis_PRZEG.P_KaOpis_PRZEG));
			Repository.Register(typeof(ZenteNor.PlusKaOpis_WYDR.PlusKaOpis_WYDR));
			Repository.Register(typeof(ZenteNor.PlusFiltr_na_nazwe_PROC.PlusFiltr_na_nazwe_PROC));
			Repository.Register(typeof(ZenteNor.Przegladarkahelp_AMNKaSTra_1.Przegladarkahelp_AMNKaSTra_1));
			Repository.Register(typeof(ZenteNor.PlusParametry_odpisow_MENU.PlusParametry_odpisow_MENU));
			Repository.Register(typeof(ZenteNor.PlusSlowniki_do_definicji_ODP.PlusSlowniki_do_definicji_ODP));
			Repository.Register(typeof(ZenteNor.Wpisanie_rekordow_ODP.Wpisanie_rekordow_ODP));
			Repository.Register(typeof(ZenteNor.PlusUsuwanie_rekordow_ODP.PlusUsuwanie_rekordow_ODP));
			Repository.Register(typeof(ZenteNor.Def_PK_odpisow.Def_PK_odpisow));
			Repository.Register(typeof(ZenteNor.PlusSprnazwa_poz_slownika_ODP.PlusSprnazwa_poz_slownika_ODP));
			Repository.Register(typeof(ZenteNor.Pozycja_ze_slownika_F5_ODP.Pozycja_ze_slownika_F5_ODP));
			Repository.Register(typeof(ZenteNor.Naliczenie_Odpisow_Menu.Naliczenie_Odpisow_Menu));
			Repository.Register(typeof(ZenteNor.NaliczenieOdpisow.NaliczenieOdpisow));
			// Like the other entry outside the ZenteNor namespace, this class name differs from
			// its namespace, so the same-name pattern used elsewhere does not apply to it.
			Repository.Register(typeof(BribeVan_Bledy_Nal_Odpisow.Wydruk_Bledy_Nal_Odpisow));
			Repository.Register(typeof(ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU));
			Repository.Register(typeof(ZenteNor.SolraNix_PK_Odpis_ODP.SolraNix_PK_Odpis_ODP));
			Repository.Register(typeof(ZenteNor.PlusPrzygotowanie_ODP.PlusPrzygotowanie_ODP));
			Repository.Register(typeof(ZenteNor.PlusPotwierdzenie_NFK_ODP.PlusPotwierdzenie_NFK_ODP));
			Repository.Register(typeof(ZenteNor.Podaj_okresO_dla_daty_NFK.Podaj_okresO_dla_daty_NFK));
			Repository.Register(typeof(ZenteNor.PodajAktualnyOkresO.PodajAktualnyOkresO));
			Repository.Register(typeof(ZenteNor.PlusWycofanie_z_przekazania_ODP.PlusWycofanie_z_przekazania_ODP));
			Repository.Register(typeof(ZenteNor.PlusWydruk_bledow_przek_FK_MENU_1.PlusWydruk_bledow_przek_FK_MENU_1));
			Repository.Register(typeof(ZenteNor.WycofanieOdpisow_z_FK_MENU.WycofanieOdpisow_z_FK_MENU));
			Repository.Register(typeof(ZenteNor.PlusWycofanie_odpisow_ODP.PlusWycofanie_odpisow_ODP));
			Repository.Register(typeof(ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.P_Bravedor_ksg_odpis_amortBELNOREX));
			Repository.Register(typeof(ZenteNor.P_F4_Wartosci_ZV.P_F4_Wartosci_ZV));
			Repository.Register(typeof(ZenteNor.P_F4_Wartosci_B.P_F4_Wartosci_B));
			Repository.Register(typeof(ZenteNor.Czesci_skladowe.Czesci_skladowe));
			Repository.Register(typeof(ZenteNor.P_Odblokuj.P_Odblokuj));
			Repository.Register(typeof(ZenteNor.PlusLicz_AmUmBiezMMRR_PROC.PlusLicz_AmUmBiezMMRR_PROC));
			Repository.Register(typeof(ZenteNor.PlusZapis_kart_BO_PROC.PlusZapis_kart_BO_PROC));
			Repository.Register(typeof(ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V));
			Repository.Register(typeof(ZenteNor.KartotekaEdycja.KartotekaEdycja));
			Repository.Register(typeof(ZenteNor.Kartoteka_Wybor.Kartoteka_Wybor));
			Repository.Register(typeof(ZenteNor.Kartoteka_BO_MENU.Kartoteka_BO_MENU));
			Repository.Register(typeof(ZenteNor.PlusKartoteka_ZP_MENU.PlusKartoteka_ZP_MENU));
			Repository.Register(typeof(ZenteNor.P_Kartoteka_VIEW_MENU.P_Kartoteka_VIEW_MENU));
			Repository.Register(typeof(ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU));
			Repository.Register(typeof(ZenteNor.PlusNaglowek_arkusza_MENU.PlusNaglowek_arkusza_MENU));
			Repository.Register(typeof(ZenteNor.PlusPola_Spisowe_F5_SL.PlusPola_Spisowe_F5_SL));
			Repository.Register(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.PlusWydruk_arkusza_spisowego_W));
			Repository.Register(typeof(ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU));
			Repository.Register(typeof(ZenteNor.PlusUsuwanie_arkuszy_MENU.PlusUsuwanie_arkuszy_MENU));
			Repository.Register(typeof(ZenteNor.PlusKsiegowanie_niedoborow_MENU.PlusKsiegowanie_niedoborow_MENU));
			Repository.Register(typeof(ZenteNor.PlusSpr_niedoborowPlusBlok_INW.PlusSpr_niedoborowPlusBlok_INW));
			Repository.Register(typeof(ZenteNor.PlusKsieguj_INW.PlusKsieguj_INW));
			Repository.Register(typeof(ZenteNor.PlusOdblokuj_INW.PlusOdblokuj_INW));
			Repository.Register(typeof(ZenteNor.PlusWycofaj_awaria_INW.PlusWycofaj_awaria_INW));
			Repository.Register(typeof(ZenteNor.PlusWydruk_bledow_przekaz_MENU_1.PlusWydruk_bledow_przekaz_MENU_1));
			Repository.Register(typeof(ZenteNor.PlusZest_nadwyzek_i_niedob_W.PlusZest_nadwyzek_i_niedob_W));
			Repository.Register(typeof(ZenteNor.PlusZest_porownawcze_dalrafen_inw_W.PlusZest_porownawcze_dalrafen_inw_W));
			Repository.Register(typeof(ZenteNor.PlusKasuj_konta_ZENREREX.PlusKasuj_konta_ZENREREX));
			Repository.Register(typeof(ZenteNor.PlusPrzenum_konta_PROC.PlusPrzenum_konta_PROC));
			Repository.Register(typeof(ZenteNor.PlusZnajdz_zestaw_PROC.PlusZnajdz_zestaw_PROC));
			Repository.Register(typeof(ZenteNor.PlusOpcje_logiczne_MENU.PlusOpcje_logiczne_MENU));
			Repository.Register(typeof(ZenteNor.PlusUstaw_domyslna_PROC_1.PlusUstaw_domyslna_PROC_1));
			Repository.Register(typeof(ZenteNor.PlusBudowanie_zakresu_PROC.PlusBudowanie_zakresu_PROC));
			Repository.Register(typeof(ZenteNor.PlusWczytaj_Opcje_PROC.PlusWczytaj_Opcje_PROC));
			Repository.Register(typeof(ZenteNor.PlusCzy_Opcje_AutoOper_AktywPROC.PlusCzy_Opcje_AutoOper_AktywPROC));
			Repository.Register(typeof(ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W));
			Repository.Register(typeof(ZenteNor.P_Syntet_grup_zest_obr_i_stan.P_Syntet_grup_zest_obr_i_stan));
			Repository.Register(typeof(ZenteNor.P_Analitytczn_zest_obr_i_stan.P_Analitytczn_zest_obr_i_stan));
			Repository.Register(typeof(ZenteNor.P_Analit_zest_obr_i_stBELNOREX.P_Analit_zest_obr_i_stBELNOREX));
			Repository.Register(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.PlusAnalitytczn_zest_obr_i_stanW));
			Repository.Register(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.PlusAnalitytczn_zest_obr_i_stanW_1));
			Repository.Register(typeof(ZenteNor.PlusAnal_zest_amort_podatkAMWU017.PlusAnal_zest_amort_podatkAMWU017));
			Repository.Register(typeof(ZenteNor.PlusF03_Wybor_do_MENU_PR.PlusF03_Wybor_do_MENU_PR));
			Repository.Register(typeof(ZenteNor.PlusF03_Nowy_AK_W.PlusF03_Nowy_AK_W));
			Repository.Register(typeof(ZenteNor.PlusHistoria_przesuniec_W.PlusHistoria_przesuniec_W));
			Repository.Register(typeof(ZenteNor.PlusSprawdz_numer_PROC.PlusSprawdz_numer_PROC));
			Repository.Register(typeof(ZenteNor.PlusStos_NrInw_buduj_PROC.PlusStos_NrInw_buduj_PROC));
			// A type is registered only when its line is listed here. A program class that exists
			// in the project but has no Register line is not passed to Repository by this method.
			Repository.Register(typeof(ZenteNor.Program533.Program533));
			Repository.Register(typeof(ZenteNor.DrukujDokument.DrukujDokument));
			Repository.Register(typeof(ZenteNor.PlusCzy_Wydruk_Dokum_AktywPROC.PlusCzy_Wydruk_Dokum_AktywPROC));
			Repository.Register(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.PlusDziennik_dla_obiektu_W));
			Repository.Register(typeof(ZenteNor.PlusDziennik_skrocony_W.PlusDziennik_skrocony_W));
			Repository.Register(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W));
			Repository.Register(typeof(ZenteNor.PlusZakres_na_wydruk_8_PROC.PlusZakres_na_wydruk_8_PROC));
			Repository.Register(typeof(ZenteNor.PlusNaprawa_ZSM_PROC.PlusNaprawa_ZSM_PROC));
			Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
			Repository.Register(typeof(ZenteNor.PlusCzy_wydruk_szybki_PROC.PlusCzy_wydruk_szybki_PROC));
			Repository.Register(typeof(ZenteNor.P_Start_naliczenia.P_Start_naliczenia));
			Repository.Register(typeof(ZenteNor.P_Naliczenia.P_Naliczenia));
			Repository.Register(typeof(ZenteNor.Synt_grup_zest_obr_i_stanHF.Synt_grup_zest_obr_i_stanHF));
			Repository.Register(typeof(ZenteNor.P_Analitytczn_zest_obr_i_stan_1.P_Analitytczn_zest_obr_i_stan_1));
			Repository.Register(typeof(ZenteNor.PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR));
			Repository.Register(typeof(ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.P_Wykaz_obiekt_do_analiz_rob_));
			Repository.Register(typeof(ZenteNor.NacisnietoButtonOK.NacisnietoButtonOK));
			Repository.Register(typeof(ZenteNor.Testowanie_DLL.Testowanie_DLL));
			Repository.Register(typeof(ZenteNor.P_Drukowanie_etykiet_nowa.P_Drukowanie_etykiet_nowa));
			Repository.Register(typeof(ZenteNor.Wysylka_arkuszy_do_plikuMOB.Wysylka_arkuszy_do_plikuMOB));
			Repository.Register(typeof(ZenteNor.Wczytanie_arkusza_z_plikuMOB.Wczytanie_arkusza_z_plikuMOB));
			Repository.Register(typeof(ZenteNor.Parametry_inwentaryzacji_mobil.Parametry_inwentaryzacji_mobil));
			Repository.Register(typeof(ZenteNor.Drukowanie_kodow_kreskowych.Drukowanie_kodow_kreskowych));
			Repository.Register(typeof(ZenteNor.FenvoTra.FenvoTra));
			Repository.Register(typeof(ZenteNor.Zakladanie_BAZ_AMOR_64_PR.Zakladanie_BAZ_AMOR_64_PR));
			// These suffixed browse, import and export types are registered individually.
			// iImport_1_79_1 and iImport_1_79 are two different types, and both are listed.
			Repository.Register(typeof(ZenteNor.iBrows_1_79.iBrows_1_79));
			Repository.Register(typeof(ZenteNor.iImport_1_79_1.iImport_1_79_1));
			Repository.Register(typeof(ZenteNor.iExport_1_79.iExport_1_79));
			Repository.Register(typeof(ZenteNor.iImport_1_79.iImport_1_79));
			Repository.Register(typeof(ZenteNor.iImport_80_136.iImport_80_136));
			Repository.Register(typeof(ZenteNor.iExport_80_136.iExport_80_136));
			Repository.Register(typeof(ZenteNor.iBrows_150_211.iBrows_150_211));
			Repository.Register(typeof(ZenteNor.iImport_150_211.iImport_150_211));
			Repository.Register(typeof(ZenteNor.iExport_150_211.iExport_150_211));
			Repository.Register(typeof(ZenteNor.iBrows_212_217.iBrows_212_217));
			Repository.Register(typeof(ZenteNor.iImport_212_217.iImport_212_217));
			Repository.Register(typeof(ZenteNor.iExport_212_217.iExport_212_217));
			Repository.Register(typeof(ZenteNor.Pomocnik.Pomocnik));
			Repository.Register(typeof(ZenteNor.Licencja_CSharp_PR.Licencja_CSharp_PR));
			Repository.Register(typeof(ZenteNor.Uprawnienia_CSharp_PR.Uprawnienia_CSharp_PR));
			Repository.Register(typeof(ZenteNor.Aktualizacja_programu_PR.Aktualizacja_programu_PR));
			Repository.Register(typeof(ZenteNor.Daj_SC_synchronizacji_PROC.Daj_SC_synchronizacji_PROC));
			Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
			Repository.Register(typeof(ZenteNor.Usun_zapisy_z_KaOpis_i_DefKont.Usun_zapisy_z_KaOpis_i_DefKont));
			Repository.Register(typeof(ZenteNor.Usuwanie_zapisow_z_KaOpis.Usuwanie_zapisow_z_KaOpis));
			Repository.Register(typeof(ZenteNor.Usuwanie_zapisow_z_DefKontMPK.Usuwanie_zapisow_z_DefKontMPK));
			Repository.Register(typeof(ZenteNor.Wyniki_inwentaryzacji_mobilnej.Wyniki_inwentaryzacji_mobilnej));
			Repository.Register(typeof(ZenteNor.EndProg_wyladujINFRAEXE.EndProg_wyladujINFRAEXE));
			Repository.Register(typeof(ZenteNor.Sprawdzenie_wersji_BAZ.Sprawdzenie_wersji_BAZ));
			Repository.Register(typeof(ZenteNor.Z_wersji_0_na_1.Z_wersji_0_na_1));
			Repository.Register(typeof(ZenteNor.Z_wersji_1_na_2.Z_wersji_1_na_2));
			Repository.Register(typeof(ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C));
			Repository.Register(typeof(ZenteNor.DopiszKontoDoKonwersji.DopiszKontoDoKonwersji));
			Repository.Register(typeof(ZenteNor.Definicja_konwersji.Definicja_konwersji));
			Repository.Register(typeof(ZenteNor.Konwersja.Konwersja));
			Repository.Register(typeof(ZenteNor.Stare_konta_na_nowe_naprawa.Stare_konta_na_nowe_naprawa));
			Repository.Register(typeof(ZenteNor.PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany));
			Repository.Register(typeof(ZenteNor.Naprawa_przerzutow_w_OLO.Naprawa_przerzutow_w_OLO));
			Repository.Register(typeof(ZenteNor.Przygotowanie_konwersji_2018.Przygotowanie_konwersji_2018));
			Repository.Register(typeof(ZenteNor.Wczytanie_2018_slowniki_GUS.Wczytanie_2018_slowniki_GUS));
			Repository.Register(typeof(ZenteNor.Import_StAmor.Import_StAmor));
			Repository.Register(typeof(ZenteNor.Import_SKRST.Import_SKRST));
			Repository.Register(typeof(ZenteNor.Import_SDSP.Import_SDSP));
			Repository.Register(typeof(ZenteNor.Import_SGrup.Import_SGrup));
			Repository.Register(typeof(ZenteNor.Import_SPodGr.Import_SPodGr));
			Repository.Register(typeof(ZenteNor.Import_DKon2018.Import_DKon2018));
			Repository.Register(typeof(ZenteNor.Przygotowanie_konwersji_PROC.Przygotowanie_konwersji_PROC));
			Repository.Register(typeof(ZenteNor.Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST));
			Repository.Register(typeof(ZenteNor.Drukuj.Drukuj));
			Repository.Register(typeof(ZenteNor.Browse_AMNKaSTra.Browse_AMNKaSTra));
			Repository.Register(typeof(ZenteNor.ZmianaKRSTw2018_VALVOTRO.ZmianaKRSTw2018_VALVOTRO));
			Repository.Register(typeof(ZenteNor.ZmienNrWgKrst.ZmienNrWgKrst));
			Repository.Register(typeof(ZenteNor.Usun_przed_z_pola.Usun_przed_z_pola));
			Repository.Register(typeof(ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego));
			Repository.Register(typeof(ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Naprawa_RozKosz_MelvoniaMagic_dll));
			Repository.Register(typeof(ZenteNor.DajUser_NTPK_PROC.DajUser_NTPK_PROC));
			Repository.Register(typeof(ZenteNor.DajZakladDo.DajZakladDo));
			Repository.Register(typeof(ZenteNor.Przegladarkahelp_AMNKaSTra.Przegladarkahelp_AMNKaSTra));
			// The final registration; the method ends here and returns to Main, which next calls
			// RunApplication. A new program is added by appending a line in the same fully
			// qualified form anywhere in this list.
			Repository.Register(typeof(ZenteNor.Autom_przezrzut_z_zak_do_zak.Autom_przezrzut_z_zak_do_zak));
		}

		#region Main

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			// Must run before any window is created in the process; Windows Forms throws
			// InvalidOperationException if a window already exists. Passing false selects
			// GDI-based text rendering for controls that support both.
			Application.SetCompatibleTextRenderingDefault(false);
			// Turns on visual styles for controls created afterwards, so it is called before any
			// form, including the login, is built.
			Application.EnableVisualStyles();

			// Runs first among the setup steps, so the culture it sets is already in effect when
			// the parameter, constant and database steps run after it.
			GlobalInit.ConfigureCulture();
			// Called after culture setup and before AppConstants.InitData; keeping this order
			// keeps the culture in place while parameters are set.
			GlobalInit.ConfigureParameters();
			// Runs after parameters are configured and before EventMap.Initialize, so the two
			// steps that follow see whatever data it prepares.
			AppConstants.InitData();
		// Runs after the constants data and before database validation; moving it after
		// RegisterPrograms would change what exists when the types are registered.
		EventMap.Initialize();
			// Runs before registration and login. If it throws, the exception leaves Main
			// unhandled, so no program is registered and no login is shown.
			GlobalInit.ValidateDatabases();
			// Placed after every setup step, so registration happens against fully configured
			// static state, and before RunApplication, so all types are registered before the
			// first form appears.
			RegisterPrograms();
			// Passes the command-line arguments unchanged. Only the first login round will use
			// them.
			RunApplication(args);
		}

		/// <summary>
		/// Public and static, so other code could start the login loop itself. args must not be
		/// null, because args.Length is read on every round before any login call.
		/// </summary>
		public static void RunApplication(string[] args)
		{
			// AppSettings returns null when the key is absent from the configuration file, and a
			// missing key falls through to false on the next line.
			String encryptedAuthSetting = ConfigurationManager.AppSettings["EncryptedAuth"];
			// The comparison is ordinal and case-sensitive. "true" gives true, while "True",
			// "TRUE", " true" or a missing key (null) all give false. The result is computed once
			// and reused for every login round.
			bool encryptedAuth = string.Equals("true", encryptedAuthSetting);
			// Set to true so the loop body runs at least once. The same flag is reset below and
			// controls whether another round follows.
			Users.PerformLogin = true;
			// The condition is checked again only after the main form's message loop has ended.
			// Because PerformLogin is set to false before each form is shown, another round
			// happens only if code running during that form's life sets Users.PerformLogin back to
			// true.
			while (Users.PerformLogin)
			{
				// Chooses the login overload by whether arguments remain. On the first round this
				// reflects the real command line; on later rounds args is always empty, so the
				// else branch is taken.
				if (args.Length > 0)
				{
					// A false result leaves the loop at once, so the method returns without
					// creating a MainForm and Main ends, closing the application.
					if (!Login.PerformApplicationLogin(encryptedAuth, args))
						break;
				}
				else
				{
					// The no-argument login. It is used on the first round when the program was
					// started without arguments, and on every later round. A false result ends the
					// application in the same way.
					if (!Login.PerformApplicationLogin(encryptedAuth))
						break;
				}
				// Cleared after a successful login and before the form is shown. Closing the
				// window then ends the loop unless something sets the flag again while the form is
				// open.
				Users.PerformLogin = false;
				// A fresh MainForm is created every round, so no state from a previous window
				// carries over through the form object itself. MainApp is overwritten with the new
				// instance.
				MainApp = new MainForm();
				// Blocks until this form closes and its message loop ends, then control returns to
				// the loop test. Application.Run may be called again on the same thread once the
				// previous loop has finished, which is what a second round relies on.
				Application.Run((Form)MainApp);
				// Replaces the arguments with an empty array so the next round uses the
				// no-argument login. For example, a start with two arguments logs in with both the
				// first time; after the form closes and PerformLogin is true again, args.Length is
				// 0 and the else branch runs.
				args = new String[0];
			}
		}

		#endregion

    }
}
