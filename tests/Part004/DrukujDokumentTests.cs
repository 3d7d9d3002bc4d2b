using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The printed document of an operation (DrukujDokument, as the document lists start it with
    /// the year, group and number): a change of depreciation (ODPISY) prints the document's
    /// parameters beside the INFODOK ones, each flag of the book side and of the tax side from its
    /// own field. The operations are a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class DrukujDokumentTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string operations = "amdokoper_drukujdok_test" + salt;

        public DrukujDokumentTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            TableAMDokOper.SetSource(operations);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operations)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        /// <summary>The text of the printout the document shows, closed as the user closes it.</summary>
        private static string Print(int nr)
        {
            string shown = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Controls.OfType<TextBox>().Any());
                if (window == null && ++ticks < 150) return;
                timer.Stop();
                if (window == null) return;
                shown = string.Join("", window.Controls.OfType<TextBox>().Select(view => view.Text));
                window.Close();
            };
            timer.Start();
            try
            {
                DrukujDokument.DrukujDokument.Provide(null).Run(2024, "ODP", nr);
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheTaxSideFlagOfTheDocumentIsPrintedFromItsOwnField(bool wnp)
        {
            TableAMDokOper document = new TableAMDokOper();
            document.RokS = 2024;
            document.Rok = 2024;
            document.Mies = 5;
            document.GrpNum = "ODP";
            document.NR_dokumentu = 7;
            document.SyOper = "ODPISY";
            document.KRST = 491;
            document.NrInw = "A1";
            document.WskWNP = wnp;
            // Only the tax side's after-month flag is set: the document's four flags print
            // before INFODOK's four (none for this document).
            document.OdpisBpcPod = true;
            document.Insert();

            string shown = Print(7);

            Assert.NotNull(shown);
            Assert.Contains("Nie Nie Nie Tak Nie Nie Nie Nie", shown);
        }

        [Fact]
        public void TheDocumentsBookCorrectionIsPrintedBeforeItsTaxCorrection()
        {
            TableAMDokOper document = new TableAMDokOper();
            document.RokS = 2024;
            document.Rok = 2024;
            document.Mies = 5;
            document.GrpNum = "ODP";
            document.NR_dokumentu = 8;
            document.SyOper = "ODPISY";
            document.KRST = 491;
            document.NrInw = "A1";
            // Book then tax, as the INFODOK pair beside them and the WNP layout print them.
            document.AmBilKor = 11m;
            document.AmPodKor = 22m;
            document.Insert();

            string shown = Print(8);

            Assert.NotNull(shown);
            Assert.Matches(@"\b11\D00\s+22\D00\b", shown);
        }
    }
}
