/*
 * Runs the MPK-account procedure against per-run copies of three tables. The constructor points
 * AMParAmor, paramdod and DefKontMPK at salted names, creates and empties them, adds one 2024 year
 * row, registers the procedure and the types it is provided with, and clears the keyboard queue.
 * Dispose clears the queue again and restores the sources. Each test adds accounts through
 * Account. It then either runs sub-steps on windows it builds, or runs the program through the
 * repository and reads the modal window from a WinForms timer that polls the open forms, reads
 * them and posts a close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.P_F8_Konta_MPK;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// P_F8_Konta_MPK, reached through the repository by its contract as the asset card calls it,
    /// lists the asset's MPK accounts of the depreciation period (DefKontMPK of its KRST and
    /// inventory number, from the year's Data_BO) by month, standing at the first (Pierwszy_link).
    /// AMParAmor, paramdod and DefKontMPK are copies of their own (SetSource).
    /// </summary>
    public class P_F8_Konta_MPKTests : IDisposable
    {
        /// <summary>
        /// The hash starts at 17 and folds each character of the base directory as h*31+c. It is
        /// unchecked, so overflow wraps, and it is masked to the low 24 bits, which keeps it
        /// between 0 and 16777215. The same output folder gets the same table names again, which is
        /// why the constructor empties them.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string years = "amparamor_f8_test" + salt;
        private static readonly string parameters = "paramdod_f8_test" + salt;
        private static readonly string accounts = "defkontmpk_f8_test" + salt;

        public P_F8_Konta_MPKTests()
        {
            // The sources must be set before CreateTable and the deletes, so that both act on the
            // copies.
            TableAMParAmor.SetSource(years);
            Tableparamdod.SetSource(parameters);
            TableDefKontMPK.SetSource(accounts);
            new TableAMParAmor().CreateTable();
            new Tableparamdod().CreateTable();
            new TableDefKontMPK().CreateTable();
            // Emptying the copies means each test sees only the year row and the rows it inserts
            // itself.
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            new DataEngine(new TableDefKontMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(accounts)).Execute();
            // This is the only year row: period 2024, from 1 January to 31 December, the same year
            // that Account gives every account.
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2024;
            year.Data_BO = new DateTime(2024, 1, 1);
            year.Data_BZ = new DateTime(2024, 12, 31);
            year.Insert();
            // The registrations run on every construction, so that Provide by contract finds the
            // procedure and the types it asks for.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.P_F8_Konta_MPK.P_F8_Konta_MPK));
            // Keys left queued by an earlier test would otherwise reach this test's windows.
            Keyboard.KeyClear();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
            TableDefKontMPK.ResetSource();
        }

        /// <summary>
        /// Inserts one DefKontMPK row, always for 2024. Column is the line number NrKol and
        /// defaults to 1.
        /// </summary>
        private static void Account(int month, int krst, string number, string mpk, decimal share, int column = 1)
        {
            TableDefKontMPK account = new TableDefKontMPK();
            account.Rok.Rok = 2024;
            account.Mies.Miesiac = month;
            account.KRST.KRST = krst;
            account.NrInw.S_Indeks = number;
            account.NrKol.Numer = column;
            account.MPKSKUP = mpk;
            account.UdzialProcent = share;
            account.Insert();
        }

        /// <summary>
        /// The line for the rest of the shares, after a delete (Usun's Suma_udzialow_1) and after an
        /// edit (Edycja's Suma_udzialow), follows the last line with an account: line 3 has one after
        /// the blank line 2, so the rest goes to line 4, not to line 3 over its account.
        /// </summary>
        [Fact]
        public void TheRestOfTheSharesGoesAfterTheLastLineWithAnAccount()
        {
            Account(3, 491, "A1", "501-01", 30m, 1);
            Account(3, 491, "A1", "", 50m, 2);
            Account(3, 491, "A1", "501-02", 20m, 3);
            ZenteNor.P_F8_Konta_MPK.P_F8_Konta_MPK procedure = new ZenteNor.P_F8_Konta_MPK.P_F8_Konta_MPK();
            procedure.PAR_KRST = 491;
            procedure.PAR_NrInw.S_Indeks = "A1";
            using (Obsluga_wykazu list = new Obsluga_wykazu(procedure))
            {
                list.tableDefKontMPK.Rok.Rok = 2024;
                list.tableDefKontMPK.Mies.Miesiac = 3;
                // Usun and Edycja are both built on the same list, so both read March 2024 as set
                // on its row.
                Usun removal = new Usun(list);
                Suma_udzialow_1.Provide(removal).Run();
                Assert.Equal(4, removal.v_nr_kol_dod.Numer);
                using (Edycja entry = new Edycja(list))
                {
                    entry.P_Modyfikacja = true;
                    Suma_udzialow.Provide(entry).Run();
                    Assert.Equal(4, entry.v_nr_kolejny_dod.Numer);
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child before that child's own
        /// descendants. The parent itself is never yielded.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (T inner in All<T>(c)) yield return inner;
            }
        }

        [Fact]
        public void TheListShowsTheAssetsAccountsByMonthFromTheFirst()
        {
            // Two rows for asset 491/A1 are inserted out of month order, plus one row for another
            // asset, 492/B2. Only II and IV are expected, in month order.
            Account(4, 491, "A1", "501-02", 40m);
            Account(2, 491, "A1", "501-01", 100m);
            Account(3, 492, "B2", "502-01", 100m);
            List<string> shown = new List<string>();
            int ticks = 0;
            bool timedOut = false;
            // The timer polls every 100 ms for up to 100 ticks, about ten seconds. The checks rely
            // on its ticks firing while Run shows the window.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Obsluga_wykazu window = Application.OpenForms.OfType<Obsluga_wykazu>().FirstOrDefault(f => f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                // On a timeout every open form is closed, so Run returns and the test fails on
                // timedOut rather than hanging.
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Only visible row controls are read. Each line reads month name, MPK and share
                // with two decimals.
                foreach (Obsluga_wykazuTable_14Row row in All<Obsluga_wykazuTable_14Row>(window).Where(r => r.Visible))
                    shown.Add(row.EditEmpty_Name.Text.Trim() + " " + row.EdittableDefKontMPK_MPKSKUP.Text.Trim() + " " + row.EdittableDefKontMPK_UdzialProcent.Value.ToString("0.00"));
                // The close is posted so that it runs after the tick has returned, not inside it.
                window.BeginInvoke(new Action(delegate { window.Close(); }));
            };
            timer.Start();
            IP_F8_Konta_MPK program = ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(null);
            program.Run(2024, "", 0, "", false, 491, "A1", "Tokarka", "A", "");
            timer.Dispose();
            Assert.False(timedOut, "the list did not open");
            Assert.Equal(new[] { "II 501-01 " + 100m.ToString("0.00"), "IV 501-02 " + 40m.ToString("0.00") }, shown);
            // After the list closes, the program stands on year 2024, month 2: the asset's first
            // month.
            Assert.Equal("2024 2", program.vp_Rok.Rok + " " + program.vp_Mies.Miesiac);
        }

        [Fact]
        public void TheBrowseShowsTheSharesFromTheFirst()
        {
            Account(4, 491, "A1", "501-02", 40m);
            Account(2, 491, "A1", "501-01", 100m);
            int count = -1;
            string shown = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                brows list = Application.OpenForms.OfType<brows>().FirstOrDefault(f => f.Visible);
                // The read also waits until a data row is current. If the list never appears,
                // count stays -1 and shown stays null, so the asserts fail.
                if ((list == null || list.executionControl.CurrentDataRow < 0) && ++ticks < 100) return;
                timer.Stop();
                if (list == null)
                    return;
                count = list.DataSourcetableDefKontMPK.RowCount();
                shown = list.tableDefKontMPK.MPKSKUP.Trim();
                list.BeginInvoke(new Action(delegate { list.Close(); }));
            };
            timer.Start();
            // Both rows count. The current one is 501-01, the month-2 row, which was inserted
            // second.
            brows.Provide(new Wpis_dla_mcy()).Run();
            timer.Dispose();
            Assert.Equal(2, count);
            Assert.Equal("501-01", shown);
        }

        /// <summary>
        /// The list looks up the events defined for the asset's line (DefZdarzMPK of its year,
        /// month, KRST, inventory number and line), as the list window itself does.
        /// </summary>
        [Fact]
        public void TheListLooksUpTheEventsOfTheAssetsLine()
        {
            // The events table gets its own salted copy. It is reset in finally, so later tests
            // get the default source even if this one fails.
            string events = "defzdarzmpk_f8_test" + salt;
            TableDefZdarzMPK.SetSource(events);
            try
            {
                new TableDefZdarzMPK().CreateTable();
                new DataEngine(new TableDefZdarzMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(events)).Execute();
                TableDefZdarzMPK definition = new TableDefZdarzMPK();
                definition.Rok.Rok = 2024;
                definition.Mies.Miesiac = 2;
                definition.KRST.KRST = 491;
                definition.NrInw.S_Indeks = "A1";
                definition.NrKol.Numer = 1;
                definition.GrZSKUP.Symb_GRZ = "G1";
                definition.SyZdarzSKUP.SYMB_Zdarzenia = "Z1";
                definition.Insert();
                Account(2, 491, "A1", "501-01", 100m);
                string shown = null;
                int ticks = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Obsluga_wykazu window = Application.OpenForms.OfType<Obsluga_wykazu>().FirstOrDefault(f => f.Visible);
                    if (window == null && ++ticks < 100) return;
                    timer.Stop();
                    if (window == null)
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                        return;
                    }
                    // The table control is found by name with the child search turned on, so it is
                    // found even when nested.
                    Obsluga_wykazuTable_14 table = (Obsluga_wykazuTable_14)window.Controls.Find("TableObsluga_wykazu", true)[0];
                    // The linked DefZdarzMPK row of the current line must carry group G1 and event
                    // Z1.
                    shown = table.tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ.Trim() + " " + table.tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia.Trim();
                    window.BeginInvoke(new Action(delegate { window.Close(); }));
                };
                timer.Start();
                IP_F8_Konta_MPK program = ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(null);
                program.Run(2024, "", 0, "", false, 491, "A1", "Tokarka", "A", "");
                timer.Dispose();
                Assert.Equal("G1 Z1", shown);
            }
            finally
            {
                TableDefZdarzMPK.ResetSource();
            }
        }
    }
}
