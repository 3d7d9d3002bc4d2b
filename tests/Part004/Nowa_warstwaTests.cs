/*
 * Runs the new-year program against emptied private copies of its tables and checks what arrives
 * in the new year. The constructor first points each table class at a salted name with SetSource.
 * It then creates and empties each table, registers the programs the run reaches through
 * ClassRepository and initializes the event map. Dispose points the classes back. The test seeds
 * year 2091 with one type, one card and one note line. It then starts the run for 2092 while a
 * Windows Forms timer watches its window, and afterwards reads the tables back by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Opening a new year (Nowa_warstwa, as ZamkniecieRoku starts it): a type of the old year's
    /// dictionary (AMSTyp) is carried into the new year, and a card's note line (KaOpis, Notes) under the new year's key. The tables the run writes are copies of
    /// their own (SetSource). The window closes itself when the steps end.
    /// </summary>
    [Collection("sequential")]
    public class Nowa_warstwaTests : IDisposable
    {
        /// <summary>
        /// Folds the base directory's characters into a hash seeded with 17 and keeps the low 24
        /// bits. Runs from different directories therefore use different table names, while the
        /// same directory always yields the same salt.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string types = "amstyp_nwar_test" + salt;

        public Nowa_warstwaTests()
        {
            Keyboard.KeyClear();
            // Each SetSource has to come before the matching Empty below, because Empty asks a new
            // instance for its database and table and so works on the salted copy.
            TableAMSTyp.SetSource(types);
            TableAMParAmor.SetSource("amparamor_nwar_test" + salt);
            Tableparamdod.SetSource("paramdod_nwar_test" + salt);
            TableAMSezon.SetSource("amsezon_nwar_test" + salt);
            TableKaOpis.SetSource("kaopis_nwar_test" + salt);
            TableAMNKaSTra.SetSource("amnkastra_nwar_test" + salt);
            TableDefKontMPK.SetSource("defkontmpk_nwar_test" + salt);
            TableNotes.SetSource("notes_nwar_test" + salt);
            Empty(new TableAMSTyp().GetDatabase(), types, new TableAMSTyp().CreateTable);
            Empty(new TableAMParAmor().GetDatabase(), "amparamor_nwar_test" + salt, new TableAMParAmor().CreateTable);
            Empty(new Tableparamdod().GetDatabase(), "paramdod_nwar_test" + salt, new Tableparamdod().CreateTable);
            Empty(new TableAMSezon().GetDatabase(), "amsezon_nwar_test" + salt, new TableAMSezon().CreateTable);
            Empty(new TableKaOpis().GetDatabase(), "kaopis_nwar_test" + salt, new TableKaOpis().CreateTable);
            Empty(new TableAMNKaSTra().GetDatabase(), "amnkastra_nwar_test" + salt, new TableAMNKaSTra().CreateTable);
            Empty(new TableDefKontMPK().GetDatabase(), "defkontmpk_nwar_test" + salt, new TableDefKontMPK().CreateTable);
            Empty(new TableNotes().GetDatabase(), "notes_nwar_test" + salt, new TableNotes().CreateTable);
            ClassRepository.Repository.Register(typeof(ZenteNor.Nowa_warstwa.Nowa_warstwa));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_RPlusM_AMOR_dla_RokS_PROC.PlusDaj_RPlusM_AMOR_dla_RokS_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.Usuwanie_zapisow_z_KaOpis.Usuwanie_zapisow_z_KaOpis));
            ClassRepository.Repository.Register(typeof(ZenteNor.Usuwanie_zapisow_z_DefKontMPK.Usuwanie_zapisow_z_DefKontMPK));
            ZenteNor.Const.EventMap.Initialize();
        }

        /// <summary>
        /// Creates the table through the given delegate and then deletes every row, so each test
        /// starts from an empty table whether or not the table already existed.
        /// </summary>
        private static void Empty(string database, string table, Action create)
        {
            create();
            new DataEngine(database, "DELETE FROM " + DataEngine.MakeSafeName(table)).Execute();
        }

        public void Dispose()
        {
            // Puts every table class back on its default source, so later tests in the collection
            // are not left on these copies.
            TableAMSTyp.ResetSource();
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
            TableAMSezon.ResetSource();
            TableKaOpis.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableDefKontMPK.ResetSource();
            TableNotes.ResetSource();
        }

        [Fact]
        public void AnOldYearTypeAndCardNoteAreCarriedIntoTheNewYear()
        {
            TableAMSTyp type = new TableAMSTyp();
            type.Rok = 2091;
            type.SyTyp = "MAS";
            type.NaTyp = "Maszyny";
            type.Opis = "";
            type.Oper = "";
            type.DataCzas = new DateTime(2091, 5, 1);
            type.Insert();
            TableKaOpis card = new TableKaOpis();
            card.RokS.Rok = 2091;
            card.KRST.KRST = 491;
            card.NrInw.S_Indeks = "N1";
            card.Insert();
            TableNotes note = new TableNotes();
            // The note's key joins the year, KRST and inventory number of the card above. The
            // carried note is expected under the same key with 2092 in front.
            note.Klucz20 = Language.Str(2091, "#4P0Z0") + Language.Str(491, "#3Z0P0") + "N1";
            note.Indeks = 1;
            note.LiniaOpisu = "Hala B";
            note.Insert();
            int ticks = 0;
            // A Windows Forms timer ticks on the thread that shows the window, so it keeps firing
            // while Run has the window open. Every 200 ms it looks for the visible Nowa_warstwa
            // window.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                ZenteNor.Nowa_warstwa.Nowa_warstwa open = Application.OpenForms.OfType<ZenteNor.Nowa_warstwa.Nowa_warstwa>().FirstOrDefault(f => f.Visible);
                // The window closes itself once the year's steps ended; past the limit it is closed (and the test fails).
                if (open != null && ++ticks > 100)
                {
                    // Queues Close on the window's own thread. ticks only grows while a visible
                    // window exists, so 100 ticks is about twenty seconds of an open window.
                    open.BeginInvoke(new Action(open.Close));
                }
            };
            timer.Start();
            INowa_warstwa year = ClassRepository.Repository.Provide<INowa_warstwa>(null);
            year.Run(2091, 2092, false, new DateTime(2092, 1, 1), new DateTime(2092, 12, 1), "ROK 2092", 0);
            // Disposed once Run returns, so the timer cannot close a window belonging to a later
            // test.
            timer.Dispose();
            Assert.True(ticks <= 100);
            DataEngine rows = new DataEngine(new TableAMSTyp().GetDatabase(), "SELECT Rok, SyTyp, NaTyp FROM " + DataEngine.MakeSafeName(types) + " ORDER BY Rok");
            rows.InitSource();
            // Two rows are expected: the 2091 original and its 2092 copy. With ORDER BY Rok and
            // zero-based ReadRow, the copy is ReadRow(1).
            Assert.Equal(2, rows.RowCount());
            Assert.Equal("2092 MAS Maszyny", rows.ReadRow(1)["Rok"] + " " + rows.ReadRow(1)["SyTyp"].ToString().Trim() + " " + rows.ReadRow(1)["NaTyp"].ToString().Trim());
            DataEngine notes = new DataEngine(new TableNotes().GetDatabase(), "SELECT Klucz20, LiniaOpisu FROM " + DataEngine.MakeSafeName("notes_nwar_test" + salt) + " ORDER BY Klucz20");
            notes.InitSource();
            // The 2091 note stays, and the carried note sorts after it because 2092491N1 follows
            // 2091491N1.
            Assert.Equal(2, notes.RowCount());
            Assert.Equal("2092491N1 Hala B", notes.ReadRow(1)["Klucz20"].ToString().Trim() + " " + notes.ReadRow(1)["LiniaOpisu"].ToString().Trim());
        }
    }
}
