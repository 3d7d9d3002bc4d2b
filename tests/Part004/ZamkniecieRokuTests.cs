/*
 * Covers two parts of the year close against private copies of AMParAmor, paramdod, AMRozKosz and
 * the report table. The first test seeds year 2024 at month 12 and runs ZamkniecieRoku. A timer
 * reads the dates and name that DodatkoweParam proposes, then presses Esc through the key buffer,
 * and the test checks that the close was refused and the year row is unchanged. The second test
 * seeds three months of cost distribution records, runs Rozkosz for each month under a fresh
 * Zamykanie, and reads its error flag and the report rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.ZamkniecieRoku;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The year close: it proposes the new year a year on from the current one (DodatkoweParam),
    /// and Esc there leaves the year as it was; SprParAmor's task Rozkosz finds a month whose cost
    /// distribution record was not passed to the ledger in full (no ledger document, or other amounts), and reports it. AMParAmor, paramdod and AMRozKosz are
    /// copies of their own (SetSource).
    /// </summary>
    public class ZamkniecieRokuTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parameters = "amparamor_zroku_test" + salt;
        private static readonly string switches = "paramdod_zroku_test" + salt;
        private static readonly string records = "amrozkosz_zroku_test" + salt;
        /// <summary>
        /// The report table collects the errors Rozkosz writes, which the second test counts.
        /// </summary>
        private static readonly string report = "raport_zroku_test" + salt;

        public ZamkniecieRokuTests()
        {
            TableAMParAmor.SetSource(parameters);
            Tableparamdod.SetSource(switches);
            TableAMRozKosz.SetSource(records);
            TableRaport.SetSource(report);
            new TableRaport().CreateTable();
            new DataEngine(new TableRaport().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(report)).Execute();
            new TableAMParAmor().CreateTable();
            new Tableparamdod().CreateTable();
            new TableAMRozKosz().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(switches)).Execute();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            // EventMap is initialised before any window runs, since the year close's windows are
            // driven by events.
            ZenteNor.Const.EventMap.Initialize();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
            TableAMRozKosz.ResetSource();
            TableRaport.ResetSource();
        }

        [Fact]
        public void TheNewYearIsProposedAYearOnAndEscLeavesTheYear()
        {
            // Year 2024 is at its last month, with the opening balance on 1 January and the
            // closing one on 1 December, so the close proposes 2025.
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2024;
            year.ROK = 2024;
            year.MIES = 12;
            year.Data_BO = new DateTime(2024, 1, 1);
            year.Data_BZ = new DateTime(2024, 12, 1);
            year.Nazwa = "ROK 2024";
            year.Insert();
            string proposed = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Past the limit every window left open is closed, so the run ends (and the test fails).
                if (++ticks > 50)
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray()) open.Close();
                    return;
                }
                DodatkoweParam form = Application.OpenForms.OfType<DodatkoweParam>().FirstOrDefault(f => f.Visible);
                // The form is read only once, and only after it is visible and its execution
                // control is active, so its fields already hold the proposal.
                if (proposed != null || form == null || !form.executionControl.IsActive) return;
                proposed = form.v_BO_mc + "." + form.v_BO_rok + "-" + form.v_BZ_mc + "." + form.v_BZ_rok + " " + form.v_Nazwa.Trim();
                // Esc is put into the key buffer and ProcessKeys is run on the form's thread, the
                // way a real key press reaches the form.
                form.BeginInvoke(new Action(() => { Keyboard.KeyPress(Keys.Escape); form.ProcessKeys(false); }));
            };
            timer.Start();
            ZenteNor.ZamkniecieRoku.ZamkniecieRoku closing = ZenteNor.ZamkniecieRoku.ZamkniecieRoku.Provide();
            closing.Run();
            timer.Dispose();
            // The proposal is month 1 of 2025 to month 12 of 2025, one year on from the 2024 row,
            // with the name kept as it was.
            Assert.Equal("1.2025-12.2025 ROK 2024", proposed);
            // After Esc the close is refused (v_zamykac false) and the parameter row keeps 2024
            // and month 12.
            Assert.False(closing.v_zamykac);
            DataEngine rows = new DataEngine(new TableAMParAmor().GetDatabase(), "SELECT ROK, MIES FROM " + DataEngine.MakeSafeName(parameters));
            rows.InitSource();
            Assert.Equal("2024 12", rows.ReadRow(0)["ROK"] + " " + rows.ReadRow(0)["MIES"]);
        }

        /// <summary>
        /// Every record has a cost of 100 (AmPod); the amount passed to the ledger (FKAmPod) and
        /// the ledger document number vary.
        /// </summary>
        private static void Record(int month, int krst, string document, decimal passed)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = month;
            record.KRST.KRST = krst;
            record.NrInw.S_Indeks = "A" + krst;
            record.NrDowFK.Nr_dokumentu_1 = document;
            record.AmPod.S_Kwota = 100m;
            record.FKAmPod.S_Kwota = passed;
            record.Insert();
        }

        private static bool NotPassed(int month)
        {
            // Each call builds its own Zamykanie, so the error flag it returns comes from this
            // month's check alone.
            Zamykanie closing = Zamykanie.Provide(new ZenteNor.ZamkniecieRoku.ZamkniecieRoku());
            // The check is disposed after Rozkosz runs, before the flag is read.
            using (SprParAmor check = SprParAmor.Provide(closing))
            {
                check.v_data = new DateTime(2024, month, 1);
                Rozkosz.Provide(check).Run();
            }
            return closing.v_sa_bledy_rozkosz;
        }

        [Fact]
        public void AMonthWithARecordNotPassedToTheLedgerInFullIsAnError()
        {
            // In March the record was passed in full with document PK/1; in April there is no
            // document and nothing passed; in May PK/2 passed 60 of 100.
            Record(3, 101, "PK/1", 100m);
            Record(4, 101, "", 0m);
            Record(5, 101, "PK/2", 60m);
            Assert.False(NotPassed(3));
            Assert.True(NotPassed(4));
            Assert.True(NotPassed(5));
            DataEngine rows = new DataEngine(new TableRaport().GetDatabase(), "SELECT NrBledu, SOpis FROM " + DataEngine.MakeSafeName(report));
            rows.InitSource();
            // Two report rows, one for each failing month (April and May), each with error number
            // 2.
            Assert.Equal(2, rows.RowCount());
            Assert.Equal("2 Nie przekazany koszty do FK", rows.ReadRow(0)["NrBledu"] + " " + rows.ReadRow(0)["SOpis"].ToString().Trim());
        }
    }
}
