using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.P_PrzekazanieWycofanie_MILARO;
using Dialog = ZenteNor.P_PrzekazanieWycofanie_MILARO.P_PrzekazanieWycofanie_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// P_PrzekazanieWycofanie_MILARO's Ustal_SyDoki (run when the dialog starts and when the kind
    /// of operation is left): on hand-over the range of document symbols becomes the first and the
    /// last symbol of the year's document kinds (AMSlDok, on its own copy through SetSource) of the
    /// chosen kind of operation, or of all kinds for "Wszystkie"; the kind typed in full is kept
    /// by its first letter.
    /// </summary>
    public class P_PrzekazanieWycofanie_MILAROTests : IDisposable
    {
        private static readonly string source = "amsldok_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);
        private static readonly string plants = "amszakl_przekwyc"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public P_PrzekazanieWycofanie_MILAROTests()
        {
            TableAMSlDok.SetSource(source);
            TableAMSlDok table = new TableAMSlDok();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            TableAMSZakl.SetSource(plants);
            TableAMSZakl plant = new TableAMSZakl();
            plant.CreateTable();
            new DataEngine(plant.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plants)).Execute();
        }

        public void Dispose()
        {
            TableAMSlDok.ResetSource();
            TableAMSZakl.ResetSource();
        }

        private static void Kind(int year, string symbol, string operation)
        {
            TableAMSlDok row = new TableAMSlDok();
            row.Rok = year;
            row.SyDok = symbol;
            row.RoOper = operation;
            row.Write();
        }

        /// <summary>
        /// The counter window of a write-off transfer (Blokada_Dokum_Kastra) ends its task while it
        /// starts when no document of the month matches, and closes by itself, also over a window that
        /// the window manager holds active (its Close() was dropped then and the window stayed open).
        /// </summary>
        [Fact]
        public void TheCounterWindowClosesByItselfWhenNoDocumentMatches()
        {
            bool stayed = false;
            using (Dialog dialog = new Dialog())
            using (Form under = new Form())
            {
                dialog.PAR_PrzekazWycof = "Z";
                Timer guard = new Timer { Interval = 10000 };
                guard.Tick += delegate
                {
                    guard.Stop();
                    stayed = true;
                    foreach (Form window in Application.OpenForms.OfType<Blokada_Dokum_Kastra>().ToList())
                    {
                        window.DialogResult = DialogResult.Cancel;
                        window.Hide();
                    }
                };
                under.Shown += delegate
                {
                    WindowManager.Activate(under);
                    guard.Start();
                    Blokada_Dokum_Kastra.Provide(dialog).Run();
                    guard.Stop();
                    under.Close();
                };
                try
                {
                    under.ShowDialog();
                }
                finally
                {
                    WindowManager.Forget();
                    guard.Dispose();
                }
            }
            Assert.False(stayed, "the counter window stayed open");
        }

        [Fact]
        public void TheSymbolRangeFollowsTheKindOfOperation()
        {
            Kind(2025, "AAA", "P");
            Kind(2025, "BBB", "R");
            Kind(2025, "CCC", "R");
            Kind(2025, "DDD", "P");
            Kind(2024, "ZZZ", "R");

            using (Dialog dialog = new Dialog())
            {
                dialog.PAR_PrzekazWycof = "P";
                dialog.v0_rok.Rok = 2025;
                dialog.v_RodzOper = "Rozchodowe";
                Assert.Equal("R", dialog.v_RodzOper);

                Ustal_SyDoki.Provide(dialog).Run();
                Assert.Equal("BBB", dialog.v_SyDok_od.SY_dokumentu_Z);
                Assert.Equal("CCC", dialog.v_SyDok_do.SY_dokumentu_Z);
                Assert.Equal("CCC", dialog.vs_MAX_SyDok.SY_dokumentu_Z);

                dialog.v_RodzOper = "W";
                Ustal_SyDoki.Provide(dialog).Run();
                Assert.Equal("AAA", dialog.v_SyDok_od.SY_dokumentu_Z);
                Assert.Equal("DDD", dialog.v_SyDok_do.SY_dokumentu_Z);
            }
        }

        /// <summary>
        /// Wycofanie dokumentów z kartotek, "Z niżej wybranego", plant 002 to 002: the plant typed
        /// first is looked up in the year's plants as it changes, so leaving the range of that one
        /// plant goes on to the cost centres; a plant the year lacks is still refused there ("Brak
        /// podanego zakładu w słowniku"). The dialog's data sources and handlers as Run sets them.
        /// </summary>
        [Fact]
        public void ARangeOfOnePlantLooksUpThePlantTyped()
        {
            TableAMSZakl plant = new TableAMSZakl();
            plant.Rok = 2025;
            plant.SyZak = 2;
            plant.NaZak = "Zakład 2";
            plant.Insert();

            using (Dialog dialog = new Dialog())
            {
                dialog.executionControl = new ExecutionControl('M', true, true, true, true);
                foreach (string step in new[] { "InitDatabase", "RegisterUpdateHandlers" })
                    typeof(Dialog).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
                dialog.v_wszystkiezakres = "Z";
                dialog.v0_rok.Rok = 2025;
                dialog.v_SyZak_od.SY_zakladu_Z = 2;
                dialog.v_SyZak_do.SY_zakladu_Z = 2;
                int past = dialog.Editv_SyZak_do_SY_zakladu_Z.TabIndex + 1;

                Assert.True(dialog.v_jest_Z_A_K_L_A_D);
                Assert.Equal("Zakład 2", dialog.tableAMSZaklLink29.NaZak.TrimEnd());
                Assert.True(dialog.PerformGUI(past, true, false));

                dialog.v_SyZak_od.SY_zakladu_Z = 3;
                dialog.v_SyZak_do.SY_zakladu_Z = 3;
                Assert.False(dialog.v_jest_Z_A_K_L_A_D);
                Assert.False(dialog.PerformGUI(past, true, false));
            }
        }
    }
}
