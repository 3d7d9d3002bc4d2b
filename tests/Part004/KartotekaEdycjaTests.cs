using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.KartotekaEdycja;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The card edit KartotekaEdycja reads the card of its year, month, KRST and inventory number
    /// (KECzytaj): the card goes into the working copy Kastra_KOP field by field, and the card's
    /// description gives back the usage flag and the opening write-off flags (the first two letters
    /// of GrNum). Own copies of the tables (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class KartotekaEdycjaTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_ke_test" + salt;
        private static readonly string notes = "kaopis_ke_test" + salt;
        private static readonly string work = "kastra_kop_ke_test" + salt;

        public KartotekaEdycjaTests()
        {
            TableAMNKaSTra.SetSource(cards);
            TableKaOpis.SetSource(notes);
            TableKastra_KOP.SetSource(work);
            new TableAMNKaSTra().CreateTable();
            new TableKaOpis().CreateTable();
            new TableKastra_KOP().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(notes)).Execute();
            new DataEngine(new TableKastra_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableKaOpis.ResetSource();
            TableKastra_KOP.ResetSource();
        }

        [Fact]
        public void TheCardGoesIntoTheWorkingCopyAndItsDescriptionGivesTheFlags()
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 3;
            card.KRST = 491;
            card.NrInw = "A1";
            card.DSP = "X1";
            card.Nazwa = "Tokarka";
            card.Insert();
            TableKaOpis note = new TableKaOpis();
            note.RokS.Rok = 2024;
            note.KRST.KRST = 491;
            note.NrInw.S_Indeks = "A1";
            note.GrNum = "TN";
            note.WskUzywania.Tak_Nie_P = true;
            note.Insert();

            KartotekaEdycja.KartotekaEdycja procedure = KartotekaEdycja.KartotekaEdycja.Provide(null);
            procedure.PARRokS = 2024;
            procedure.PARRok = 2024;
            procedure.PARMc = 3;
            procedure.PARKRST = 491;
            procedure.PARNrInw = "A1";
            KECzytaj.Provide(procedure).Run();

            Assert.True(procedure.V0_OdpisBil_BMC);
            Assert.False(procedure.V0_OdpisPod_BMC);
            Assert.True(procedure.V0_WskUzywania);
            DataEngine rows = new DataEngine(new TableKastra_KOP().GetDatabase(), "SELECT Rok, Miesiac, KRST, NrInw, DSP, Nazwa FROM " + DataEngine.MakeSafeName(work));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            System.Data.DataRowView row = rows.ReadRow(0);
            Assert.Equal("2024 3 491 A1 X1 Tokarka", string.Join(" ", new[] { "Rok", "Miesiac", "KRST", "NrInw", "DSP", "Nazwa" }.Select(c => row[c].ToString().Trim())));
        }

        /// <summary>
        /// Leaving the disposal date of a new card (mode B) with no intake date keeps the
        /// commissioning date typed: the window's step for that field (PerformGUI) fills only an
        /// empty commissioning date from the intake date.
        /// </summary>
        [Fact]
        public void LeavingTheDisposalDateKeepsTheCommissioningDate()
        {
            KartotekaEdycja.KartotekaEdycja procedure = KartotekaEdycja.KartotekaEdycja.Provide(null);
            procedure.PARTryb = "B";
            using (KEEdycja window = new KEEdycja(procedure))
            {
                window.executionControl = new KMPRuntime.Flow.ExecutionControl('M');
                window.tableKastra_KOP.DzEkspl = new DateTime(2024, 3, 5);
                window.PerformGUI(window.EdittableKastra_KOP_DzRozch.TabIndex + 1, true, true);
                Assert.Equal(new DateTime(2024, 3, 5), window.tableKastra_KOP.DzEkspl);
            }
        }
    }
}
