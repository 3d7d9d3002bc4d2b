using System;
using System.Linq;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Administrator INFRA > Pomocnik > Twórz indeksy tabel: the form's task Wykonaj gets "TWORZPK",
    /// padded to its 50 characters, and compares it with the literal code (the platform's comparison
    /// leaves trailing blanks out); the helper Pomocnik.exe beside the program then keys the tables
    /// of the working directory's Amor.exe.config and is waited for.
    /// </summary>
    public class PomocnikTests : IDisposable
    {
        private readonly PomocnikBaza baza = new PomocnikBaza();

        public void Dispose()
        {
            baza.Dispose();
        }

        [Fact]
        public void TworzPKRunsTheHelperThatKeysTheTables()
        {
            baza.Wstaw("smod", "Rok", 2024, "SyZak", 1, "SyStan", 1, "SyMOd", 5, "NaMOd", "Dział");
            baza.Wstaw("smod", "Rok", 2024, "SyZak", 1, "SyStan", 1, "SyMOd", 5, "NaMOd", "Dział");

            global::ZenteNor.Pomocnik.Wykonaj.Provide(null).Run("TWORZPK");

            Assert.Equal(new[] { "2024 1 1 5 Dział" }, baza.Wiersze("select Rok, SyZak, SyStan, SyMOd, NaMOd from smod"));
            Assert.Equal(new[] { "rok", "syzak", "systan", "symod" }, baza.KluczGlowny("smod"));
        }
    }
}
