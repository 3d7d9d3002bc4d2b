/*
 * Tests of the depreciation cost book with the booking order. Two tests start the procedure as the
 * main menu does, after registering every program, and drive its selection window from a WinForms
 * timer. One test feeds a single cost row to Sumy_KOP and reads the totals at five levels. The
 * Buduj_ROB tests put records, cards and a settings row in salted copies of their tables, run
 * Buduj_ROB through Selekcja and read the built work table by its name. A last test writes a
 * work-table row itself and reads it back through Browse_ROB.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The book of depreciation costs with the booking order (DrateVio) totals: Sumy_KOP adds the cost row in
    /// hand to the totals it reaches by their numbers in the procedure's task chain (procedure, Selekcja,
    /// Wydruk); where book and tax depreciation are both kept (v_PnB) and the tax amount is the greater,
    /// the non-deductible amount goes to the tax-over-balance totals, not to the non-deductible ones.
    /// </summary>
    public class DrateVio_Bravedor_ksg_kosztow_am_Tests
    {
        /// <summary>
        /// Registrations go into the repository's private static list. That list is copied before
        /// RegisterPrograms and restored in finally, so the full set of procedures doesn't stay
        /// registered for other tests.
        /// </summary>
        [Fact]
        public void TheMenuEntryOpensTheSelectionWindow()
        {
            // Every procedure of the program is registered, as Program.Main does, for this start only.
            List<Type> registered = (List<Type>)typeof(ClassRepository.Repository).GetField("registered", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<Type> before = new List<Type>(registered);
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Online shown = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Online online = Application.OpenForms.OfType<Online>().FirstOrDefault(f => f.Visible);
                // Polls every 100 ms for a visible Online window, up to 100 ticks. After that
                // shown stays null and the assertion fails.
                if (online == null && ++ticks < 100) return;
                timer.Stop();
                shown = online;
                // Terminate is deferred with BeginInvoke so the window ends after this tick
                // handler returns and Run can come back.
                if (online != null)
                    online.BeginInvoke(new Action(online.Terminate));
            };
            timer.Start();
            // As the main menu starts it: the window's value holders exist when its fields register.
            try
            {
                DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_.Provide(null).Run();
            }
            finally
            {
                timer.Dispose();
                registered.Clear();
                registered.AddRange(before);
            }

            Assert.NotNull(shown);
        }

        /// <summary>
        /// The check's refusal text is read from a status label installed as the message display,
        /// so it can be compared after Run returns.
        /// </summary>
        [Fact]
        public void OKAfterTheCheckRefusedTheBoxesLeavesTheWindowOpen()
        {
            List<Type> registered = (List<Type>)typeof(ClassRepository.Repository).GetField("registered", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<Type> before = new List<Type>(registered);
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            // The starting values are the opposite of what the assertions expect. If the click
            // never happens, every assertion fails.
            bool clicked = false, confirmed = true, open = false;
            string message = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Online online = Application.OpenForms.OfType<Online>().FirstOrDefault(f => f.Visible);
                // After 100 ticks an open window is ended whatever state it is in, so a stuck test
                // still returns from Run.
                if (++ticks > 100 && online != null)
                    online.Terminate();
                // Acts only once (clicked), and only while the window is on data row 0.
                if (online == null || clicked || online.executionControl.CurrentDataRow != 0)
                    return;
                clicked = true;
                online.BeginInvoke(new Action(delegate
                {
                    // Neither ST nor WNP ticked, then O.K. clicked as a user does: the check on
                    // leaving the WNP box holds the cursor there, and the click confirms nothing.
                    online.CheckBoxVE_ST_Tak_Nie_P.Checked = false;
                    online.CheckBoxVE_WNP_Tak_Nie_P.Checked = false;
                    // Focus moves from the WNP box to O.K., so leaving the box runs its check
                    // before the click, as it does for a user.
                    online.CheckBoxVE_WNP_Tak_Nie_P.Focus();
                    online.ButtonO_K_.Focus();
                    online.ButtonO_K_.PerformClick();
                    // Read right after the click: false means O.K. confirmed nothing and the
                    // window stayed open.
                    confirmed = online.vOK.Tak_Nie_P;
                    open = online.Visible;
                    message = status.Text;
                    // Nothing is printed whatever the click did.
                    online.vOK.Tak_Nie_P = false;
                    online.Terminate();
                }));
            };
            timer.Start();
            try
            {
                DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_.Provide(null).Run();
            }
            finally
            {
                timer.Dispose();
                registered.Clear();
                registered.AddRange(before);
            }

            Assert.Equal("Należy zaznaczyć ST lub WNP", message);
            Assert.False(confirmed);
            Assert.True(open);
        }

        /// <summary>
        /// With v_PnB set and tax (120) above book (100), the 20 non-deductible goes to the
        /// tax-over-balance total. That total reads 20 at the centre level, while the plant's
        /// non-deductible total stays 0.
        /// </summary>
        [Fact]
        public void SumyKopPutsTheNonDeductibleAmountUnderTaxOverBalance()
        {
            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            procedure.v_PnB = true;
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_Rozkosz.AmBil.S_Kwota = 100m;
                wydruk.tableROB_Rozkosz.AmPod.S_Kwota = 120m;
                wydruk.tableROB_Rozkosz.AmNKUP.S_Kwota = 20m;
                Sumy_KOP.Provide(wydruk).Run();

                // One run adds the book amount of 100 once, at each of the five levels.
                Assert.Equal(new[] { 100m, 100m, 100m, 100m, 100m }, new[] { wydruk.v_S_AmBil_Subs.S_Kwota, wydruk.v_S_AmBil_Synt.S_Kwota, wydruk.v_S_AmBil_Stan.S_Kwota, wydruk.v_S_AmBil_Zak.S_Kwota, wydruk.v_S_AmBil_Wydr.S_Kwota });
                Assert.Equal(120m, wydruk.v_S_AmPod_Wydr.S_Kwota);
                Assert.Equal(0m, wydruk.v_S_AmNKUP_Zak.S_Kwota);
                Assert.Equal(20m, wydruk.v_S_AmPB_Stan.S_Kwota);
            }
        }
    }

    /// <summary>
    /// The work table of the booking order (Buduj_ROB, as its Selekcja starts it, with the
    /// procedure's defaults): the book-over-tax difference (Kol8) of the period's AMRozKosz records
    /// of one asset in the months of the period adds up in its row, and KONTROLER's browse of the
    /// work table reads a row's cost centre. The settings row, the records, the cards and the work
    /// table are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class DrateVio_Bravedor_ksg_kosztow_am_Buduj_ROBTests : IDisposable
    {
        /// <summary>
        /// Same 24-bit hash of the output directory as the other tests, so the four table copies
        /// are kept apart between runs.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string settings = "amparamor_drate_test" + salt;
        private static readonly string records = "amrozkosz_drate_test" + salt;
        private static readonly string cards = "amnkastra_drate_test" + salt;
        private static readonly string work = "rob_rozkosz_drate_test" + salt;

        /// <summary>
        /// RegisterPrograms makes the procedures that Buduj_ROB and its chain provide available.
        /// The three source tables are pointed at salted copies, created and emptied.
        /// </summary>
        public DrateVio_Bravedor_ksg_kosztow_am_Buduj_ROBTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            TableAMParAmor.SetSource(settings);
            TableAMRozKosz.SetSource(records);
            TableAMNKaSTra.SetSource(cards);
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            new TableAMRozKosz().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            // The work table is created and emptied under its salted name, then its source is
            // reset. The tests reach it by that name through v_plik_ROB.Pelny_plik, or set the
            // source again themselves.
            TableROB_Rozkosz.SetSource(work);
            new TableROB_Rozkosz().CreateTable();
            new DataEngine(new TableROB_Rozkosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            TableROB_Rozkosz.ResetSource();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableAMRozKosz.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Each record gets a matching card of asset A1 for the same month. Both are year 2024,
        /// plant 1, centre 2 and KRST 101, so every record belongs to one asset.
        /// </summary>
        private static void Record(int month, decimal bil, decimal pod)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = month;
            record.SyZak.SY_zakladu_Z = 1;
            record.SyStan.Konto_anal_ = 2;
            record.KRST.KRST = 101;
            record.NrInw.S_Indeks = "A1";
            record.MPKSKUP = "401-01";
            record.AmBil.S_Kwota = bil;
            record.AmPod.S_Kwota = pod;
            record.Insert();
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = 101;
            card.NrInw = "A1";
            card.Nazwa = "Obiekt A1";
            card.Insert();
        }

        [Fact]
        public void TheBookOverTaxDifferencesOfTheMonthsAddUpInTheAssetsRow()
        {
            // Book minus tax: (30 − 10) + (12.5 − 2.5) = 30 for Kol8, and book 30 + 12.5 = 42.5
            // for AmBil. The work table holds a single row because both months are the same asset.
            Record(1, 30m, 10m);
            Record(2, 12.5m, 2.5m);

            // The settings row holds year 2024 and month 2, the records' year and last month.
            TableAMParAmor year = new TableAMParAmor();
            year.ROK = 2024;
            year.MIES = 2;
            year.Insert();
            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            // TaskInitialize is private and is called by reflection so the procedure holds its
            // defaults before Selekcja starts Buduj_ROB.
            typeof(DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_).GetMethod("TaskInitialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(procedure, null);
            procedure.v_plik_ROB.Pelny_plik = work;
            Buduj_ROB.Provide(Selekcja.Provide(procedure)).Run();

            DataEngine rows = new DataEngine(new TableROB_Rozkosz().GetDatabase(), "SELECT AmBil, Kol8 FROM " + DataEngine.MakeSafeName(work));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(42.5m, Convert.ToDecimal(rows.ReadRow(0)["AmBil"]));
            Assert.Equal(30m, Convert.ToDecimal(rows.ReadRow(0)["Kol8"]));
        }

        [Fact]
        public void AnAssetWhoseTaxEqualsBookInTheLastMonthIsLeftOutWithoutThatOption()
        {
            Record(1, 30m, 10m);
            // January differs (30 against 10), but February is equal at 10 and 10. With the option
            // below cleared, the asset is left out entirely and the work table stays empty.
            Record(2, 10m, 10m);

            TableAMParAmor year = new TableAMParAmor();
            year.ROK = 2024;
            year.MIES = 2;
            year.Insert();
            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            typeof(DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_).GetMethod("TaskInitialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(procedure, null);
            procedure.v_plik_ROB.Pelny_plik = work;
            // "Z odp.podatk.=bilans." unticked: in February the asset's tax and book are equal.
            procedure.v_PodBil_u_m = false;
            Buduj_ROB.Provide(Selekcja.Provide(procedure)).Run();

            DataEngine rows = new DataEngine(new TableROB_Rozkosz().GetDatabase(), "SELECT AmBil FROM " + DataEngine.MakeSafeName(work));
            rows.InitSource();
            Assert.Equal(0, rows.RowCount());
        }

        [Fact]
        public void TheWorkFilesBrowseReadsTheCostCentreOfARow()
        {
            // KONTROLER's browse of the work file Buduj_ROB built selects the cost-centre key under
            // its column name MPK1Klucz, the name ReadMPKKlucz reads.
            TableROB_Rozkosz.SetSource(work);
            // The row is written under the work source and the source is reset in finally. The
            // browse below finds the table by its name through v_plik_ROB.
            try
            {
                TableROB_Rozkosz row = new TableROB_Rozkosz();
                row.KRST.KRST = 491;
                row.NrInw.S_Indeks = "A1";
                row.MPKKlucz = "501-01";
                row.Insert();
            }
            finally
            {
                TableROB_Rozkosz.ResetSource();
            }

            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            procedure.v_plik_ROB.Pelny_plik = work;
            using (Browse_ROB browse = Browse_ROB.Provide(Buduj_ROB.Provide(Selekcja.Provide(procedure))))
            {
                browse.executionControl = new ExecutionControl('M', false, true, true, false);
                try
                {
                    // InitDatabase is private and is called by reflection to open the work table
                    // the way the browse's run would. RowLoadData(0) true means row 0 was read.
                    typeof(Browse_ROB).GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browse, null);
                    Assert.True(browse.RowLoadData(0));
                    Assert.Equal("501-01", browse.tableROB_Rozkosz.MPKKlucz.Trim());
                }
                finally
                {
                    // Reset whatever the outcome, so the work copy isn't left as the table's
                    // source for later tests.
                    TableROB_Rozkosz.ResetSource();
                }
            }
        }
    }
}
