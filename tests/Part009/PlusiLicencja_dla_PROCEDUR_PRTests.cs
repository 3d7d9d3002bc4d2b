/*
 * Runs the licence list of the procedures as the main form starts it, with the blocking Run left
 * on the UI thread. A WinForms timer ticking inside that run finds the open windows and drives
 * them with keys and closes. Protected key handlers are invoked through reflection. Once Run
 * returns, the test checks what was shown, the procedure's fields and the stored row of its copy
 * of Licen_na_PROCEDURY.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.Const;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The licences of the procedures as MainForm starts them (Provide(null).Run()): the list Brows shows the
    /// rows of Licen_na_PROCEDURY (its own copy, SetSource) and Esc ends the run without a key or a changed
    /// key number; codes typed in F5's activation window are refused by the check and not kept.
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
            // The rows are deleted on the INFRA database by name, without going through the table
            // object.
            new DataEngine("INFRA", "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableLicen_na_PROCEDURY.ResetSource();
            // Enters posted to the activation window after it closed stay in the runtime's key buffer.
            KMPRuntime.Lang.Keyboard.KeyClear();
        }

        /// <summary>
        /// Inserts a licence row with a key length of 11 and the given activation code, empty by
        /// default.
        /// </summary>
        private static void Licence(string program, string opis, string kod = "")
        {
            DataEngine insert = new DataEngine("INFRA");
            insert.Add("Program", program);
            insert.Add("Opis", opis);
            insert.Add("Kod", kod);
            insert.SetSQL("INSERT INTO " + DataEngine.MakeSafeName(source) + " (Program, OPIS_Klucza, Dl_kl, Kod_AKTYWACJI) VALUES (@Program, @Opis, 11, @Kod)");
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
            // Each tick runs on the UI thread during the blocking Run, which lets the test act on
            // the list while it is open.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var list = Application.OpenForms.OfType<ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.Brows>().FirstOrDefault(f => f.Visible);
                // Waits up to 100 ticks, about ten seconds, for the list to appear. If it never
                // does, shown stays null and the assertion fails.
                if (list == null && ++ticks < 100) return;
                timer.Stop();
                if (list == null) return;
                // The list items are padded into columns; runs of spaces are collapsed to one
                // space so they compare with plain text.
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
            // The form stack count is back to its count before the run, so the list left no window
            // behind.
            Assert.Equal(open, FormStack.Stack.Controls.Count);
        }

        /// <summary>
        /// A code with a 0 among the others makes a NUL character in the activation text (Link.Kody);
        /// the row keeps it and gives it back whole, as SQL Server does.
        /// </summary>
        [Fact]
        public void ACodeWithAZeroInsideIsKeptAndGivenBackWhole()
        {
            // The activation text is built from four code values, one of them 0.
            string kod = ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.Link.Kody(1, 2, 0, 3);
            Licence("AMORTYZACJA", "Klucz główny", kod);

            DataEngine rows = new TableLicen_na_PROCEDURY().GetSource();
            rows.InitSource();
            // The text read back must equal the one written, NUL included.
            Assert.Equal(kod, rows.ReadRow(0)["Kod_AKTYWACJI"]);
            Assert.Contains('\0', kod);
        }

        [Fact]
        public void CodesTypedInTheActivationWindowAreRefusedAndNotKept()
        {
            EventMap.Initialize();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiLicencja_BUDOWA_KLUCZA_PROC.PlusiLicencja_BUDOWA_KLUCZA_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiLicencja_SPRW_PROC.PlusiLicencja_SPRW_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiSzyfr_stringu_NR_PROC.PlusiSzyfr_stringu_NR_PROC));
            Licence("AMORTYZACJA", "Klucz główny", "ABC");
            int[] read = null;
            int ticks = 0, messages = 0;
            bool f5Sent = false, codesSent = false;
            // ProcessCmdKey and OnKeyDown are protected, so reflection is the only way to call
            // them from outside.
            MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            // At 200 ms per tick, the 100-tick limit gives the whole dialogue about twenty
            // seconds.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                var window = Application.OpenForms.OfType<ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.F5_Wpis_LICENCJI>().FirstOrDefault(f => f.Visible);
                var list = Application.OpenForms.OfType<ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.Brows>().FirstOrDefault(f => f.Visible);
                // Past the limit, every open form is closed, newest first, through BeginInvoke so
                // the blocking Run can return and the test can fail.
                if (++ticks > 100)
                {
                    timer.Stop();
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        open.BeginInvoke(new Action(open.Close));
                }
                else if (message != null)
                {
                    // The refusals (no valid licence, wrong codes) are confirmed as a user would.
                    messages++;
                    message.BeginInvoke(new Action(message.Close));
                }
                else if (window != null && !codesSent)
                {
                    // The three code fields are read when the window first shows; they hold the
                    // character codes of the stored ABC.
                    read = new[] { window.K1, window.K2, window.K3 };
                    codesSent = true;
                    // Enter through the fields past the last code leaves the window with the codes typed.
                    for (int i = 0; i < 40; i++)
                        window.BeginInvoke(new Action(() => processCmdKey.Invoke(window, new object[] { new Message(), Keys.Return })));
                }
                else if (list != null && !f5Sent)
                {
                    f5Sent = true;
                    // F5 on the list opens the activation window; f5Sent makes sure it is sent
                    // only once.
                    list.BeginInvoke(new Action(() => onKeyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.F5) })));
                }
                else if (list != null && window == null && codesSent)
                {
                    timer.Stop();
                    // Once the codes have been sent and the window is gone, Escape on the list
                    // ends the run.
                    onKeyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Escape) });
                }
            };
            timer.Start();
            ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.PlusiLicencja_dla_PROCEDUR_PR.Provide(null).Run();
            timer.Dispose();
            DataEngine row = new DataEngine("INFRA", "SELECT id_num, Kod_AKTYWACJI FROM " + DataEngine.MakeSafeName(source));
            row.InitSource();

            Assert.True(ticks <= 100, "the windows did not close in time");
            Assert.Equal(new[] { 65, 66, 67 }, read);
            // At least two refusals are expected: no valid licence and wrong codes.
            Assert.True(messages >= 2);
            // The stored code ends empty, so the typed codes are not kept and the earlier ABC is
            // gone too.
            Assert.Equal("", Storage.DbStringToString(row.ReadRow(0)["Kod_AKTYWACJI"]));
        }
    }
}
