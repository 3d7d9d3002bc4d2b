using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The licences of the procedures as MainForm starts them (Provide(null).Run()): the list Brows shows the
    /// rows of Licen_na_PROCEDURY (its own copy, SetSource) and Esc ends the run without a key or a changed
    /// key number.
    /// </summary>
    [Collection("sequential")]
    public class PlusiLicencja_dla_PROCEDUR_PRTests : IDisposable
    {
        private static readonly string source = "licen_na_procedury"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusiLicencja_dla_PROCEDUR_PRTests()
        {
            TableLicen_na_PROCEDURY.SetSource(source);
            new TableLicen_na_PROCEDURY().CreateTable();
            new DataEngine("INFRA", "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableLicen_na_PROCEDURY.ResetSource();
        }

        private static void Licence(string program, string opis)
        {
            DataEngine insert = new DataEngine("INFRA");
            insert.Add("Program", program);
            insert.Add("Opis", opis);
            insert.SetSQL("INSERT INTO " + DataEngine.MakeSafeName(source) + " (Program, OPIS_Klucza, Dl_kl) VALUES (@Program, @Opis, 11)");
            insert.Execute();
        }

        [Fact]
        public void TheListShowsTheLicencesAndEscEndsTheRunWithoutAKey()
        {
            Licence("AMORTYZACJA", "Klucz główny");
            Licence("INWENTARYZACJA", "Klucz inwentaryzacji");
            string[] shown = null;
            int open = FormStack.Stack.Controls.Count;
            int ticks = 0;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var list = Application.OpenForms.OfType<ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.Brows>().FirstOrDefault(f => f.Visible);
                if (list == null && ++ticks < 100) return;
                timer.Stop();
                if (list == null) return;
                shown = list.ListaLicencji.Items.Cast<string>().Select(s => string.Join(" ", s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
                onKeyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Escape) });
            };
            var licences = ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.PlusiLicencja_dla_PROCEDUR_PR.Provide(null);
            timer.Start();
            licences.Run();
            timer.Dispose();

            Assert.Equal(new[] { "AMORTYZACJA Klucz główny", "INWENTARYZACJA Klucz inwentaryzacji" }, shown);
            Assert.False(licences.v_Modyfikacja);
            Assert.Equal(0, licences.v_POCZ_Klucz);
            Assert.Equal(open, FormStack.Stack.Controls.Count);
        }
    }
}
