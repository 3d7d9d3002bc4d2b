/*
 * Checks the rebuild of a month's cost allocation and the repair of periods with split
 * definitions. Both work on year-2037 rows of the program's own AMNKaSTra, DefKontMPK and
 * AMRozKosz tables, which Clear removes before and after each test. The constructor writes the
 * 2037 year and a ledger parameter to redirected AMParAmor and paramdod copies. It inserts card
 * MAG1 with two splits and two allocation rows, and registers six procedures in the repository.
 * Each run goes through ClosingTheWindows, and the 2037/3 rows are then compared with rebuilt.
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

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The month's cost allocation worked out again (Naprawa_RozKosz_za_miesiac, which calls
    /// MELVONIAMagic.AMNaprawaRozkosz) and the repair of the periods with split definitions
    /// (Naprawa_RozKosz_MelvoniaMagic_dll, which asks MELVONIAMagic.AMORAMDEFKONTPODZIAL for them): a
    /// card of 2037/3 split 60/40 (DefKontMPK) gets its allocation rows (AMRozKosz) again from
    /// P_DefKont_do_Rozkosz, a stale row not passed to the ledger goes, a passed one stays. The
    /// module reads the program's own tables, so the rows are those of year 2037 in them;
    /// AMParAmor and paramdod are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class Naprawa_RozKoszTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string years = "amparamor_rozk_test" + salt;
        private static readonly string parameters = "paramdod_rozk_test" + salt;

        public Naprawa_RozKoszTests()
        {
            // Only these two tables are redirected to copies; the other three stay on their real
            // names.
            TableAMParAmor.SetSource(years);
            Tableparamdod.SetSource(parameters);
            new TableAMParAmor().CreateTable();
            new Tableparamdod().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            Clear();
            TableAMParAmor year = new TableAMParAmor();
            // The turnover period 2037 runs from 1 January to 31 December 2037.
            year.Okres_obrot = 2037;
            year.Data_BO = new DateTime(2037, 1, 1);
            year.Data_BZ = new DateTime(2037, 12, 31);
            year.Insert();
            Tableparamdod ledger = new Tableparamdod();
            ledger.Program = "AMOR";
            ledger.RokS.Rok = 2037;
            ledger.Parametr = "CZY_FK";
            // CZY_FK is stored as a true logical value (type L) for program AMOR in 2037.
            ledger.Logiczny.Tak_Nie_P = true;
            ledger.Typ = "L";
            ledger.Insert();
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2037;
            card.Miesiac = 3;
            card.KRST = 491;
            card.NrInw = "MAG1";
            // Month amounts of 100.00 book and 90.00 tax. Split 60/40, they give 60.00/54.00 in
            // column 1 and 40.00/36.00 in column 2 of rebuilt.
            card.AmBilBiezMM = 100.00M;
            card.AmPodBiezMM = 90.00M;
            card.Insert();
            Split(1, "501-01", 60m);
            Split(2, "501-02", 40m);
            // MAG1's column-3 row has LiczFK 0 and is expected to go. MAG2's row has LiczFK 1, is
            // expected with book 77.00 and tax 0.00, and leaves MPKSKUP empty.
            Allocation(491, "MAG1", 3, 0);
            Allocation(492, "MAG2", 1, 1);
            foreach (Type type in new[] { typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne),
                typeof(ZenteNor.P_DefKont_do_Rozkosz.P_DefKont_do_Rozkosz), typeof(ZenteNor.PlusPodwojne_rekordy_NAP.PlusPodwojne_rekordy_NAP),
                typeof(ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac), typeof(ZenteNor.DajUser_NTPK_PROC.DajUser_NTPK_PROC),
                typeof(ZenteNor.PlusiCentr.PlusiCentr) })
                ClassRepository.Repository.Register(type);
            // Empties queued keys, so a key left by an earlier test does not reach these windows.
            Keyboard.KeyClear();
        }

        public void Dispose()
        {
            Clear();
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
        }

        private static void Clear()
        {
            // The tables are created first so that the DELETE has something to run against.
            new TableAMNKaSTra().CreateTable();
            new TableDefKontMPK().CreateTable();
            new TableAMRozKosz().CreateTable();
            foreach (string[] table in new[] { new[] { new TableAMNKaSTra().GetDatabase(), new TableAMNKaSTra().GetName() },
                new[] { new TableDefKontMPK().GetDatabase(), new TableDefKontMPK().GetName() }, new[] { new TableAMRozKosz().GetDatabase(), new TableAMRozKosz().GetName() } })
            {
                // Only rows of year 2037 are deleted, because these are the program's real tables;
                // the year is passed as a parameter.
                DataEngine delete = new DataEngine(table[0], "DELETE FROM " + DataEngine.MakeSafeName(table[1]) + " WHERE Rok = @Rok");
                delete.AddKnown("Rok", 2037);
                delete.Execute();
            }
        }

        private static void Split(int column, string mpk, decimal share)
        {
            TableDefKontMPK split = new TableDefKontMPK();
            split.Rok.Rok = 2037;
            split.Mies.Miesiac = 3;
            split.KRST.KRST = 491;
            split.NrInw.S_Indeks = "MAG1";
            split.NrKol.Numer = column;
            split.MPKSKUP = mpk;
            split.UdzialProcent = share;
            split.Insert();
        }

        private static void Allocation(int krst, string number, int column, int passed)
        {
            TableAMRozKosz row = new TableAMRozKosz();
            row.Rok.Rok = 2037;
            row.Miesiac.Miesiac = 3;
            row.KRST.KRST = krst;
            row.NrInw.S_Indeks = number;
            row.NrKol.Numer = column;
            row.AmBil.S_Kwota = 77.00M;
            row.LiczFK = passed;
            row.Insert();
        }

        /// <summary>The allocation rows of 2037/3 as "KRST number column book tax MPK".</summary>
        private static List<string> Rows()
        {
            DataEngine rows = new DataEngine(new TableAMRozKosz().GetDatabase(), "SELECT KRST, NrInw, NrKol, AmBil, AmPod, MPKSKUP FROM " + DataEngine.MakeSafeName(new TableAMRozKosz().GetName()) + " WHERE Rok = 2037 AND Miesiac = 3 ORDER BY KRST, NrKol");
            rows.InitSource();
            List<string> shown = new List<string>();
            // Reads rows until HasRow is false, so an empty result gives an empty list.
            for (int i = 0; rows.HasRow(i); i++)
            {
                System.Data.DataRowView row = rows.ReadRow(i);
                // The outer Trim drops the trailing space left when MPKSKUP is empty, as in "492
                // MAG2 1 77.00 0.00".
                shown.Add((row["KRST"] + " " + Convert.ToString(row["NrInw"]).Trim() + " " + row["NrKol"] + " "
                    + Convert.ToDecimal(row["AmBil"]).ToString("0.00") + " " + Convert.ToDecimal(row["AmPod"]).ToString("0.00") + " " + Convert.ToString(row["MPKSKUP"]).Trim()).Trim());
            }
            return shown;
        }

        /// <summary>
        /// Runs the action while a timer closes each window of the month's repair that is still open a
        /// second later (started with its year and month, it shows no field and ends by itself); the
        /// number of windows it had to close.
        /// </summary>
        private static int ClosingTheWindows(Action action)
        {
            // A window is closed only on the second tick that finds it, so it has been open for at
            // least a second. A window that ends by itself sooner is never counted.
            HashSet<Form> seen = new HashSet<Form>();
            int closed = 0;
            Timer timer = new Timer { Interval = 1000 };
            timer.Tick += delegate
            {
                foreach (ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac window in Application.OpenForms.OfType<ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac>()
                    .Where(f => f.Visible).ToList())
                {
                    if (!seen.Add(window))
                    {
                        closed++;
                        // Close is posted through BeginInvoke instead of being called inside the
                        // loop over the open forms.
                        window.BeginInvoke(new Action(delegate { window.Close(); }));
                    }
                }
            };
            timer.Start();
            action();
            // Disposed after the action returns, so no further tick can close or count anything.
            timer.Dispose();
            return closed;
        }

        /// <summary>
        /// The amounts are formatted with ToString("0.00"), as Rows formats them, so both sides use
        /// the same decimal separator in any culture.
        /// </summary>
        private static readonly string[] rebuilt = { "491 MAG1 1 " + 60m.ToString("0.00") + " " + 54m.ToString("0.00") + " 501-01",
            "491 MAG1 2 " + 40m.ToString("0.00") + " " + 36m.ToString("0.00") + " 501-02", "492 MAG2 1 " + 77m.ToString("0.00") + " " + 0m.ToString("0.00") };

        [Fact]
        public void TheMonthsAllocationIsMadeAgainFromTheSplits()
        {
            ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac procedure = ZenteNor.Naprawa_RozKosz_za_miesiac.Naprawa_RozKosz_za_miesiac.Provide(null);
            // No window had to be closed, and vWynik reads "OK".
            Assert.Equal(0, ClosingTheWindows(() => procedure.Run(2037, 3)));
            Assert.Equal("OK", procedure.vWynik.Trim());
            Assert.Equal(rebuilt, Rows());
        }

        [Fact]
        public void ThePeriodsWithSplitsAreRepaired()
        {
            ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Naprawa_RozKosz_MelvoniaMagic_dll procedure = ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Naprawa_RozKosz_MelvoniaMagic_dll.Provide(null);
            Assert.Equal(0, ClosingTheWindows(() => procedure.Run()));
            // TaskPetla_po_RokMc is set by the time the repair has run.
            Assert.NotNull(procedure.TaskPetla_po_RokMc);
            // Only MAG1's two rebuilt rows are expected after this repair; MAG2's row is not among
            // them.
            Assert.Equal(rebuilt.Take(2), Rows());
        }
    }
}
