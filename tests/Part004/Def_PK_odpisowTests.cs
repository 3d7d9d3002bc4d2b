/*
 * Tests of the write-off posting definitions, each against its own emptied PK_Odpis table. Period
 * builds the procedure for April 2025, subject S, side W, and Row writes definitions that either
 * match that choice or miss it by month or side. The two list tests start Browse and read it from
 * a WinForms timer tick, because Run holds control until the window closes. They then close the
 * window themselves. The print test builds F6 on an unshown Browse and has Wydruk write to a temp
 * file, whose text is then searched for the accounts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.Def_PK_odpisow;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The definitions of the write-off postings: with one period chosen (P_Range) the list shows
    /// the definitions of that month, subject and side only, and F6 prints them. PK_Odpis is a copy
    /// of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class Def_PK_odpisowTests : IDisposable
    {
        /// <summary>
        /// A 31-based hash of the test output directory, masked to 24 bits so it is never negative
        /// (0 to 16777215). It keeps the table names of separate test runs apart.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rows = "pk_odpis_test" + salt;

        /// <summary>
        /// SetSource comes before CreateTable, so the table created and then emptied is this test's
        /// copy and not the shared PK_Odpis. The DELETE removes rows left by an earlier test, so
        /// each count sees only that test's rows.
        /// </summary>
        public Def_PK_odpisowTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusSprnazwa_poz_slownika_ODP.PlusSprnazwa_poz_slownika_ODP));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            TablePK_Odpis.SetSource(rows);
            new TablePK_Odpis().CreateTable();
            new DataEngine(new TablePK_Odpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rows)).Execute();
        }

        /// <summary>
        /// Pairs with the SetSource in the constructor.
        /// </summary>
        public void Dispose()
        {
            TablePK_Odpis.ResetSource();
        }

        /// <summary>
        /// All definitions are for year 2025 and subject "S", so only month and side decide whether
        /// Period's choice matches a row.
        /// </summary>
        private static void Row(int month, string side, string key, string account)
        {
            TablePK_Odpis row = new TablePK_Odpis();
            row.Rok.Rok = 2025;
            row.Mies.Miesiac = month;
            row.Przedmiot = "S";
            row.StrKonta.Strona_Ksiegowa = side;
            row.DodKlucz = key;
            row.AmPodWn = account;
            row.Insert();
        }

        /// <summary>
        /// Month 4 and side "W" are what the rows are matched against. Row(4, "W", ...) is shown,
        /// and Row(5, ...) or Row(4, "M", ...) is not.
        /// </summary>
        private static Def_PK_odpisow.Def_PK_odpisow Period()
        {
            Def_PK_odpisow.Def_PK_odpisow procedure = Def_PK_odpisow.Def_PK_odpisow.Provide(null);
            procedure.field_P_Range = true;
            procedure.PAR_Rok.Rok = 2025;
            procedure.PAR_Mc.Miesiac = 4;
            procedure.PAR_Przedmiot = "S";
            procedure.PAR_Strona.Strona_Ksiegowa = "W";
            procedure.v0_rok_s.Rok = 2025;
            return procedure;
        }

        [Fact]
        public void TheListShowsTheDefinitionsOfTheChosenPeriod()
        {
            // Of the three rows only this one matches. The next has side M and the third has month
            // 5, so the expected count is 1.
            Row(4, "W", "001000000000000", "402-1");
            Row(4, "M", "001000000000000", "");
            Row(5, "W", "001000000000000", "402-2");
            // -1 stays if the list never appears, so the assertion fails rather than passing on a
            // default of 0.
            int shown = -1;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            // The timer polls every 100 ms and gives up after 100 ticks (about 10 s). It waits for
            // a visible, active list whose data source is set.
            timer.Tick += delegate
            {
                Browse list = Application.OpenForms.OfType<Browse>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                if ((list == null || list.DataSourcetablePK_Odpis == null) && ++ticks < 100) return;
                timer.Stop();
                if (list == null)
                {
                    // With no list found, any open Browse is closed so Run can return and the
                    // assertion reports the failure.
                    foreach (Form open in Application.OpenForms.OfType<Browse>().ToList()) open.Close();
                    return;
                }
                shown = 0;
                while (list.DataSourcetablePK_Odpis.HasRow(shown)) shown++;
                // The close is deferred with BeginInvoke so it runs after this tick handler
                // returns, on the window's own thread.
                list.BeginInvoke(new Action(delegate { list.Close(); }));
            };
            timer.Start();
            Browse.Provide(Period()).Run();
            timer.Dispose();
            Assert.Equal(1, shown);
        }

        /// <summary>
        /// A definition of plant 3, cost centre 501 and account 402-1 shows in the list the
        /// plant's and the centre's names and the account's name, looked up for the year.
        /// </summary>
        [Fact]
        public void TheListLooksUpThePlantCentreAndAccountNames()
        {
            // The three lookup tables get salted copies of their own. The finally block restores
            // their sources even when the test fails.
            string plants = "amszakl_pk_odpis" + salt, centres = "amstankosz_pk_odpis" + salt, accounts = "skont_pk_odpis" + salt;
            TableAMSZakl.SetSource(plants);
            TableAMStanKosz.SetSource(centres);
            TableSKont.SetSource(accounts);
            try
            {
                new TableAMSZakl().CreateTable();
                new TableAMStanKosz().CreateTable();
                new TableSKont().CreateTable();
                new DataEngine(new TableAMSZakl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plants)).Execute();
                new DataEngine(new TableAMStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(centres)).Execute();
                new DataEngine(new TableSKont().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(accounts)).Execute();
                TableAMSZakl plant = new TableAMSZakl();
                plant.Rok = 2025; plant.SyZak = 3; plant.NaZak = "Huta";
                plant.Insert();
                TableAMStanKosz centre = new TableAMStanKosz();
                centre.Rok = 2025; centre.SyZak = 3; centre.SyStan = 501; centre.NaStan = "Walcownia";
                centre.Insert();
                TableSKont account = new TableSKont();
                account.Rok.Rok = 2025; account.Konto = "402-1"; account.NaMPK.nazwa_1 = "Amortyzacja";
                account.Insert();
                // The key and account are the ones the summary describes: plant 3 and centre 501,
                // both with a 2025 row written above, and account 402-1.
                Row(4, "W", "003000050100000", "402-1");

                string[] shown = null;
                int ticks = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Browse list = Application.OpenForms.OfType<Browse>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                    if ((list == null || list.DataSourcetablePK_Odpis == null) && ++ticks < 100) return;
                    timer.Stop();
                    if (list == null)
                    {
                        foreach (Form open in Application.OpenForms.OfType<Browse>().ToList()) open.Close();
                        return;
                    }
                    // Trimmed, so padding in the looked-up fields doesn't fail the comparison with
                    // the names written above.
                    shown = new[] { list.TableBrowse.ve_zaklad.Trim(), list.TableBrowse.ve_stan_koszt.Trim(), list.TableBrowse.tableSKontLink48.NaMPK.nazwa_1.Trim() };
                    list.BeginInvoke(new Action(delegate { list.Close(); }));
                };
                timer.Start();
                Browse.Provide(Period()).Run();
                timer.Dispose();
                Assert.Equal(new[] { "Huta", "Walcownia", "Amortyzacja" }, shown);
            }
            finally
            {
                TableAMSZakl.ResetSource();
                TableAMStanKosz.ResetSource();
                TableSKont.ResetSource();
            }
        }

        [Fact]
        public void F6PrintsTheDefinitionsWithTheirAccounts()
        {
            Row(4, "W", "001000000000000", "402-1");
            Row(5, "W", "001000000000000", "402-2");
            // The file is deleted first so output from an earlier run can't satisfy the Contains
            // check. File.Delete does nothing when the file is absent.
            string file = Path.Combine(Path.GetTempPath(), "pk_odpis_" + salt + ".txt");
            File.Delete(file);
            F6 print = new F6(new Browse(Period()));
            print.v_dl_str_.DL_strony_wydruku = 60;
            print.v_plik_wydr_.Pelny_plik = file;
            // Only the April row matches Period, so 402-1 is printed and the May row's 402-2 is
            // not.
            Wydruk.Provide(print).Run();

            string text = File.ReadAllText(file);
            Assert.Contains("402-1", text);
            Assert.DoesNotContain("402-2", text);
        }
    }
}
