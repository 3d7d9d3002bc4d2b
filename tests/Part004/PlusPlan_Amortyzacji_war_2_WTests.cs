/*
 * Checks the depreciation plan in three ways. Two tests fill a salted cards table and build the
 * plan window without running it. They set its period, filters and ranges directly, run
 * Przygotowanie's Wydruk to a temporary file, and look for the period heading and for which cards
 * were printed. The third opens the window itself against an April settings row and reads the
 * period fields once RowInitialize has filled them. The constructor puts the printout's
 * sub-procedures in the class repository and leaves one Enter waiting in the keyboard buffer.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusPlan_Amortyzacji_war_2_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation plan: its window opens on the settings row's month to December of that
    /// year; Przygotowanie's print Wydruk heads the plan with its period and the month columns and
    /// prints, analytically, the cards of the month within the KRST range. The cards and the
    /// settings are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusPlan_Amortyzacji_war_2_WTests : IDisposable
    {
        /// <summary>
        /// The usual directory hash, masked to 24 bits, keeps these table names apart from those of
        /// other test directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_plan" + salt;
        private static readonly string settings = "amparamor_plan" + salt;

        public PlusPlan_Amortyzacji_war_2_WTests()
        {
            // Makes the heading, page line, footer, version, month-name and plan procedures
            // available through the class repository before any test runs.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
            ClassRepository.Repository.Register(typeof(ZenteNor.Plan_amortyzacji_PROC.Plan_amortyzacji_PROC));
            // Empties the keyboard buffer, queues a single Enter and calls PoolKeyBuffer, so
            // exactly one keystroke is waiting when a test starts.
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            TableAMParAmor.SetSource(settings);
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableAMParAmor.ResetSource();
        }

        /// <summary>
        /// Inserts a January 2025 card in plant 1, state 1. wnp sets WskWNP and is false unless a
        /// test asks for a WNP card.
        /// </summary>
        private static void Card(int krst, string nrInw, string nazwa, bool wnp = false)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.WskWNP = wnp;
            card.Rok = 2025;
            card.Miesiac = 1;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.Nazwa = nazwa;
            card.SyZak = 1;
            card.SyStan = 1;
            card.Insert();
        }

        [Fact]
        public void ThePlanPrintsTheCardsOfTheRangeUnderItsPeriod()
        {
            // Class 101 lies inside the KRST range 100 to 199 set below and 802 lies outside it,
            // so only PLAN-1 may print.
            Card(101, "PLAN-1", "Budynek biurowy");
            Card(802, "PLAN-2", "Wózek");
            string file = Path.Combine(Path.GetTempPath(), "plan_amort_" + salt + ".txt");
            File.Delete(file);

            // Provide(null) builds the window without running it, so the fields below take the
            // place of the defaults its start would fill in.
            PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W plan = PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W.Provide(null);
            plan.tableAMParAmorLink2.ROK = 2025;
            plan.tableAMParAmorLink2.MIES = 1;
            plan.tableAMParAmorLink2.WzorNrInw = "XXXXXXXXXXXX";
            plan.v_Rok_S.Rok = 2025;
            plan.v_MiesOd.Miesiac = 1;
            plan.v_Rok_Od.Rok = 2025;
            plan.v_MiesDo.Miesiac = 12;
            plan.v_Rok_Do.Rok = 2025;
            plan.v_Srodki_Trwale = true;
            plan.v_Bilansowa = true;
            plan.v_Analitycznie = true;
            plan.v_KlA_K_B_ZK_C_ZSK = "A";
            // The upper bounds of plant, state, index and the two dictionaries are set high, so
            // none of them leaves out a card; only the KRST range filters.
            plan.v_Zak_Do.SY_zakladu_Z = 999;
            plan.v_SyStanDo.Konto_anal_ = 9999999;
            plan.v_KRST_Od.KRST = 100;
            plan.v_KRST_Do.KRST = 199;
            plan.v_Indeks_Do.S_Indeks = "ZZZZZZZZZZ";
            plan.v_SyRoMaj_Do.SySlownik = "ZZZZZZ";
            plan.v_SSGW_Do.SySlownik = "ZZZZZZ";
            Przygotowanie preparation = Przygotowanie.Provide(plan);
            preparation.v_plik.Pelny_plik = file;
            preparation.v_DL_strony_wydruku.DL_strony_wydruku = 60;
            // Przygotowanie is provided but never run, so its file, page length, width and row
            // height are set here by hand before Wydruk runs.
            preparation.v_Szer_Wydr = 264;
            preparation.v_WysPoz = 1;
            Wydruk.Provide(preparation).Run();

            string text = File.ReadAllText(file);
            // The heading shows months as two digits and a year, so months 1 to 12 of 2025 appear
            // as 01.2025 and 12.2025.
            Assert.Contains("Plan amortyzacji za okres od 01.2025 do 12.2025", text);
            Assert.Contains("PLAN-1", text);
            Assert.DoesNotContain("PLAN-2", text);
        }

        [Fact]
        public void AKindTotalClosesOnlyTheKindItOpenedWhenTheFirstCardIsLeftOut()
        {
            // The first card in key order is an intangible one (WNP), which a plan of fixed
            // assets leaves out; the kind of the second card is opened once and closed once.
            Card(101, "PLANW-1", "Licencja", true);
            // Class 102 is within the same 100 to 199 range as 101, so PLANW-1 can be dropped only
            // because it is WNP, not because of its class.
            Card(102, "PLANS-2", "Budynek magazynu");
            string file = Path.Combine(Path.GetTempPath(), "plan_amort_kind_" + salt + ".txt");
            File.Delete(file);

            PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W plan = PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W.Provide(null);
            plan.tableAMParAmorLink2.ROK = 2025;
            plan.tableAMParAmorLink2.MIES = 1;
            plan.tableAMParAmorLink2.WzorNrInw = "XXXXXXXXXXXX";
            plan.v_Rok_S.Rok = 2025;
            plan.v_MiesOd.Miesiac = 1;
            plan.v_Rok_Od.Rok = 2025;
            plan.v_MiesDo.Miesiac = 12;
            plan.v_Rok_Do.Rok = 2025;
            plan.v_Srodki_Trwale = true;
            plan.v_Bilansowa = true;
            plan.v_Analitycznie = true;
            // v_Sum_Rodz turns on the per-kind totals whose lines are counted below; every other
            // setting matches the first test.
            plan.v_Sum_Rodz = true;
            plan.v_KlA_K_B_ZK_C_ZSK = "A";
            plan.v_Zak_Do.SY_zakladu_Z = 999;
            plan.v_SyStanDo.Konto_anal_ = 9999999;
            plan.v_KRST_Od.KRST = 100;
            plan.v_KRST_Do.KRST = 199;
            plan.v_Indeks_Do.S_Indeks = "ZZZZZZZZZZ";
            plan.v_SyRoMaj_Do.SySlownik = "ZZZZZZ";
            plan.v_SSGW_Do.SySlownik = "ZZZZZZ";
            Przygotowanie preparation = Przygotowanie.Provide(plan);
            preparation.v_plik.Pelny_plik = file;
            preparation.v_DL_strony_wydruku.DL_strony_wydruku = 60;
            preparation.v_Szer_Wydr = 264;
            preparation.v_WysPoz = 1;
            Wydruk.Provide(preparation).Run();

            string text = File.ReadAllText(file);
            Assert.Contains("PLANS-2", text);
            Assert.DoesNotContain("PLANW-1", text);
            // The text is split on newlines and the total lines for kind 102 are counted. Exactly
            // one means the kind opened by PLANS-2 was closed once.
            Assert.Single(text.Split('\n').Where(line => line.Contains("Ogółem rodzaj   102")));
        }

            [Fact]
        public void TheWindowOpensOnTheSettingsMonthToDecember()
        {
            // Adds to the class repository the procedures the window can provide while it opens
            // and closes, beyond those the constructor registered for the printout.
            foreach (Type procedure in new[] { typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR), typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR), typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX), typeof(ZenteNor.PlusCzy_1_zaklad_PROC.PlusCzy_1_zaklad_PROC), typeof(ZenteNor.DajZakladDo.DajZakladDo), typeof(ZenteNor.PlusCzy_1_stan_w_zakl_PROC.PlusCzy_1_stan_w_zakl_PROC), typeof(ZenteNor.PlusCzy_Opcje_AutoOper_AktywPROC.PlusCzy_Opcje_AutoOper_AktywPROC), typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc), typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy), typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB), typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne), typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC) })
                ClassRepository.Repository.Register(procedure);
            // The settings row of the books' year: the current month is April 2025.
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2025;
            year.ROK = 2025;
            year.MIES = 4;
            year.Insert();
            // Built but not run yet; Run below opens the window and blocks until the timer closes
            // it.
            PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W plan = PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W.Provide(null);
            string shown = null;
            int ticks = 0;
            // System.Windows.Forms is not imported in this file, hence the full name. This timer
            // ticks on the UI thread that Run's message loop drives.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // RowInitialize hides the record's start control once the defaults are in.
                if ((!plan.Visible || plan.recordInitControl.Visible) && ++ticks < 100) return;
                timer.Stop();
                // Fields are read as month.year pairs, so April to December 2025 gives
                // "4.2025-12.2025". If the wait ran out, shown holds whatever the fields had at
                // that point.
                shown = plan.v_MiesOd.Miesiac + "." + plan.v_Rok_Od.Rok + "-" + plan.v_MiesDo.Miesiac + "." + plan.v_Rok_Do.Rok;
                // Posted with BeginInvoke, so the window closes after this handler returns and Run
                // can return.
                plan.BeginInvoke(new Action(delegate { plan.Close(); }));
            };
            timer.Start();
            plan.Run();
            timer.Dispose();
            Assert.Equal("4.2025-12.2025", shown);
        }
    }
}
