using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.P_Edycja_Milaro_Rozch_DOK;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// The receipt or disposal document's screen, P_Edycja_Milaro_Rozch_DOK, reached through the
    /// repository by its contract: a document left unsaved (Kasuj_Dokoper_gdy_notmod) loses its
    /// operation rows and its component lines, other documents keep theirs. The tables are copies
    /// of their own (SetSource).
    /// </summary>
    public class P_Edycja_Milaro_Rozch_DOKTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rejestr = "amdokoper_milaro_test" + salt, linie = "czskladok_milaro_test" + salt;

        public P_Edycja_Milaro_Rozch_DOKTests()
        {
            TableAMDokOper.SetSource(rejestr);
            TableCzSklaDok.SetSource(linie);
            new TableAMDokOper().CreateTable();
            new TableCzSklaDok().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rejestr)).Execute();
            new DataEngine(new TableCzSklaDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(linie)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK));
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
            TableCzSklaDok.ResetSource();
        }

        private static void Dokument(int nr)
        {
            TableAMDokOper operacja = new TableAMDokOper();
            operacja.RokS = 2024; operacja.GrpNum = "AAA"; operacja.NR_dokumentu = nr; operacja.Rok = 2024; operacja.Mies = 4;
            operacja.SyDok = "PT"; operacja.KRST = 491; operacja.NrInw = "A" + nr;
            operacja.Insert();
            for (int czesc = 1; czesc <= 2; czesc++)
            {
                TableCzSklaDok linia = new TableCzSklaDok();
                linia.RokS.Rok = 2024; linia.GrNum = "AAA"; linia.NrDok.NR_dokumentu = nr; linia.NrCzSkl.NrCzSkl = czesc;
                linia.Insert();
            }
        }

        private static int[] Numery(string tabela, string kolumna, string baza)
        {
            DataEngine wiersze = new DataEngine(baza, "SELECT " + kolumna + " FROM " + DataEngine.MakeSafeName(tabela) + " ORDER BY " + kolumna);
            wiersze.InitSource();
            return Enumerable.Range(0, wiersze.RowCount()).Select(i => Convert.ToInt32(wiersze.ReadRow(i)[kolumna])).ToArray();
        }

        [Fact]
        public void ADocumentLeftUnsavedLosesItsOperationAndItsComponentLines()
        {
            Dokument(7);
            Dokument(8);

            P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK ekran = (P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK)ClassRepository.Repository.Provide<IP_Edycja_Milaro_Rozch_DOK>(null);
            using (ekran)
            {
                ekran.PAR_Rok_S.Rok = 2024;
                ekran.PAR_GrNum = "AAA";
                ekran.PAR_Nr.NR_dokumentu = 7;
                Kasuj_Dokoper_gdy_notmod.Provide(ekran).Run();
            }

            Assert.Equal(new[] { 8 }, Numery(rejestr, "NR_dokumentu", new TableAMDokOper().GetDatabase()));
            Assert.Equal(new[] { 8, 8 }, Numery(linie, "NrDok", new TableCzSklaDok().GetDatabase()));
        }

        /// <summary>
        /// A partial disposal (PAR_Calkowity off) of 4000 out of an asset of 12000 whose card holds
        /// 3000 of depreciation and 600 of investment relief, read from the card (KaSTra through
        /// Wczytaj_dane): the document's operation takes the share of both, 1000 and 200.
        /// </summary>
        [Fact]
        public void APartialDisposalTakesTheShareOfTheCardsInvestmentRelief()
        {
            string karty = "amnkastra_milaro_test" + salt, operacje = "dokoperkop_milaro_test" + salt;
            TableAMNKaSTra.SetSource(karty);
            TableDokOper_KOP.SetSource(operacje);
            try
            {
                new TableAMNKaSTra().CreateTable();
                new TableDokOper_KOP().CreateTable();
                new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(karty)).Execute();
                new DataEngine(new TableDokOper_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operacje)).Execute();
                TableAMNKaSTra karta = new TableAMNKaSTra();
                karta.Rok = 2024; karta.Miesiac = 4; karta.KRST = 491; karta.NrInw = "A1";
                karta.WPBrutto = 12000; karta.UmNarast = 3000; karta.UlgaInwNarast = 600;
                karta.Insert();
                TableDokOper_KOP operacja = new TableDokOper_KOP();
                operacja.RokS.Rok = 2024; operacja.GrpNum = "AAA"; operacja.NrDumentu.NR_dokumentu = 7;
                operacja.WPBrutto = 4000;
                operacja.Insert();

                P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK ekran = (P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK)ClassRepository.Repository.Provide<IP_Edycja_Milaro_Rozch_DOK>(null);
                using (ekran)
                {
                    ekran.PAR_Rok_S.Rok = 2024; ekran.PAR_GrNum = "AAA"; ekran.PAR_Nr.NR_dokumentu = 7;
                    ekran.PAR_Przychod = false; ekran.PAR_Calkowity = false;
                    ekran.v_wzor_ROK.Rok = 2024; ekran.v_wzor_M_c.Miesiac = 4; ekran.v_zwor_KRST = 491; ekran.v_wzor_NrInw.S_Indeks = "A1";
                    ekran.PAR_Rok_Dot.Rok = 2024; ekran.PAR_M_c_Dot.Miesiac = 4;
                    ekran.v_wzor_z_KASTRA = true;
                    Wczytaj_dane.Provide(ekran).Run();
                }

                DataEngine zapis = new DataEngine(new TableDokOper_KOP().GetDatabase(), "SELECT UmPrzych, UlgaInw FROM " + DataEngine.MakeSafeName(operacje));
                zapis.InitSource();
                Assert.Equal(1, zapis.RowCount());
                Assert.Equal(1000m, Convert.ToDecimal(zapis.ReadRow(0)["UmPrzych"]));
                Assert.Equal(200m, Convert.ToDecimal(zapis.ReadRow(0)["UlgaInw"]));
            }
            finally
            {
                TableAMNKaSTra.ResetSource();
                TableDokOper_KOP.ResetSource();
            }
        }

        /// <summary>
        /// A partial disposal whose card was read (the asset kind R1 of group G1 on the screen), the
        /// user going on from the responsible person to O.K.: the flow passes the asset kind's step,
        /// which takes the kind's group into the document, as the fields stand on the screen (below
        /// the inventory number and the card's place, in the order of PerformGUI's steps).
        /// </summary>
        [Fact]
        public void OnTheWayToOKTheDisposalTakesTheGroupOfItsAssetKind()
        {
            P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK ekran = (P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK)ClassRepository.Repository.Provide<IP_Edycja_Milaro_Rozch_DOK>(null);
            using (ekran)
            {
                ekran.executionControl = new ExecutionControl('M', true, true, true, true);
                ekran.executionControl.Flow = new GUIFlowControl(ekran.PerformGUI);
                ekran.PAR_Przychod = false;
                ekran.PAR_Calkowity = false;
                ekran.tableAMParAmorLink411.WprowBO = true;
                ekran.v_jest_MATER_ODPOW = true;
                ekran.tableDokOper_KOPLink12.SyRoMaj = "R1";
                ekran.tableAMRoMajLink322.SyRoMaj = "R1";
                ekran.tableAMRoMajLink322.SyGrRoMaj = "G1";

                ekran.executionControl.ExecuteFlow(ekran, ekran.EdittableDokOper_KOPLink12_SyMod_Konto_anal_, ekran.ButtonO_K_);

                Assert.Equal("G1", ekran.tableDokOper_KOPLink12.SyGrRoMaj.Trim());
            }
        }

        /// <summary>
        /// F7 on a line with an inventory number opens Kartoteka opisowa from the window's
        /// ProcessCmdKey, and Esc closes it for good: the window's KeyDown of the same F7, which
        /// comes once the card's window has closed, put F7 again (the Esc taken there stood for the
        /// key pressed), and the card opened a second time.
        /// </summary>
        [Fact]
        public void F7OpensTheDescriptiveCardOnceAndEscClosesIt()
        {
            foreach (Type procedure in new[] { typeof(ZenteNor.KartotekaOpisowa.KartotekaOpisowa), typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR), typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR), typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne) })
                ClassRepository.Repository.Register(procedure);
            MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            int opened = 0, ticks = 0;
            Form last = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form card = Application.OpenForms.OfType<ZenteNor.KartotekaOpisowa.KartotekaOpisowaObslugaWykazu>().FirstOrDefault(f => f.Visible && f != last && f.executionControl.IsActive);
                if (++ticks > 100)
                    foreach (Form open in Application.OpenForms.OfType<ZenteNor.KartotekaOpisowa.KartotekaOpisowaObslugaWykazu>().ToList())
                        open.Close();
                if (card == null)
                    return;
                last = card;
                opened++;
                card.BeginInvoke(new Action(() => processCmdKey.Invoke(card, new object[] { new Message(), Keys.Escape })));
            };
            P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK ekran = (P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK)ClassRepository.Repository.Provide<IP_Edycja_Milaro_Rozch_DOK>(null);
            using (ekran)
            {
                ekran.executionControl = new ExecutionControl('M', true, true, true, true);
                ekran.PAR_Rok_S.Rok = 2024;
                ekran.tableDokOper_KOPLink12.KRST = 491;
                ekran.tableDokOper_KOPLink12.NrInw = "A1";
                timer.Start();
                processCmdKey.Invoke(ekran, new object[] { new Message(), Keys.F7 });
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ekran, new object[] { new KeyEventArgs(Keys.F7) });
                timer.Dispose();
            }

            Assert.Equal(1, opened);
        }
    }
}
