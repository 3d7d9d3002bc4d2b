using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Czesci_skladowe;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The component list of an asset starts at the first component (AMCzSkl) numbered at or after
    /// the number the caller passed (Pierwszy_link); components of other assets don't count. Run on
    /// its own copy of AMCzSkl (SetSource).
    /// </summary>
    public class Czesci_skladoweTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "amczskl_test" + salt;

        public Czesci_skladoweTests()
        {
            TableAMCzSkl.SetSource(source);
            new DataEngine(new TableAMCzSkl().GetDatabase(), "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName(source)).Execute();
            new TableAMCzSkl().CreateTable();
        }

        public void Dispose()
        {
            TableAMCzSkl.ResetSource();
        }

        private static void Add(string nrInw, long nr)
        {
            TableAMCzSkl row = new TableAMCzSkl();
            row.Rok = 2024;
            row.Miesiac = 5;
            row.KRST = 491;
            row.NrInw = nrInw;
            row.NrCzSkl = nr;
            row.Insert();
        }

        [Fact]
        public void TheListStartsAtTheFirstComponentFromTheNumberPassed()
        {
            Add("A-1", 1);
            Add("A-1", 4);
            Add("A-1", 6);
            Add("B-2", 3);
            var proc = new ZenteNor.Czesci_skladowe.Czesci_skladowe();
            proc.PAR_Rok.Rok = 2024;
            proc.PAR_Mc.Miesiac = 5;
            proc.PAR_KRST.KRST = 491;
            proc.PAR_NrInw.S_Indeks = "A-1";
            proc.RET_Numer.Nr_kolejny = 2;

            Pierwszy_link.Provide(proc).Run();

            Assert.Equal(4, proc.v0_NrKolCzSklad.NrCzSkl);
        }
    }
}
