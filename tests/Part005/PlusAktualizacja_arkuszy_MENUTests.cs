using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAktualizacja_arkuszy_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Updating stock-take sheets: Licz_Sumy totals the month's sheet lines of the chosen field
    /// (lines, book and counted quantities, their difference and the value difference) for the
    /// list's footer. DalrafenInw is a copy of its own (SetSource).
    /// </summary>
    public class PlusAktualizacja_arkuszy_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninw_aktualizacja" + salt;

        public PlusAktualizacja_arkuszy_MENUTests()
        {
            TableDalrafenInw.SetSource(sheets);
            new TableDalrafenInw().CreateTable();
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
        }

        public void Dispose()
        {
            TableDalrafenInw.ResetSource();
        }

        private static void Line(string field, int line, int book, int counted, decimal valueDifference)
        {
            TableDalrafenInw row = new TableDalrafenInw();
            row.Rok.Rok = 2026; row.Mies.Miesiac = 11; row.SyPoSpis.SySlownik = field; row.NrDalrafen = 1; row.LpDalrafen = line;
            row.NrInw.S_Indeks = "A" + line; row.IloKs = book; row.IloSp = counted; row.WarRoznica.S_Kwota = valueDifference;
            row.Insert();
        }

        [Fact]
        public void TheFieldsLinesOfTheMonthAreTotalled()
        {
            Line("P1", 1, 1, 1, 0m); Line("P1", 2, 1, 0, -1500m); Line("P1", 3, 2, 1, -200m); Line("P2", 4, 5, 5, 0m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = new ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU(null);
            procedure.v_rok.Rok = 2026; procedure.v_mies.Miesiac = 11; procedure.v_PoleSpis.SySlownik = "P1";
            Licz_Sumy.Provide(procedure).Run();
            Assert.Equal(3, procedure.v_Suma_PozDalrafen);
            Assert.Equal(4, procedure.v_Suma_StanKs);
            Assert.Equal(2, procedure.v_Suma_StanSp);
            Assert.Equal(2, procedure.v_Suma_Roznice);
            Assert.Equal(-1700m, procedure.v_Suma_WartRoznicy.S_Kwota);
        }

        [Fact]
        public void TheListsGridShowsTheFieldsLinesWithTheirCountedQuantity()
        {
            Line("P1", 2, 1, 0, -1500m); Line("P1", 1, 1, 1, 0m); Line("P2", 3, 5, 5, 0m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = new ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU(null);
            procedure.v_rok.Rok = 2026; procedure.v_mies.Miesiac = 11; procedure.v_PoleSpis.SySlownik = "P1"; procedure.v_klucz = 1;
            using (Browse list = new Browse(procedure))
            {
                list.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, false);
                typeof(Browse).GetMethod("InitDatabase", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, null);
                Assert.True(list.TableBrowse.InitializeTable(true));
                Assert.True(list.TableBrowse.FetchData());
                Assert.Equal("A1", list.TableBrowse.SelectedRow.EdittableDalrafenInw_NrInw_S_Indeks.Text.Trim());
                Assert.Equal(1m, list.TableBrowse.SelectedRow.Editv_IloSpis.Value);
                list.TableBrowse.NextRow();
                Assert.Equal("A2", list.TableBrowse.SelectedRow.EdittableDalrafenInw_NrInw_S_Indeks.Text.Trim());
                Assert.Equal(0m, list.TableBrowse.SelectedRow.Editv_IloSpis.Value);
                Assert.Equal(-1500m, list.TableBrowse.SelectedRow.EdittableDalrafenInw_WarRoznica_S_Kwota.Value);
            }
        }

        /// <summary>F7_Szukaj's LP search (key 1) hands the found line on to the list opened again, by sheet and line.</summary>
        [Fact]
        public void TheListOpensAgainAtTheLineTheSearchFound()
        {
            Line("P1", 1, 1, 1, 0m); Line("P1", 2, 1, 0, -1500m); Line("P1", 3, 2, 1, -200m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = new ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU(null);
            procedure.v_rok.Rok = 2026; procedure.v_mies.Miesiac = 11; procedure.v_PoleSpis.SySlownik = "P1";
            procedure.v_klucz = 1; procedure.v_Dalrafen = 1; procedure.v_LP = 2;
            using (Browse list = new Browse(procedure))
            {
                list.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, false);
                typeof(Browse).GetMethod("InitDatabase", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, null);
                Assert.True(list.TableBrowse.InitializeTable(true));
                Assert.Equal("A2", list.TableBrowse.SelectedRow.EdittableDalrafenInw_NrInw_S_Indeks.Text.Trim());
            }
        }

        /// <summary>F5 on the list's line opens its count dialog (it did nothing); the count saved there stands in the line.</summary>
        [Fact]
        public void FiveOpensTheLinesCountDialogWhichSavesTheCount()
        {
            Line("P1", 1, 1, 1, 0m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = new ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU(null);
            procedure.v_rok.Rok = 2026; procedure.v_mies.Miesiac = 11; procedure.v_PoleSpis.SySlownik = "P1"; procedure.v_klucz = 1;
            Browse list = new Browse(procedure);
            int ticks = 0;
            bool pressed = false, opened = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                F5 dialog = System.Windows.Forms.Application.OpenForms.OfType<F5>().FirstOrDefault(f => f.Visible);
                if (++ticks > 50 || (opened && dialog == null))
                    list.Close();
                if (dialog != null && !opened)
                {
                    // The count 0 and O.K. as the dialog's button leaves them, then its end.
                    opened = true;
                    dialog.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { dialog.v_stan_spis = 0; dialog.vOK.Tak_Nie_P = true; dialog.Terminate(); });
                    return;
                }
                if (pressed || !list.Visible)
                    return;
                pressed = true;
                list.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { Press(list, System.Windows.Forms.Keys.F5); });
            };
            timer.Start();
            try { list.Run(); } finally { timer.Dispose(); }

            Assert.True(opened, "F5 opened no dialog");
            Assert.True(procedure.v_daj_F5);
            DataEngine rows = new DataEngine(new TableDalrafenInw().GetDatabase(), "SELECT IloSp FROM " + DataEngine.MakeSafeName(sheets));
            rows.InitSource();
            Assert.Equal(0, Convert.ToInt32(rows.ReadRow(0)["IloSp"]));
        }

        /// <summary>The list opened again after a count was saved goes on from the saved line to the next and opens its count dialog (Enter and F5 queued in one string).</summary>
        [Fact]
        public void AfterASavedCountTheListOpensTheNextLinesCountDialog()
        {
            ZenteNor.Const.EventMap.Initialize();
            Line("P1", 1, 1, 0, 0m); Line("P1", 2, 1, 1, 0m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = new ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU(null);
            procedure.v_rok.Rok = 2026; procedure.v_mies.Miesiac = 11; procedure.v_PoleSpis.SySlownik = "P1"; procedure.v_klucz = 1;
            procedure.v_daj_F5 = true; procedure.v_Dalrafen = 1; procedure.v_LP = 1; procedure.v_NrInw.S_Indeks = "A1";
            Browse list = new Browse(procedure);
            string opened = null;
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                F5 dialog = System.Windows.Forms.Application.OpenForms.OfType<F5>().FirstOrDefault(f => f.Visible);
                if (dialog != null && opened == null)
                {
                    opened = list.tableDalrafenInw.NrInw.S_Indeks.Trim();
                    dialog.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { dialog.Terminate(); });
                }
                else if (++ticks > 30 || (opened != null && dialog == null))
                    list.Close();
            };
            timer.Start();
            try { list.Run(); } finally { timer.Dispose(); }

            Assert.Equal("A2", opened);
        }

        /// <summary>After a count saved with F5, and after the list opened again passes the saved line, the totals under the list are those of the stored lines (Licz_Sumy at the next opening).</summary>
        [Fact]
        public void AfterASavedCountTheTotalsAreThoseOfTheStoredLines()
        {
            ZenteNor.Const.EventMap.Initialize();
            Line("P1", 1, 1, 1, 0m); Line("P1", 2, 1, 1, 0m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = Procedure(), reopened = Procedure();
            Licz_Sumy.Provide(procedure).Run();
            // F5 on the first line: the count 0, Tab (the difference follows it), the value 1 000, O.K.
            InTheList(procedure, true, dialog => { dialog.v_stan_spis = 0; dialog.PerformGUI(dialog.Editv_stan_spis.TabIndex + 1, true, true); dialog.v_wartosc.S_Kwota = 1000m; dialog.vOK.Tak_Nie_P = true; });
            // The list opened again goes on from the saved line to the next line's dialog, left without O.K.
            InTheList(procedure, false, dialog => { });
            Licz_Sumy.Provide(reopened).Run();
            Assert.Equal(new object[] { 1, 1, 1000m }, new object[] { reopened.v_Suma_StanSp, reopened.v_Suma_Roznice, reopened.v_Suma_WartRoznicy.S_Kwota });
            Assert.Equal(new object[] { 1, 1, 1000m }, new object[] { procedure.v_Suma_StanSp, procedure.v_Suma_Roznice, procedure.v_Suma_WartRoznicy.S_Kwota });
        }

        /// <summary>After a count saved on the list's last line the list opened again has no next line's dialog to open: the first Esc ends it (the F5 queued for that dialog took it before).</summary>
        [Fact]
        public void AfterACountSavedOnTheLastLineTheFirstEscEndsTheList()
        {
            ZenteNor.Const.EventMap.Initialize();
            Line("P1", 1, 1, 1, 0m);
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = Procedure();
            InTheList(procedure, true, dialog => { dialog.v_stan_spis = 0; dialog.vOK.Tak_Nie_P = true; });
            Browse list = new Browse(procedure);
            int ticks = 0, escAt = 0;
            bool dialogOpened = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                dialogOpened |= System.Windows.Forms.Application.OpenForms.OfType<F5>().Any(f => f.Visible);
                if (++ticks == 3)
                {
                    escAt = ticks;
                    Press(list, System.Windows.Forms.Keys.Escape);
                }
                else if (ticks > 6)
                {
                    escAt = 0;
                    foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms.OfType<F5>().ToList()) form.Close();
                    list.Close();
                }
            };
            timer.Start();
            try { list.Run(); } finally { timer.Dispose(); }
            // A dialog the Esc opens takes that Esc and ends within the key, between two ticks.
            dialogOpened |= list.TaskF5 != null;
            Assert.False(dialogOpened, "the Esc went to a count dialog");
            Assert.Equal(3, escAt);
        }

        /// <summary>A key pressed in the list (its KeyDown message, as the window gets it).</summary>
        private static void Press(Browse list, System.Windows.Forms.Keys pressed)
        {
            System.Windows.Forms.Message key = System.Windows.Forms.Message.Create(list.Handle, 0x0100, (IntPtr)pressed, IntPtr.Zero);
            list.PreProcessMessage(ref key);
        }

        private static ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU Procedure()
        {
            ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure = new ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU(null);
            procedure.v_rok.Rok = 2026; procedure.v_mies.Miesiac = 11; procedure.v_PoleSpis.SySlownik = "P1"; procedure.v_klucz = 1;
            return procedure;
        }

        /// <summary>Runs the procedure's list (F5 pressed on its line or not) until the first count dialog it opens has had its step and ended.</summary>
        private static void InTheList(ZenteNor.PlusAktualizacja_arkuszy_MENU.PlusAktualizacja_arkuszy_MENU procedure, bool pressFive, Action<F5> inDialog)
        {
            Browse list = new Browse(procedure);
            int ticks = 0;
            int closedAt = 0;
            bool pressed = !pressFive, opened = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                F5 dialog = System.Windows.Forms.Application.OpenForms.OfType<F5>().FirstOrDefault(f => f.Visible);
                // The list is closed a tick after the dialog ended: the Esc its O.K. queues ends the
                // list first (closed while it waits set aside, it went on to the next list opened).
                if (opened && dialog == null && closedAt == 0)
                    closedAt = ticks;
                if (++ticks > 50 || (closedAt > 0 && ticks > closedAt + 1))
                    list.Close();
                if (dialog != null && !opened)
                {
                    opened = true;
                    dialog.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { inDialog(dialog); dialog.Terminate(); });
                    return;
                }
                if (pressed || !list.Visible)
                    return;
                pressed = true;
                list.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { Press(list, System.Windows.Forms.Keys.F5); });
            };
            timer.Start();
            try { list.Run(); } finally { timer.Dispose(); }
            Assert.True(opened, "the list opened no count dialog");
        }
    }
}
