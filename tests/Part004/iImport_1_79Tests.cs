using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iImport_1_79's browse windows list their table in key order in their first-commit grids;
    /// each table is a copy of its own (SetSource).
    /// </summary>
    public class iImport_1_79Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(37, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "robdef_brows" + salt;
        private static readonly string karDokII = "robkardok2_brows" + salt;

        public iImport_1_79Tests()
        {
            TableROB_Definicja.SetSource(source);
            new TableROB_Definicja().CreateTable();
            new DataEngine(new TableROB_Definicja().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            TableROB_KarDok_II.SetSource(karDokII);
            new TableROB_KarDok_II().CreateTable();
            new DataEngine(new TableROB_KarDok_II().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(karDokII)).Execute();
        }

        public void Dispose()
        {
            TableROB_Definicja.ResetSource();
            TableROB_KarDok_II.ResetSource();
        }

        private static ZenteNor.iImport_1_79.iImport_1_79 Procedure()
        {
            return ZenteNor.iImport_1_79.iImport_1_79.Provide(null);
        }

        /// <summary>
        /// Runs the window (run), waits for it, reads the first two rows of its grid gridName as show
        /// prints them, and closes it with Escape.
        /// </summary>
        private static List<string> Shown<TWindow, TRow>(string gridName, Func<TRow, string> show, Action run) where TWindow : Form
        {
            var shown = new List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TWindow && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find(gridName, true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(show(row));
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            run();
            timer.Dispose();
            Assert.False(timedOut, "the window did not open");
            return shown;
        }

        [Fact]
        public void TheWindowListsTheDefinitionInKeyOrder()
        {
            foreach (var (nr, nazwa) in new[] { (2, "Konto"), (1, "Zaklad") })
            {
                TableROB_Definicja field = new TableROB_Definicja();
                field.NrKolejny.Nr_kolejny = nr;
                field.Nazwa.Nazwa = nazwa;
                field.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_Definicja, ZenteNor.iImport_1_79.Browse_ROB_DefinicjaTableRow>("TableBrowse_ROB_Definicja",
                row => row.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Value + " " + row.EdittableROB_Definicja_Nazwa_Nazwa.Text.Trim(),
                () => ZenteNor.iImport_1_79.Browse_ROB_Definicja.Provide(Procedure()).Run());
            Assert.Equal(new[] { "1 Zaklad", "2 Konto" }, shown);
        }

        [Fact]
        public void TheSecondCardDocumentWindowListsYearsInKeyOrder()
        {
            foreach (var (rok, krst) in new[] { (2021, 3), (2020, 7) })
            {
                TableROB_KarDok_II card = new TableROB_KarDok_II();
                card.Rok.Rok = rok;
                card.KRST.KRST = krst;
                card.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_KarDok_II, ZenteNor.iImport_1_79.Browse_ROB_KarDok_IITableRow>("TableBrowse_ROB_KarDok_II",
                row => row.EdittableROB_KarDok_II_Rok_Rok.Value + " " + row.EdittableROB_KarDok_II_KRST_KRST.Value,
                () => ZenteNor.iImport_1_79.Browse_ROB_KarDok_II.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020 7", "2021 3" }, shown);
        }
    }
}
