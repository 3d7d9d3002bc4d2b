/*
 * Tests the inventory-number assignment against copies of AMSKRST and Konw2018 whose names are
 * salted per checkout; the constructor redirects, creates and empties them, and Dispose undoes the
 * redirection. The first test stores a 2018 class 491 and another row that already holds 491/1. It
 * then opens the check window for row 400/A1 and lets a WinForms timer type three class and number
 * pairs. After each rejected pair it reads the message label. The second test stores old and new
 * class names and one conversion row, runs the list with an empty AMParAmor copy, and reads the
 * two linked names from its grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.Przydzial_NrInw_do_nowych_KST;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// F4 on a conversion row of the inventory number assignment: the new class must stand in the
    /// 2018 classification and the new number must not be another row's; what passes comes back to
    /// the row. Own copies of AMSKRST and Konw2018 (SetSource).
    /// </summary>
    public class Przydzial_NrInw_do_nowych_KSTTests : IDisposable
    {
        /// <summary>
        /// The same 24-bit hash of the base directory used elsewhere, so the names stay fixed per
        /// checkout and differ between checkouts.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string classes = "amskrst_przydzial_test" + salt;
        private static readonly string rows = "konw2018_przydzial_test" + salt;

        public Przydzial_NrInw_do_nowych_KSTTests()
        {
            TableAMSKRST.SetSource(classes);
            TableKonw2018.SetSource(rows);
            new TableAMSKRST().CreateTable();
            new TableKonw2018().CreateTable();
            // Deletes rows that a previous run may have left, so each test starts with empty
            // copies.
            new DataEngine(new TableAMSKRST().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(classes)).Execute();
            new DataEngine(new TableKonw2018().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rows)).Execute();
        }

        public void Dispose()
        {
            TableAMSKRST.ResetSource();
            TableKonw2018.ResetSource();
        }

        [Fact]
        public void TheNewClassMustBeOf2018AndTheNumberFree()
        {
            TableAMSKRST kst = new TableAMSKRST();
            kst.Rok = 2018;
            kst.KRST = 491;
            kst.Insert();
            TableKonw2018 other = new TableKonw2018();
            other.KRSTOld = 400;
            other.NrInwOld = "B1";
            other.KRSTNew = 491;
            other.NrInwNew = "491/1";
            other.Insert();

            // The procedure has no parent; its row buffer is set to the old class and number that
            // the check window edits.
            Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST procedure = new Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST(null);
            procedure.tableKonw2018.KRSTOld = 400;
            procedure.tableKonw2018.NrInwOld = "A1";
            Sprawdzenie edit = Sprawdzenie.Provide(procedure);
            List<string> messages = new List<string>();
            string[][] typed = { new[] { "492", "492/1" }, new[] { "491", "491/1" }, new[] { "491", "491/2" } };
            int step = 0, ticks = 0;
            // A Forms timer ticks on the UI message loop, so it can drive the window while Run at
            // 193 blocks.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // A safety limit: after 100 ticks (about 10 s) the window is closed so that Run
                // returns.
                if (++ticks > 100) { timer.Stop(); edit.Close(); return; }
                if (!edit.Visible) return;
                // Each tick after the first records the message left by the previous attempt.
                // 492/1 gives "Brak KŚT…", 491/1 gives "Nr inw.…", and 491/2 is accepted; the
                // timer stops at 190, so nothing is read for that last pair.
                if (step > 0) messages.Add(edit.LabelKomunikat.Text);
                if (step == typed.Length) { timer.Stop(); return; }
                edit.EditKRST.Text = typed[step][0];
                edit.EditNrInw.Text = typed[step][1];
                step++;
                ((Button)edit.AcceptButton).PerformClick();
                if (step == typed.Length) timer.Stop();
            };
            timer.Start();
            edit.Run(400, "A1");
            timer.Dispose();

            Assert.Equal(new[] { "Brak KŚT 492 w klasyfikacji 2018", "Nr inw. 491/1 jest już przydzielony w KŚT 491" }, messages);
            // The accepted pair comes back through RET_KRST and RET_NrInw.
            Assert.Equal(491, edit.RET_KRST);
            Assert.Equal("491/2", edit.RET_NrInw);
        }

        /// <summary>
        /// The list looks up the names of the old (2017) and the new (2018) class of the row.
        /// </summary>
        [Fact]
        public void TheListLooksUpTheOldAndNewClassOfTheRow()
        {
            TableAMSKRST old = new TableAMSKRST();
            old.Rok = 2017; old.KRST = 400; old.Nazwa1 = "Maszyny stare";
            old.Insert();
            TableAMSKRST kst = new TableAMSKRST();
            kst.Rok = 2018; kst.KRST = 491; kst.Nazwa1 = "Maszyny nowe";
            kst.Insert();
            TableKonw2018 row = new TableKonw2018();
            row.KRSTOld = 400; row.NrInwOld = "A1"; row.KRSTNew = 491; row.NrInwNew = "491/1";
            row.Insert();
            // The list first runs the preparation of the conversion over the 2017 parameters: an
            // empty copy of its own gives it nothing to do.
            string years = "amparamor_przydzial_test" + salt;
            TableAMParAmor.SetSource(years);
            new TableAMParAmor().CreateTable();
            // The list first runs the preparation procedure over this copy; an empty copy leaves
            // it nothing to change.
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.Przygotowanie_konwersji_PROC.Przygotowanie_konwersji_PROC));
            string[] shown = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST list = Application.OpenForms.OfType<Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST>().FirstOrDefault(f => f.Visible);
                // Waits up to 100 ticks until a visible list has its data source bound; if no list
                // ever appears, `shown` stays null and the assertion fails.
                if ((list == null || list.DataSourcetableKonw2018 == null) && ++ticks < 100) return;
                timer.Stop();
                if (list == null) return;
                Przydzial_NrInw_do_nowych_KSTTable table = (Przydzial_NrInw_do_nowych_KSTTable)list.Controls.Find("TablePrzydzial_NrInw_do_nowych_KST", true)[0];
                // The names are trimmed because they come back padded to their field width.
                shown = new[] { table.tableAMSKRSTLink7.Nazwa1.Trim(), table.tableAMSKRSTLink22.Nazwa1.Trim() };
                // The close is posted, so it runs after the tick handler returns; Run then
                // returns.
                list.BeginInvoke(new Action(delegate { list.Close(); }));
            };
            timer.Start();
            try
            {
                Przydzial_NrInw_do_nowych_KST.Przydzial_NrInw_do_nowych_KST.Provide(null).Run();
            }
            finally
            {
                timer.Dispose();
                TableAMParAmor.ResetSource();
            }
            Assert.Equal(new[] { "Maszyny stare", "Maszyny nowe" }, shown);
        }
    }
}
