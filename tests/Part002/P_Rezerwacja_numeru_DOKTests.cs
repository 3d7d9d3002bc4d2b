/*
 * Reserves, proposes and releases document numbers through the repository contracts, on the test's
 * own StosyNrDok and DokOper tables. The constructor points both tables at those copies, creates
 * them and empties them, so each test starts with no free numbers and no documents; Dispose points
 * them back. Reserve and Propose always use year 2024 and group "AAA", and FreeNumbers and Holder
 * read the results back from the same year and group. Tests that sign in reset the user in a
 * finally block, so a failed assertion cannot leave the user signed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// Document numbers of a year and group: the free numbers stand in StosyNrDok (the highest is
    /// the group's next number), the documents in DokOper. PlusPropozycja_numeru_DOK proposes the
    /// first free number, P_Rezerwacja_numeru_DOK reserves one (the document record holds the user's
    /// name) and PlusZwolnij_rezerwacje_DOK releases it; reached through the repository by their
    /// contracts, on their own copies of the two tables (SetSource).
    /// </summary>
    [Collection("DokOper")]
    public class P_Rezerwacja_numeru_DOKTests : IDisposable
    {
        /// <summary>
        /// The base directory's characters are hashed from seed 17 with factor 31, unchecked so
        /// overflow wraps, then masked to 24 bits (0 to 16777215); the table names stay the same
        /// within one directory and differ for a build run from another one.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string numbers = "stosynrdok_test" + salt;
        private static readonly string documents = "dokoper_rez_test" + salt;

        /// <summary>Records the step keys the reservation writes (its step procedure is another part's).</summary>
        public class StepLog : IP_Zapis_kroku_dokumentTRANS
        {
            /// <summary>
            /// Static because the repository creates its own StepLog instances, which the tests
            /// never hold; it is never cleared, so the tests read only its last key.
            /// </summary>
            public static readonly List<string> Keys = new List<string>();
            public StepLog(object parent) { }
            public string PAR_Info { get; set; }
            public string v_program { get; set; }
            public void Run() { Keys.Add(PAR_Info); }
            /// <summary>
            /// Both overloads end in the same Add, so the key is logged whichever overload the
            /// reservation calls.
            /// </summary>
            public void Run(string ParamPAR_Info) { PAR_Info = ParamPAR_Info; Run(); }
            public void Terminate() { }
            public void CloseForm() { }
            public bool ProcessKeys(bool sendKeyBack) { return false; }
        }

        /// <summary>
        /// SetSource must come before CreateTable and the DELETEs, or those would act on the shared
        /// tables.
        /// </summary>
        public P_Rezerwacja_numeru_DOKTests()
        {
            TableStosyNrDok.SetSource(numbers);
            TableAMDokOper.SetSource(documents);
            new TableStosyNrDok().CreateTable();
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableStosyNrDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(numbers)).Execute();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusPropozycja_numeru_DOK.PlusPropozycja_numeru_DOK));
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Rezerwacja_numeru_DOK.P_Rezerwacja_numeru_DOK));
            ClassRepository.Repository.Register(typeof(StepLog));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusZwolnij_rezerwacje_DOK.PlusZwolnij_rezerwacje_DOK));
        }

        public void Dispose()
        {
            TableStosyNrDok.ResetSource();
            TableAMDokOper.ResetSource();
        }

        /// <summary>
        /// The free numbers of 2024/"AAA" as ints; the assertions compare them with ascending
        /// arrays, so their order matters.
        /// </summary>
        private static int[] FreeNumbers()
        {
            DataEngine rows = new DataEngine(new TableStosyNrDok().GetDatabase(), "NrDok", DataEngine.MakeSafeName(numbers), "(Rok = 2024) AND (GrNr = 'AAA')", "NrDok");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => Convert.ToInt32(rows.ReadRow(i)["NrDok"])).ToArray();
        }

        private static IP_Rezerwacja_numeru_DOK Reserve(int number)
        {
            // A new program for each call, so the RET_ values a test reads belong to that
            // reservation alone.
            var program = ClassRepository.Repository.Provide<IP_Rezerwacja_numeru_DOK>(null);
            program.Run(2024, "AAA", "PT", 2024, 3, 2024, 3, true, true, number, false, false, "");
            return program;
        }

        private static int Propose()
        {
            // The number comes back in RET_Nr, not as a return value of Run.
            var program = ClassRepository.Repository.Provide<IPlusPropozycja_numeru_DOK>(null);
            program.Run(2024, "AAA", 0);
            return program.RET_Nr.NR_dokumentu;
        }

        [Fact]
        public void ReservingAboveTheRangeFreesTheSkippedNumbersAndAHeldNumberIsTakenForModification()
        {
            // Example with empty tables: reserving 4 leaves 1, 2 and 3 free and makes 5 the next
            // number.
            var first = Reserve(4);
            Assert.True(first.RET_ok);
            Assert.False(first.RET_mod);
            Assert.Equal(new[] { 1, 2, 3, 5 }, FreeNumbers());

            // A free number inside the range leaves the free numbers; the next number moves on.
            Reserve(2);
            Reserve(5);
            Assert.Equal(new[] { 1, 3, 6 }, FreeNumbers());

            // A number a document holds is not reserved again but taken for modification.
            var again = Reserve(4);
            // RET_ok stays true for a number taken for modification; only RET_mod tells it apart
            // from a new reservation.
            Assert.True(again.RET_ok);
            Assert.True(again.RET_mod);
            Assert.Equal(new[] { 1, 3, 6 }, FreeNumbers());
            // The step key ends with M (modified), A (whole) and P (receipt).
            Assert.StartsWith("REZ", StepLog.Keys.Last());
            Assert.EndsWith("MAP", StepLog.Keys.Last());
        }

        /// <summary>
        /// The Koment of the document with this number, holding the name of the user who holds it;
        /// ReadRow(0) needs that row to exist.
        /// </summary>
        private static string Holder(int number)
        {
            DataEngine rows = new DataEngine(new TableAMDokOper().GetDatabase(), "Koment", DataEngine.MakeSafeName(documents), "(RokS = 2024) AND (GrpNum = 'AAA') AND (NR_dokumentu = " + number + ")", "Koment");
            rows.InitSource();
            // Trimmed so that a padded column value compares equal to the expected name.
            return ((string)rows.ReadRow(0)["Koment"]).Trim();
        }

        [Fact]
        public void ReleasingClearsOnlyTheSignedInUsersHoldOnTheNumber()
        {
            // The users table is created if missing and TESTREZ is written anew, so the login
            // below finds exactly this password.
            new DataEngine("INFRA", "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='uzytkownicy') CREATE TABLE uzytkownicy (Operator varchar(10) not null primary key, Nazwa varchar(30) not null, Haslo varchar(64) not null)").Execute();
            new DataEngine("INFRA", "DELETE FROM uzytkownicy WHERE Operator = 'TESTREZ'").Execute();
            new DataEngine("INFRA", "INSERT INTO uzytkownicy (Operator, Nazwa, Haslo) VALUES ('TESTREZ', 'Test', 'haslo')").Execute();
            TableAMDokOper other = new TableAMDokOper();
            other.RokS = 2024;
            other.GrpNum = "AAA";
            other.NR_dokumentu = 5;
            other.SyDok = "PT";
            other.Koment = "JAN";
            // Number 5 is held by another user's name and is never reserved in this test, so its
            // release below must leave it as it is.
            other.Write();
            Assert.True(KMPRuntime.Auth.Login.PerformApplicationLogin(false, new[] { "testrez", "haslo" }));
            try
            {
                Reserve(4);
                // The signed-in user's name is stored upper-case although the login used
                // "testrez".
                Assert.Equal("TESTREZ", Holder(4));
                // The user's own hold on 4 is cleared; the same call on 5, held by JAN, must not
                // clear his.
                ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(null).Run(2024, "AAA", 4);
                ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(null).Run(2024, "AAA", 5);
            }
            finally
            {
                // The other tests run with no one signed in, as before this login.
                typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { "", "", new string[0], DateTime.Today });
            }

            // A cleared hold leaves an empty Koment, and the document row itself stays.
            Assert.Equal("", Holder(4));
            Assert.Equal("JAN", Holder(5));
        }

        [Fact]
        public void ANumberAnotherUserHoldsIsRefusedAndADocumentTakenForModificationIsHeldTillReleased()
        {
            new DataEngine("INFRA", "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='uzytkownicy') CREATE TABLE uzytkownicy (Operator varchar(10) not null primary key, Nazwa varchar(30) not null, Haslo varchar(64) not null)").Execute();
            new DataEngine("INFRA", "DELETE FROM uzytkownicy WHERE Operator = 'TESTREZ'").Execute();
            new DataEngine("INFRA", "INSERT INTO uzytkownicy (Operator, Nazwa, Haslo) VALUES ('TESTREZ', 'Test', 'haslo')").Execute();
            TableAMDokOper other = new TableAMDokOper();
            other.RokS = 2024;
            other.GrpNum = "AAA";
            other.NR_dokumentu = 5;
            other.SyDok = "PT";
            other.Koment = "JAN";
            other.Write();
            // Number 6 has a saved document with no holder, unlike 5.
            TableAMDokOper saved = new TableAMDokOper();
            saved.RokS = 2024;
            saved.GrpNum = "AAA";
            saved.NR_dokumentu = 6;
            saved.SyDok = "PT";
            saved.Write();
            Assert.True(KMPRuntime.Auth.Login.PerformApplicationLogin(false, new[] { "testrez", "haslo" }));
            try
            {
                // JAN holds 5: refused, with him as the holder; his hold stays.
                var refused = Reserve(5);
                Assert.False(refused.RET_ok);
                Assert.Equal("JAN", refused.RET_kto_blokuje.Operator.Trim());
                Assert.Equal("JAN", Holder(5));
                // The saved 6 is taken for modification and held as a new number is, till released.
                var taken = Reserve(6);
                Assert.True(taken.RET_ok && taken.RET_mod);
                Assert.Equal("TESTREZ", Holder(6));
                // The user's own hold is taken again.
                Assert.True(Reserve(6).RET_ok);
                // Released here, while still signed in, so that the check after the finally block
                // sees an empty holder.
                ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(null).Run(2024, "AAA", 6);
            }
            finally
            {
                // SetUser is non-public, so it is reached by reflection; the empty name, empty
                // group list and today's date leave no one signed in.
                typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { "", "", new string[0], DateTime.Today });
            }

            Assert.Equal("", Holder(6));
        }

        [Fact]
        public void ProposalSkipsAFreeNumberThatADocumentHolds()
        {
            // Example: reserving 2 on empty tables leaves 1 free and makes 3 the next number, so
            // the first proposal is 1.
            Reserve(2);
            Assert.Equal(1, Propose());

            // Number 1 is held by a document although it still stands among the free numbers.
            TableAMDokOper held = new TableAMDokOper();
            held.RokS = 2024;
            held.GrpNum = "AAA";
            held.NR_dokumentu = 1;
            held.SyDok = "PT";
            held.Write();

            // 1 is passed over because a document holds it, and the next free number, 3, is
            // proposed.
            Assert.Equal(3, Propose());
            // The proposal itself removed 1 from the free numbers, because nothing else ran after
            // the document was written.
            Assert.Equal(new[] { 3 }, FreeNumbers());
        }
    }
}
