/*
 * Drives the browsers list and its edit window through the real WinForms message loop. A Forms
 * timer, ticking on the UI thread while Run blocks, acts as the user: it types, moves focus and
 * sends keys, then counts rows or lets the saved row be read back. The Przegladarki class points
 * at a private copy that is emptied per test. The signed-in user is set through Users' non-public
 * SetUser and is cleared again in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Auth;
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
            // The menu entry's start and stop procedures are reached through ClassRepository, so
            // both are registered before any list runs.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            TablePrzegladarki.SetSource("przegladarki_menu" + salt);
            new TablePrzegladarki().CreateTable();
            new DataEngine(new TablePrzegladarki().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("przegladarki_menu" + salt)).Execute();
        }

        public void Dispose()
        {
            TablePrzegladarki.ResetSource();
            // The other tests run with no one signed in.
            SignIn("", new string[0]);
        }

        /// <summary>
        /// Calls the non-public static Users.SetUser with the login, an empty second argument, the
        /// rights and today's date.
        /// </summary>
        private static void SignIn(string login, string[] rights)
        {
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { login, "", rights, DateTime.Today });
        }

        /// <summary>
        /// F5 on a browser, a new description, Tab to O.K. and O.K.: the browser keeps its base, symbol
        /// and operator and takes the description (its Zapisz reads the whole row; Edycja's own
        /// look-up reads base and symbol only).
        /// </summary>
        [Fact]
        public void OkSavesTheChangedDescriptionOfABrowser()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.NacisnietoButtonOK.NacisnietoButtonOK));
            // The signed-in operator holds the ST_MODSLOW right and matches the Operator of the
            // inserted row.
            SignIn("ADMIN", new[] { ZenteNor.Const.AccessRights.ST_MODSLOW });
            TablePrzegladarki row = new TablePrzegladarki();
            row.Baza.SySlownik = "KASTRA";
            row.Symbol.Operator = "P1";
            row.Operator.Operator = "ADMIN";
            row.Opis.S_Opis = "pierwsza";
            row.Insert();
            ZenteNor.PlusPrzegladarki_MENU.Obsluga_wykazu list = new ZenteNor.PlusPrzegladarki_MENU.Obsluga_wykazu(new ZenteNor.PlusPrzegladarki_MENU.PlusPrzegladarki_MENU(null));
            // The list's current row holds base, symbol and description only. Edycja looks the
            // browser up by base and symbol, so the saved row must still get ADMIN from the stored
            // record.
            list.tablePrzegladarki.Baza.SySlownik = "KASTRA";
            list.tablePrzegladarki.Symbol.Operator = "P1";
            list.tablePrzegladarki.Opis.S_Opis = "pierwsza";
            ZenteNor.PlusPrzegladarki_MENU.Edycja entry = new ZenteNor.PlusPrzegladarki_MENU.Edycja(list);
            int ticks = 0;
            bool typed = false;
            // The Forms timer ticks on the UI thread inside entry.Run's loop, so the handler can
            // touch controls directly.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // After 100 ticks of 100 ms, about ten seconds, the window is terminated so that a
                // stuck dialog ends the test instead of hanging it.
                if (++ticks > 100)
                    entry.Terminate();
                if (!entry.Visible || entry.executionControl.IsTerminating)
                    return;
                // Waits for focus to reach the description field, then types once. typed ensures
                // the Tab is sent only once.
                if (!typed && entry.Editv_Opis_S_Opis.Focused)
                {
                    entry.Editv_Opis_S_Opis.Text = "zmieniona";
                    // A Tab key message through PreProcessMessage moves focus as a real key press
                    // would. A later tick clicks O.K. once the button is active.
                    Message key = Message.Create(entry.ActiveControl.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    entry.ActiveControl.PreProcessMessage(ref key);
                    typed = true;
                }
                else if (typed && entry.ActiveControl == entry.ButtonO_K_)
                    entry.ButtonO_K_.PerformClick();
            };
            timer.Start();
            try
            {
                entry.Run(true);
            }
            finally
            {
                timer.Dispose();
            }

            DataEngine rows = new DataEngine(new TablePrzegladarki().GetDatabase(), "SELECT Baza, Symbol, Operator, Opis FROM " + DataEngine.MakeSafeName("przegladarki_menu" + salt));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            // The four columns in order must show that base, symbol and operator stayed and only
            // the description changed.
            Assert.Equal("KASTRA|P1|ADMIN|zmieniona", string.Join("|", rows.ReadRow(0).Row.ItemArray.Select(v => v.ToString().Trim())));
        }

        [Fact]
        public void TabSwitchesFromAllBrowsersToTheOperatorsOwn()
        {
            // Two browsers in the same base: one with an empty operator and one belonging to INNY.
            foreach (string op in new[] { "", "INNY" })
            {
                TablePrzegladarki row = new TablePrzegladarki();
                row.Baza.SySlownik = "AMNKaSTra";
                row.Symbol.Operator = "S" + op;
                row.Operator.Operator = op;
                row.Insert();
            }
            List<int> shown = new List<int>();
            // The timer runs inside the message loop of the blocking Run call below and plays the
            // user on the open list.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Only a visible, active list whose data source is ready is counted.
                ZenteNor.PlusPrzegladarki_MENU.Obsluga_wykazu list = Application.OpenForms.OfType<ZenteNor.PlusPrzegladarki_MENU.Obsluga_wykazu>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                if (list == null || list.DataSourcetablePrzegladarki == null) return;
                // Tag marks a window already counted. After the first count, only a window without
                // it, the list reopened by Tab, is counted.
                if (shown.Count > 0 && list.Tag != null) return;
                list.Tag = "seen";
                int n = 0;
                while (list.DataSourcetablePrzegladarki.HasRow(n)) n++;
                shown.Add(n);
                // The key reaches the window's key handler as a key press would.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new KeyEventArgs(shown.Count == 1 ? Keys.Tab : Keys.Escape) });
                // The first count sends Tab and the second sends Escape, which ends the entry so
                // Run returns. The timer is then stopped.
                if (shown.Count > 1) timer.Stop();
            };
            timer.Start();
            new ZenteNor.PlusPrzegladarki_MENU.PlusPrzegladarki_MENU(null).Run();
            timer.Dispose();
            // Two rows for all browsers, then one for the operator's own list after Tab.
            Assert.Equal(new[] { 2, 1 }, shown);
        }
    }
}
