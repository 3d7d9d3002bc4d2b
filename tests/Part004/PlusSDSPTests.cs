/*
 * Fills a salted kinds table with four rows, three for 2031 and one for 2030. It then runs the
 * kinds dictionary's name search for a typed name, with and without a class range of 250 to 999.
 * Found returns the found row's class followed by its trimmed symbol, or an empty string when
 * v_jest_nazwa reports no match.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSDSP;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The kinds dictionary's name search (Szukaj_po_nazwie) gives the first kind of the year whose
    /// name is at or after the typed one, within the caller's class range when one is set. AMSDSP
    /// is a copy of its own (SetSource).
    /// </summary>
    public class PlusSDSPTests : IDisposable
    {
        /// <summary>
        /// Directory hash as in the other tests, kept to 24 bits, to give this directory its own
        /// kinds table.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string kinds = "amsdsp_szukaj" + salt;

        public PlusSDSPTests()
        {
            TableAMSDSP.SetSource(kinds);
            new TableAMSDSP().CreateTable();
            new DataEngine(new TableAMSDSP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
            Add(2031, 100, "A", "Alfa");
            Add(2031, 200, "B", "Beta");
            Add(2031, 300, "C", "Delta");
            // Celta falls between Beta and Delta by name but belongs to 2030, so a search that
            // ignored the year would return it instead of Delta.
            Add(2030, 400, "D", "Celta");
        }

        public void Dispose()
        {
            TableAMSDSP.ResetSource();
        }

        private static void Add(int rok, int krst, string dsp, string nazwa)
        {
            TableAMSDSP kind = new TableAMSDSP();
            kind.Rok = rok;
            kind.KRST = krst;
            kind.DSP = dsp;
            kind.NaDSP = nazwa;
            kind.Insert();
        }

        private static string Found(string name, bool range)
        {
            ZenteNor.PlusSDSP.PlusSDSP dictionary = new ZenteNor.PlusSDSP.PlusSDSP();
            dictionary.v0_Rok.Rok = 2031;
            dictionary.field_P_Range = range;
            dictionary.field_P_Range_od = 250;
            dictionary.field_P_Range_do = 999;
            // Szukaj sits on a Browse of the dictionary, and the found class and symbol are read
            // back from the dictionary's v0_SKRST and v0_SDSP.
            Szukaj search = new Szukaj(new Browse(dictionary));
            search.v_nazwa.S_Opis = name;
            Szukaj_po_nazwie.Provide(search).Run();
            return search.v_jest_nazwa ? dictionary.v0_SKRST + dictionary.v0_SDSP.DSP.Trim() : "";
        }

        [Fact]
        public void FirstNameAtOrAfterTheTypedOneWithinTheRange()
        {
            // For "be", Beta (200) is the first name at or after it. With the range 250 to 999
            // Beta is outside, and Delta (300) is next because Celta is of 2030. "zeta" sorts
            // after every name, so nothing is found.
            Assert.Equal("200B", Found("be", false));
            Assert.Equal("300C", Found("be", true));
            Assert.Equal("", Found("zeta", false));
        }
    }
}
