using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// P_Edycja_Zmiany_odpisu_DOK, the write-off change document's window, run through the
    /// repository by its contract as P_Start_Specjalne_DOK's Koniec runs it: it shows the document
    /// (its operation row in dokoperk, a year of its own), marks the write-off changed while a rate
    /// differs from the stored row and unmarks it when they agree again, and closed without O.K.
    /// leaves the document as it was. Its checks (Kontrole) find the object's card of the entered
    /// month, its disposal and another document on it; its task IleCzynny counts the active months
    /// of the season. The cards and operations are copies of their own (SetSource).
    /// </summary>
    public class P_Edycja_Zmiany_odpisu_DOKTests : IDisposable
    {
        private const int Rok = 2091;

        public P_Edycja_Zmiany_odpisu_DOKTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_Wydruk_Dokum_AktywPROC.PlusCzy_Wydruk_Dokum_AktywPROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            foreach (Type contract in new[] { typeof(IPlusDaj_date_wystwienia_DOK), typeof(IPlusiDaj_nazwe_miesiaca_nr), typeof(IPlusCzytac_dofinansowanie_PROC),
                typeof(IPlusZerujUstaw_SEZON_PROC), typeof(IPlusOstatni_dokument_PROC), typeof(IPlusZwolnij_rezerwacje_DOK), typeof(IP_Zapis_kroku_dokumentTRANS), typeof(IPlusiCentr) })
                ClassRepository.Repository.Register(typeof(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK).Assembly.GetTypes().First(t => t.IsClass && contract.IsAssignableFrom(t)));
            Usun();
            Keyboard.KeyClear();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            Usun();
        }

        private static void Usun()
        {
            new TableDokOper_KOP().CreateTable();
            new DataEngine("AmorSQL", "DELETE FROM " + DataEngine.MakeSafeName("dokoperk") + " WHERE RokS = " + Rok).Execute();
            // A window closed on a refused card leaves the document's INFODOK row behind.
            new TableINFODOK().CreateTable();
            new DataEngine(new TableINFODOK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("infodok") + " WHERE RokS = " + Rok).Execute();
        }

        [Fact]
        public void TheWindowShowsTheDocumentAndLeftWithoutOKKeepsIt()
        {
            TableDokOper_KOP dok = new TableDokOper_KOP();
            dok.RokS.Rok = Rok; dok.GrpNum = "ZO"; dok.NrDumentu.NR_dokumentu = 17; dok.Rok.Rok = Rok; dok.Mies.Miesiac = 5;
            dok.SyDok.SY_dokumentu_Z = "ZMO"; dok.KRST = 491; dok.NrInw = "ZM1"; dok.Tresc1 = "Zmiana stawki";
            // A non-seasonal object's month pattern, as the window sets it while it passes its fields,
            // on the document and on its INFODOK row (the stored side the mark compares with).
            dok.MiesSezon = "CCCCCCCCCCCC";
            dok.Insert();
            TableINFODOK info = new TableINFODOK();
            info.Rok.Rok = Rok; info.RokS.Rok = Rok; info.GrpNum = "ZO"; info.NrDokumentu.NR_dokumentu = 17; info.KRST = 491; info.NrInw = "ZM1"; info.MiesSezon = dok.MiesSezon;
            info.Insert();
            string shown = null;
            bool zmiana = false, powrot = true;
            int ticks = 0;
            bool timedOut = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var window = Application.OpenForms.OfType<ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK>().FirstOrDefault(f => f.Visible && f.executionControl.CurrentDataRow != -1);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                shown = window.EdittableDokOper_KOP_NrInw.Text.Trim() + " " + window.EdittableDokOper_KOP_Tresc1.Text.Trim();
                window.tableDokOper_KOP.StopaBil = 10m;
                zmiana = window.vs_zm_odp_Bil_;
                window.tableDokOper_KOP.StopaBil = window.tableINFODOKLink116.StopaBil;
                powrot = window.vs_zm_odp_Bil_;
                window.BeginInvoke(new Action(delegate { window.Close(); }));
            };
            timer.Start();
            var document = ClassRepository.Repository.Provide<IP_Edycja_Zmiany_odpisu_DOK>(null);
            document.Run(Rok, "ZO", 17, "ZMO", true, false, Rok, 5, Rok, 5, false, "Z");
            timer.Dispose();
            Assert.False(timedOut, "the window did not open");
            Assert.Equal("ZM1 Zmiana stawki", shown);
            // A book rate that differs from the stored document row marks the write-off changed;
            // set back to the stored one, the mark goes again.
            Assert.True(zmiana);
            Assert.False(powrot);
            DataEngine zostal = new DataEngine("AmorSQL", "SELECT NrInw FROM " + DataEngine.MakeSafeName("dokoperk") + " WHERE RokS = " + Rok);
            zostal.InitSource();
            Assert.Equal(1, zostal.RowCount());
        }

        /// <summary>
        /// An inventory number with no card is refused as Tab leaves Nr inw. (the check answers false
        /// without naming a field): the cursor stays on Nr inw. and the status line keeps "Brak
        /// obiektu na kartotece". The cards are an empty copy of their own (SetSource).
        /// </summary>
        [Fact]
        public void AnInventoryNumberWithNoCardKeepsTheCursorOnItWithItsMessage()
        {
            string karty = "amnkastra_zmo_brak" + Rok;
            TableAMNKaSTra.SetSource(karty);
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            try
            {
                new TableAMNKaSTra().CreateTable();
                new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(karty)).Execute();
                TableDokOper_KOP dok = new TableDokOper_KOP();
                dok.RokS.Rok = Rok; dok.GrpNum = "ZO"; dok.NrDumentu.NR_dokumentu = 17; dok.Rok.Rok = Rok; dok.Mies.Miesiac = 5;
                dok.SyDok.SY_dokumentu_Z = "ZMO"; dok.DzWyst = new DateTime(Rok, 5, 10); dok.NrInw = "K999";
                dok.Insert();
                string message = null;
                bool left = false, held = false;
                int ticks = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    var window = Application.OpenForms.OfType<ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK>().FirstOrDefault(f => f.Visible && f.executionControl.CurrentDataRow != -1 && f.ActiveControl != null);
                    if (++ticks > 100 || window != null && (left || ticks > 50))
                    {
                        timer.Stop();
                        if (window != null)
                        {
                            message = status.Text;
                            held = window.ActiveControl == window.EdittableDokOper_KOP_NrInw && window.executionControl.CurrentControl == window.EdittableDokOper_KOP_NrInw;
                        }
                        foreach (Form f in Application.OpenForms.OfType<ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK>().ToList()) f.BeginInvoke(new Action(f.Close));
                        return;
                    }
                    if (window == null)
                        return;
                    // The month of the parameters the issue date must fall in.
                    window.tableAMParAmorLink12.ROK = Rok; window.tableAMParAmorLink12.MIES = 5;
                    left = window.ActiveControl == window.EdittableDokOper_KOP_NrInw;
                    Message tab = Message.Create(window.ActiveControl.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    window.ActiveControl.PreProcessMessage(ref tab);
                };
                timer.Start();
                ClassRepository.Repository.Provide<IP_Edycja_Zmiany_odpisu_DOK>(null).Run(Rok, "ZO", 17, "ZMO", true, false, Rok, 5, Rok, 5, false, "Z");
                timer.Dispose();
                Assert.Equal("Brak obiektu na kartotece", message);
                Assert.True(held);
            }
            finally
            {
                TableAMNKaSTra.ResetSource();
                FormStack.Stack.MainHandlers.MessageDisplayControl = null;
            }
        }

        /// <summary>
        /// A new document left without O.K. (Anuluj, as on an object another document refuses) is
        /// discarded as an unsaved one, as the receipts do: the register row its reserved number
        /// wrote goes, and the number goes back to the free numbers.
        /// </summary>
        [Fact]
        public void ANewDocumentLeftWithoutOKLeavesNoRegisterRow()
        {
            string operacje = "amdokoper_zmo_anuluj" + Rok, numery = "stosynrdok_zmo_anuluj" + Rok;
            TableAMDokOper.SetSource(operacje);
            TableStosyNrDok.SetSource(numery);
            try
            {
                new TableAMDokOper().CreateTable();
                new TableStosyNrDok().CreateTable();
                new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operacje)).Execute();
                new DataEngine(new TableStosyNrDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(numery)).Execute();
                TableAMDokOper zarezerwowany = new TableAMDokOper();
                zarezerwowany.RokS = Rok; zarezerwowany.GrpNum = "ZO"; zarezerwowany.NR_dokumentu = 5; zarezerwowany.Rok = Rok; zarezerwowany.Mies = 5; zarezerwowany.SyDok = "ZMO";
                zarezerwowany.Insert();
                var okno = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
                okno.executionControl = new ExecutionControl('M', true, true, true, true);
                okno.PAR_Rok_S.Rok = Rok; okno.PAR_GrNum = "ZO"; okno.PAR_Nr.NR_dokumentu = 5; okno.PAR_Rok_Wpr.Rok = Rok; okno.PAR_M_c_Wpr.Miesiac = 5;

                okno.TaskFinalize();
                DataEngine wiersze = new DataEngine(new TableAMDokOper().GetDatabase(), "SELECT NR_dokumentu FROM " + DataEngine.MakeSafeName(operacje));
                wiersze.InitSource();
                Assert.Equal(0, wiersze.RowCount());
                DataEngine wolne = new DataEngine(new TableStosyNrDok().GetDatabase(), "SELECT NrDok FROM " + DataEngine.MakeSafeName(numery));
                wolne.InitSource();
                Assert.Equal(1, wolne.RowCount());
            }
            finally
            {
                TableAMDokOper.ResetSource();
                TableStosyNrDok.ResetSource();
            }
        }

        /// <summary>
        /// A new document left without O.K. takes its new values (its INFODOK row) with it, as the
        /// start's discard does: the next new document of that number shows the card's values.
        /// </summary>
        [Fact]
        public void ANewDocumentLeftWithoutOKLeavesNoNewValues()
        {
            string operacje = "amdokoper_zmo_nowe" + Rok, numery = "stosynrdok_zmo_nowe" + Rok;
            TableAMDokOper.SetSource(operacje);
            TableStosyNrDok.SetSource(numery);
            try
            {
                new TableAMDokOper().CreateTable();
                new TableStosyNrDok().CreateTable();
                new DataEngine(new TableStosyNrDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(numery)).Execute();
                TableINFODOK nowe = new TableINFODOK();
                nowe.Rok.Rok = Rok; nowe.RokS.Rok = Rok; nowe.GrpNum = "ZO"; nowe.NrDokumentu.NR_dokumentu = 6; nowe.StopaBil = 15m;
                nowe.Insert();
                var okno = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
                okno.executionControl = new ExecutionControl('M', true, true, true, true);
                okno.PAR_Rok_S.Rok = Rok; okno.PAR_GrNum = "ZO"; okno.PAR_Nr.NR_dokumentu = 6; okno.PAR_Rok_Wpr.Rok = Rok; okno.PAR_M_c_Wpr.Miesiac = 5;

                okno.TaskFinalize();
                DataEngine wiersze = new DataEngine(new TableINFODOK().GetDatabase(), "SELECT NrDokumentu FROM " + DataEngine.MakeSafeName("infodok") + " WHERE RokS = " + Rok);
                wiersze.InitSource();
                Assert.Equal(0, wiersze.RowCount());
            }
            finally
            {
                TableAMDokOper.ResetSource();
                TableStosyNrDok.ResetSource();
            }
        }

        [Fact]
        public void KontroleFindsTheObjectsCardItsDisposalAndOtherDocuments()
        {
            string karty = "amnkastra_zmo_test" + Rok, operacje = "amdokoper_zmo_test" + Rok;
            TableAMNKaSTra.SetSource(karty);
            TableAMDokOper.SetSource(operacje);
            try
            {
                new TableAMNKaSTra().CreateTable();
                new TableAMDokOper().CreateTable();
                new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(karty)).Execute();
                new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operacje)).Execute();
                TableAMNKaSTra karta = new TableAMNKaSTra();
                karta.Rok = Rok; karta.Miesiac = 5; karta.KRST = 491; karta.NrInw = "ZM1";
                karta.Insert();
                TableAMDokOper inna = new TableAMDokOper();
                inna.RokS = Rok; inna.GrpNum = "ZO"; inna.NR_dokumentu = 18; inna.Rok = Rok; inna.Mies = 6; inna.SyDok = "ZMO"; inna.KRST = 491; inna.NrInw = "ZM1";
                inna.Insert();
                var okno = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
                okno.PAR_Rok_S.Rok = Rok; okno.PAR_GrNum = "ZO"; okno.PAR_Nr.NR_dokumentu = 17; okno.PAR_Rok_Wpr.Rok = Rok; okno.PAR_M_c_Wpr.Miesiac = 5;
                okno.tableAMParAmorLink12.ROK = Rok; okno.tableAMParAmorLink12.MIES = 5;
                okno.tableDokOper_KOP.KRST = 491; okno.tableDokOper_KOP.NrInw = "ZM1";

                ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Kontrole.Provide(okno).Run();
                Assert.True(okno.vs_jest_rekord_old);
                Assert.Equal(Rok + "/5 ZM1", okno.v_WZOR_Rok_old.Rok + "/" + okno.v_WZOR_M_c_old.Miesiac + " " + okno.v_WZOR_NrInw_old.S_Indeks.Trim());
                Assert.False(okno.vs_ale_rozchodowany);
                Assert.True(okno.vs_ale_ma_dokumety);

                karta.WskRozchCa = true; karta.DzRozch = new DateTime(Rok, 5, 20);
                karta.Update();
                ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Kontrole.Provide(okno).Run();
                Assert.True(okno.vs_ale_rozchodowany);
                Assert.Equal(new DateTime(Rok, 5, 20), okno.v_data_rozchodu.Data);
            }
            finally
            {
                TableAMNKaSTra.ResetSource();
                TableAMDokOper.ResetSource();
            }
        }

        /// <summary>
        /// Czy_sa_dok_nowe walks the months from the parameters' month on (no period row read yet):
        /// another document on the object in that month is found.
        /// </summary>
        [Fact]
        public void CzySaDokNoweFindsAnotherDocumentInTheParametersMonth()
        {
            string operacje = "amdokoper_zmo_nowe_dok" + Rok;
            TableAMDokOper.SetSource(operacje);
            try
            {
                new TableAMDokOper().CreateTable();
                new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operacje)).Execute();
                TableAMDokOper inna = new TableAMDokOper();
                inna.RokS = Rok; inna.GrpNum = "ZO"; inna.NR_dokumentu = 18; inna.Rok = Rok; inna.Mies = 5; inna.SyDok = "ZMO"; inna.KRST = 491; inna.NrInw = "ZM1";
                inna.Insert();
                var okno = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
                okno.PAR_Rok_S.Rok = Rok; okno.PAR_GrNum = "ZO"; okno.PAR_Nr.NR_dokumentu = 17;
                okno.tableAMParAmorLink12.ROK = Rok; okno.tableAMParAmorLink12.MIES = 5;
                okno.tableINFODOKLink116.KRST = 491; okno.tableINFODOKLink116.NrInw = "ZM1";

                var czy = ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Czy_sa_dok_nowe.Provide(okno);
                czy.Run(false);
                Assert.True(czy.PAR_Sa);
            }
            finally
            {
                TableAMDokOper.ResetSource();
            }
        }

        /// <summary>
        /// Method K: a new monthly write-off typed above the net value (gross 1000 less 500 written
        /// off at the start of the month) is refused as the field is left, on the book and on the
        /// tax side, whatever the card's old write-off was; one within it passes.
        /// </summary>
        [Fact]
        public void AMethodKWriteOffAboveTheNetValueIsRefused()
        {
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            try
            {
                var okno = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
                okno.executionControl = new ExecutionControl('M', true, true, true, true);
                okno.tableDokOper_KOP.WPBrutto = 1000m; okno.tableDokOper_KOP.OdpisBil = 100m; okno.tableDokOper_KOP.OdpisPod = 100m;
                okno.v_pomkor_UmBOMM.S_Kwota = 500m;
                okno.tableINFODOKLink116.MetodaBil = "K"; okno.tableINFODOKLink116.MetodaPod = "K"; okno.tableINFODOKLink116.RachBilPod = "O";
                okno.tableINFODOKLink116.KRST = 491;
                okno.tableINFODOKLink116.OdpisBil = 600m; okno.tableINFODOKLink116.OdpisPod = 600m;

                Assert.False(okno.PerformGUI(okno.EdittableINFODOKLink116_OdpisBil.TabIndex + 1, true, true));
                Assert.Equal("Odpis większy od wartości netto", status.Text);
                status.Text = "";
                Assert.False(okno.PerformGUI(okno.EdittableINFODOKLink116_OdpisPod.TabIndex + 1, true, true));
                Assert.Equal("Odpis większy od wartości netto", status.Text);
                okno.tableINFODOKLink116.OdpisBil = 400m;
                Assert.True(okno.PerformGUI(okno.EdittableINFODOKLink116_OdpisBil.TabIndex + 1, true, true));
            }
            finally
            {
                FormStack.Stack.MainHandlers.MessageDisplayControl = null;
            }
        }

        [Fact]
        public void IleCzynnyCountsTheSeasonsActiveMonths()
        {
            var document = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
            document.tableINFODOKLink116.Sezon.Tak_Nie_P = true;
            document.tableINFODOKLink116.MiesSezon = "CCNNNNCCCCCN";
            ZenteNor.P_Edycja_Zmiany_odpisu_DOK.IleCzynny.Provide(document).Run();
            Assert.Equal(7, document.v_IleCzynny);
            document.tableINFODOKLink116.Sezon.Tak_Nie_P = false;
            ZenteNor.P_Edycja_Zmiany_odpisu_DOK.IleCzynny.Provide(document).Run();
            Assert.Equal(12, document.v_IleCzynny);
        }
    }
}
