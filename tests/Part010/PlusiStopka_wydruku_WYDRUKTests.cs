/*
 * Builds a footer fixture and checks the printed footer line. The constructor fills a salted
 * paramdod copy with the program's version row and puts one firm name in the installation table.
 * It then sets the program and its culture and registers the two procedures. The test asks the
 * repository for the footer and runs it at width 100.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part010
{
    /// <summary>
    /// The footer line of a printout, reached as the report procedures reach it: the end marker, then
    /// the installation (MagicAdmParam), the program and its version (paramdod) at the right edge, in the
    /// program's Polish culture.
    /// </summary>
    public class PlusiStopka_wydruku_WYDRUKTests : IDisposable
    {
        /// <summary>
        /// The suffix is a hash of the base directory that starts at 17, and each character makes
        /// it h*31+c with wrap-around. For "ab" that gives 17*31+97=624, then 624*31+98=19442. The
        /// mask keeps the low 24 bits, so the suffix is never negative.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parameters = "paramdod_stopka_test" + salt;

        public PlusiStopka_wydruku_WYDRUKTests()
        {
            // The source is set before the table object is created, so that object and the insert
            // work on the salted copy. Dispose restores the default source.
            Tableparamdod.SetSource(parameters);
            Tableparamdod version = new Tableparamdod();
            version.CreateTable();
            new DataEngine(version.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            version.Program = "ZENTENOR";
            version.Parametr = "WERSJA";
            version.Numeryczny.S_Kwota = 2.5m;
            version.Insert();
            ViewMagicAdmParam installation = new ViewMagicAdmParam();
            installation.CreateTable();
            new DataEngine("FKSQL", "DELETE FROM MagicAdmParam").Execute();
            new DataEngine("FKSQL", "INSERT INTO MagicAdmParam (Firma1, Firma2, Firma3, Miasto, Poczta, Ulica, KTemp, System, Infra) VALUES ('', '', '', '', '', '', '', '', 'FIRMA TESTOWA')").Execute();
            InitData.ConfigPut("PROGRAM = ZENTENOR", false);
            // The culture set here is why the version 2.5 is expected to appear as "2,5" in the
            // footer.
            ZenteNor.App.GlobalInit.ConfigureCulture();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiStopka_wydruku_WYDRUK.PlusiStopka_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
        }

        public void Dispose()
        {
            Tableparamdod.ResetSource();
        }

        [Fact]
        public void FooterEndsWithTheInstallationProgramAndVersionAtThePageWidth()
        {
            IPlusStopka_wydruku_ZENREREX footer = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(null);
            footer.Run(100, "");
            // TrimEnd drops the padding, and the length check then shows the text reaches exactly
            // the width passed to Run.
            string line = footer.RET_Linia_1.TrimEnd();
            Assert.StartsWith("   *** Koniec wydruku ***", line);
            Assert.EndsWith("FIRMA TESTOWA  ZENTENOR wer. 2,5     .Net SQL", line);
            Assert.Equal(100, line.Length);
        }
    }
}
