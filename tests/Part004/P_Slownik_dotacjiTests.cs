/*
 * Drives the subsidy dictionary's entry form, list and print against a private, emptied AMSDotac.
 * Save fills the entry's fields and calls RowFinalize, the same path O.K. takes, without showing
 * the form. Rows reads the table directly with SQL, so the checks do not depend on the program's
 * own reads. The duplicate and Esc tests show real forms and act on them from timer ticks while
 * Run is still blocking. Collection("sequential") keeps these tests from running alongside others
 * that share the keyboard queue and the signed-in user.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Slownik_dotacji;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// O.K. in the entry of a subsidy saves it through Zapisz under the dictionary's year and hands
    /// the symbol to the list, which is then opened again at it (v0_modyfikacja); a blank symbol is
    /// not saved, nor a new subsidy under a symbol the year has already; F6 prints the subsidies of
    /// the dictionary's year. AMSDotac is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_Slownik_dotacjiTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as the other test classes, so this class's table name differs for
        /// each output directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string subsidies = "amsdotac_slownik" + salt;

        public P_Slownik_dotacjiTests()
        {
            TableAMSDotac.SetSource(subsidies);
            new TableAMSDotac().CreateTable();
            new DataEngine(new TableAMSDotac().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(subsidies)).Execute();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMSDotac.ResetSource();
            // Detaches the status label a test may have set, so later messages do not go to a
            // label that no longer belongs to a running test.
            FormStack.Stack.MainHandlers.MessageDisplayControl = null;
            // The other tests run with no one signed in.
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", new string[0], DateTime.Today });
        }

        /// <summary>
        /// Each call builds a new dictionary for year 2024 and a new list and entry. A second Save
        /// therefore starts from fresh state and does not continue from the first one.
        /// </summary>
        private static ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji Save(string symbol, string name)
        {
            ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji dictionary = new ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji();
            dictionary.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(dictionary));
            entry.Editv_Kod_SySlownik.Text = symbol;
            entry.Editv_NaDotac_nazwa_1.Text = name;
            entry.Editv_Opis_S_Opis.Text = "opis";
            entry.RowFinalize();
            return dictionary;
        }

        private static DataEngine Rows()
        {
            // InitSource must run before RowCount or ReadRow can be used on the query.
            DataEngine rows = new DataEngine(new TableAMSDotac().GetDatabase(), "SELECT Rok, SyDotac, NaDotac FROM " + DataEngine.MakeSafeName(subsidies));
            rows.InitSource();
            return rows;
        }

        [Fact]
        public void OkSavesTheSubsidyUnderTheYearAndBlankSymbolIsNotSaved()
        {
            ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji dictionary = Save("D1", "Dotacja UE");
            Assert.Equal("D1", dictionary.v0_SyDotac.SySlownik.Trim());
            Assert.True(dictionary.v0_modyfikacja);
            DataEngine rows = Rows();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(2024L, Convert.ToInt64(rows.ReadRow(0)["Rok"]));
            Assert.Equal("Dotacja UE", rows.ReadRow(0)["NaDotac"].ToString().Trim());

            // The symbol is only spaces, so the save is refused. The table keeps its single row
            // and v0_modyfikacja stays false.
            Assert.False(Save("  ", "Bez symbolu").v0_modyfikacja);
            Assert.Equal(1, Rows().RowCount());
        }

        [Fact]
        public void OkRefusesANewSubsidyUnderASymbolTheYearHasAlready()
        {
            Save("D1", "Dotacja UE");
            // A status label is made the message display so the refusal text can be read back from
            // it.
            System.Windows.Forms.ToolStripStatusLabel status = new System.Windows.Forms.ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            // SetUser is non-public, so it is called by reflection. It signs in a user holding
            // ST_MODYKLA, the right this duplicate test runs with.
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", new[] { ZenteNor.Const.AccessRights.ST_MODYKLA }, DateTime.Today });
            ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji dictionary = new ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji();
            dictionary.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(dictionary));
            string message = null;
            bool open = false, onSymbol = false;
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // After about ten seconds the entry is ended, so Run returns and the assertions
                // fail instead of hanging.
                if (++ticks > 100)
                    entry.Terminate();
                // Waits for the form to show. Once message is set, later ticks do nothing, so only
                // one O.K. attempt is made.
                if (!entry.Visible || message != null)
                    return;
                entry.Editv_Kod_SySlownik.Text = "D1";
                entry.Editv_NaDotac_nazwa_1.Text = "Dubel";
                entry.ButtonO_K_.PerformClick();
                // Read straight after PerformClick returns: the status text, whether the entry is
                // still open, and whether focus went back to the symbol box.
                message = status.Text;
                open = entry.Visible;
                onSymbol = entry.ActiveControl == entry.Editv_Kod_SySlownik;
                // Anuluj leaves the entry, which lets Run return.
                entry.ButtonAnuluj.PerformClick();
            };
            timer.Start();
            try
            {
                entry.Run(false);
            }
            finally
            {
                timer.Dispose();
            }

            // The refusal is exact text. The form stays open on the symbol, and the first row
            // keeps its name.
            Assert.Equal("Dofinansowanie D1 już występuje", message);
            Assert.True(open);
            Assert.True(onSymbol);
            DataEngine rows = Rows();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("Dotacja UE", rows.ReadRow(0)["NaDotac"].ToString().Trim());
        }

        [Fact]
        public void F6PrintsTheSubsidiesOfTheYear()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            Save("D1", "Dotacja UE");
            TableAMSDotac other = new TableAMSDotac();
            other.Rok = 2023;
            other.SyDotac = "D9";
            other.NaDotac = "Dotacja 2023";
            other.Insert();
            ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji dictionary = new ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji();
            dictionary.v0_Rok.Rok = 2024;
            // v0_klucz is set to 1 for the print. Only the 2024 subsidy may appear; the 2023 row
            // inserted directly is the one that must be left out.
            dictionary.v0_klucz = 1;
            string file = Path.Combine(Path.GetTempPath(), "dotacje_" + salt + ".txt");
            // Deleting any earlier file means ReadAllText can only see this run's print.
            File.Delete(file);
            ZenteNor.P_Slownik_dotacji.Drukuj print = new ZenteNor.P_Slownik_dotacji.Drukuj(new Obsluga_wykazu(dictionary));
            print.v_dl_str.DL_strony_wydruku = 60;
            print.v_szer_wydr = 80;
            print.v_plik_wydr_.Pelny_plik = file;
            Wydruk.Provide(print).Run();

            string text = File.ReadAllText(file);
            Assert.Contains("Dotacja UE", text);
            Assert.DoesNotContain("Dotacja 2023", text);
        }

        [Fact]
        public void EscLeavesTheEmptyList()
        {
            ZenteNor.Const.EventMap.Initialize();
            // RegisterPrograms is private, so it is invoked by reflection. It is called here
            // because Run opens the full program with its list, entry and messages.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            bool escSent = false;
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                ticks++;
                // The entry that the empty list opens first says the operator may not change the
                // dictionary, and is left with Anuluj.
                System.Windows.Forms.Form message = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                // A message box is closed first, before anything else is looked for on that tick.
                if (message != null)
                {
                    message.BeginInvoke((System.Windows.Forms.MethodInvoker)message.Close);
                    return;
                }
                Edycja entry = System.Windows.Forms.Application.OpenForms.OfType<Edycja>().FirstOrDefault(f => f.Visible);
                if (entry != null)
                {
                    // The entry's Anuluj is clicked through BeginInvoke, so it runs on the form's
                    // thread after this tick handler returns.
                    entry.BeginInvoke((System.Windows.Forms.MethodInvoker)entry.ButtonAnuluj.PerformClick);
                    return;
                }
                Obsluga_wykazu list = System.Windows.Forms.Application.OpenForms.OfType<Obsluga_wykazu>().FirstOrDefault(f => f.Visible);
                // A list that Esc did not end is closed after ten seconds: the test fails, it does not hang.
                if (ticks > 100 && list != null)
                    list.Close();
                // Esc is sent only once. Later ticks only watch, so that the list can still be
                // closed by force.
                if (list == null || escSent)
                    return;
                escSent = true;
                // Esc as the keyboard gives it: the form's ProcessCmdKey first.
                list.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate
                {
                    // A key message for Escape is built on the list's own handle and given to
                    // PreProcessMessage inside BeginInvoke. This sends it through the same
                    // pre-processing a real keystroke takes.
                    System.Windows.Forms.Message key = System.Windows.Forms.Message.Create(list.Handle, 0x100, (IntPtr)(int)System.Windows.Forms.Keys.Escape, IntPtr.Zero);
                    list.PreProcessMessage(ref key);
                });
            };
            timer.Start();
            try
            {
                ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji.Provide().Run(2024, "", false);
            }
            finally
            {
                timer.Dispose();
            }

            Assert.True(escSent);
            // The tick count shows that the list closed before the forced close, so it was Esc
            // that ended it.
            Assert.True(ticks <= 100, "Esc did not close the empty list");
        }
    }
}
