#pragma warning disable 1591

namespace ZenteNor.App {
  public partial class MainForm {
    /// <summary>
    /// Wymagana metoda obsługi projektanta — nie należy modyfikować
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent() {
      // T: Toolbar definition
      toolStrip = new System.Windows.Forms.ToolStrip();
      
      // T: Toolbar button definitions
      toolStripButton_System_Zmiana_operatora = new System.Windows.Forms.ToolStripButton();
      toolStripButton_System_Zakoncz = new System.Windows.Forms.ToolStripButton();
      
      // S: StatusBar definition
      StatusBar = new System.Windows.Forms.StatusStrip();
      
      messageStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      userStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      dateStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      
      // M: MainMenu definition
      mainMenu = new System.Windows.Forms.MenuStrip();
      
      // M: MainMenu subentries definition
      mainMenuEntry_System = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryKartoteki = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_WNP = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_FK = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_GUS = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryOdpisy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryZamkniecie_okresow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryUstaw_rok = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryFunkcje_specjalne = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA = new System.Windows.Forms.ToolStripMenuItem();
      
      // T: Menu subentries definition
      mainMenuEntry_System_Separator2 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntry_System_Zmiana_operatora = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntry_System_Uprawnienia = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntry_System_Aktualizacja_programu = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntry_System_Separator6 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntry_System_Zakoncz = new System.Windows.Forms.ToolStripMenuItem();
      
      // M: Menu subentries definition
      mainMenuEntryKartoteki_Kartoteka_przegladanie = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryKartoteki_Kartoteka_BO = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryKartoteki_Przegladarka_kartoteki = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryKartoteki_Separator5 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryKartoteki_Przegladarka_kartoteki_stara = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_ = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_ = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Przekazanie_do_FK = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Przegladanie_dokumentow = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryDokumenty_Przekazanie_do_FK_Separator1 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntrySlowniki_podstawowe_Zaklady = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Dostawcy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Typy_obiektow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_podstawowe_Konta_MPK = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntrySlowniki_WNP_Rodzaje_WNP = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_WNP_Grupy_WNP = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntrySlowniki_FK_Konta_FK = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_FK_Konta_MPK = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntrySlowniki_GUS_Grupy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_GUS_Podgrupy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_GUS_KRST = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Dziennik = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Kartoteka = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Amortyzacja = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Rozdzielnik_kosztow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Planowanie = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Analiza = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Sprawozdawczosc = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Przegladarki = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Separator4 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Separator3 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018 = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_ = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Separator3 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_ = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_ = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03 = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryOdpisy_Parametry_PK_odpisow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryOdpisy_Definicje_PK_odpisow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryZamkniecie_okresow_Zamkniecie_roku = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Zestawienie_roznic = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Usuwanie_arkuszy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Separator9 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryInwentaryzacja_Drukowanie_etykiet = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_ = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryFunkcje_specjalne_Separator4 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryAdministrator_Licencja = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Licencje_dodatkowe = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Uprawnienia_CSharp_PR = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Licencja_CSharp = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Separator5 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018 = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018 = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryAdministrator_INFRA_Browsy_COMFORT = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Separator5 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryAdministrator_INFRA_Pomocnik = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Separator7 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Definicja_konwersji = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Konwersja = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Separator11 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Naprawcze = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Separator14 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018 = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Separator19 = new System.Windows.Forms.ToolStripSeparator();
      mainMenuEntryAdministrator_INFRA_Reset_debug_AK = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL = new System.Windows.Forms.ToolStripMenuItem();
      
      mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018 = new System.Windows.Forms.ToolStripMenuItem();
      mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901 = new System.Windows.Forms.ToolStripMenuItem();
      
      // C: Context menu definition
      contextMenu = new System.Windows.Forms.ContextMenuStrip();

      // T: toolStrip parameters
      this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButton_System_Zmiana_operatora,
        this.toolStripButton_System_Zakoncz});
      
      // T: toolStripButton_System_Zmiana_operatora
      this.toolStripButton_System_Zmiana_operatora.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_System_Zmiana_operatora.ImageIndex = 15;
      this.toolStripButton_System_Zmiana_operatora.Name = "toolStripButton_System_Zmiana_operatora";
      this.toolStripButton_System_Zmiana_operatora.ToolTipText = "&Zmiana operatora";
      this.toolStripButton_System_Zmiana_operatora.Text = "Pozwala zmienić operatora (Login)";
      this.toolStripButton_System_Zmiana_operatora.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton_System_Zmiana_operatora.Click += new System.EventHandler(this.mainMenuEntry_System_Zmiana_operatora_Click);
      
      // T: toolStripButton_System_Zakoncz
      this.toolStripButton_System_Zakoncz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_System_Zakoncz.ImageIndex = 14;
      this.toolStripButton_System_Zakoncz.Name = "toolStripButton_System_Zakoncz";
      this.toolStripButton_System_Zakoncz.ToolTipText = "Zakoń&cz";
      this.toolStripButton_System_Zakoncz.Text = "Zamyka Magic-a";
      this.toolStripButton_System_Zakoncz.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton_System_Zakoncz.Click += new System.EventHandler(this.mainMenuEntry_System_Zakoncz_Click);

      // S: messageStatusLabel
      this.messageStatusLabel.Name = "messageStatusLabel";
      this.messageStatusLabel.Text ="";
      
      this.messageStatusLabel.Spring = true;
      this.messageStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.messageStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.messageStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      
      // S: userStatusLabel
      this.userStatusLabel.Name = "userStatusLabel";
      this.userStatusLabel.Text ="";
      
      this.userStatusLabel.AutoSize = false;
      this.userStatusLabel.Size = new System.Drawing.Size(150,17);
      this.userStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.userStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.userStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      
      // S: dateStatusLabel
      this.dateStatusLabel.Name = "dateStatusLabel";
      this.dateStatusLabel.Text ="";
      
      this.dateStatusLabel.AutoSize = false;
      this.dateStatusLabel.Size = new System.Drawing.Size(150,17);
      this.dateStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.dateStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.dateStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;

      // M: mainMenu parameters
      this.mainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      
      this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntry_System,
        this.mainMenuEntryKartoteki,
        this.mainMenuEntryDokumenty,
        this.mainMenuEntrySlowniki_podstawowe,
        this.mainMenuEntrySlowniki_WNP,
        this.mainMenuEntrySlowniki_FK,
        this.mainMenuEntrySlowniki_GUS,
        this.mainMenuEntryWydawnictwa,
        this.mainMenuEntryOdpisy,
        this.mainMenuEntryZamkniecie_okresow,
        this.mainMenuEntryInwentaryzacja,
        this.mainMenuEntryUstaw_rok,
        this.mainMenuEntryFunkcje_specjalne,
        this.mainMenuEntryAdministrator,
        this.mainMenuEntryAdministrator_INFRA
      });

      this.mainMenu.SuspendLayout();

      this.mainMenu.Location = new System.Drawing.Point(0, 0);
      this.mainMenu.Size = new System.Drawing.Size(1024, 768);
      
      // M: mainMenu.mainMenuEntry_System menu parameters
      this.mainMenuEntry_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntry_System_Separator2,
        this.mainMenuEntry_System_Zmiana_operatora,
        this.mainMenuEntry_System_Uprawnienia,
        this.mainMenuEntry_System_Aktualizacja_programu,
        this.mainMenuEntry_System_Separator6,
        this.mainMenuEntry_System_Zakoncz
      });
      
      this.mainMenuEntry_System.Name = "mainMenuEntry_System";
      this.mainMenuEntry_System.Text = "Sys&tem";

      // M: mainMenu.mainMenuEntryKartoteki menu parameters
      this.mainMenuEntryKartoteki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryKartoteki_Kartoteka_przegladanie,
        this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych,
        this.mainMenuEntryKartoteki_Kartoteka_BO,
        this.mainMenuEntryKartoteki_Przegladarka_kartoteki,
        this.mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej,
        this.mainMenuEntryKartoteki_Separator5,
        this.mainMenuEntryKartoteki_Przegladarka_kartoteki_stara
      });
      
      this.mainMenuEntryKartoteki.Name = "mainMenuEntryKartoteki";
      this.mainMenuEntryKartoteki.Text = "Kartoteki";

      // M: mainMenu.mainMenuEntryDokumenty menu parameters
      this.mainMenuEntryDokumenty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow,
        this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki,
        this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek,
        this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_,
        this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_,
        this.mainMenuEntryDokumenty_Przekazanie_do_FK,
        this.mainMenuEntryDokumenty_Przegladanie_dokumentow
      });
      
      this.mainMenuEntryDokumenty.Name = "mainMenuEntryDokumenty";
      this.mainMenuEntryDokumenty.Text = "Dokumenty";

      // M: mainMenu.mainMenuEntrySlowniki_podstawowe menu parameters
      this.mainMenuEntrySlowniki_podstawowe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntrySlowniki_podstawowe_Zaklady,
        this.mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow,
        this.mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni,
        this.mainMenuEntrySlowniki_podstawowe_Dostawcy,
        this.mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe,
        this.mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji,
        this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan,
        this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci,
        this.mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku,
        this.mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku,
        this.mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji,
        this.mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania,
        this.mainMenuEntrySlowniki_podstawowe_Typy_obiektow,
        this.mainMenuEntrySlowniki_podstawowe_Konta_MPK
      });
      
      this.mainMenuEntrySlowniki_podstawowe.Name = "mainMenuEntrySlowniki_podstawowe";
      this.mainMenuEntrySlowniki_podstawowe.Text = "Słowniki podstawowe";

      // M: mainMenu.mainMenuEntrySlowniki_WNP menu parameters
      this.mainMenuEntrySlowniki_WNP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntrySlowniki_WNP_Rodzaje_WNP,
        this.mainMenuEntrySlowniki_WNP_Grupy_WNP
      });
      
      this.mainMenuEntrySlowniki_WNP.Name = "mainMenuEntrySlowniki_WNP";
      this.mainMenuEntrySlowniki_WNP.Text = "Słowniki WNP";

      // M: mainMenu.mainMenuEntrySlowniki_FK menu parameters
      this.mainMenuEntrySlowniki_FK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntrySlowniki_FK_Konta_FK,
        this.mainMenuEntrySlowniki_FK_Konta_MPK
      });
      
      this.mainMenuEntrySlowniki_FK.Name = "mainMenuEntrySlowniki_FK";
      this.mainMenuEntrySlowniki_FK.Text = "Słowniki FK";

      // M: mainMenu.mainMenuEntrySlowniki_GUS menu parameters
      this.mainMenuEntrySlowniki_GUS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntrySlowniki_GUS_Grupy,
        this.mainMenuEntrySlowniki_GUS_Podgrupy,
        this.mainMenuEntrySlowniki_GUS_KRST,
        this.mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu,
        this.mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji
      });
      
      this.mainMenuEntrySlowniki_GUS.Name = "mainMenuEntrySlowniki_GUS";
      this.mainMenuEntrySlowniki_GUS.Text = "Słowniki GUS";

      // M: mainMenu.mainMenuEntryWydawnictwa menu parameters
      this.mainMenuEntryWydawnictwa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Dziennik,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany,
        this.mainMenuEntryWydawnictwa_Kartoteka,
        this.mainMenuEntryWydawnictwa_Amortyzacja,
        this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow,
        this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni,
        this.mainMenuEntryWydawnictwa_Planowanie,
        this.mainMenuEntryWydawnictwa_Analiza,
        this.mainMenuEntryWydawnictwa_Sprawozdawczosc,
        this.mainMenuEntryWydawnictwa_Przegladarki
      });
      
      this.mainMenuEntryWydawnictwa.Name = "mainMenuEntryWydawnictwa";
      this.mainMenuEntryWydawnictwa.Text = "Wydawnictwa";

      // M: mainMenu.mainMenuEntryOdpisy menu parameters
      this.mainMenuEntryOdpisy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryOdpisy_Parametry_PK_odpisow,
        this.mainMenuEntryOdpisy_Definicje_PK_odpisow,
        this.mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK,
        this.mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow,
        this.mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK,
        this.mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow
      });
      
      this.mainMenuEntryOdpisy.Name = "mainMenuEntryOdpisy";
      this.mainMenuEntryOdpisy.Text = "Odpisy";

      // M: mainMenu.mainMenuEntryZamkniecie_okresow menu parameters
      this.mainMenuEntryZamkniecie_okresow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca,
        this.mainMenuEntryZamkniecie_okresow_Zamkniecie_roku
      });
      
      this.mainMenuEntryZamkniecie_okresow.Name = "mainMenuEntryZamkniecie_okresow";
      this.mainMenuEntryZamkniecie_okresow.Text = "Zamknięcie okresów";

      // M: mainMenu.mainMenuEntryInwentaryzacja menu parameters
      this.mainMenuEntryInwentaryzacja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji,
        this.mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych,
        this.mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego,
        this.mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury,
        this.mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji,
        this.mainMenuEntryInwentaryzacja_Zestawienie_roznic,
        this.mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych,
        this.mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow,
        this.mainMenuEntryInwentaryzacja_Usuwanie_arkuszy,
        this.mainMenuEntryInwentaryzacja_Separator9,
        this.mainMenuEntryInwentaryzacja_Drukowanie_etykiet,
        this.mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy,
        this.mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej,
        this.mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej,
        this.mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej
      });
      
      this.mainMenuEntryInwentaryzacja.Name = "mainMenuEntryInwentaryzacja";
      this.mainMenuEntryInwentaryzacja.Text = "Inwentaryzacja";

      // M: mainMenu.mainMenuEntryUstaw_rok menu parameters
      this.mainMenuEntryUstaw_rok.Name = "mainMenuEntryUstaw_rok";
      this.mainMenuEntryUstaw_rok.Text = "Ustaw rok";
      this.mainMenuEntryUstaw_rok.Click += new System.EventHandler(this.mainMenuEntryUstaw_rok_Click);

      // M: mainMenu.mainMenuEntryFunkcje_specjalne menu parameters
      this.mainMenuEntryFunkcje_specjalne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego,
        this.mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac,
        this.mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow,
        this.mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_,
        this.mainMenuEntryFunkcje_specjalne_Separator4,
        this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji,
        this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis
      });
      
      this.mainMenuEntryFunkcje_specjalne.Name = "mainMenuEntryFunkcje_specjalne";
      this.mainMenuEntryFunkcje_specjalne.Text = "Funkcje specjalne";

      // M: mainMenu.mainMenuEntryAdministrator menu parameters
      this.mainMenuEntryAdministrator.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryAdministrator_Licencja,
        this.mainMenuEntryAdministrator_Licencje_dodatkowe,
        this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe,
        this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR,
        this.mainMenuEntryAdministrator_Licencja_CSharp,
        this.mainMenuEntryAdministrator_Separator5,
        this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018,
        this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018,
        this.mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS
      });
      
      this.mainMenuEntryAdministrator.Name = "mainMenuEntryAdministrator";
      this.mainMenuEntryAdministrator.Text = "Administrator";

      // M: mainMenu.mainMenuEntryAdministrator_INFRA menu parameters
      this.mainMenuEntryAdministrator_INFRA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT,
        this.mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL,
        this.mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL,
        this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR,
        this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR,
        this.mainMenuEntryAdministrator_INFRA_Separator5,
        this.mainMenuEntryAdministrator_INFRA_Pomocnik,
        this.mainMenuEntryAdministrator_INFRA_Separator7,
        this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C,
        this.mainMenuEntryAdministrator_INFRA_Definicja_konwersji,
        this.mainMenuEntryAdministrator_INFRA_Konwersja,
        this.mainMenuEntryAdministrator_INFRA_Separator11,
        this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa,
        this.mainMenuEntryAdministrator_INFRA_Naprawcze,
        this.mainMenuEntryAdministrator_INFRA_Separator14,
        this.mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra,
        this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018,
        this.mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO,
        this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO,
        this.mainMenuEntryAdministrator_INFRA_Separator19,
        this.mainMenuEntryAdministrator_INFRA_Reset_debug_AK
      });
      
      this.mainMenuEntryAdministrator_INFRA.Name = "mainMenuEntryAdministrator_INFRA";
      this.mainMenuEntryAdministrator_INFRA.Text = "Administrator INFRA";

      // T: mainMenu.mainMenuEntry_System.mainMenuEntry_System_Separator2 menu parameters
      this.mainMenuEntry_System_Separator2.Name = "mainMenuEntry_System_Separator2";
      
      // T: mainMenu.mainMenuEntry_System.mainMenuEntry_System_Zmiana_operatora menu parameters
      this.mainMenuEntry_System_Zmiana_operatora.Name = "mainMenuEntry_System_Zmiana_operatora";
      this.mainMenuEntry_System_Zmiana_operatora.Text = "&Zmiana operatora";
      this.mainMenuEntry_System_Zmiana_operatora.Click += new System.EventHandler(this.mainMenuEntry_System_Zmiana_operatora_Click);
      
      // T: mainMenu.mainMenuEntry_System.mainMenuEntry_System_Uprawnienia menu parameters
      this.mainMenuEntry_System_Uprawnienia.Name = "mainMenuEntry_System_Uprawnienia";
      this.mainMenuEntry_System_Uprawnienia.Text = "&Uprawnienia";
      this.mainMenuEntry_System_Uprawnienia.Click += new System.EventHandler(this.mainMenuEntry_System_Uprawnienia_Click);
      
      // T: mainMenu.mainMenuEntry_System.mainMenuEntry_System_Aktualizacja_programu menu parameters
      this.mainMenuEntry_System_Aktualizacja_programu.Name = "mainMenuEntry_System_Aktualizacja_programu";
      this.mainMenuEntry_System_Aktualizacja_programu.Text = "&Aktualizacja programu";
      this.mainMenuEntry_System_Aktualizacja_programu.Click += new System.EventHandler(this.mainMenuEntry_System_Aktualizacja_programu_Click);
      
      // T: mainMenu.mainMenuEntry_System.mainMenuEntry_System_Separator6 menu parameters
      this.mainMenuEntry_System_Separator6.Name = "mainMenuEntry_System_Separator6";
      
      // T: mainMenu.mainMenuEntry_System.mainMenuEntry_System_Zakoncz menu parameters
      this.mainMenuEntry_System_Zakoncz.Name = "mainMenuEntry_System_Zakoncz";
      this.mainMenuEntry_System_Zakoncz.Text = "Zakoń&cz";
      this.mainMenuEntry_System_Zakoncz.Click += new System.EventHandler(this.mainMenuEntry_System_Zakoncz_Click);

      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Kartoteka_przegladanie menu parameters
      this.mainMenuEntryKartoteki_Kartoteka_przegladanie.Name = "mainMenuEntryKartoteki_Kartoteka_przegladanie";
      this.mainMenuEntryKartoteki_Kartoteka_przegladanie.Text = "Kartoteka - przeglądanie";
      this.mainMenuEntryKartoteki_Kartoteka_przegladanie.Click += new System.EventHandler(this.mainMenuEntryKartoteki_Kartoteka_przegladanie_Click);
      
      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych menu parameters
      this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych.Name = "mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych";
      this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych.Text = "Kartoteka - aktualizacja danych";
      this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych.Click += new System.EventHandler(this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych_Click);
      
      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Kartoteka_BO menu parameters
      this.mainMenuEntryKartoteki_Kartoteka_BO.Name = "mainMenuEntryKartoteki_Kartoteka_BO";
      this.mainMenuEntryKartoteki_Kartoteka_BO.Text = "Kartoteka BO";
      this.mainMenuEntryKartoteki_Kartoteka_BO.Click += new System.EventHandler(this.mainMenuEntryKartoteki_Kartoteka_BO_Click);
      
      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Przegladarka_kartoteki menu parameters
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki.Name = "mainMenuEntryKartoteki_Przegladarka_kartoteki";
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki.Text = "Przegladarka kartoteki";
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki.Click += new System.EventHandler(this.mainMenuEntryKartoteki_Przegladarka_kartoteki_Click);
      
      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej menu parameters
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej.Name = "mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej";
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej.Text = "Przegladarka kartoteki opisowej";
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej.Click += new System.EventHandler(this.mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej_Click);
      
      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Separator5 menu parameters
      this.mainMenuEntryKartoteki_Separator5.Name = "mainMenuEntryKartoteki_Separator5";
      
      // M: mainMenu.mainMenuEntryKartoteki.mainMenuEntryKartoteki_Przegladarka_kartoteki_stara menu parameters
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki_stara.Name = "mainMenuEntryKartoteki_Przegladarka_kartoteki_stara";
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki_stara.Text = "Przegladarka kartoteki - stara";
      this.mainMenuEntryKartoteki_Przegladarka_kartoteki_stara.Click += new System.EventHandler(this.mainMenuEntryKartoteki_Przegladarka_kartoteki_stara_Click);

      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity,
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy,
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity,
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy,
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia,
        this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu
      });
      
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.Text = "Wprowadzanie dokumentów";
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki menu parameters
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki.Name = "mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki";
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki.Text = "Przekazanie dokumentów na kartoteki";
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek menu parameters
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek.Name = "mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek";
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek.Text = "Wycofanie dokumentów z kartotek";
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_ menu parameters
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_.Name = "mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_";
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_.Text = "Przekazanie dokumentów zmiany odp.";
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp__Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_ menu parameters
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_.Name = "mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_";
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_.Text = "Wycofanie dokumentów zmiany odp.";
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp__Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przekazanie_do_FK menu parameters
      this.mainMenuEntryDokumenty_Przekazanie_do_FK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK,
        this.mainMenuEntryDokumenty_Przekazanie_do_FK_Separator1,
        this.mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK
      });
      
      this.mainMenuEntryDokumenty_Przekazanie_do_FK.Name = "mainMenuEntryDokumenty_Przekazanie_do_FK";
      this.mainMenuEntryDokumenty_Przekazanie_do_FK.Text = "Przekazanie do FK";

      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przegladanie_dokumentow menu parameters
      this.mainMenuEntryDokumenty_Przegladanie_dokumentow.Name = "mainMenuEntryDokumenty_Przegladanie_dokumentow";
      this.mainMenuEntryDokumenty_Przegladanie_dokumentow.Text = "Przeglądanie dokumentów";
      this.mainMenuEntryDokumenty_Przegladanie_dokumentow.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Przegladanie_dokumentow_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity.Text = "Przychód całkowity";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy.Text = "Przychód częściowy";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity.Text = "Rozchód całkowity";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy.Text = "Rozchód częściowy";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia.Text = "Przesunięcia";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu menu parameters
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu.Name = "mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu.Text = "Zmiany odpisu";
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przekazanie_do_FK.mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK menu parameters
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK.Name = "mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK";
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK.Text = "Przekazanie kosztów wg MPK do FK";
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK_Click);
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przekazanie_do_FK.mainMenuEntryDokumenty_Przekazanie_do_FK_Separator1 menu parameters
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Separator1.Name = "mainMenuEntryDokumenty_Przekazanie_do_FK_Separator1";
      
      // M: mainMenu.mainMenuEntryDokumenty.mainMenuEntryDokumenty_Przekazanie_do_FK.mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK menu parameters
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK.Name = "mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK";
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK.Text = "Wycofanie przekazania kosztów wg MPK do FK";
      this.mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK.Click += new System.EventHandler(this.mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK_Click);

      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Zaklady menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Zaklady.Name = "mainMenuEntrySlowniki_podstawowe_Zaklady";
      this.mainMenuEntrySlowniki_podstawowe_Zaklady.Text = "Zakłady";
      this.mainMenuEntrySlowniki_podstawowe_Zaklady.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Zaklady_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow.Name = "mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow";
      this.mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow.Text = "Stanowiska kosztów";
      this.mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni.Name = "mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni";
      this.mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni.Text = "Materialnie odpowiedzialni";
      this.mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Dostawcy menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Dostawcy.Name = "mainMenuEntrySlowniki_podstawowe_Dostawcy";
      this.mainMenuEntrySlowniki_podstawowe_Dostawcy.Text = "Dostawcy";
      this.mainMenuEntrySlowniki_podstawowe_Dostawcy.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Dostawcy_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe.Name = "mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe";
      this.mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe.Text = "Dokumenty źródłowe";
      this.mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji.Name = "mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji.Text = "Rodzaje operacji";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan.Name = "mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan.Text = "Rodzaje dofinansowań";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci.Name = "mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci.Text = "Rodzaje działalności";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku.Name = "mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku";
      this.mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku.Text = "Grupy rodzajów majątku";
      this.mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku.Name = "mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku.Text = "Rodzaje majątku";
      this.mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji.Name = "mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji";
      this.mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji.Text = "Tabela stóp amortyzacji";
      this.mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania.Name = "mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania";
      this.mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania.Text = "Sposoby gospodarczego wykorzystania";
      this.mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Typy_obiektow menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Typy_obiektow.Name = "mainMenuEntrySlowniki_podstawowe_Typy_obiektow";
      this.mainMenuEntrySlowniki_podstawowe_Typy_obiektow.Text = "Typy obiektów";
      this.mainMenuEntrySlowniki_podstawowe_Typy_obiektow.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Typy_obiektow_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_podstawowe.mainMenuEntrySlowniki_podstawowe_Konta_MPK menu parameters
      this.mainMenuEntrySlowniki_podstawowe_Konta_MPK.Name = "mainMenuEntrySlowniki_podstawowe_Konta_MPK";
      this.mainMenuEntrySlowniki_podstawowe_Konta_MPK.Text = "Konta MPK";
      this.mainMenuEntrySlowniki_podstawowe_Konta_MPK.Click += new System.EventHandler(this.mainMenuEntrySlowniki_podstawowe_Konta_MPK_Click);

      // M: mainMenu.mainMenuEntrySlowniki_WNP.mainMenuEntrySlowniki_WNP_Rodzaje_WNP menu parameters
      this.mainMenuEntrySlowniki_WNP_Rodzaje_WNP.Name = "mainMenuEntrySlowniki_WNP_Rodzaje_WNP";
      this.mainMenuEntrySlowniki_WNP_Rodzaje_WNP.Text = "Rodzaje WNP";
      this.mainMenuEntrySlowniki_WNP_Rodzaje_WNP.Click += new System.EventHandler(this.mainMenuEntrySlowniki_WNP_Rodzaje_WNP_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_WNP.mainMenuEntrySlowniki_WNP_Grupy_WNP menu parameters
      this.mainMenuEntrySlowniki_WNP_Grupy_WNP.Name = "mainMenuEntrySlowniki_WNP_Grupy_WNP";
      this.mainMenuEntrySlowniki_WNP_Grupy_WNP.Text = "Grupy WNP";
      this.mainMenuEntrySlowniki_WNP_Grupy_WNP.Click += new System.EventHandler(this.mainMenuEntrySlowniki_WNP_Grupy_WNP_Click);

      // M: mainMenu.mainMenuEntrySlowniki_FK.mainMenuEntrySlowniki_FK_Konta_FK menu parameters
      this.mainMenuEntrySlowniki_FK_Konta_FK.Name = "mainMenuEntrySlowniki_FK_Konta_FK";
      this.mainMenuEntrySlowniki_FK_Konta_FK.Text = "Konta FK";
      this.mainMenuEntrySlowniki_FK_Konta_FK.Click += new System.EventHandler(this.mainMenuEntrySlowniki_FK_Konta_FK_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_FK.mainMenuEntrySlowniki_FK_Konta_MPK menu parameters
      this.mainMenuEntrySlowniki_FK_Konta_MPK.Name = "mainMenuEntrySlowniki_FK_Konta_MPK";
      this.mainMenuEntrySlowniki_FK_Konta_MPK.Text = "Konta MPK";
      this.mainMenuEntrySlowniki_FK_Konta_MPK.Click += new System.EventHandler(this.mainMenuEntrySlowniki_FK_Konta_MPK_Click);

      // M: mainMenu.mainMenuEntrySlowniki_GUS.mainMenuEntrySlowniki_GUS_Grupy menu parameters
      this.mainMenuEntrySlowniki_GUS_Grupy.Name = "mainMenuEntrySlowniki_GUS_Grupy";
      this.mainMenuEntrySlowniki_GUS_Grupy.Text = "Grupy";
      this.mainMenuEntrySlowniki_GUS_Grupy.Click += new System.EventHandler(this.mainMenuEntrySlowniki_GUS_Grupy_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_GUS.mainMenuEntrySlowniki_GUS_Podgrupy menu parameters
      this.mainMenuEntrySlowniki_GUS_Podgrupy.Name = "mainMenuEntrySlowniki_GUS_Podgrupy";
      this.mainMenuEntrySlowniki_GUS_Podgrupy.Text = "Podgrupy";
      this.mainMenuEntrySlowniki_GUS_Podgrupy.Click += new System.EventHandler(this.mainMenuEntrySlowniki_GUS_Podgrupy_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_GUS.mainMenuEntrySlowniki_GUS_KRST menu parameters
      this.mainMenuEntrySlowniki_GUS_KRST.Name = "mainMenuEntrySlowniki_GUS_KRST";
      this.mainMenuEntrySlowniki_GUS_KRST.Text = "KRŚT";
      this.mainMenuEntrySlowniki_GUS_KRST.Click += new System.EventHandler(this.mainMenuEntrySlowniki_GUS_KRST_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_GUS.mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu menu parameters
      this.mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu.Name = "mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu";
      this.mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu.Text = "Dalsze szczeble podziału";
      this.mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu.Click += new System.EventHandler(this.mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu_Click);
      
      // M: mainMenu.mainMenuEntrySlowniki_GUS.mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji menu parameters
      this.mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji.Name = "mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji";
      this.mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji.Text = "Tabela stóp amortyzacji";
      this.mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji.Click += new System.EventHandler(this.mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Dziennik menu parameters
      this.mainMenuEntryWydawnictwa_Dziennik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik,
        this.mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec,
        this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow,
        this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony
      });
      
      this.mainMenuEntryWydawnictwa_Dziennik.Name = "mainMenuEntryWydawnictwa_Dziennik";
      this.mainMenuEntryWydawnictwa_Dziennik.Text = "Dziennik";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy
      });
      
      this.mainMenuEntryWydawnictwa_Obroty_i_stany.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany.Text = "Obroty i stany";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami,
        this.mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie,
        this.mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie
      });
      
      this.mainMenuEntryWydawnictwa_Kartoteka.Name = "mainMenuEntryWydawnictwa_Kartoteka";
      this.mainMenuEntryWydawnictwa_Kartoteka.Text = "Kartoteka";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Amortyzacja menu parameters
      this.mainMenuEntryWydawnictwa_Amortyzacja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej,
        this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej,
        this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018
      });
      
      this.mainMenuEntryWydawnictwa_Amortyzacja.Name = "mainMenuEntryWydawnictwa_Amortyzacja";
      this.mainMenuEntryWydawnictwa_Amortyzacja.Text = "Amortyzacja";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow menu parameters
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_,
        this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji,
        this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji,
        this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Separator3,
        this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe
      });
      
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.Name = "mainMenuEntryWydawnictwa_Rozdzielnik_kosztow";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.Text = "Rozdzielnik kosztów";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni menu parameters
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia,
        this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi,
        this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc
      });
      
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni.Name = "mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni.Text = "Materialnie odpowiedzialni";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Planowanie menu parameters
      this.mainMenuEntryWydawnictwa_Planowanie.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji
      });
      
      this.mainMenuEntryWydawnictwa_Planowanie.Name = "mainMenuEntryWydawnictwa_Planowanie";
      this.mainMenuEntryWydawnictwa_Planowanie.Text = "Planowanie";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Analiza menu parameters
      this.mainMenuEntryWydawnictwa_Analiza.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach,
        this.mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_,
        this.mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_
      });
      
      this.mainMenuEntryWydawnictwa_Analiza.Name = "mainMenuEntryWydawnictwa_Analiza";
      this.mainMenuEntryWydawnictwa_Analiza.Text = "Analiza";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Sprawozdawczosc menu parameters
      this.mainMenuEntryWydawnictwa_Sprawozdawczosc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03
      });
      
      this.mainMenuEntryWydawnictwa_Sprawozdawczosc.Name = "mainMenuEntryWydawnictwa_Sprawozdawczosc";
      this.mainMenuEntryWydawnictwa_Sprawozdawczosc.Text = "Sprawozdawczość";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Przegladarki menu parameters
      this.mainMenuEntryWydawnictwa_Przegladarki.Name = "mainMenuEntryWydawnictwa_Przegladarki";
      this.mainMenuEntryWydawnictwa_Przegladarki.Text = "Przeglądarki";
      this.mainMenuEntryWydawnictwa_Przegladarki.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Przegladarki_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Dziennik.mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik menu parameters
      this.mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik.Name = "mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik";
      this.mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik.Text = "Informacja o dokumentach źródłowych (dziennik)";
      this.mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Dziennik.mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec menu parameters
      this.mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec.Name = "mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec";
      this.mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec.Text = "Historia przesunięć";
      this.mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Dziennik.mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow menu parameters
      this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow.Name = "mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow";
      this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow.Text = "Dziennik dla obieków";
      this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Dziennik.mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony menu parameters
      this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony.Name = "mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony";
      this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony.Text = "Dziennik skrócony";
      this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Separator4,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski
      });
      
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany.Text = "Obroty i stany";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo,
        this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo
      });
      
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy.Text = "Stany i odpisy";

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo.Text = "Analitycznie - obiektowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Sysntetycznie_grupowo menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo.Text = "Sysntetycznie - grupowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Syntetycznie_podmiotowo menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo.Text = "Syntetycznie - podmiotowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr.Text = "Analityczne zestawienie obrotów i stanów z nr fabrycznym";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Separator4 menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Separator4.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Separator4";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Analitycznie_obiektowo_waski menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski.Text = "Analitycznie-obiektowo (wąski)";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo.Text = "Analitycznie - obiektowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo.Text = "Syntetycznie - grupowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo menu parameters
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo.Name = "mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo.Text = "Syntetycznie - podmiotowo";
      this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki,
        this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow,
        this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow,
        this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Separator3,
        this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW
      });
      
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.Name = "mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.Text = "Kartoteka z dokumentami";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie.Name = "mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie";
      this.mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie.Text = "Informacje o obiekcie";
      this.mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie.Name = "mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie";
      this.mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie.Text = "Def. wydruku informacji o obiekcie";
      this.mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki.Name = "mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki.Text = "Naliczenie kartoteki";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow.Name = "mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow.Text = "Analityczne zestawienie obrotów i stanów";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow.Name = "mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow.Text = "Synt. grup. zetawienie obrotów i stanów";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Separator3 menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Separator3.Name = "mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Separator3";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Kartoteka.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW menu parameters
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW.Name = "mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW.Text = "Synt.grup.zest.obr.i stanUW";
      this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Amortyzacja.mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej menu parameters
      this.mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej.Name = "mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej";
      this.mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej.Text = "Amortyzacja bilansowa <> amortyzacji podatkowej";
      this.mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Amortyzacja.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej menu parameters
      this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej.Name = "mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej";
      this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej.Text = "Analityczne zestawienie amortyzacji podatkowej";
      this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Amortyzacja.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018 menu parameters
      this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018.Name = "mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018";
      this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018.Text = "Analityczne zestawienie odpisów WU-018";
      this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_ menu parameters
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_.Name = "mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_.Text = "Analityczne zestawienie amortyzacji i ulg inwest.";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest__Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji menu parameters
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji.Name = "mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji.Text = "Analityczny rozdzielnik kosztów i amortyzacji";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji menu parameters
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji.Name = "mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji.Text = "Polecenie księgowania kosztów amortyzacji";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Separator3 menu parameters
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Separator3.Name = "mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Separator3";
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe menu parameters
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe.Name = "mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe.Text = "Polecenie księgowania kosztów amortyzacji - nowe";
      this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia menu parameters
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia.Name = "mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia.Text = "Analityczne zestawienie wg materialnie odpowiedzialnych";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi menu parameters
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi.Name = "mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi.Text = "Analityczne zestawienie obrotów i stanów wg materialnie odpowiedzialnych";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc menu parameters
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc.Name = "mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc.Text = "Zestawienie obiektów u materialnie odpowiedzialnych";
      this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Planowanie.mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji menu parameters
      this.mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji.Name = "mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji";
      this.mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji.Text = "Plan amortyzacji";
      this.mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji_Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Analiza.mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach menu parameters
      this.mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach.Name = "mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach";
      this.mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach.Text = "Stopień umorzenia w grupach";
      this.mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach_Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Analiza.mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_ menu parameters
      this.mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_.Name = "mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_";
      this.mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_.Text = "Dziennik-infor.o dok.źródł.";
      this.mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl__Click);
      
      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Analiza.mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_ menu parameters
      this.mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_.Name = "mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_";
      this.mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_.Text = "Wykaz obiektów do analiz rob.";
      this.mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob__Click);

      // M: mainMenu.mainMenuEntryWydawnictwa.mainMenuEntryWydawnictwa_Sprawozdawczosc.mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03 menu parameters
      this.mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03.Name = "mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03";
      this.mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03.Text = "F-03";
      this.mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03.Click += new System.EventHandler(this.mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03_Click);

      // M: mainMenu.mainMenuEntryOdpisy.mainMenuEntryOdpisy_Parametry_PK_odpisow menu parameters
      this.mainMenuEntryOdpisy_Parametry_PK_odpisow.Name = "mainMenuEntryOdpisy_Parametry_PK_odpisow";
      this.mainMenuEntryOdpisy_Parametry_PK_odpisow.Text = "Parametry PK odpisów";
      this.mainMenuEntryOdpisy_Parametry_PK_odpisow.Click += new System.EventHandler(this.mainMenuEntryOdpisy_Parametry_PK_odpisow_Click);

      // M: mainMenu.mainMenuEntryOdpisy.mainMenuEntryOdpisy_Definicje_PK_odpisow menu parameters
      this.mainMenuEntryOdpisy_Definicje_PK_odpisow.Name = "mainMenuEntryOdpisy_Definicje_PK_odpisow";
      this.mainMenuEntryOdpisy_Definicje_PK_odpisow.Text = "Definicje PK odpisów";
      this.mainMenuEntryOdpisy_Definicje_PK_odpisow.Click += new System.EventHandler(this.mainMenuEntryOdpisy_Definicje_PK_odpisow_Click);
      
      // M: mainMenu.mainMenuEntryOdpisy.mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK menu parameters
      this.mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK.Name = "mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK";
      this.mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK.Text = "Naliczanie odpisów do PK";
      this.mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK.Click += new System.EventHandler(this.mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK_Click);
      
      // M: mainMenu.mainMenuEntryOdpisy.mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow menu parameters
      this.mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow.Name = "mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow";
      this.mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow.Text = "Wydruk poleceń ksiegowania odpisów";
      this.mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow.Click += new System.EventHandler(this.mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow_Click);
      
      // M: mainMenu.mainMenuEntryOdpisy.mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK menu parameters
      this.mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK.Name = "mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK";
      this.mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK.Text = "Przekazanie odpisów do FK";
      this.mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK.Click += new System.EventHandler(this.mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK_Click);
      
      // M: mainMenu.mainMenuEntryOdpisy.mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow menu parameters
      this.mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow.Name = "mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow";
      this.mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow.Text = "Zerowanie przekazanych PK odpisów";
      this.mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow.Click += new System.EventHandler(this.mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow_Click);

      // M: mainMenu.mainMenuEntryZamkniecie_okresow.mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca menu parameters
      this.mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca.Name = "mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca";
      this.mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca.Text = "Zamknięcie miesiąca";
      this.mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca.Click += new System.EventHandler(this.mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca_Click);
      
      // M: mainMenu.mainMenuEntryZamkniecie_okresow.mainMenuEntryZamkniecie_okresow_Zamkniecie_roku menu parameters
      this.mainMenuEntryZamkniecie_okresow_Zamkniecie_roku.Name = "mainMenuEntryZamkniecie_okresow_Zamkniecie_roku";
      this.mainMenuEntryZamkniecie_okresow_Zamkniecie_roku.Text = "Zamkniecie roku";
      this.mainMenuEntryZamkniecie_okresow_Zamkniecie_roku.Click += new System.EventHandler(this.mainMenuEntryZamkniecie_okresow_Zamkniecie_roku_Click);

      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji menu parameters
      this.mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji.Name = "mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji";
      this.mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji.Text = "Słownik rodzajów inwentaryzacji";
      this.mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych menu parameters
      this.mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych.Name = "mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych";
      this.mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych.Text = "Tworzenie arkuszy inwentaryzacyjnych";
      this.mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego menu parameters
      this.mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego.Name = "mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego";
      this.mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego.Text = "Nagłowek arkusza spisowego";
      this.mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury menu parameters
      this.mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury.Name = "mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury";
      this.mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury.Text = "Wydruk arkusza spisu z natury";
      this.mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji menu parameters
      this.mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji.Name = "mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji";
      this.mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji.Text = "Wprowadzanie wyników inwentaryzacji";
      this.mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Zestawienie_roznic menu parameters
      this.mainMenuEntryInwentaryzacja_Zestawienie_roznic.Name = "mainMenuEntryInwentaryzacja_Zestawienie_roznic";
      this.mainMenuEntryInwentaryzacja_Zestawienie_roznic.Text = "Zestawienie różnic";
      this.mainMenuEntryInwentaryzacja_Zestawienie_roznic.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Zestawienie_roznic_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych menu parameters
      this.mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych.Name = "mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych";
      this.mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych.Text = "Zestawienie porównawcze arkuszy inwentaryzacyjnych";
      this.mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow menu parameters
      this.mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow.Name = "mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow";
      this.mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow.Text = "Ksiegowanie niedoborów";
      this.mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Usuwanie_arkuszy menu parameters
      this.mainMenuEntryInwentaryzacja_Usuwanie_arkuszy.Name = "mainMenuEntryInwentaryzacja_Usuwanie_arkuszy";
      this.mainMenuEntryInwentaryzacja_Usuwanie_arkuszy.Text = "Usuwanie arkuszy";
      this.mainMenuEntryInwentaryzacja_Usuwanie_arkuszy.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Usuwanie_arkuszy_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Separator9 menu parameters
      this.mainMenuEntryInwentaryzacja_Separator9.Name = "mainMenuEntryInwentaryzacja_Separator9";
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Drukowanie_etykiet menu parameters
      this.mainMenuEntryInwentaryzacja_Drukowanie_etykiet.Name = "mainMenuEntryInwentaryzacja_Drukowanie_etykiet";
      this.mainMenuEntryInwentaryzacja_Drukowanie_etykiet.Text = "Drukowanie etykiet";
      this.mainMenuEntryInwentaryzacja_Drukowanie_etykiet.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Drukowanie_etykiet_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy menu parameters
      this.mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy.Name = "mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy";
      this.mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy.Text = "Wysyłka arkuszy do wspólnej bazy";
      this.mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej menu parameters
      this.mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej.Name = "mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej";
      this.mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej.Text = "Wyniki inwentaryzacji mobilnej";
      this.mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej menu parameters
      this.mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej.Name = "mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej";
      this.mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej.Text = "Pobranie arkusza z bazy wspólnej";
      this.mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej_Click);
      
      // M: mainMenu.mainMenuEntryInwentaryzacja.mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej menu parameters
      this.mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej.Name = "mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej";
      this.mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej.Text = "Parametry inwentaryzacji mobilnej";
      this.mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej.Click += new System.EventHandler(this.mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej_Click);

      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego menu parameters
      this.mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego.Name = "mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego";
      this.mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego.Text = "Zmiana nr inwentarzowego";
      this.mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego.Click += new System.EventHandler(this.mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego_Click);
      
      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac menu parameters
      this.mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac.Name = "mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac";
      this.mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac.Text = "Naliczenie rozdzielnika kosztów za miesiąc";
      this.mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac.Click += new System.EventHandler(this.mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac_Click);
      
      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow menu parameters
      this.mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow.Name = "mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow";
      this.mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow.Text = "Wskaźniki do rozdzielnika kosztów";
      this.mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow.Click += new System.EventHandler(this.mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow_Click);
      
      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_ menu parameters
      this.mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_.Name = "mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_";
      this.mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_.Text = "Autom. przerzut z zak.do zak.";
      this.mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_.Click += new System.EventHandler(this.mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak__Click);
      
      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_Separator4 menu parameters
      this.mainMenuEntryFunkcje_specjalne_Separator4.Name = "mainMenuEntryFunkcje_specjalne_Separator4";
      
      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji menu parameters
      this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji.Name = "mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji";
      this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji.Text = "ZK Polecenie księgowania kosztów amortyzacji";
      this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji.Click += new System.EventHandler(this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji_Click);
      
      // M: mainMenu.mainMenuEntryFunkcje_specjalne.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis menu parameters
      this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis.Name = "mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis";
      this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis.Text = "ZK Polecenie księgowania polis";
      this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis.Click += new System.EventHandler(this.mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis_Click);

      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Licencja menu parameters
      this.mainMenuEntryAdministrator_Licencja.Name = "mainMenuEntryAdministrator_Licencja";
      this.mainMenuEntryAdministrator_Licencja.Text = "Licencja";
      this.mainMenuEntryAdministrator_Licencja.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Licencja_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Licencje_dodatkowe menu parameters
      this.mainMenuEntryAdministrator_Licencje_dodatkowe.Name = "mainMenuEntryAdministrator_Licencje_dodatkowe";
      this.mainMenuEntryAdministrator_Licencje_dodatkowe.Text = "Licencje dodatkowe";
      this.mainMenuEntryAdministrator_Licencje_dodatkowe.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Licencje_dodatkowe_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe menu parameters
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont,
        this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego
      });
      
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe.Name = "mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe";
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe.Text = "Diagnostyka i funkcje serwisowe";
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR menu parameters
      this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR.Name = "mainMenuEntryAdministrator_Uprawnienia_CSharp_PR";
      this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR.Text = "Uprawnienia CSharp          PR";
      this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Licencja_CSharp menu parameters
      this.mainMenuEntryAdministrator_Licencja_CSharp.Name = "mainMenuEntryAdministrator_Licencja_CSharp";
      this.mainMenuEntryAdministrator_Licencja_CSharp.Text = "Licencja - CSharp";
      this.mainMenuEntryAdministrator_Licencja_CSharp.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Licencja_CSharp_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Separator5 menu parameters
      this.mainMenuEntryAdministrator_Separator5.Name = "mainMenuEntryAdministrator_Separator5";
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018 menu parameters
      this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018.Name = "mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018";
      this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018.Text = "Przygotowanie konwersji  KŚT 2018";
      this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018 menu parameters
      this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018.Name = "mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018";
      this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018.Text = "Edycja i zatwierdzenie konwersji KŚT 2018";
      this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS menu parameters
      this.mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS.Name = "mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS";
      this.mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS.Text = "Wczytanie 2018 słowniki GUS";
      this.mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS_Click);

      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont menu parameters
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont.Name = "mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont";
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont.Text = "Usuń zapisy z KaOpis i DefKont";
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego menu parameters
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego.Name = "mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego";
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego.Text = "Wymazanie środka trwałego";
      this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego.Click += new System.EventHandler(this.mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego_Click);

      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT menu parameters
      this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL
      });
      
      this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT.Name = "mainMenuEntryAdministrator_INFRA_Browsy_COMFORT";
      this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT.Text = "Browsy COMFORT";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL menu parameters
      this.mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL.Name = "mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL";
      this.mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL.Text = "iBrows AMOR SQL";
      this.mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL menu parameters
      this.mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL.Name = "mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL";
      this.mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL.Text = "iBrows INFRA SQL";
      this.mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR menu parameters
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR.Name = "mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR";
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR.Text = "Zakładanie BAZ (136)  PR";
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR menu parameters
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR.Name = "mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR";
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR.Text = "Zakładanie BAZ AMOR (64)  PR";
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Separator5 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Separator5.Name = "mainMenuEntryAdministrator_INFRA_Separator5";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Pomocnik menu parameters
      this.mainMenuEntryAdministrator_INFRA_Pomocnik.Name = "mainMenuEntryAdministrator_INFRA_Pomocnik";
      this.mainMenuEntryAdministrator_INFRA_Pomocnik.Text = "Pomocnik";
      this.mainMenuEntryAdministrator_INFRA_Pomocnik.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Pomocnik_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Separator7 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Separator7.Name = "mainMenuEntryAdministrator_INFRA_Separator7";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C menu parameters
      this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C.Name = "mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C";
      this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C.Text = "Stare konta na nowe(Magic->C#)";
      this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Definicja_konwersji menu parameters
      this.mainMenuEntryAdministrator_INFRA_Definicja_konwersji.Name = "mainMenuEntryAdministrator_INFRA_Definicja_konwersji";
      this.mainMenuEntryAdministrator_INFRA_Definicja_konwersji.Text = "Definicja konwersji";
      this.mainMenuEntryAdministrator_INFRA_Definicja_konwersji.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Definicja_konwersji_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Konwersja menu parameters
      this.mainMenuEntryAdministrator_INFRA_Konwersja.Name = "mainMenuEntryAdministrator_INFRA_Konwersja";
      this.mainMenuEntryAdministrator_INFRA_Konwersja.Text = "Konwersja";
      this.mainMenuEntryAdministrator_INFRA_Konwersja.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Konwersja_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Separator11 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Separator11.Name = "mainMenuEntryAdministrator_INFRA_Separator11";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa menu parameters
      this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa.Name = "mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa";
      this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa.Text = "Stare konta na nowe- naprawa";
      this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawcze menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawcze.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac,
            this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz,
            this.mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia,
            this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018,
            this.mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901
      });
      
      this.mainMenuEntryAdministrator_INFRA_Naprawcze.Name = "mainMenuEntryAdministrator_INFRA_Naprawcze";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze.Text = "Naprawcze";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Separator14 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Separator14.Name = "mainMenuEntryAdministrator_INFRA_Separator14";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra menu parameters
      this.mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra.Name = "mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra";
      this.mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra.Text = "Browse - AMNKaSTra";
      this.mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018 menu parameters
      this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018.Name = "mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018";
      this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018.Text = "ZmianaKRSTw2018";
      this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO.Name = "mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO";
      this.mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO.Text = "Naprawa przerzutow w OLO";
      this.mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO menu parameters
      this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO.Name = "mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO";
      this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO.Text = "ZmianaKRSTw2018 VALVOTRO";
      this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Separator19 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Separator19.Name = "mainMenuEntryAdministrator_INFRA_Separator19";
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Reset_debug_AK menu parameters
      this.mainMenuEntryAdministrator_INFRA_Reset_debug_AK.Name = "mainMenuEntryAdministrator_INFRA_Reset_debug_AK";
      this.mainMenuEntryAdministrator_INFRA_Reset_debug_AK.Text = "Reset debug AK";
      this.mainMenuEntryAdministrator_INFRA_Reset_debug_AK.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Reset_debug_AK_Click);


      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL menu parameters
      this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL.Name = "mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL";
      this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL.Text = "Testowanie DLL";
      this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL_Click);

      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawcze.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac.Name = "mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac.Text = "Naprawa RozKosz za miesiąc";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawcze.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz.Name = "mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz.Text = "Naprawa SyZak/SyStan w RozKosz";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawcze.mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia.Name = "mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia.Text = "Odtworzenie dokum. przyjecia";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawcze.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018.Name = "mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018.Text = "Naprawa AmPodNarast w 2018";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018_Click);
      
      // M: mainMenu.mainMenuEntryAdministrator_INFRA.mainMenuEntryAdministrator_INFRA_Naprawcze.mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901 menu parameters
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901.Name = "mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901.Text = "ZOL amortyzacja 2019/01";
      this.mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901.Click += new System.EventHandler(this.mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901_Click);

      this.IsMdiContainer = true;
      this.MainMenuStrip = this.mainMenu;
      
      this.mainMenu.ResumeLayout(false);

      this.contextMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      
      this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {});
      
      this.contextMenu.SuspendLayout();

      this.contextMenu.Location = new System.Drawing.Point(0, 0);
      this.contextMenu.Size = new System.Drawing.Size(1024, 768);

      this.IsMdiContainer = true;
      this.ContextMenuStrip = this.contextMenu;
      
      this.contextMenu.ResumeLayout(false);
      
      // Main menu and tool strip definition
      this.Controls.Add(this.toolStrip);
      this.Controls.Add(this.mainMenu);
      
      this.Name = "INFRA Amor (wersja 19.12.2022)";
      this.Text = "INFRA Amor (wersja 19.12.2022)";
      
      // MainForm definition
      this.Location = new System.Drawing.Point(0, 0);
      this.Size = new System.Drawing.Size(1024, 768);
      
      this.StatusBar.Name = "StatusBar";
      
      this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.messageStatusLabel,
        this.userStatusLabel,
        this.dateStatusLabel});
      
      this.Controls.Add(this.StatusBar);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
      this.KeyPreview = true;
      this.Shown += new System.EventHandler(this.MainForm_Shown);
      this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
      this.Resize += new System.EventHandler(this.MainForm_Resize);
      this.Move += new System.EventHandler(this.MainForm_Move);
      

    }
  }
} // end namespace 

#pragma warning restore 1591
