/*
 * Opens the FK account choice with cost centres switched on and the FK chart missing, and checks
 * the list and the result of Esc. The constructor gives AMParAmor and paramdod private copies,
 * drops XTPKOpis on the FKSQL connection, and registers the two procedures the choice needs. The
 * timer finds the list window by its caption, counts its ListView items and closes the window. The
 * test then checks that the account passed into Run comes back as RET_Konto.
 */
using System;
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
    /// Konta FK (XTPKOpis_wybor_konta), where the parameters keep cost centres (A_ROZKOSZ), shows the FK
    /// chart's accounts through the outside module's WczytajKonto. On a database where the FK system
    /// has not made its chart (no XTPKOpis) the list shows no accounts, and Esc gives back the account
    /// the procedure sent. AMParAmor and paramdod are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class XTPKOpis_wybor_kontaTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory keeps table names apart between runs from different
        /// directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string years = "amparamor_konta_test" + salt;
        private static readonly string parameters = "paramdod_konta_test" + salt;

        public XTPKOpis_wybor_kontaTests()
        {
            TableAMParAmor.SetSource(years);
            Tableparamdod.SetSource(parameters);
            new TableAMParAmor().CreateTable();
            new Tableparamdod().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            // XTPKOpis is dropped only if INFORMATION_SCHEMA shows it exists, so the run starts
            // without the chart on every database.
            new DataEngine("FKSQL", "IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'XTPKOpis') DROP TABLE [XTPKOpis]").Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_));
            Keyboard.KeyClear();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
        }

        [Fact]
        public void WithoutTheChartTheListIsEmptyAndEscGivesTheAccountBack()
        {
            // A logical (type L) parameter A_ROZKOSZ set to true for program ZENTENOR, with RokS
            // 0, switches cost centres on.
            Tableparamdod parameter = new Tableparamdod();
            parameter.Program = "ZENTENOR";
            parameter.RokS.Rok = 0;
            parameter.Parametr = "A_ROZKOSZ";
            parameter.Typ = "L";
            parameter.Logiczny.Tak_Nie_P = true;
            parameter.Insert();
            int shown = -1, ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Wybór konta ksiegowego");
                // The handler waits up to 100 ticks of 100 ms for the window; if it never appears,
                // shown stays -1 and the first assertion fails.
                if (list == null && ++ticks < 100) return;
                timer.Stop();
                if (list == null) return;
                shown = list.Controls.OfType<ListView>().Single().Items.Count;
                // The close is queued with BeginInvoke so it runs after the tick handler returns,
                // on the window's own loop.
                list.BeginInvoke(new Action(delegate { list.Close(); }));
            };
            timer.Start();
            ZenteNor.XTPKOpis_wybor_konta.XTPKOpis_wybor_konta procedure = ZenteNor.XTPKOpis_wybor_konta.XTPKOpis_wybor_konta.Provide(null);
            // The account "201-01" goes in, and closing the list without a choice must hand that
            // same account back.
            procedure.Run(null, "201-01");
            timer.Dispose();

            Assert.Equal(0, shown);
            Assert.Equal("201-01", procedure.RET_Konto.Trim());
        }
    }
}
