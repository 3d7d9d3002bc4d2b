using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.RodzajeOperacji;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// An operation kind edited in the dictionary's Edycja is saved by Zapisz under the year, symbol
    /// and kind: a new one is added, a changed name replaces the old one in the same row. SOperacji
    /// is a copy of its own.
    /// </summary>
    public class RodzajeOperacjiTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string kinds = "soperacji_rodzop" + salt;

        public RodzajeOperacjiTests()
        {
            TableSOperacji.SetSource(kinds);
            new TableSOperacji().CreateTable();
            new DataEngine(new TableSOperacji().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
        }

        public void Dispose()
        {
            TableSOperacji.ResetSource();
        }

        private static void Save(string name)
        {
            ZenteNor.RodzajeOperacji.RodzajeOperacji dictionary = new ZenteNor.RodzajeOperacji.RodzajeOperacji();
            dictionary.v0_Rok = 2031;
            Edycja edycja = new Edycja(new ObslugaWykazu(dictionary));
            edycja.v_SyOper = "PZ";
            edycja.v_RoOper = "P";
            edycja.v_NaOper = name;
            edycja.v_Opis_1 = "przyjęcie";
            Zapisz.Provide(edycja).Run();
        }

        [Fact]
        public void AKindIsAddedOnceAndItsNameChangedInPlace()
        {
            Save("Przyjęcie zewnętrzne");
            Save("Zakup");
            DataEngine rows = new DataEngine(new TableSOperacji().GetDatabase(),
                "SELECT NaOper, RodzOper FROM " + DataEngine.MakeSafeName(kinds) + " WHERE Rok = 2031");
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("Zakup", rows.ReadRow(0)["NaOper"].ToString().Trim());
            Assert.Equal("P", rows.ReadRow(0)["RodzOper"].ToString().Trim());
        }
    }
}
