/*
 * Tests the program that returns a yearly paramdod parameter and writes a default when none is
 * stored. The program is reached through the repository by its interface, over a private copy of
 * the table. The first call finds nothing and must return the built-in value and description. A
 * direct SQL update then changes the stored row, and a second call must return the stored value
 * instead of the default.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Daj_parametry_Wpisz_domyslne gives an additional parameter of a year from paramdod; one not
    /// stored yet gets its built-in default, which is written there. Reached through the repository
    /// by its contract, on its own copy of the table (SetSource).
    /// </summary>
    public class Daj_parametry_Wpisz_domyslneTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parameters = "paramdod_test" + salt;

        public Daj_parametry_Wpisz_domyslneTests()
        {
            Tableparamdod.SetSource(parameters);
            new Tableparamdod().CreateTable();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            // Registers the implementation so Provide<IDaj_parametry_Wpisz_domyslne> in Ask can
            // build it.
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
        }

        public void Dispose()
        {
            Tableparamdod.ResetSource();
        }

        private static IDaj_parametry_Wpisz_domyslne Ask(string name, bool? log)
        {
            IDaj_parametry_Wpisz_domyslne program = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(null);
            // Each call runs a fresh instance for program "AMOR" and year 2024, so results come
            // only from that Run.
            program.Run("AMOR", 2024, name, log);
            return program;
        }

        [Fact]
        public void MissingParameterGetsItsDefaultWrittenAndAStoredOneWins()
        {
            // The copy is empty, so the answer must be the default: true, with its fixed
            // description.
            IDaj_parametry_Wpisz_domyslne first = Ask("a_rozkosz", false);
            Assert.True(first.RET_LOG.Tak_Nie_P);
            Assert.Equal("Czy obsługiwać konta MPK i rozdzielnik kosztów.", first.RET_OPIS.NazwaTresc_operacji.Trim());

            // The WHERE clause matches the upper-case "A_ROZKOSZ", while the first call passed
            // "a_rozkosz". The update changes the row the first call wrote only if it was stored
            // under the upper-case name.
            DataEngine update = new DataEngine(new Tableparamdod().GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(parameters) + " SET Logiczny = @value WHERE Parametr = @name");
            update.AddKnown("value", false);
            update.AddKnown("name", "A_ROZKOSZ");
            update.Execute();
            // The call passes true but the stored value is now false, so a false result shows the
            // stored value is returned.
            Assert.False(Ask("A_ROZKOSZ", true).RET_LOG.Tak_Nie_P);
        }
    }
}
