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
    /// iImport_1_79's browse window Browse_ROB_Definicja lists TableROB_Definicja in key order in its
    /// first-commit grid Browse_ROB_DefinicjaTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class iImport_1_79Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(37, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "robdef_brows" + salt;

        public iImport_1_79Tests()
        {
            TableROB_Definicja.SetSource(source);
            new TableROB_Definicja().CreateTable();
            new DataEngine(new TableROB_Definicja().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableROB_Definicja.ResetSource();
        }

        private static void Add(int nr, string nazwa)
        {
            TableROB_Definicja field = new TableROB_Definicja();
            field.NrKolejny.Nr_kolejny = nr;
            field.Nazwa.Nazwa = nazwa;
            field.Insert();
        }

        [Fact]
        public void TheWindowListsTheDefinitionInKeyOrder()
        {
            Add(2, "Konto");
            Add(1, "Zaklad");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iImport_1_79.Browse_ROB_Definicja && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_ROB_Definicja", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iImport_1_79.Browse_ROB_DefinicjaTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Value + " " + row.EdittableROB_Definicja_Nazwa_Nazwa.Text.Trim());
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iImport_1_79.Browse_ROB_Definicja.Provide(ZenteNor.iImport_1_79.iImport_1_79.Provide(null)).Run();
            timer.Dispose();
            Assert.False(timedOut, "the window did not open");
            Assert.Equal(new[] { "1 Zaklad", "2 Konto" }, shown);
        }
    }
}
