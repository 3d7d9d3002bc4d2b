namespace ZenteNor.App
{

#region " AUTOMATIC MENU GENERATED CODE "

public partial class MainForm : System.Windows.Forms.Form, KMPRuntime.UI.IMainForm
  {
    private KMPRuntime.Flow.MainFormHandlers handlers;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton toolStripButton_System_Zmiana_operatora;
    private System.Windows.Forms.ToolStripButton toolStripButton_System_Zakoncz;

    private System.Windows.Forms.StatusStrip StatusBar;
    private System.Windows.Forms.ToolStripStatusLabel messageStatusLabel;
    private System.Windows.Forms.ToolStripStatusLabel userStatusLabel;
    private System.Windows.Forms.ToolStripStatusLabel dateStatusLabel;

    private System.Windows.Forms.MenuStrip mainMenu;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_WNP;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_FK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_GUS;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryZamkniecie_okresow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryUstaw_rok;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System_Otworz_aplikacje;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System_Zamknij_aplikacje;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntry_System_Separator2;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System_Zmiana_operatora;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System_Uprawnienia;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System_Aktualizacja_programu;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntry_System_Separator6;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntry_System_Zakoncz;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki_Kartoteka_przegladanie;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki_Kartoteka_BO;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki_Przegladarka_kartoteki;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryKartoteki_Separator5;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryKartoteki_Przegladarka_kartoteki_stara;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Przekazanie_do_FK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Przegladanie_dokumentow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryDokumenty_Przekazanie_do_FK_Separator1;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Zaklady;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Dostawcy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Typy_obiektow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_podstawowe_Konta_MPK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_WNP_Rodzaje_WNP;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_WNP_Grupy_WNP;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_FK_Konta_FK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_FK_Konta_MPK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_GUS_Grupy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_GUS_Podgrupy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_GUS_KRST;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Dziennik;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Amortyzacja;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Rozdzielnik_kosztow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Planowanie;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Analiza;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Sprawozdawczosc;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Przegladarki;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Separator4;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Separator3;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest_;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Separator3;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl_;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob_;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy_Parametry_PK_odpisow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy_Definicje_PK_odpisow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryZamkniecie_okresow_Zamkniecie_roku;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Zestawienie_roznic;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Usuwanie_arkuszy;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryInwentaryzacja_Separator9;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Drukowanie_etykiet;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak_;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryFunkcje_specjalne_Separator4;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Licencja;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Licencje_dodatkowe;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Uprawnienia_CSharp_PR;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Licencja_CSharp;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryAdministrator_Separator5;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Browsy_COMFORT;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryAdministrator_INFRA_Separator5;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Pomocnik;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryAdministrator_INFRA_Separator7;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Definicja_konwersji;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Konwersja;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryAdministrator_INFRA_Separator11;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawcze;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryAdministrator_INFRA_Separator14;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO;
    private System.Windows.Forms.ToolStripSeparator mainMenuEntryAdministrator_INFRA_Separator19;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Reset_debug_AK;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018;
    private System.Windows.Forms.ToolStripMenuItem mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901;
    private System.Windows.Forms.ContextMenuStrip contextMenu;

    public MainForm()
    {
      this.InitializeComponent();

      this.handlers = new KMPRuntime.Flow.MainFormHandlers(this);

            KMPRuntime.Flow.FormStack.Stack.MainForm = this;
            KMPRuntime.Flow.FormStack.Stack.MainHandlers = handlers;
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.MessageDisplayControl = this.messageStatusLabel;

      this.toolStrip.ImageList = new KMPRuntime.UI.UIImages().Images;

      this.SetMenuRights();

      this.userStatusLabel.Text = KMPRuntime.Auth.Users.UserName();
      this.dateStatusLabel.Text = KMPRuntime.Auth.Users.CurrentDateString();

      //save initial client position
      this.handlers.InitializeLocationAndSize();
    }

    public virtual System.String Message
    {
      get
      {
        return this.messageStatusLabel.Text;
      }
      set
      {
        this.messageStatusLabel.Text = value;
      }
    }

    public virtual System.Drawing.Point InitLocation
    {
      get
      {
        return this.handlers.GetClientPosition();
      }
    }



    //  U S T A W   R O K

    #region " mainMenuEntryUstaw_rok "

    private void mainMenuEntryUstaw_rok_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.P_Ustaw_rok_AMOR.P_Ustaw_rok_AMOR.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    //  S Y S T E M

    #region " mainMenuEntry_System handlers "
    #region " mainMenuEntry_System_Otworz_aplikacje "

    private void mainMenuEntry_System_Otworz_aplikacje_Click(object sender, System.EventArgs e)
    {
    }

    #endregion

    #region " mainMenuEntry_System_Zamknij_aplikacje "

    private void mainMenuEntry_System_Zamknij_aplikacje_Click(object sender, System.EventArgs e)
    {
    }

    #endregion

    #region " mainMenuEntry_System_Zmiana_operatora "

    private void mainMenuEntry_System_Zmiana_operatora_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.PlusiLOGIN_zmiana_operatora.PlusiLOGIN_zmiana_operatora.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntry_System_Uprawnienia "

    private void mainMenuEntry_System_Uprawnienia_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.Uprawnienia_CSharp_PR.Uprawnienia_CSharp_PR.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntry_System_Aktualizacja_programu "

    private void mainMenuEntry_System_Aktualizacja_programu_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.Aktualizacja_programu_PR.Aktualizacja_programu_PR.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntry_System_Zakoncz "

    private void mainMenuEntry_System_Zakoncz_Click(object sender, System.EventArgs e)
    {
            Program.MainApp.Close();
    }

    #endregion
    #endregion

    //  K A R T O T E K I

    #region " mainMenuEntryKartoteki handlers "
    #region " mainMenuEntryKartoteki_Kartoteka_przegladanie "

    private void mainMenuEntryKartoteki_Kartoteka_przegladanie_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.P_Kartoteka_VIEW_MENU.P_Kartoteka_VIEW_MENU.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych "

    private void mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.PlusKartoteka_ZP_MENU.PlusKartoteka_ZP_MENU.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntryKartoteki_Kartoteka_BO "

    private void mainMenuEntryKartoteki_Kartoteka_BO_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.Kartoteka_BO_MENU.Kartoteka_BO_MENU.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntryKartoteki_Przegladarka_kartoteki "

    private void mainMenuEntryKartoteki_Przegladarka_kartoteki_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.Przegladarkahelp_AMNKaSTra.Przegladarkahelp_AMNKaSTra.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej "

    private void mainMenuEntryKartoteki_Przegladarka_kartoteki_opisowej_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.P_KaOpis_PRZEG.P_KaOpis_PRZEG.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion

    #region " mainMenuEntryKartoteki_Przegladarka_kartoteki_stara "

    private void mainMenuEntryKartoteki_Przegladarka_kartoteki_stara_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.P_Kartoteka_PRZEG.P_Kartoteka_PRZEG.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion
    #endregion

    //  D O K U M E N T Y

    #region " mainMenuEntryDokumenty handlers "
    #region " mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki "

    private void mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);
              ZenteNor.P_Przek_dokumentow_PR_MENU.P_Przek_dokumentow_PR_MENU.Provide(null).Run();
      this.handlers.CloseAllWindows();
    }

    #endregion
    #endregion
  }
#endregion

}
