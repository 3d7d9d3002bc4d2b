/*
 * Runs the mobile sheet import against a private copy of the shared stock-take table that holds
 * one sheet line, for year 2031 and code K1. The constructor points TableDalrafenInwWspolny at
 * that copy, creates it, empties it and inserts the row, and Dispose puts the default source back.
 * SheetOf builds an import with a year and a code, runs Czy_mozna on its Online window without
 * showing it, and reads back the found flag. The dialog test drives the real window with a
 * WinForms timer that presses O.K. on the third tick and forces a close on the hundredth.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.Wczytanie_arkusza_z_plikuMOB;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The sheet import goes on only when Czy_mozna finds a sheet of the year and of this
    /// installation's mobile stock-take code in the shared table (DalrafenInwWspolny, a copy of its
    /// own); another year or another code has none. Its dialog's O.K. ends it on the Close event
    /// that NacisnietoButtonOK queues, taking it, so the next window opened is not closed by it.
    /// </summary>
    [Collection("sequential")]
    public class Wczytanie_arkusza_z_plikuMOBTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the test's base directory, so runs from different directories use
        /// different table names; masking with 0xFFFFFF also keeps the number non-negative.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninwwspolny_wczyt" + salt;

        public Wczytanie_arkusza_z_plikuMOBTests()
        {
            TableDalrafenInwWspolny.SetSource(sheets);
            new TableDalrafenInwWspolny().CreateTable();
            // The copy is emptied after CreateTable, so rows left by an earlier run in the same
            // directory cannot add a second matching sheet.
            new DataEngine(new TableDalrafenInwWspolny().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
            TableDalrafenInwWspolny sheet = new TableDalrafenInwWspolny();
            sheet.Rok.Rok = 2031;
            sheet.KodInwMob = "K1";
            sheet.KRST.KRST = 101;
            sheet.NrInw.S_Indeks = "0001";
            sheet.Insert();
        }

        public void Dispose()
        {
            TableDalrafenInwWspolny.ResetSource();
        }

        private static bool SheetOf(int year, string code)
        {
            ZenteNor.Wczytanie_arkusza_z_plikuMOB.Wczytanie_arkusza_z_plikuMOB import = new ZenteNor.Wczytanie_arkusza_z_plikuMOB.Wczytanie_arkusza_z_plikuMOB();
            import.P_rok.Rok = year;
            import.vKobInwMob = code;
            // Run(false) runs the check on the Online window of an import that was never started;
            // only RET_Jest_stary_arkusz is read back.
            Czy_mozna check = Czy_mozna.Provide(new Online(import));
            check.Run(false);
            return check.RET_Jest_stary_arkusz.Tak_Nie_P;
        }

        [Fact]
        public void OKClosesTheDialogAndLeavesNoCloseEventForTheNextWindow()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            ZenteNor.Wczytanie_arkusza_z_plikuMOB.Wczytanie_arkusza_z_plikuMOB import = new ZenteNor.Wczytanie_arkusza_z_plikuMOB.Wczytanie_arkusza_z_plikuMOB();
            import.P_rok.Rok = 2031;
            import.vKobInwMob = "K1";
            Online online = new Online(import);
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            // A WinForms timer ticks on the UI thread, so these ticks happen inside the message
            // loop that online.Run keeps going.
            timer.Tick += delegate
            {
                // As a safety net, a window still visible after about ten seconds (100 ticks of
                // 100 ms) is closed so that Run returns; the ticks < 100 assertion then fails.
                if (++ticks == 100 && online.Visible)
                    online.Close();
                if (ticks == 3)
                    online.BeginInvoke((MethodInvoker)online.Zatwierdz);
            };
            timer.Start();
            try
            {
                online.Run();
            }
            finally
            {
                timer.Dispose();
            }

            Assert.True(ticks < 100);
            Assert.True(import.vBylOK.Tak_Nie_P);
            Assert.True(import.vJestStaryArkusz.Tak_Nie_P);
            // An empty key buffer shows that the Close event queued by O.K. was consumed and not
            // left behind for the next window.
            Assert.Equal("", Keyboard.PeekKeyBuffer());
        }

        [Fact]
        public void TheSheetOfTheYearAndCodeIsFound()
        {
            Assert.True(SheetOf(2031, "K1"));
            Assert.False(SheetOf(2031, "K2"));
            Assert.False(SheetOf(2030, "K1"));
        }
    }
}
