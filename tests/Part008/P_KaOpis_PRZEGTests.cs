/*
 * Runs P_KaOpis_PRZEG as a picker over a per-checkout AMNKaSTra copy, which the constructor
 * creates and empties after registering the programs the procedure calls. Asset writes one 2026
 * card per call. The test starts a timer, then calls Run, which blocks while the browse is open.
 * Once the browse has data and is active, the timer counts the listed rows, notes the current card
 * and posts Down and Enter. The results are read from RET_KRST and RET_NrInw after Run returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.Const;
using Procedura = ZenteNor.P_KaOpis_PRZEG.P_KaOpis_PRZEG;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// P_KaOpis_PRZEG as a picker: it opens the browse of the asked period at the first asset of
    /// the period (Pierwszy_Link), lists only that period's assets, and the asset chosen with Down
    /// and Enter goes back in RET_KRST and RET_NrInw, and the browse closes. AMNKaSTra is a copy of its own (SetSource).
    /// </summary>
    public class P_KaOpis_PRZEGTests : IDisposable
    {
        /// <summary>
        /// The table name ends in the directory hash, masked to 24 bits, so each checkout uses its
        /// own table.
        /// </summary>
        private static readonly string source = "amnkastra_kaopis"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public P_KaOpis_PRZEGTests()
        {
            EventMap.Initialize();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_));
            TableAMNKaSTra.SetSource(source);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        private static void Asset(int month, int krst, string nrInw)
        {
            TableAMNKaSTra row = new TableAMNKaSTra();
            row.Rok = 2026;
            row.Miesiac = month;
            row.KRST = krst;
            row.NrInw = nrInw;
            row.Nazwa = "Srodek " + nrInw;
            row.Insert();
        }

        [Fact]
        public void TheAssetChosenInTheBrowseOfThePeriodGoesBack()
        {
            // Two cards in month 3 and one in month 4. Only the first two belong to the period
            // asked.
            Asset(3, 100, "A001");
            Asset(3, 200, "B002");
            Asset(4, 300, "C003");
            int listed = -1;
            string firstShown = null;
            bool keysSent = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                ZenteNor.P_KaOpis_PRZEG.Browse browse = Application.OpenForms.OfType<ZenteNor.P_KaOpis_PRZEG.Browse>().FirstOrDefault(f => f.Visible);
                // After 100 ticks of 200 ms, about 20 seconds, the browse is closed so Run
                // returns. The last assert then fails.
                if (++ticks > 100 && browse != null) browse.Close();
                // Nothing is read until the browse has bound its data source.
                if (browse == null || browse.DataSourcetableAMNKaSTra == null) return;
                if (!keysSent && browse.executionControl.IsActive)
                {
                    listed = 0;
                    while (browse.DataSourcetableAMNKaSTra.HasRow(listed)) listed++;
                    firstShown = browse.tableAMNKaSTra.NrInw.Trim();
                    keysSent = true;
                    // Down and Enter reach the window's key handler as key presses do, after this tick.
                    System.Reflection.MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    foreach (Keys key in new[] { Keys.Down, Keys.Return })
                        browse.BeginInvoke(new Action(() => processCmdKey.Invoke(browse, new object[] { new Message(), key })));
                }
            };
            timer.Start();
            Procedura procedura = new Procedura(null);
            // Year 2026 and month 3 select the period. Run returns once Enter has closed the
            // browse.
            procedura.Run("", "", 2026, 3, 0, "", true);
            timer.Dispose();
            Assert.Equal(2, listed);
            Assert.Equal("A001", firstShown);
            // Down moved from A001 to B002, so Enter returned B002's KRST and number.
            Assert.Equal(200, procedura.RET_KRST.KRST);
            Assert.Equal("B002", procedura.RET_NrInw.S_Indeks.Trim());
            Assert.True(ticks <= 100);
        }
    }
}
