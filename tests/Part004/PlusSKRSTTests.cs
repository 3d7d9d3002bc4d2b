using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The classes dictionary's printout (Wydruk) stops when the user answers Esc's question with
    /// "Tak". AMSKRST is a copy of its own (SetSource).
    /// </summary>
    public class PlusSKRSTTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string classes = "amskrst_skrst" + salt;

        public PlusSKRSTTests()
        {
            TableAMSKRST.SetSource(classes);
            new TableAMSKRST().CreateTable();
            new DataEngine(new TableAMSKRST().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(classes)).Execute();
            foreach (string name in new[] { "Alfa", "Beta" })
            {
                TableAMSKRST kind = new TableAMSKRST();
                kind.Rok = 2031;
                kind.KRST = name == "Alfa" ? 100 : 200;
                kind.Nazwa1 = name;
                kind.Insert();
            }
        }

        public void Dispose()
        {
            TableAMSKRST.ResetSource();
        }

        /// <summary>
        /// Esc during the printout and "Tak" to "Przerwać wydruk?" stop it: the answer goes to the
        /// print's v_esc, so no class follows the first and the break block ends the printout
        /// instead of the end block.
        /// </summary>
        [Fact]
        public void EscAndTakStopThePrintout()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            string file = Path.Combine(Path.GetTempPath(), "skrst_" + salt + ".txt");
            File.Delete(file);
            ZenteNor.PlusSKRST.PlusSKRST dictionary = new ZenteNor.PlusSKRST.PlusSKRST();
            dictionary.v0_Rok.Rok = 2031;
            dictionary.v0_klucz = 1;
            ZenteNor.PlusSKRST.Drukuj print = new ZenteNor.PlusSKRST.Drukuj(new ZenteNor.PlusSKRST.Browse(dictionary));
            print.v_plik.Pelny_plik = file;
            print.v_dl_str_.DL_strony_wydruku = 60;
            print.v_szer_wydr_ = 80;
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
                ZenteNor.PlusSKRST.Wydruk.Provide(print).Run();
            }
            finally
            {
                timer.Dispose();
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
