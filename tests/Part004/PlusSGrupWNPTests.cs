using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSGrupWNP;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Saving a WNP group from its edit window (Zapisz) adds the year's row of the symbol, and a
    /// second save of the same symbol changes that row rather than adding one. AMSGrpWNP is a copy
    /// of its own (SetSource).
    /// </summary>
    public class PlusSGrupWNPTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string groups = "amsgrpwnp_zapisz" + salt;

        public PlusSGrupWNPTests()
        {
            TableAMSGrpWNP.SetSource(groups);
            new TableAMSGrpWNP().CreateTable();
            new DataEngine(new TableAMSGrpWNP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(groups)).Execute();
        }

        public void Dispose()
        {
            TableAMSGrpWNP.ResetSource();
        }

        private static void Save(string symbol, string name, int months)
        {
            ZenteNor.PlusSGrupWNP.PlusSGrupWNP dictionary = new ZenteNor.PlusSGrupWNP.PlusSGrupWNP();
            dictionary.v0_Rok.Rok = 2031;
            Edycja edit = new Edycja(new Obsluga_wykazu(dictionary));
            edit.v_GrpWNP.SySlownik = symbol;
            edit.v_NaWNP.nazwa_1 = name;
            edit.v_minilo = months;
            Zapisz.Provide(edit).Run();
        }

        [Fact]
        public void SaveAddsTheGroupOnceAndThenChangesIt()
        {
            Save("G1", "Licencje", 24);
            Save("G1", "Licencje i patenty", 60);
            DataEngine rows = new DataEngine(new TableAMSGrpWNP().GetDatabase(),
                "SELECT Rok, NaGrWNP, MinIloMies FROM " + DataEngine.MakeSafeName(groups));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(2031, Convert.ToInt32(rows.ReadRow(0)["Rok"]));
            Assert.Equal("Licencje i patenty", rows.ReadRow(0)["NaGrWNP"].ToString().Trim());
            Assert.Equal(60, Convert.ToInt32(rows.ReadRow(0)["MinIloMies"]));
        }
    }
}
