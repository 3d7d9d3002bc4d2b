using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Slownik_dotacji;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// O.K. in the entry of a subsidy saves it through Zapisz under the dictionary's year and hands
    /// the symbol to the list, which is then opened again at it (v0_modyfikacja); a blank symbol is
    /// not saved. AMSDotac is a copy of its own (SetSource).
    /// </summary>
    public class P_Slownik_dotacjiTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string subsidies = "amsdotac_slownik" + salt;

        public P_Slownik_dotacjiTests()
        {
            TableAMSDotac.SetSource(subsidies);
            new TableAMSDotac().CreateTable();
            new DataEngine(new TableAMSDotac().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(subsidies)).Execute();
        }

        public void Dispose()
        {
            TableAMSDotac.ResetSource();
        }

        private static ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji Save(string symbol, string name)
        {
            ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji dictionary = new ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji();
            dictionary.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(dictionary));
            entry.Editv_Kod_SySlownik.Text = symbol;
            entry.Editv_NaDotac_nazwa_1.Text = name;
            entry.Editv_Opis_S_Opis.Text = "opis";
            entry.RowFinalize();
            return dictionary;
        }

        private static DataEngine Rows()
        {
            DataEngine rows = new DataEngine(new TableAMSDotac().GetDatabase(), "SELECT Rok, SyDotac, NaDotac FROM " + DataEngine.MakeSafeName(subsidies));
            rows.InitSource();
            return rows;
        }

        [Fact]
        public void OkSavesTheSubsidyUnderTheYearAndBlankSymbolIsNotSaved()
        {
            ZenteNor.P_Slownik_dotacji.P_Slownik_dotacji dictionary = Save("D1", "Dotacja UE");
            Assert.Equal("D1", dictionary.v0_SyDotac.SySlownik.Trim());
            Assert.True(dictionary.v0_modyfikacja);
            DataEngine rows = Rows();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(2024L, Convert.ToInt64(rows.ReadRow(0)["Rok"]));
            Assert.Equal("Dotacja UE", rows.ReadRow(0)["NaDotac"].ToString().Trim());

            Assert.False(Save("  ", "Bez symbolu").v0_modyfikacja);
            Assert.Equal(1, Rows().RowCount());
        }
    }
}
