/*
 * Starts the KASTRA print through the class repository, with the depreciation parameters held in a
 * private copy of AMParAmor (year 2024, month 5) and an empty copy of the column definitions. The
 * constructor registers every procedure the print reaches by contract before Run. The test's timer
 * waits for the visible selection window to fill its year and reads the month number, month name
 * and year it shows. It then changes the year and closes the window without OK, and it checks that
 * the program's P_rok and P_mc still hold the values from the parameter row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Wydruk_KASTRA, reached through the repository by its contract as the card browsers start it,
    /// opens its selection window Online for the year in use, as at the end of that year's
    /// depreciation month (AMParAmor's ROK, MIES); leaving the window without OK hands nothing
    /// back. AMParAmor is a copy of its own (SetSource).
    /// </summary>
    public class Wydruk_KASTRATests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory keeps table names apart between runs from different
        /// directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string years = "amparamor_kastra_test" + salt;
        private static readonly string definitions = "defprzegl_kastra_online_test" + salt;

        public Wydruk_KASTRATests()
        {
            TableAMParAmor.SetSource(years);
            new TableAMParAmor().CreateTable();
            // The copy is emptied right after it is created, so the seeded row is the only year
            // the selection can read.
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2024;
            year.ROK = 2024;
            year.MIES = 5;
            year.Insert();
            // Without these registrations the repository cannot provide the procedures the print
            // calls, and Wydruk_KASTRA must be registered for Provide<IWydruk_KASTRA> below to
            // find it.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
            ClassRepository.Repository.Register(typeof(BribeVan_KASTRA.Wydruk_KASTRA));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_Opcje_AutoOper_AktywPROC.PlusCzy_Opcje_AutoOper_AktywPROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB));
            // No column definitions: the frame stays the fixed one.
            TableDefPrzegl.SetSource(definitions);
            new TableDefPrzegl().CreateTable();
            new DataEngine(new TableDefPrzegl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(definitions)).Execute();
            // Keys left in the shared buffer by another test would otherwise reach the window.
            Keyboard.KeyClear();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMParAmor.ResetSource();
            TableDefPrzegl.ResetSource();
        }

        [Fact]
        public void TheSelectionOpensAtTheYearsDepreciationMonth()
        {
            string shown = null;
            int ticks = 0;
            bool timedOut = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                BribeVan_KASTRA.Online window = Application.OpenForms.OfType<BribeVan_KASTRA.Online>().FirstOrDefault(f => f.Visible);
                // The handler waits for a visible window whose year is already filled (Rok not 0),
                // for up to 100 ticks of 100 ms.
                if ((window == null || window.VE_Rok.Rok == 0) && ++ticks < 100) return;
                timer.Stop();
                if (window == null || window.VE_Rok.Rok == 0)
                {
                    timedOut = true;
                    // On timeout every open form is closed, so that Run returns and the test fails
                    // on timedOut instead of hanging.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                shown = window.VE_M_c_obr.Miesiac + " " + window.VE_Naz_m_ca.Nazwa_miesiaca.Trim() + " " + window.VE_Rok.Rok;
                // The year is set to 2023 just before closing without OK: if the program took the
                // window's value back, P_rok would read 2023 instead of 2024.
                window.VE_Rok.Rok = 2023;
                window.BeginInvoke(new Action(delegate { window.Close(); }));
            };
            timer.Start();
            IWydruk_KASTRA program = ClassRepository.Repository.Provide<IWydruk_KASTRA>(null);
            program.Run();
            timer.Dispose();
            Assert.False(timedOut, "the selection did not open");
            // This is month 5, the name the window gives it, and ROK 2024, all from the seeded
            // row.
            Assert.Equal("5 maj 2024", shown);
            Assert.Equal("2024 5", program.P_rok.Rok + " " + program.P_mc.Miesiac);
        }
    }
}
