using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSDSP;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The kinds dictionary's name search (Szukaj_po_nazwie) gives the first kind of the year whose
    /// name is at or after the typed one, within the caller's class range when one is set; its
    /// printout (Wydruk) stops when the user answers Esc's question with "Tak". AMSDSP and AMSKRST
    /// are copies of their own (SetSource).
    /// </summary>
    public class PlusSDSPTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string kinds = "amsdsp_szukaj" + salt;
        private static readonly string classes = "amskrst_sdsp" + salt;

        public PlusSDSPTests()
        {
            TableAMSDSP.SetSource(kinds);
            new TableAMSDSP().CreateTable();
            new DataEngine(new TableAMSDSP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
            Add(2031, 100, "A", "Alfa");
            Add(2031, 200, "B", "Beta");
            Add(2031, 300, "C", "Delta");
            Add(2030, 400, "D", "Celta");
        }

        public void Dispose()
        {
            TableAMSDSP.ResetSource();
        }

        private static void Add(int rok, int krst, string dsp, string nazwa)
        {
            TableAMSDSP kind = new TableAMSDSP();
            kind.Rok = rok;
            kind.KRST = krst;
            kind.DSP = dsp;
            kind.NaDSP = nazwa;
            kind.Insert();
        }

        private static string Found(string name, bool range)
        {
            ZenteNor.PlusSDSP.PlusSDSP dictionary = new ZenteNor.PlusSDSP.PlusSDSP();
            dictionary.v0_Rok.Rok = 2031;
            dictionary.field_P_Range = range;
            dictionary.field_P_Range_od = 250;
            dictionary.field_P_Range_do = 999;
            Szukaj search = new Szukaj(new Browse(dictionary));
            search.v_nazwa.S_Opis = name;
            Szukaj_po_nazwie.Provide(search).Run();
            return search.v_jest_nazwa ? dictionary.v0_SKRST + dictionary.v0_SDSP.DSP.Trim() : "";
        }

        [Fact]
        public void FirstNameAtOrAfterTheTypedOneWithinTheRange()
        {
            Assert.Equal("200B", Found("be", false));
            Assert.Equal("300C", Found("be", true));
            Assert.Equal("", Found("zeta", false));
        }

        /// <summary>
        /// Esc during the printout and "Tak" to "Przerwać wydruk?" stop it: the answer goes to the
        /// print's v_esc, so no row follows the first and the break block ends the printout instead
        /// of the end block.
        /// </summary>
        [Fact]
        public void EscAndTakStopThePrintout()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMSKRST.SetSource(classes);
            new TableAMSKRST().CreateTable();
            string file = Path.Combine(Path.GetTempPath(), "sdsp_" + salt + ".txt");
            File.Delete(file);
            ZenteNor.PlusSDSP.PlusSDSP dictionary = new ZenteNor.PlusSDSP.PlusSDSP();
            dictionary.v0_Rok.Rok = 2031;
            dictionary.v0_klucz = 2;
            ZenteNor.PlusSDSP.Drukuj print = new ZenteNor.PlusSDSP.Drukuj(new Browse(dictionary));
            print.v_plik.Pelny_plik = file;
            print.v_dl_str_.DL_strony_wydruku = 60;
            print.v_szer_wydr_ = 80;
            print.v_KRST_do = 999;
            int asked = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question == null) return;
                asked++;
                question.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
            };
            timer.Start();
            Keyboard.KeyPut(EventDefs.KeyEsc);
            Keyboard.PoolKeyBuffer();
            try
            {
                Wydruk.Provide(print).Run();
            }
            finally
            {
                timer.Dispose();
                TableAMSKRST.ResetSource();
            }

            string text = File.ReadAllText(file);
            Assert.Equal(1, asked);
            Assert.True(print.v_esc.Tak_Nie_P);
            Assert.Contains("Alfa", text);
            Assert.DoesNotContain("Beta", text);
            Assert.Contains("!!! Wydruk przerwany !!!", text);
        }
    }
}
