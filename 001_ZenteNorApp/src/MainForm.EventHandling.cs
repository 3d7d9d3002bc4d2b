/*
 * Routes the main form's menu clicks, keyboard, display, closing, resize, move and focus events
 * into the KMPRuntime-based program, and limits the menu by user rights. Every menu handler shown
 * follows one sequence: close all windows through the shared handlers object, record the clicked
 * item with SetInvokedMenuItem, get a module from its static Provide(null) and call Run, then
 * close all windows again. Key presses, first display and closing go to the singleton
 * Main_Program.This, while resize, move and focus go to handlers. SetMenuRights ties each listed
 * menu entry's Enabled and Visible state to one named right, and Dispose releases the designer
 * components container.
 */
namespace ZenteNor.App
{
  using KMPRuntime;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;

  /// <summary>
  /// Программа
  /// </summary>
  public partial class MainForm : System.Windows.Forms.Form, IMainForm
  {
    #region Main menu event handling

    /// <summary>
    /// Closing all windows first means the module starts with no windows left over from an earlier
    /// menu choice. SetInvokedMenuItem(sender) runs before Run, so the clicked item is already
    /// recorded while the module executes. The second CloseAllWindows runs when Run returns and
    /// closes whatever is still open at that point. Unlike MainForm_Resize, this handler does not
    /// check handlers for null, so it needs handlers to be set by the time a menu item can be
    /// clicked.
    /// </summary>
    private void mainMenuEntryInwentaryzacja_Wydruk_arkusza_spisu_z_natury_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      // Provide is called with null as its only argument, and the object it returns is used once
      // for Run and not kept in any field of the form.
      ZenteNor.PlusWydruk_arkusza_spisowego_W.PlusWydruk_arkusza_spisowego_W.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// Same four steps as the handler above, with only the module class given to Provide changed. A
    /// new menu entry can follow the same shape by copying one of these methods and swapping that
    /// class.
    /// </summary>
    private void mainMenuEntryInwentaryzacja_Wprowadzanie_wynikow_inwentaryzacji_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// SetMenuRights sets no Enabled or Visible state for the Inwentaryzacja entries, so their
    /// availability is not changed by the user's rights there.
    /// </summary>
    private void mainMenuEntryInwentaryzacja_Zestawienie_roznic_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusZest_nadwyzek_i_niedob_W.PlusZest_nadwyzek_i_niedob_W.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Zestawienie_porownawcze_arkuszy_inwentaryzacyjnych_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusZest_porownawcze_dalrafen_inw_W.PlusZest_porownawcze_dalrafen_inw_W.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Ksiegowanie_niedoborow_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusKsiegowanie_niedoborow_MENU.PlusKsiegowanie_niedoborow_MENU.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Usuwanie_arkuszy_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusUsuwanie_arkuszy_MENU.PlusUsuwanie_arkuszy_MENU.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Drukowanie_etykiet_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.P_Drukowanie_etykiet_nowa.P_Drukowanie_etykiet_nowa.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Wysylka_arkuszy_do_wspolnej_bazy_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Wysylka_arkuszy_do_plikuMOB.Wysylka_arkuszy_do_plikuMOB.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Wyniki_inwentaryzacji_mobilnej_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Wyniki_inwentaryzacji_mobilnej.Wyniki_inwentaryzacji_mobilnej.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Pobranie_arkusza_z_bazy_wspolnej_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Wczytanie_arkusza_z_plikuMOB.Wczytanie_arkusza_z_plikuMOB.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryInwentaryzacja_Parametry_inwentaryzacji_mobilnej_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Parametry_inwentaryzacji_mobil.Parametry_inwentaryzacji_mobil.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// The Funkcje_specjalne entry is enabled and shown by SetMenuRights only when the user has the
    /// "ST: Administrator systemu" right. The individual entries handled from here on are not set
    /// there.
    /// </summary>
    private void mainMenuEntryFunkcje_specjalne_Zmiana_nr_inwentarzowego_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// Naprawa_RozKosz_za_miesiac is also run by
    /// mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac_Click, so two menu
    /// entries lead to the same module. A change to how it is called here should be matched there.
    /// </summary>
    private void mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryFunkcje_specjalne_Wskazniki_do_rozdzielnika_kosztow_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Naprawa_RozKosz_MelvoniaMagic_dll.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryFunkcje_specjalne_Autom_przerzut_z_zak_do_zak__Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Autom_przezrzut_z_zak_do_zak.Autom_przezrzut_z_zak_do_zak.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_kosztow_amortyzacji_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryFunkcje_specjalne_ZK_Polecenie_ksiegowania_polis_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.LandeRix.LandeRix.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// mainMenuEntryAdministrator is enabled and visible only with "ST: Administrator systemu". Of
    /// the handlers in this Administrator-prefixed set, only Uprawnienia_CSharp_PR, the two KST
    /// 2018 entries and the two INFRA database-creation entries get a right of their own in
    /// SetMenuRights.
    /// </summary>
    private void mainMenuEntryAdministrator_Licencja_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusiLicencja_PR.PlusiLicencja_PR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_Licencje_dodatkowe_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.PlusiLicencja_dla_PROCEDUR_PR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// SetMenuRights enables and shows this entry only with the "CSHARP" right. That check is
    /// separate from the administrator right needed for mainMenuEntryAdministrator.
    /// </summary>
    private void mainMenuEntryAdministrator_Uprawnienia_CSharp_PR_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Uprawnienia_CSharp_PR.Uprawnienia_CSharp_PR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_Licencja_CSharp_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Licencja_CSharp_PR.Licencja_CSharp_PR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// This entry and the next one are gated by "INFRA" in SetMenuRights, not by the administrator
    /// right their name prefix suggests.
    /// </summary>
    private void mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Przygotowanie_konwersji_2018.Przygotowanie_konwersji_2018.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_Wczytanie_2018_slowniki_GUS_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Wczytanie_2018_slowniki_GUS.Wczytanie_2018_slowniki_GUS.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Usun_zapisy_z_KaOpis_i_DefKont_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Usun_zapisy_z_KaOpis_i_DefKont.Usun_zapisy_z_KaOpis_i_DefKont.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_Diagnostyka_i_funkcje_serwisowe_Wymazanie_srodka_trwalego_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Wymazanie_srodka_trwalego.Wymazanie_srodka_trwalego.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// mainMenuEntryAdministrator_INFRA is enabled and visible only with the "INFRA" right. That
    /// check is separate from the administrator right on mainMenuEntryAdministrator.
    /// </summary>
    private void mainMenuEntryAdministrator_INFRA_iBrows_AMOR_SQL_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.iBrows_ALL_SQL_SELNODOR.iBrows_ALL_SQL_SELNODOR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_iBrows_INFRA_SQL_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.iBrows_ALL_SQL_INFRA_CSharp_PR.iBrows_ALL_SQL_INFRA_CSharp_PR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// This entry and Zakladanie_BAZ_AMOR_64_PR are gated by "CSHARP" in SetMenuRights. Having the
    /// INFRA right alone therefore leaves both of them disabled and hidden.
    /// </summary>
    private void mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.FenvoTra.FenvoTra.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Zakladanie_BAZ_AMOR_64_PR.Zakladanie_BAZ_AMOR_64_PR.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Pomocnik_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Pomocnik.Pomocnik.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Stare_konta_na_noweMagic_C_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Definicja_konwersji_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Definicja_konwersji.Definicja_konwersji.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Konwersja_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Konwersja.Konwersja.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Stare_konta_na_nowe_naprawa_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Stare_konta_na_nowe_naprawa.Stare_konta_na_nowe_naprawa.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Browse_AMNKaSTra_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Browse_AMNKaSTra.Browse_AMNKaSTra.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Naprawa_przerzutow_w_OLO_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Naprawa_przerzutow_w_OLO.Naprawa_przerzutow_w_OLO.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_ZmianaKRSTw2018_VALVOTRO_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.ZmianaKRSTw2018_VALVOTRO.ZmianaKRSTw2018_VALVOTRO.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Reset_debug_AK_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Reset_debug_AK.Reset_debug_AK.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Browsy_COMFORT_Testowanie_DLL_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Testowanie_DLL.Testowanie_DLL.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    /// <summary>
    /// Runs the same module as
    /// mainMenuEntryFunkcje_specjalne_Naliczenie_rozdzielnika_kosztow_za_miesiac_Click.
    /// </summary>
    private void mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_RozKosz_za_miesiac_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_SyZakSyStan_w_RozKosz_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Naprawa_SyZakSyStan_w_RozKosz.Naprawa_SyZakSyStan_w_RozKosz.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Naprawcze_Odtworzenie_dokum_przyjecia_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Odtworzenie_dokum_przyjecia.Odtworzenie_dokum_przyjecia.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Naprawcze_Naprawa_AmPodNarast_w_2018_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.Naprawa_AmPodNarast.Naprawa_AmPodNarast.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }

    private void mainMenuEntryAdministrator_INFRA_Naprawcze_ZOL_amortyzacja_201901_Click(object sender, System.EventArgs e)
    {
      this.handlers.CloseAllWindows();
      this.handlers.SetInvokedMenuItem(sender);

      ZenteNor.ZOL_amortyzacja_201901.ZOL_amortyzacja_201901.Provide(null).Run();

      this.handlers.CloseAllWindows();

    }
    #endregion

    #region Overriden event handling

    /// <summary>
    /// The key, including its modifier bits from KeyData, is handed to Keyboard.KeyPut before
    /// ProcessKeys is called, so the key is available to that processing. The parent field of the
    /// Main_Program singleton is cleared first, so the key is processed with no parent set.
    /// </summary>
    private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ZenteNor.Main_Program.Main_Program.This.parent = null;
      ZenteNor.Main_Program.Main_Program.This.ProcessKeys(false);
    }

    /// <summary>
    /// Shown is raised the first time the form is displayed, so TaskInitialize runs with the main
    /// window already visible rather than during construction.
    /// </summary>
    private void MainForm_Shown(object sender, System.EventArgs e)
    {
      ZenteNor.Main_Program.Main_Program.This.TaskInitialize();
    }

    /// <summary>
    /// Windows are closed before TaskFinalize, so finalization runs with no module windows left
    /// open. e.Cancel is never set here, so this handler does not stop the form from closing.
    /// </summary>
    private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.handlers.CloseAllWindows();
      ZenteNor.Main_Program.Main_Program.This.TaskFinalize();
    }

    /// <summary>
    /// The null check lets a resize arrive before handlers is assigned without throwing a
    /// NullReferenceException.
    /// </summary>
    private void MainForm_Resize(object sender, System.EventArgs e)
    {
      if (this.handlers != null)
      {
        this.handlers.MainFormResizeHandler();
      }
    }

    /// <summary>
    /// Uses the same null guard as Resize. The move is forwarded without its event arguments, so
    /// the handler has to read the form's position itself.
    /// </summary>
    private void MainForm_Move(object sender, System.EventArgs e)
    {
      if (this.handlers != null)
      {
        this.handlers.MainFormMoveHandler();
      }
    }

    /// <summary>
    /// handlers is notified before base.OnGotFocus, which raises the GotFocus event, so the shared
    /// handler runs before any subscribers to that event. The null check covers focus arriving
    /// before handlers exists.
    /// </summary>
    protected override void OnGotFocus(System.EventArgs e)
    {
      if (this.handlers != null)
      {
        this.handlers.MainFormGotFocusHandler();
      }
      base.OnGotFocus(e);
    }
    #endregion

    /// <summary>
    /// Each entry gets Enabled from one HasRight check, and Visible then copies Enabled, so an
    /// entry the user lacks the right for is hidden rather than shown greyed out. Four rights are
    /// used: "ST: Modyfikacja", "ST: Administrator systemu", "INFRA" and "CSHARP". Each entry is
    /// checked on its own, and no setting here depends on another entry's result. Entries not
    /// listed keep whatever Enabled and Visible state they had before the call.
    /// </summary>
    private void SetMenuRights()
    {
      // Visible must be set after Enabled because it reads the value just assigned. Swapping the
      // two lines would copy the previous Enabled state instead of the new one.
      this.mainMenuEntryOdpisy.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryOdpisy.Visible = this.mainMenuEntryOdpisy.Enabled;

      this.mainMenuEntryZamkniecie_okresow.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryZamkniecie_okresow.Visible = this.mainMenuEntryZamkniecie_okresow.Enabled;

      // Both the Funkcje_specjalne and Administrator entries hang on the same administrator right,
      // so a user either gets both or neither of them.
      this.mainMenuEntryFunkcje_specjalne.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Administrator systemu");
      this.mainMenuEntryFunkcje_specjalne.Visible = this.mainMenuEntryFunkcje_specjalne.Enabled;

      this.mainMenuEntryAdministrator.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Administrator systemu");
      this.mainMenuEntryAdministrator.Visible = this.mainMenuEntryAdministrator.Enabled;

      this.mainMenuEntryAdministrator_INFRA.Enabled = KMPRuntime.Auth.Users.HasRight("INFRA");
      this.mainMenuEntryAdministrator_INFRA.Visible = this.mainMenuEntryAdministrator_INFRA.Enabled;

      // The Uprawnienia and Aktualizacja_programu entries in the System group need "CSHARP", not
      // an administrator right. A user with CSHARP but without "ST: Administrator systemu" still
      // sees them.
      this.mainMenuEntry_System_Uprawnienia.Enabled = KMPRuntime.Auth.Users.HasRight("CSHARP");
      this.mainMenuEntry_System_Uprawnienia.Visible = this.mainMenuEntry_System_Uprawnienia.Enabled;

      this.mainMenuEntry_System_Aktualizacja_programu.Enabled = KMPRuntime.Auth.Users.HasRight("CSHARP");
      this.mainMenuEntry_System_Aktualizacja_programu.Visible = this.mainMenuEntry_System_Aktualizacja_programu.Enabled;

      // The entries from here through Przekazanie_do_FK all need "ST: Modyfikacja". A user without
      // that right sees none of them, just as with the Odpisy and Zamkniecie_okresow entries
      // above.
      this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych.Visible = this.mainMenuEntryKartoteki_Kartoteka_aktualizacja_danych.Enabled;

      this.mainMenuEntryKartoteki_Kartoteka_BO.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryKartoteki_Kartoteka_BO.Visible = this.mainMenuEntryKartoteki_Kartoteka_BO.Enabled;

      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.Visible = this.mainMenuEntryDokumenty_Wprowadzanie_dokumentow.Enabled;

      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki.Visible = this.mainMenuEntryDokumenty_Przekazanie_dokumentow_na_kartoteki.Enabled;

      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek.Visible = this.mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek.Enabled;

      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_.Visible = this.mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp_.Enabled;

      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_.Visible = this.mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp_.Enabled;

      this.mainMenuEntryDokumenty_Przekazanie_do_FK.Enabled = KMPRuntime.Auth.Users.HasRight("ST: Modyfikacja");
      this.mainMenuEntryDokumenty_Przekazanie_do_FK.Visible = this.mainMenuEntryDokumenty_Przekazanie_do_FK.Enabled;

      // The remaining entries carry the Administrator name prefix but use rights other than the
      // administrator one: CSHARP for Uprawnienia and the two database-creation entries, and INFRA
      // for the two KST 2018 entries. For example, an administrator without CSHARP keeps
      // mainMenuEntryAdministrator but loses Uprawnienia_CSharp_PR.
      this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR.Enabled = KMPRuntime.Auth.Users.HasRight("CSHARP");
      this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR.Visible = this.mainMenuEntryAdministrator_Uprawnienia_CSharp_PR.Enabled;

      this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018.Enabled = KMPRuntime.Auth.Users.HasRight("INFRA");
      this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018.Visible = this.mainMenuEntryAdministrator_Przygotowanie_konwersji_KST_2018.Enabled;

      this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018.Enabled = KMPRuntime.Auth.Users.HasRight("INFRA");
      this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018.Visible = this.mainMenuEntryAdministrator_Edycja_i_zatwierdzenie_konwersji_KST_2018.Enabled;

      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR.Enabled = KMPRuntime.Auth.Users.HasRight("CSHARP");
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR.Visible = this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_136_PR.Enabled;

      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR.Enabled = KMPRuntime.Auth.Users.HasRight("CSHARP");
      this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR.Visible = this.mainMenuEntryAdministrator_INFRA_Zakladanie_BAZ_AMOR_64_PR.Enabled;

    }

    #region Windows Forms Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // When disposing is false, as on a finalizer call, managed components are left alone. The
      // null check covers a form that never created a components container.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // base.Dispose runs in both cases, so the Form's own resources are released whether or not
      // components existed.
      base.Dispose(disposing);
    }

    #endregion

  }
}
