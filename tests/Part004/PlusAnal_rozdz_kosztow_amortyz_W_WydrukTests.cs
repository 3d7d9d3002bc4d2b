using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The analytic cost allocation printed to a file with the procedure's defaults (its window
    /// sets no more than the period and ranges): the period's assets print a line each, with
    /// their name, under their account, then the account's subtotal and the total; the lines stand
    /// under the page top's columns, inside its frame; with the page length the print settings
    /// propose to the procedure, which has none, the assets share a page. The settings row, the records
    /// and the cards are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnal_rozdz_kosztow_amortyz_W_WydrukTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string settings = "amparamor_rozdzw_test" + salt;
        private static readonly string records = "amrozkosz_rozdzw_test" + salt;
        private static readonly string cards = "amnkastra_rozdzw_test" + salt;

        public PlusAnal_rozdz_kosztow_amortyz_W_WydrukTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            ZenteNor.App.GlobalInit.ConfigureCulture();
            Keyboard.KeyClear();
            TableAMParAmor.SetSource(settings);
            TableAMRozKosz.SetSource(records);
            TableAMNKaSTra.SetSource(cards);
            new TableAMParAmor().CreateTable();
            new TableAMRozKosz().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableAMRozKosz.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        private static void Record(int krst, string number, decimal bil)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 2;
            record.SyZak.SY_zakladu_Z = 1;
            record.SyStan.Konto_anal_ = 2;
            record.KRST.KRST = krst;
            record.NrInw.S_Indeks = number;
            record.MPKSKUP = "401";
            record.AmBil.S_Kwota = bil;
            record.AmPod.S_Kwota = bil;
            record.Insert();
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 2;
            card.KRST = krst;
            card.NrInw = number;
            card.Nazwa = "Obiekt " + number;
            card.Insert();
        }

        /// <summary>The settings row: the year 2024, month 2.</summary>
        private static void Year()
        {
            TableAMParAmor year = new TableAMParAmor();
            year.ROK = 2024;
            year.MIES = 2;
            year.Insert();
        }

        /// <summary>
        /// Prints the settings row's month with the procedure's defaults to a file. With
        /// askPageLength the page length is the one the print settings propose (O.K. on them),
        /// handed the procedure's own, as its Run does.
        /// </summary>
        private static string[] Print(bool askPageLength)
        {
            string file = Path.Combine(Path.GetTempPath(), "rozdzw_" + salt + ".txt");
            File.Delete(file);

            PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W procedure = new PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W(null);
            typeof(PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W).GetMethod("TaskInitialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(procedure, null);
            procedure.P_szerokosc_wydruku = 158;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            if (askPageLength)
            {
                procedure.P_DL_strony.DL_strony_wydruku = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Form settings = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Parametry wydruku");
                    if (settings != null)
                        settings.BeginInvoke((MethodInvoker)((Button)settings.AcceptButton).PerformClick);
                };
                timer.Start();
                IiPobr_PAR_Wydr_WYDRUK dialog = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(procedure);
                dialog.Run("", "", procedure.P_DL_strony.DL_strony_wydruku, "", "", 158, false);
                timer.Dispose();
                procedure.P_DL_strony.DL_strony_wydruku = dialog.RET_dlugosc_strony.DL_strony_wydruku;
            }
            procedure.P_plik_LOS.Pelny_plik = file;
            procedure.v_dl_nagl_PELNEGO = 9;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.v_NR_Strony_wydruku = 1;
            Selekcja.Provide(procedure).Run();
            return File.ReadAllLines(file);
        }

        [Fact]
        public void TheAssetsPrintUnderTheirAccountWithItsSubtotal()
        {
            Year();
            Record(101, "A1", 30m);
            Record(102, "A2", 12.5m);

            string[] lines = Print(false).Where(l => l.Trim().Length > 0).ToArray();
            int first = Array.FindIndex(lines, l => l.Contains(" 101 ") && l.Contains("30,00"));
            Assert.True(first > 0);
            Assert.Contains("Obiekt A1", lines[first]);
            Assert.Contains(" 102 ", lines[first + 1]);
            Assert.Contains("Obiekt A2", lines[first + 1]);
            Assert.Contains("12,50", lines[first + 1]);
            Assert.Contains("Razem konto SKUP 401", lines[first + 2]);
            Assert.Contains("42,50", lines[first + 3]);
        }

        [Fact]
        public void TheAssetLinesStandUnderThePageTopsColumnsInsideTheFrame()
        {
            Year();
            Record(101, "A1", 30m);

            string[] lines = Print(false);
            string head = lines.First(l => l.StartsWith("|L.p.|"));
            int[] bars = Enumerable.Range(0, head.Length).Where(i => head[i] == '|').ToArray();
            string line = lines.First(l => l.Contains("Obiekt A1"));
            // "Amortyzacja Bilansowa" ends before the sixth bar, "Konto MPK" and "N a z w a" are the last two columns.
            Assert.Equal(bars[5], line.IndexOf("30,00") + 5);
            Assert.InRange(line.IndexOf("401"), bars[7] + 1, bars[8] - 3);
            Assert.InRange(line.IndexOf("Obiekt A1"), bars[8] + 1, bars[9] - 9);
            Assert.True(line.TrimEnd().Length <= bars[9]);
        }

        [Fact]
        public void ThePrintSettingsProposeAPageTheAssetsShare()
        {
            Year();
            Record(101, "A1", 30m);
            Record(102, "A2", 12.5m);
            Record(103, "A3", 1m);

            string[] lines = Print(true);
            Assert.Contains(lines, l => l.Contains("Obiekt A3"));
            Assert.DoesNotContain(lines, l => l.Contains("c.d."));
        }
    }
}
