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
    /// The card edit P_Kartoteka_Edycja_V, reached through the repository by its contract, takes the
    /// card's year, month, KRST and inventory number and starts by reading the hint setting
    /// PODPOWIEDZ of the card's year (written with its default when missing), on its own copy of
    /// paramdod (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_Kartoteka_Edycja_VTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parameters = "paramdod_kev_test" + salt;

        public P_Kartoteka_Edycja_VTests()
        {
            Tableparamdod.SetSource(parameters);
            new Tableparamdod().CreateTable();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
        }

        public void Dispose()
        {
            Tableparamdod.ResetSource();
        }

        private static IP_Kartoteka_Edycja_V Edit()
        {
            IP_Kartoteka_Edycja_V program = ClassRepository.Repository.Provide<IP_Kartoteka_Edycja_V>(null);
            program.Run("Z", 2024, 2024, 3, 491, "a1");
            return program;
        }

        [Fact]
        public void TheCardsYearGivesTheHintSetting()
        {
            IP_Kartoteka_Edycja_V first = Edit();
            Assert.Equal("A1", first.PAR_NrInw.S_Indeks.Trim());
            Assert.Equal(491, first.PAR_KRST.KRST);
            Assert.False(first.vs_podpowiadac);

            DataEngine update = new DataEngine(new Tableparamdod().GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(parameters) + " SET Logiczny = @value WHERE Parametr = @name AND RokS = @year");
            update.AddKnown("value", true);
            update.AddKnown("name", "PODPOWIEDZ");
            update.AddKnown("year", 2024);
            update.Execute();
            Assert.True(Edit().vs_podpowiadac);
        }
    }
}
