/*
 * Tests of the kinds dictionary PlusSRodzWNP, run against private copies of three tables that the
 * constructor redirects, creates and empties, and that Dispose points back. The picker tests start
 * the dictionary through the repository. A WinForms timer polls the open forms, acts once on the
 * list when its task is active, and gives up after a fixed count of ticks, so a list that stays
 * open is closed instead of hanging the run. The print tests write F6's printout to a temporary
 * file and check its text, and one reads a line back through the report line's Read. Two helpers
 * run the Usun and Edycja checks directly on a fresh dictionary.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.Const;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// PlusSRodzWNP as a picker (the callers' Run(year, symbol, months, true)): its list shows the
    /// kinds of the year only, in symbol order, and the kind chosen with Enter goes back in RET_SyRodzWNP
    /// and RET_IloMies; before Usun deletes a kind, its check Spr_Kastra finds an asset card
    /// (AMNKaSTra) that carries it, and not another kind's card; Edycja's check OK_SYGRP lets the
    /// group and months of a kind change only while no card carries it. AMRodzWNP, AMSGrpWNP and AMNKaSTra
    /// are copies of their own (SetSource). The list closes when its task ends (Enter in the picker, Exit).
    /// </summary>
    public class PlusSRodzWNPTests : IDisposable
    {
        /// <summary>
        /// Hash of the output directory, masked to 24 bits so it is never negative. It gives each
        /// build directory its own table names, e.g. "amrodzwnp_wybor" followed by a number up to
        /// 16777215.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string kinds = "amrodzwnp_wybor" + salt;
        private static readonly string groups = "amsgrpwnp_wybor" + salt;
        private static readonly string cards = "amnkastra_rodzwnp" + salt;

        /// <summary>
        /// EventMap and the registered procedures must be in place before the dictionary runs,
        /// because it reaches them through ClassRepository. SetSource comes before CreateTable so
        /// that the copy is the table created, and DELETE removes rows left in it by an earlier
        /// run.
        /// </summary>
        public PlusSRodzWNPTests()
        {
            EventMap.Initialize();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusSRodzWNP.PlusSRodzWNP));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
            TableAMRodzWNP.SetSource(kinds);
            new TableAMRodzWNP().CreateTable();
            new DataEngine(new TableAMRodzWNP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
            TableAMSGrpWNP.SetSource(groups);
            new TableAMSGrpWNP().CreateTable();
            new DataEngine(new TableAMSGrpWNP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(groups)).Execute();
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        /// <summary>
        /// Resets all three sources, so later tests in the process go back to the usual tables.
        /// </summary>
        public void Dispose()
        {
            TableAMRodzWNP.ResetSource();
            TableAMSGrpWNP.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Inserts a kind of the given year into the copy; every such kind is in group G1 and is
        /// named "Rodzaj " plus its symbol.
        /// </summary>
        private static void Kind(int rok, string symbol, int months)
        {
            TableAMRodzWNP kind = new TableAMRodzWNP();
            kind.Rok = rok;
            kind.SyRodzWNP = symbol;
            kind.NaRodzWNP = "Rodzaj " + symbol;
            kind.SyGrWNP = "G1";
            kind.IloMies = months;
            kind.Insert();
        }

        [Fact]
        public void TheKindChosenOnTheListOfTheYearGoesBack()
        {
            // Two kinds of 2031 and one of 2030: the list should hold 2 rows, and in symbol order
            // L1 comes before P2, so Enter on the first row returns L1 with 24 months.
            Kind(2031, "P2", 60);
            Kind(2031, "L1", 24);
            Kind(2030, "A0", 12);
            // Empties the key buffer so keys left by an earlier test cannot act on the list.
            Keyboard.KeyClear();
            int listed = -1;
            bool keysSent = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                ZenteNor.PlusSRodzWNP.Obsluga_wykazu list = Application.OpenForms.OfType<ZenteNor.PlusSRodzWNP.Obsluga_wykazu>().FirstOrDefault(f => f.Visible);
                // 100 ticks of 200 ms is about 20 seconds; the timer then stops and closes the
                // list so Run returns, and the last assertion fails.
                if (++ticks > 100)
                {
                    timer.Stop();
                    if (list != null) list.Close();
                    return;
                }
                // Waits until the list has its data source, since RowCount is read from it.
                if (list == null || list.DataSourcetableAMRodzWNP == null) return;
                // Keys are sent once, only after the task is active; listed records the row count
                // seen at that moment.
                if (!keysSent && list.executionControl.IsActive)
                {
                    listed = list.DataSourcetableAMRodzWNP.RowCount();
                    keysSent = true;
                    // Enter reaches the window's key handler as a key press does, after this tick.
                    System.Reflection.MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    foreach (Keys key in new[] { Keys.Return })
                        list.BeginInvoke(new Action(() => processCmdKey.Invoke(list, new object[] { new Message(), key })));
                }
            };
            timer.Start();
            // Run blocks until the list's task ends, so the assertions see what it returned.
            ZenteNor.AllPrograms.IPlusSRodzWNP dictionary = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(null);
            dictionary.Run(2031, "", 0, true);
            timer.Dispose();
            Assert.Equal(2, listed);
            Assert.Equal("L1", dictionary.RET_SyRodzWNP.SySlownik.Trim());
            Assert.Equal(24, dictionary.RET_IloMies);
            Assert.True(ticks <= 100);
        }

        /// <summary>
        /// F6's print (Drukuj's Wydruk) shows each kind's description in its last column, under "Opis":
        /// the line passed the kind's group symbol there a second time.
        /// </summary>
        [Fact]
        public void ThePrintShowsEachKindsDescription()
        {
            // Registers the procedures the print reaches through the repository, so Provide finds
            // them while Wydruk runs.
            foreach (Type procedure in new[] { typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK), typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC), typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC), typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX), typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc) })
                ClassRepository.Repository.Register(procedure);
            TableAMRodzWNP kind = new TableAMRodzWNP();
            kind.Rok = 2031;
            kind.SyRodzWNP = "L1";
            kind.NaRodzWNP = "Licencje";
            kind.SyGrWNP = "G1";
            kind.IloMies = 24;
            kind.Opis = "Licencje na programy";
            kind.Insert();
            ZenteNor.PlusSRodzWNP.PlusSRodzWNP dictionary = new ZenteNor.PlusSRodzWNP.PlusSRodzWNP();
            dictionary.v0_Rok.Rok = 2031;
            dictionary.v0_klucz = 1;
            // A name salted per directory, deleted first so text from an earlier run cannot
            // satisfy the assertion.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rodzwnp_" + salt + ".txt");
            System.IO.File.Delete(file);
            ZenteNor.PlusSRodzWNP.Drukuj print = new ZenteNor.PlusSRodzWNP.Drukuj(new ZenteNor.PlusSRodzWNP.Obsluga_wykazu(dictionary));
            print.v_dl_str.DL_strony_wydruku = 60;
            print.v_szer_wydr = 136;
            print.v_plik_wydr_.Pelny_plik = file;
            // Page length 60 and width 136 are set before Run, and the printout goes to the file
            // in v_plik_wydr_.
            ZenteNor.PlusSRodzWNP.Wydruk.Provide(print).Run();

            // The first line holding the kind's name is its data line, which must also carry the
            // description.
            string line = System.IO.File.ReadAllLines(file).First(l => l.Contains("Licencje"));
            Assert.Contains("Licencje na programy", line);
        }

        /// <summary>
        /// A kind's printed line read back (the line's Read) gives the kind its group symbol from
        /// column 16 and its description from column 63: the description was read into the group.
        /// </summary>
        [Fact]
        public void AKindsPrintedLineReadsBackItsGroupAndDescription()
        {
            foreach (Type procedure in new[] { typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK), typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC), typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC), typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX), typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc) })
                ClassRepository.Repository.Register(procedure);
            TableAMRodzWNP kind = new TableAMRodzWNP();
            kind.Rok = 2031;
            kind.SyRodzWNP = "L1";
            kind.NaRodzWNP = "Licencje";
            kind.SyGrWNP = "G1";
            kind.IloMies = 24;
            kind.Opis = "Licencje na programy";
            kind.Insert();
            ZenteNor.PlusSRodzWNP.PlusSRodzWNP dictionary = new ZenteNor.PlusSRodzWNP.PlusSRodzWNP();
            dictionary.v0_Rok.Rok = 2031;
            dictionary.v0_klucz = 1;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rodzwnp_czyt_" + salt + ".txt");
            System.IO.File.Delete(file);
            ZenteNor.PlusSRodzWNP.Drukuj print = new ZenteNor.PlusSRodzWNP.Drukuj(new ZenteNor.PlusSRodzWNP.Obsluga_wykazu(dictionary));
            print.v_dl_str.DL_strony_wydruku = 60;
            print.v_szer_wydr = 136;
            print.v_plik_wydr_.Pelny_plik = file;
            ZenteNor.PlusSRodzWNP.Wydruk.Provide(print).Run();
            string[] printed = System.IO.File.ReadAllLines(file);
            int at = Array.FindIndex(printed, l => l.Contains("Licencje"));
            // Rewrites the file to hold just the kind's printed line and the one after it, so the
            // input starts at that line.
            System.IO.File.WriteAllLines(file, new[] { printed[at], printed[at + 1] });

            // A fresh Wydruk is the reader; Read parses the file through Report_Wydruk_Linia_11
            // into its tableAMRodzWNP.
            ZenteNor.PlusSRodzWNP.Wydruk reader = ZenteNor.PlusSRodzWNP.Wydruk.Provide(print);
            KMPRuntime.Report.TextInputEngine input = new KMPRuntime.Report.TextInputEngine(reader, file);
            input.Read(new ZenteNor.PlusSRodzWNP.Report_Wydruk_Linia_11(reader));
            input.Close();
            System.IO.File.Delete(file);
            Assert.Equal("G1", reader.tableAMRodzWNP.SyGrWNP.Trim());
            Assert.Equal("Licencje na programy", reader.tableAMRodzWNP.Opis.Trim());
        }

        [Fact]
        public void TheListClosesOnItsExitEvent()
        {
            Kind(2031, "L1", 24);
            bool posted = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                ZenteNor.PlusSRodzWNP.Obsluga_wykazu list = Application.OpenForms.OfType<ZenteNor.PlusSRodzWNP.Obsluga_wykazu>().FirstOrDefault(f => f.Visible);
                // 150 ticks of 100 ms is about 15 seconds before the timer closes the list itself.
                if (++ticks > 150)
                {
                    timer.Stop();
                    if (list != null) list.Close();
                    return;
                }
                // Acts once, and only when the list's task is active; otherwise the posted Exit
                // could arrive before the task runs.
                if (list == null || posted || !list.executionControl.IsActive) return;
                posted = true;
                // Exit (Esc, Powrót) ends the list's task, posted so that it runs after this tick.
                list.BeginInvoke(new Action(() => { Keyboard.KeyPut(EventDefs.EventExit); list.ProcessKeys(false); }));
            };
            timer.Start();
            // Run returns only when the list's task ends. posted together with ticks at or under
            // 150 shows that Exit ended it, not the timer's Close.
            ZenteNor.AllPrograms.IPlusSRodzWNP dictionary = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(null);
            dictionary.Run(2031, "", 0, true);
            timer.Dispose();
            Assert.True(posted);
            Assert.True(ticks <= 150);
        }
    
        /// <summary>
        /// Sets the kind on the parent's current row of a fresh dictionary; Spr_Kastra then reports
        /// in v_kastra whether a card carries it.
        /// </summary>
        private static bool CardsCarry(string kind)
        {
            ZenteNor.PlusSRodzWNP.Usun usun = new ZenteNor.PlusSRodzWNP.Usun(new ZenteNor.PlusSRodzWNP.Obsluga_wykazu(new ZenteNor.PlusSRodzWNP.PlusSRodzWNP()));
            usun.parent.tableAMRodzWNP.SyRodzWNP = kind;
            ZenteNor.PlusSRodzWNP.Spr_Kastra.Provide(usun).Run();
            return usun.v_kastra;
        }

        /// <summary>
        /// OK_SYGRP decides v_mod_SyGrp and v_mod_Ilomies; the equality check holds the test to
        /// both flags agreeing. Keys are cleared first so none left over reach the check.
        /// </summary>
        private static bool GroupMayChange(string kind)
        {
            ZenteNor.PlusSRodzWNP.Edycja edycja = new ZenteNor.PlusSRodzWNP.Edycja(new ZenteNor.PlusSRodzWNP.Obsluga_wykazu(new ZenteNor.PlusSRodzWNP.PlusSRodzWNP()));
            edycja.parent.tableAMRodzWNP.SyRodzWNP = kind;
            Keyboard.KeyClear();
            ZenteNor.PlusSRodzWNP.OK_SYGRP.Provide(edycja).Run();
            Assert.Equal(edycja.v_mod_SyGrp, edycja.v_mod_Ilomies);
            return edycja.v_mod_SyGrp;
        }

        [Fact]
        public void KindCarriedByACardIsFoundAndAnotherIsNot()
        {
            // One card of 2031 carries L1 and none carries P2. The checks read the cards only, so
            // no kind rows are needed.
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2031;
            card.Miesiac = 1;
            card.KRST = 100;
            card.NrInw = "W001";
            card.SyRodzWNP = "L1";
            card.Insert();
            Assert.True(CardsCarry("L1"));
            Assert.False(CardsCarry("P2"));
            Assert.False(GroupMayChange("L1"));
            Assert.True(GroupMayChange("P2"));
        }
    }
}
