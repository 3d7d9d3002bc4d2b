/*
 * Checks the surplus and shortage statement in two ways. The first test inserts sheet lines, runs
 * Arkusz under Selekcja and reads the work table ordered by inventory number. The second inserts
 * two settings rows and starts the procedure through Provide and Run, with a timer that closes the
 * print settings window so that Run returns. The constructor points the four tables at salted
 * names and empties all of them but the cards; Dispose points them back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusZest_nadwyzek_i_niedob_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement of surpluses and shortages gathers into its work file (Arkusz, each line
    /// written by LinkWrite) the sheet lines of the month whose counted quantity differs from the
    /// book one: fewer counted is a shortage valued by the difference, more counted a surplus; a
    /// surplus without a book value takes the value of the asset on another sheet line. The sheets,
    /// the cards and the work file are copies of their own (SetSource).
    /// </summary>
    public class PlusZest_nadwyzek_i_niedob_WTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninw_test" + salt;
        private static readonly string cards = "amnkastra_nadw_test" + salt;
        private static readonly string work = "rob_wydrukinw_test" + salt;
        private static readonly string settings = "amparamor_nadw_test" + salt;

        public PlusZest_nadwyzek_i_niedob_WTests()
        {
            TableDalrafenInw.SetSource(sheets);
            TableAMNKaSTra.SetSource(cards);
            TableROB_WydrukInw.SetSource(work);
            TableAMParAmor.SetSource(settings);
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            new TableDalrafenInw().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableROB_WydrukInw().CreateTable();
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
            new DataEngine(new TableROB_WydrukInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
        }

        public void Dispose()
        {
            TableDalrafenInw.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableROB_WydrukInw.ResetSource();
            TableAMParAmor.ResetSource();
        }

        /// <summary>
        /// Inserts a sheet line of 2024 for the given month with the book quantity IloKs, the
        /// counted quantity IloSp and the book value WarKs. Plant, SyStan, sheet and KRST are
        /// fixed.
        /// </summary>
        private static void Line(int month, int lp, string number, int book, int counted, decimal value)
        {
            TableDalrafenInw line = new TableDalrafenInw();
            line.Rok.Rok = 2024;
            line.Mies.Miesiac = month;
            line.SyPoSpis.SySlownik = "P1";
            line.NrDalrafen = 1;
            line.LpDalrafen = lp;
            line.KRST.KRST = 491;
            line.NrInw.S_Indeks = number;
            line.Nazwa.NZ_asortymentu = "Biurko " + number;
            line.SyZak.SY_zakladu_Z = 1;
            line.SyStan.Konto_anal_ = 2;
            line.IloKs = book;
            line.IloSp = counted;
            line.WarKs.S_Kwota = value;
            line.Insert();
        }

        [Fact]
        public void ShortagesAndSurplusesComeInValued()
        {
            // A1 has 5 in the books and 3 counted: a shortage of 2, valued at -2 * 120 = -240.
            Line(6, 1, "A1", 5, 3, 120m);
            // A2 has none in the books, 2 counted and no value. That makes a surplus whose value
            // comes from the May line of A2: 2 * 50 = 100.
            Line(6, 2, "A2", 0, 2, 0m);
            // A3's quantities agree, so A3 is left out.
            Line(6, 3, "A3", 1, 1, 70m);
            // This May line lies outside the month and is not listed itself; it only lends A2 its
            // value.
            Line(5, 4, "A2", 1, 1, 50m);

            PlusZest_nadwyzek_i_niedob_W.PlusZest_nadwyzek_i_niedob_W procedure = new PlusZest_nadwyzek_i_niedob_W.PlusZest_nadwyzek_i_niedob_W(null);
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_SyPoSpisDo.SySlownik = "ZZZZZZ";
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            Arkusz.Provide(Selekcja.Provide(procedure)).Run();

            DataEngine rows = new DataEngine(new TableROB_WydrukInw().GetDatabase(), "SELECT NrInw, NiedoborNadwyzka, WarKs FROM " + DataEngine.MakeSafeName(work) + " ORDER BY NrInw");
            rows.InitSource();
            // Two rows remain, A1 then A2. Each is compared as its number, its kind and its value
            // rounded to whole units.
            Assert.Equal(2, rows.RowCount());
            Assert.Equal(new[] { "A1 Nied -240", "A2 Nadw 100" }, Enumerable.Range(0, 2).Select(i => rows.ReadRow(i)["NrInw"].ToString().Trim() + " " + rows.ReadRow(i)["NiedoborNadwyzka"] + " " + Convert.ToDecimal(rows.ReadRow(i)["WarKs"]).ToString("0")).ToArray());
        }

        /// <summary>
        /// Started as the menu starts it, the statement takes its year, month and highest inventory
        /// number from the settings row of the latest period; the print settings are left with Anuluj.
        /// </summary>
        [Fact]
        public void TheDefaultsComeFromTheLatestSettingsRow()
        {
            // Two settings rows; the second belongs to a later period, and its year, month and
            // highest number must be the ones taken.
            foreach (var period in new[] { new { Okres = 1L, Rok = 2023L, Mies = 12L, Max = "A100" }, new { Okres = 2L, Rok = 2024L, Mies = 5L, Max = "Z999" } })
            {
                TableAMParAmor row = new TableAMParAmor();
                row.Okres_obrot = period.Okres;
                row.ROK = period.Rok;
                row.MIES = period.Mies;
                row.MaxNrInw = period.Max;
                row.WzorNrInw = "##-####";
                row.Write();
            }
            // The print settings procedure is registered so that Run can open its window.
            ClassRepository.Repository.Register(typeof(ZenteNor.iPobr_PAR_Wydr_WYDRUK.iPobr_PAR_Wydr_WYDRUK));
            bool cancelled = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (open == null || cancelled)
                    return;
                // The window titled Parametry wydruku is closed as soon as it shows, and closing
                // it marks the run as cancelled. Any other window is closed only after 50 counted
                // ticks of 200 ms, about 10 seconds, and cancelled stays false. Ticks are counted
                // only while a window other than the settings one is open.
                if (open.Text == "Parametry wydruku" || ++ticks > 50)
                {
                    cancelled = open.Text == "Parametry wydruku";
                    open.BeginInvoke(new Action(() => open.Close()));
                }
            };
            timer.Start();
            PlusZest_nadwyzek_i_niedob_W.PlusZest_nadwyzek_i_niedob_W procedure = PlusZest_nadwyzek_i_niedob_W.PlusZest_nadwyzek_i_niedob_W.Provide(null);
            procedure.Run();
            timer.Stop();
            timer.Dispose();

            // The settings window was reached, and the defaults came from period 2: the year 2024,
            // month 5 and Z999.
            Assert.True(cancelled);
            Assert.Equal(2024, procedure.P_rok.Rok);
            Assert.Equal(5, procedure.P_mc.Miesiac);
            Assert.Equal("Z999", procedure.P_NrInw_do.S_Indeks.Trim());
        }
    }
}
