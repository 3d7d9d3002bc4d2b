/*
 * Handles clicks on the main menu's entries. Every handler shown runs the same four steps. It
 * calls handlers.CloseAllWindows, passes the clicked item to handlers.SetInvokedMenuItem, gets a
 * module instance from that module class's static Provide method and calls Run on it, then calls
 * handlers.CloseAllWindows again. Handlers differ only in which module class they launch and in
 * whether Provide gets no argument or null. The handlers object is the only state the methods
 * share, and each click calls its close method both before and after the module runs. Several menu
 * entries launch the same module class, so one module can be reached from more than one place in
 * the menu.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor;
using ZenteNor.P_Wycof_dokumentow_PR_MENU;
using ZenteNor.P_Przek_dokumentow_ZM_ODP_MEN;
using ZenteNor.P_Wycof_dokumentow_ZM_ODPMEN;
using ZenteNor.P_DokOper_PRZEG;
using ZenteNor.P_Przychod_calkowity_MENU;
using ZenteNor.P_Przychod_czesciowy_MENU;
using ZenteNor.P_Rozchod_calkowity_MENU;
using ZenteNor.P_Rozchod_czesciowy_MENU;
using ZenteNor.P_Automatyczne_przerzuty_MENU;
using ZenteNor.P_Zmiany_odpisu_MENU;
using ZenteNor.Przekazanie_MPK_Do_FK;
using ZenteNor.P_Wycofanie_MPK_z_FK_MENU;
using ZenteNor.P_Zaklady;
using ZenteNor.P_Stanowiska_kosztow;
using ZenteNor.P_Mater_odpowiedzialni;
using ZenteNor.P_Dostawcy;
using ZenteNor.DokumentyZrodlowe;
using ZenteNor.RodzajeOperacji;
using ZenteNor.P_Slownik_dotacji;
using ZenteNor.P_Rodzaje_dzialalnosci;
using ZenteNor.P_SGrup;
using ZenteNor.P_SRoMaj;
using ZenteNor.StAmor;
using ZenteNor.P_SSGW;
using ZenteNor.P_STyp;
using ZenteNor.KontaMPK;
using ZenteNor.PlusSRodzWNP;
using ZenteNor.PlusSGrupWNP;
using ZenteNor.XTPKOpis_wybor_konta;
using ZenteNor.SlownikGrupKRST;
using ZenteNor.SlownikPodgrupKRST;
using ZenteNor.PlusSKRST;
using ZenteNor.PlusSDSP;
using ZenteNor.PlusPrzegladarki_MENU;
using ZenteNor.PlusDziennik_infor_o_dok_zrodl_W;
using ZenteNor.PlusHistoria_przesuniec_W;
using ZenteNor.PlusDziennik_dla_obiektu_W;
using ZenteNor.PlusDziennik_skrocony_W;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan_1;
using ZenteNor.PlusSyntet_podm_zest_obr_i_stan;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;
using ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W;
using ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W;
using ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W;
using ZenteNor.PlusInformacje_o_obiekcie_W;
using ZenteNor.PlusWydruk_kartotek_def_MENU;
using ZenteNor.P_Analitytczn_zest_obr_i_stan_1;
using ZenteNor.Synt_grup_zest_obr_i_stanHF;
using ZenteNor.PlusWydruk_nowy_Odzyskany;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;
using ZenteNor.PlusAnalityczne_zest_odpisow_PR;
using ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W;
using ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W;
using ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_;
using ZenteNor.Bravedor_ksg_kosztow_amortyz_HF;
using ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW;
using ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W;
using ZenteNor.PlusZest_obiektow_u_mater_odp_W;
using ZenteNor.PlusPlan_Amortyzacji_war_2_W;
using ZenteNor.PlusF03_Wybor_do_MENU_PR;
using ZenteNor.PlusParametry_odpisow_MENU;
using ZenteNor.Def_PK_odpisow;
using ZenteNor.Naliczenie_Odpisow_Menu;
using ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX;
using ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU;
using ZenteNor.WycofanieOdpisow_z_FK_MENU;
using ZenteNor.ZamkniecieMiesiaca;
using ZenteNor.ZamkniecieRoku;
using ZenteNor.PlusSRodzInw_SL;
using ZenteNor.P_Tworzenie_arkusza_MENU;
using ZenteNor.PlusNaglowek_arkusza_MENU;

namespace ZenteNor.App
{
	public partial class MainForm : Form, IMainForm
	{
		private void mainMenuEntryDokumenty_Wycofanie_dokumentow_z_kartotek_Click(object sender, EventArgs e)
		{
			// This close call comes before SetInvokedMenuItem and Provide, so whatever
			// CloseAllWindows does for the previous menu action is finished before this action is
			// recorded or its module is built.
			handlers.CloseAllWindows();
			// sender is the ToolStrip or menu item that raised Click. It reaches handlers before
			// Run, so the item is already recorded while the module is running.
			handlers.SetInvokedMenuItem(sender);
			// Each module class has the same name as its namespace. Inside ZenteNor.App, a bare
			// P_Wycof_dokumentow_PR_MENU would resolve to the namespace
			// ZenteNor.P_Wycof_dokumentow_PR_MENU rather than the imported type, so every call
			// spells out ZenteNor.X.X. Provide and Run are chained, and the provided instance is
			// not kept once Run returns.
			ZenteNor.P_Wycof_dokumentow_PR_MENU.P_Wycof_dokumentow_PR_MENU.Provide().Run();
			// This runs only after Run returns normally. There is no try/finally, so an exception
			// from Provide or Run leaves the handler before this second close call.
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Przekazanie_dokumentow_zmiany_odp__Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Unlike the handler above, this one calls Provide with a null argument. The value is
			// passed straight to P_Przek_dokumentow_ZM_ODP_MEN, and nothing else in the handler
			// reads it.
			ZenteNor.P_Przek_dokumentow_ZM_ODP_MEN.P_Przek_dokumentow_ZM_ODP_MEN.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wycofanie_dokumentow_zmiany_odp__Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// This is the withdrawal counterpart of the transfer entry above. It is a separate
			// module class but uses the same null-argument Provide form.
			ZenteNor.P_Wycof_dokumentow_ZM_ODPMEN.P_Wycof_dokumentow_ZM_ODPMEN.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Przegladanie_dokumentow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Document browsing uses P_DokOper_PRZEG with Provide(null), following the same close,
			// record, run, close order as the other handlers.
			ZenteNor.P_DokOper_PRZEG.P_DokOper_PRZEG.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_calkowity_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The four Wprowadzanie_dokumentow entries for Przychod and Rozchod, calkowity and
			// czesciowy, each map to their own _MENU class, and all four use the parameterless
			// Provide.
			ZenteNor.P_Przychod_calkowity_MENU.P_Przychod_calkowity_MENU.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przychod_czesciowy_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Przychod_czesciowy_MENU.P_Przychod_czesciowy_MENU.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_calkowity_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Rozchod_calkowity_MENU.P_Rozchod_calkowity_MENU.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Rozchod_czesciowy_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Rozchod_czesciowy_MENU.P_Rozchod_czesciowy_MENU.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Przesuniecia_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Przesuniecia entry launches P_Automatyczne_przerzuty_MENU. The menu label and
			// the module name do not match, so trace this entry by its handler rather than by
			// name.
			ZenteNor.P_Automatyczne_przerzuty_MENU.P_Automatyczne_przerzuty_MENU.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Wprowadzanie_dokumentow_Zmiany_odpisu_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Zmiany_odpisu entry, parameterless Provide. The Przekazanie and Wycofanie handlers
			// for ZM_ODP above use Provide(null) instead.
			ZenteNor.P_Zmiany_odpisu_MENU.P_Zmiany_odpisu_MENU.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Przekazanie_do_FK_Przekazanie_kosztow_wg_MPK_do_FK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The two Przekazanie_do_FK entries use different Provide forms. Przekazanie_MPK_Do_FK
			// takes no argument, while the Wycofanie module in the next handler receives null.
			ZenteNor.Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryDokumenty_Przekazanie_do_FK_Wycofanie_przekazania_kosztow_wg_MPK_do_FK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Withdrawal of the MPK cost transfer goes through P_Wycofanie_MPK_z_FK_MENU with
			// Provide(null).
			ZenteNor.P_Wycofanie_MPK_z_FK_MENU.P_Wycofanie_MPK_z_FK_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Zaklady_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Slowniki_podstawowe entries start here. Each opens its own module class, and
			// each still clears windows before and after, so no two dictionary modules are
			// launched by one click.
			ZenteNor.P_Zaklady.P_Zaklady.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Stanowiska_kosztow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Materialnie_odpowiedzialni_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// P_Mater_odpowiedzialni, P_Dostawcy, DokumentyZrodlowe and RodzajeOperacji are all
			// obtained through Provide(null).
			ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Dostawcy_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Dostawcy.P_Dostawcy.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Dokumenty_zrodlowe_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.DokumentyZrodlowe.DokumentyZrodlowe.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Rodzaje_operacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.RodzajeOperacji.RodzajeOperacji.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Rodzaje_dofinansowan_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The entries for Rodzaje_dofinansowan, Rodzaje_dzialalnosci, the asset group and kind
			// tables, P_SSGW and P_STyp go back to the parameterless Provide.
			ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Rodzaje_dzialalnosci_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Rodzaje_dzialalnosci.P_Rodzaje_dzialalnosci.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Grupy_rodzajow_majatku_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_SGrup.P_SGrup.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Rodzaje_majatku_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_SRoMaj.P_SRoMaj.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Tabela_stop_amortyzacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// StAmor.Provide(null) is also launched by the Slowniki_GUS Tabela_stop_amortyzacji
			// entry, so both menu items open the same module class.
			ZenteNor.StAmor.StAmor.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Sposoby_gospodarczego_wykorzystania_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_SSGW.P_SSGW.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Typy_obiektow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_STyp.P_STyp.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_podstawowe_Konta_MPK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// KontaMPK can be reached from this item and from Slowniki_FK Konta_MPK. Each click
			// passes its own sender to SetInvokedMenuItem, so handlers receives whichever of the
			// two items was actually clicked.
			ZenteNor.KontaMPK.KontaMPK.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_WNP_Rodzaje_WNP_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The WNP kind and group dictionaries, PlusSRodzWNP and PlusSGrupWNP, both use the
			// parameterless Provide.
			ZenteNor.PlusSRodzWNP.PlusSRodzWNP.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_WNP_Grupy_WNP_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusSGrupWNP.PlusSGrupWNP.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_FK_Konta_FK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Konta_FK opens XTPKOpis_wybor_konta with a null Provide argument.
			ZenteNor.XTPKOpis_wybor_konta.XTPKOpis_wybor_konta.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_FK_Konta_MPK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// This call is identical to the Slowniki_podstawowe Konta_MPK handler. Only the sender
			// passed to SetInvokedMenuItem differs.
			ZenteNor.KontaMPK.KontaMPK.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_GUS_Grupy_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The four GUS dictionary modules, the KRST group, subgroup, PlusSKRST and PlusSDSP,
			// all take Provide(null).
			ZenteNor.SlownikGrupKRST.SlownikGrupKRST.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_GUS_Podgrupy_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_GUS_KRST_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusSKRST.PlusSKRST.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_GUS_Dalsze_szczeble_podzialu_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusSDSP.PlusSDSP.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntrySlowniki_GUS_Tabela_stop_amortyzacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Same module and Provide form as the Slowniki_podstawowe stop-table handler.
			ZenteNor.StAmor.StAmor.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Przegladarki_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Przegladarki under Wydawnictwa opens PlusPrzegladarki_MENU with Provide(null).
			ZenteNor.PlusPrzegladarki_MENU.PlusPrzegladarki_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Dziennik_Informacja_o_dokumentach_zrodlowych_dziennik_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// PlusDziennik_infor_o_dok_zrodl_W is also started by the Analiza
			// Dziennik_infor_o_dok_zrodl_ entry, with the same parameterless Provide.
			ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.PlusDziennik_infor_o_dok_zrodl_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Dziennik_Historia_przesuniec_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Within the Dziennik submenu, only Historia_przesuniec passes null to Provide. The
			// other three journal modules use the parameterless form.
			ZenteNor.PlusHistoria_przesuniec_W.PlusHistoria_przesuniec_W.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Dziennik_Dziennik_dla_obiekow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusDziennik_dla_obiektu_W.PlusDziennik_dla_obiektu_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Dziennik_Dziennik_skrocony_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusDziennik_skrocony_W.PlusDziennik_skrocony_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Syntet_grup_zest_obr_i_stan.P_Syntet_grup_zest_obr_i_stan.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Sysntetycznie_grupowo_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// P_Syntet_grup_zest_obr_i_stan_1 is also launched from Analiza
			// Stopien_umorzenia_w_grupach, so both entries run the same module class with
			// Provide(null).
			ZenteNor.P_Syntet_grup_zest_obr_i_stan_1.P_Syntet_grup_zest_obr_i_stan_1.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Syntetycznie_podmiotowo_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusSyntet_podm_zest_obr_i_stan.PlusSyntet_podm_zest_obr_i_stan.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analityczne_zestawienie_obrotow_i_stanow_z_nr_fabr_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Analityczne_zestawienie entry with nr_fabr launches
			// PlusAnalitytczn_zest_obr_i_stanW_1, and this Obroty_i_stany group passes null to
			// Provide.
			ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.PlusAnalitytczn_zest_obr_i_stanW_1.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Obroty_i_stany_Analitycznie_obiektowo_waski_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Analit_zest_obr_i_stBELNOREX.P_Analit_zest_obr_i_stBELNOREX.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Analitycznie_obiektowo_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The three Stany_i_odpisy entries, analytic, group and subject, each use their own
			// WP_UM_AM_W module class and the parameterless Provide.
			ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.PlusAnalitytczn_zest_WP_UM_AM_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_grupowo_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Obroty_i_stany_Stany_i_odpisy_Syntetycznie_podmiotowo_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.PlusSyntet_podm_zest_WP_UM_AM_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Kartoteka_Informacje_o_obiekcie_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Informacje_o_obiekcie uses a parameterless Provide, while the print definition entry
			// that follows passes null.
			ZenteNor.PlusInformacje_o_obiekcie_W.PlusInformacje_o_obiekcie_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Kartoteka_Def_wydruku_informacji_o_obiekcie_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Naliczenie_kartoteki_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Naliczenie_kartoteki runs P_Start_naliczenia, fully qualified like every module
			// reference in this class.
			ZenteNor.P_Start_naliczenia.P_Start_naliczenia.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Analityczne_zestawienie_obrotow_i_stanow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Analitytczn_zest_obr_i_stan_1.P_Analitytczn_zest_obr_i_stan_1.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zetawienie_obrotow_i_stanow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Synt_grup_zest_obr_i_stanHF.Provide().Run() is also the body of the next handler, so
			// both Kartoteka_z_dokumentami items launch this one module class.
			ZenteNor.Synt_grup_zest_obr_i_stanHF.Synt_grup_zest_obr_i_stanHF.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Kartoteka_Kartoteka_z_dokumentami_Synt_grup_zest_obr_i_stanUW_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.Synt_grup_zest_obr_i_stanHF.Synt_grup_zest_obr_i_stanHF.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Amortyzacja_Amortyzacja_bilansowa_amortyzacji_podatkowej_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Amortyzacja_bilansowa entry launches PlusWydruk_nowy_Odzyskany. The label and
			// the module name do not match, so search by handler when tracing it.
			ZenteNor.PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_amortyzacji_podatkowej_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Both Amortyzacja zestawienie entries, AMWU017 and odpisow_PR, use the parameterless
			// Provide.
			ZenteNor.PlusAnal_zest_amort_podatkAMWU017.PlusAnal_zest_amort_podatkAMWU017.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Amortyzacja_Analityczne_zestawienie_odpisow_WU_018_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczne_zestawienie_amortyzacji_i_ulg_inwest__Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Both Rozdzielnik_kosztow analytic entries pass null to Provide. The two
			// posting-order entries after them use the parameterless form.
			ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.PlusAnal_zest_amort_z_ulga_inw_W.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Analityczny_rozdzielnik_kosztow_i_amortyzacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		/// <summary>
		/// This entry and the next are two separate modules for the posting order:
		/// QuadaLio_ksg_kosztow_amortyz_W_ (with a trailing underscore) and
		/// Bravedor_ksg_kosztow_amortyz_HF.
		/// </summary>
		private void mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The QuadaLio module is called with no Provide argument, the same form as its nowe
			// counterpart in the next handler.
			ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Rozdzielnik_kosztow_Polecenie_ksiegowania_kosztow_amortyzacji_nowe_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_wg_materialnie_odpowiedzia_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The three Materialnie_odpowiedzialni reports each have their own module class, and
			// all three use the parameterless Provide.
			ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Analityczne_zestawienie_obrotow_i_stanow_wg_materi_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Materialnie_odpowiedzialni_Zestawienie_obiektow_u_materialnie_odpowiedzialnyc_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Planowanie_Plan_amortyzacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Plan_amortyzacji runs PlusPlan_Amortyzacji_war_2_W with a null Provide argument.
			ZenteNor.PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Analiza_Stopien_umorzenia_w_grupach_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Syntet_grup_zest_obr_i_stan_1.P_Syntet_grup_zest_obr_i_stan_1.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Analiza_Dziennik_infor_o_dok_zrodl__Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Same module as the Dziennik Informacja_o_dokumentach_zrodlowych entry. Only the
			// sender recorded by SetInvokedMenuItem differs.
			ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.PlusDziennik_infor_o_dok_zrodl_W.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Analiza_Wykaz_obiektow_do_analiz_rob__Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Wykaz_obiektow_do_analiz_rob_ uses P_Wykaz_obiekt_do_analiz_rob_ with Provide(null).
			ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.P_Wykaz_obiekt_do_analiz_rob_.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryWydawnictwa_Sprawozdawczosc_F_03_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Sprawozdawczosc F_03 launches PlusF03_Wybor_do_MENU_PR through the parameterless
			// Provide.
			ZenteNor.PlusF03_Wybor_do_MENU_PR.PlusF03_Wybor_do_MENU_PR.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryOdpisy_Parametry_PK_odpisow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Odpisy entries start here, and each launches a separate module. These handlers
			// impose no order among Parametry, Definicje, Naliczanie, Wydruk and Przekazanie, so
			// any of them can be clicked at any time.
			ZenteNor.PlusParametry_odpisow_MENU.PlusParametry_odpisow_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryOdpisy_Definicje_PK_odpisow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.Def_PK_odpisow.Def_PK_odpisow.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryOdpisy_Naliczanie_odpisow_do_PK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Naliczanie_odpisow_do_PK goes through Naliczenie_Odpisow_Menu with Provide(null),
			// like every other Odpisy entry.
			ZenteNor.Naliczenie_Odpisow_Menu.Naliczenie_Odpisow_Menu.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryOdpisy_Wydruk_polecen_ksiegowania_odpisow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.P_Bravedor_ksg_odpis_amortBELNOREX.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryOdpisy_Przekazanie_odpisow_do_FK_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryOdpisy_Zerowanie_przekazanych_PK_odpisow_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Zerowanie_przekazanych_PK_odpisow entry launches WycofanieOdpisow_z_FK_MENU. The
			// label and the module name differ.
			ZenteNor.WycofanieOdpisow_z_FK_MENU.WycofanieOdpisow_z_FK_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryZamkniecie_okresow_Zamkniecie_miesiaca_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The Zamkniecie_miesiaca and Zamkniecie_roku entries launch ZamkniecieMiesiaca and
			// ZamkniecieRoku through the parameterless Provide. This handler does not check
			// whether a month has been closed before the year is closed.
			ZenteNor.ZamkniecieMiesiaca.ZamkniecieMiesiaca.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryZamkniecie_okresow_Zamkniecie_roku_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.ZamkniecieRoku.ZamkniecieRoku.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryInwentaryzacja_Slownik_rodzajow_inwentaryzacji_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// The inventory kinds dictionary PlusSRodzInw_SL uses the parameterless Provide.
			ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL.Provide().Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryInwentaryzacja_Tworzenie_arkuszy_inwentaryzacyjnych_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			// Both inventory sheet entries, Tworzenie_arkuszy and Naglowek_arkusza_spisowego, pass
			// null to Provide.
			ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
		private void mainMenuEntryInwentaryzacja_Naglowek_arkusza_spisowego_Click(object sender, EventArgs e)
		{
			handlers.CloseAllWindows();
			handlers.SetInvokedMenuItem(sender);
			ZenteNor.PlusNaglowek_arkusza_MENU.PlusNaglowek_arkusza_MENU.Provide(null).Run();
			handlers.CloseAllWindows();
		}
	}
}
