/*
 * Each test builds matching cost records and asset cards with Asset. Lock then runs KaSTrw on a
 * fresh PlusBlokada_FK for March 2024 and plants 1 to 2 and returns its PAR_OK, and Notices reads
 * the report rows written for the current user. The three tables are redirected and emptied in the
 * constructor and reset in Dispose.
 */
using System;
using System.Linq;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusBlokada_FK;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a month's costs go to the ledger, PlusBlokada_FK's task KaSTrw claims the asset cards
    /// of the month's cost distribution records in the chosen plants for the user; a card another
    /// user holds clears PAR_OK and leaves the notice in the user's report rows. Each table is a
    /// copy of its own (SetSource).
    /// </summary>
    public class PlusBlokada_FKTests : IDisposable
    {
        /// <summary>
        /// The directory hash keeps this checkout's three tables apart from other copies.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string records = "amrozkosz_test" + salt;
        private static readonly string cards = "amnkastra_test" + salt;
        private static readonly string report = "raport_test" + salt;

        public PlusBlokada_FKTests()
        {
            TableAMRozKosz.SetSource(records);
            TableAMNKaSTra.SetSource(cards);
            TableRaport.SetSource(report);
            new TableAMRozKosz().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableRaport().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableRaport().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(report)).Execute();
        }

        public void Dispose()
        {
            TableAMRozKosz.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableRaport.ResetSource();
        }

        /// <summary>
        /// The card's Komentarz carries the name of whoever holds it; the test treats an empty
        /// value as a card nobody holds.
        /// </summary>
        private static void Asset(int plant, int krst, string number, string heldBy)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = krst;
            record.NrInw.S_Indeks = number;
            record.SyZak.SY_zakladu_Z = plant;
            record.Insert();
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 3;
            card.KRST = krst;
            card.NrInw = number;
            card.SyZak = plant;
            card.Komentarz = heldBy;
            card.Insert();
        }

        private static bool Lock()
        {
            PlusBlokada_FK.PlusBlokada_FK locking = new PlusBlokada_FK.PlusBlokada_FK();
            locking.PAR_Rok.Rok = 2024;
            locking.PAR_Mc.Miesiac = 3;
            locking.PAR_Zakl_od.SY_zakladu_Z = 1;
            locking.PAR_Zakl_do.SY_zakladu_Z = 2;
            // PAR_OK starts true, so a false result can only come from KaSTrw.
            locking.PAR_OK = true;
            KaSTrw.Provide(locking).Run();
            return locking.PAR_OK;
        }

        private static string[] Notices()
        {
            // The user name is passed as the parameter @user and upper-cased to match the Operator
            // column.
            DataEngine rows = new DataEngine(new TableRaport().GetDatabase(), "SELECT SOpis FROM " + DataEngine.MakeSafeName(report) + " WHERE Operator = @user");
            rows.AddKnown("user", Users.User(0).ToUpper());
            rows.InitSource();
            // Returns one string per row, trimmed of the column's padding.
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["SOpis"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void ACardAnotherUserHoldsInThePlantsBlocksTheMonthAndIsReported()
        {
            // A2 is held by INNY but sits in plant 5, outside the range 1 to 2, so the month
            // passes and nothing is reported.
            Asset(1, 101, "A1", "");
            Asset(5, 102, "A2", "INNY");
            Assert.True(Lock());
            Assert.Empty(Notices());

            // A3, in plant 2, is held by INNY, so the second run fails and leaves exactly one
            // notice naming the holder.
            Asset(2, 103, "A3", "INNY");
            Assert.False(Lock());
            Assert.Equal(new[] { "Rekord zajęty przez INNY" }, Notices());
        }
    }
}
