using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// The browsers list of the menu entry Przeglądarki: it opens on all browsers; TAB reopens it on
    /// the operator's own, Esc ends the entry. Przegladarki is a copy of its own (SetSource).
    /// </summary>
    public class PlusPrzegladarki_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusPrzegladarki_MENUTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            TablePrzegladarki.SetSource("przegladarki_menu" + salt);
            new TablePrzegladarki().CreateTable();
            new DataEngine(new TablePrzegladarki().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("przegladarki_menu" + salt)).Execute();
        }

        public void Dispose()
        {
            TablePrzegladarki.ResetSource();
        }

        [Fact]
        public void TabSwitchesFromAllBrowsersToTheOperatorsOwn()
        {
            foreach (string op in new[] { "", "INNY" })
            {
                TablePrzegladarki row = new TablePrzegladarki();
                row.Baza.SySlownik = "AMNKaSTra";
                row.Symbol.Operator = "S" + op;
                row.Operator.Operator = op;
                row.Insert();
            }
            List<int> shown = new List<int>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                ZenteNor.PlusPrzegladarki_MENU.Obsluga_wykazu list = Application.OpenForms.OfType<ZenteNor.PlusPrzegladarki_MENU.Obsluga_wykazu>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                if (list == null || list.DataSourcetablePrzegladarki == null) return;
                if (shown.Count > 0 && list.Tag != null) return;
                list.Tag = "seen";
                int n = 0;
                while (list.DataSourcetablePrzegladarki.HasRow(n)) n++;
                shown.Add(n);
                // The key reaches the window's key handler as a key press would.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new KeyEventArgs(shown.Count == 1 ? Keys.Tab : Keys.Escape) });
                if (shown.Count > 1) timer.Stop();
            };
            timer.Start();
            new ZenteNor.PlusPrzegladarki_MENU.PlusPrzegladarki_MENU(null).Run();
            timer.Dispose();
            Assert.Equal(new[] { 2, 1 }, shown);
        }
    }
}
