/*
 * Tests Usuwanie_zapisow_z_KaOpis, provided by its contract, on salted KaOpis and AMNKaSTra
 * tables. Three description rows and one card go in, Run(2024) runs once, and Left lists what
 * remains.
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
    /// The clean-up of the descriptive records, reached through the repository by its contract, on
    /// its own copies of KaOpis and AMNKaSTra: of the year's records only those whose asset has a
    /// card in the year stay; another year's record is not touched.
    /// </summary>
    public class Usuwanie_zapisow_z_KaOpisTests : IDisposable
    {
        /// <summary>
        /// Salted suffix as in the other test classes; the usun word marks these table names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string descriptions = "kaopis_usun_test" + salt;
        private static readonly string cards = "amnkastra_usun_test" + salt;

        /// <summary>
        /// Runs before each fact: it sets both sources, creates and empties the tables, and
        /// registers the clean-up class.
        /// </summary>
        public Usuwanie_zapisow_z_KaOpisTests()
        {
            TableKaOpis.SetSource(descriptions);
            TableAMNKaSTra.SetSource(cards);
            new TableKaOpis().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(descriptions)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.Usuwanie_zapisow_z_KaOpis.Usuwanie_zapisow_z_KaOpis));
        }

        public void Dispose()
        {
            TableKaOpis.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Inserts one description row of the given year for KRST 491 and the given inventory
        /// number.
        /// </summary>
        private static void Description(int year, string inventory)
        {
            TableKaOpis record = new TableKaOpis();
            record.RokS.Rok = year;
            record.KRST.KRST = 491;
            record.NrInw.S_Indeks = inventory;
            record.Insert();
        }

        /// <summary>
        /// Returns the remaining rows as "RokS NrInw", ordered by year and then number, so 2023
        /// sorts first.
        /// </summary>
        private static string[] Left()
        {
            DataEngine rows = new DataEngine(new TableKaOpis().GetDatabase(), "SELECT RokS, NrInw FROM " + DataEngine.MakeSafeName(descriptions) + " ORDER BY RokS, NrInw");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["RokS"] + " " + ((string)rows.ReadRow(i)["NrInw"]).Trim()).ToArray();
        }

        [Fact]
        public void RecordsOfTheYearWithoutACardGo()
        {
            // 2024 A1 has a card and stays, while 2024 A2 has none and goes. 2023 A2 belongs to
            // another year and stays, although it has no card either.
            Description(2024, "A1");
            Description(2024, "A2");
            Description(2023, "A2");
            // The card's Rok, KRST and NrInw match the 2024 A1 description; its month 5 plays no
            // part in the expected result.
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 5;
            card.KRST = 491;
            card.NrInw = "A1";
            card.Insert();

            ClassRepository.Repository.Provide<IUsuwanie_zapisow_z_KaOpis>(null).Run(2024);

            Assert.Equal(new[] { "2023 A2", "2024 A1" }, Left());
        }
    }
}
