/*
 * Tests the program's start path: the pre-login setup steps called one by one in Program.Main's
 * order, the Alt-arrow row keys, and a full Program.Main run with operator and password arguments.
 * The full run seeds one operator and one right into the INFRA tables. A WinForms timer then
 * drives the opened main window through private fields read by reflection, and clicks its end menu
 * so that Program.Main returns. Shared FormStack and user state is put back afterwards for the
 * other tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using Xunit;
using ZenteNor.App;
using ZenteNor.Const;

namespace ZenteNor.Tests.Part001
{
    /// <summary>
    /// Program.Main's steps before the login, in its order, through the program's own start classes,
    /// and the whole start: Program.Main with the operator and password as its arguments.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StepsBeforeTheLoginPrepareCultureSettingsColoursAndDatabases()
        {
            GlobalInit.ConfigureCulture();
            GlobalInit.ConfigureParameters();
            AppConstants.InitData();
            EventMap.Initialize();
            GlobalInit.ValidateDatabases();

            Assert.Equal("pl-PL", Thread.CurrentThread.CurrentCulture.Name);
            Assert.NotEqual("", InitData.ConfigGet("PROGRAM"));
            // Colours 5 and 32 must differ and 7 must be the system window colour, which shows
            // that InitData filled the colour table.
            Assert.NotEqual(AppConstants.BackColor(5), AppConstants.BackColor(32));
            Assert.Equal(SystemColors.Window, AppConstants.BackColor(7));
        }

        [Fact]
        public void TheRowsBeginAndEndKeysAreTwo()
        {
            EventMap.Initialize();

            Assert.True(Keyboard.IsEventKey(EventDefs.KeyAltLeft, EventDefs.EventBeginRow));
            // The false check makes sure Alt+Right is not also bound to begin-row; each Alt arrow
            // has its own event.
            Assert.False(Keyboard.IsEventKey(EventDefs.KeyAltRght, EventDefs.EventBeginRow));
            Assert.True(Keyboard.IsEventKey(EventDefs.KeyAltRght, EventDefs.EventEndRow));
        }

        [Fact]
        public void TheOperatorLogsInTheMainWindowOpensAndItsEndMenuEndsTheProgram()
        {
            // The tables are created only when missing, and the TESTSTART rows are deleted before
            // being inserted. Repeated runs therefore start from one user, named Start with
            // password haslo, holding only the right ST: Modyfikacja.
            new DataEngine("INFRA", "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='uzytkownicy') CREATE TABLE uzytkownicy (Operator varchar(10) not null primary key, Nazwa varchar(30) not null, Haslo varchar(64) not null)").Execute();
            new DataEngine("INFRA", "DELETE FROM uzytkownicy WHERE Operator = 'TESTSTART'").Execute();
            new DataEngine("INFRA", "INSERT INTO uzytkownicy (Operator, Nazwa, Haslo) VALUES ('TESTSTART', 'Start', 'haslo')").Execute();
            new DataEngine("INFRA", "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='uprawnienia') CREATE TABLE uprawnienia (Operator varchar(10) not null, Prawo varchar(40) not null)").Execute();
            new DataEngine("INFRA", "DELETE FROM uprawnienia WHERE Operator = 'TESTSTART'").Execute();
            new DataEngine("INFRA", "INSERT INTO uprawnienia (Operator, Prawo) VALUES ('TESTSTART', 'ST: Modyfikacja')").Execute();
            // MainApp is cleared so that the Assert.Null after the wrong password proves that call
            // opened no window, rather than seeing an earlier run's window.
            Program.MainApp = null;
            // Saved because the started program replaces the stack's main form and handlers; the
            // finally block restores them.
            Form mainBefore = KMPRuntime.Flow.FormStack.Stack.MainForm;
            KMPRuntime.Flow.MainFormHandlers handlersBefore = KMPRuntime.Flow.FormStack.Stack.MainHandlers;
            string user = null;
            // Each starts at the opposite of its expected value, so a tick that never reaches the
            // reading stage makes the assertions fail.
            bool writeOffs = false, administrator = true;
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                ticks++;
                MainForm main = Program.MainApp;
                // The main window is used once its start program has ended: that runs in the
                // window's Shown and lets the window's events (this tick too) run between its rows.
                ZenteNor.Startowy_C_SHARP_KOM_EMU.Startowy_C_SHARP_KOM_EMU start = ZenteNor.Main_Program.Main_Program.This.ProgStartowy_C_SHARP_KOM_EMU as ZenteNor.Startowy_C_SHARP_KOM_EMU.Startowy_C_SHARP_KOM_EMU;
                if (main == null || !main.Visible || start == null || KMPRuntime.Flow.FormStack.Stack.Controls.Contains(start.executionControl))
                {
                    // After 100 ticks, about 20 seconds at 200 ms, the window is closed so that
                    // Program.Main returns instead of hanging the test.
                    if (ticks > 100 && main != null)
                        main.Close();
                    return;
                }
                // Stopped before the click closes the window, so no later tick can read a closed
                // window.
                timer.Stop();
                // The menus of a right the operator lacks are hidden.
                writeOffs = Entry(main, "mainMenuEntryOdpisy").Available;
                administrator = Entry(main, "mainMenuEntryAdministrator").Available;
                user = ((ToolStripStatusLabel)typeof(MainForm).GetField("userStatusLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Text;
                Entry(main, "mainMenuEntry_System_Zakoncz").PerformClick();
            };
            try
            {
                // A wrong password ends the cycle before any window opens.
                Program.Main(new[] { "teststart", "zle" });
                Assert.Null(Program.MainApp);

                // Started only now, so its ticks act only on the window from the correct-password
                // run.
                timer.Start();
                Program.Main(new[] { "teststart", "haslo" });
            }
            finally
            {
                timer.Dispose();
                // The other tests' windows run without the closed main window, as before this start.
                KMPRuntime.Flow.FormStack.Stack.MainForm = mainBefore;
                KMPRuntime.Flow.FormStack.Stack.MainHandlers = handlersBefore;
                // The private SetUser gets an empty operator, name and rights, logging the test
                // operator out for the other tests.
                typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { "", "", new string[0], DateTime.Today });
            }

            Assert.NotNull(Program.MainApp);
            Assert.True(Program.MainApp.IsDisposed);
            Assert.Equal("Start", user);
            Assert.True(writeOffs);
            // Administrator stays hidden because the operator holds only the ST: Modyfikacja
            // right; Start is the name stored for TESTSTART.
            Assert.False(administrator);
            Assert.False(KMPRuntime.Auth.Users.PerformLogin);
        }

        private static ToolStripMenuItem Entry(MainForm main, string name)
        {
            // If the name is wrong, GetField returns null and the GetValue call throws.
            return (ToolStripMenuItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }
    }
}
