/*
 * Tests the deletion program PlusUsun_bazy_stowarz_DOK. Each test's constructor points the tables
 * at private copies named with a per-checkout suffix, creates and empties them, and registers the
 * program and the parameter program it uses. Dispose points the tables back. Dokument writes a
 * document's card, account and rate rows, and Dokumenty lists which document numbers are left in a
 * table. The test runs the program for one of two documents and checks the tables afterwards.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// PlusUsun_bazy_stowarz_DOK, reached through the repository by its contract, deletes the base
    /// records a full receipt document wrote under its year, group and number (on their own copies of
    /// the tables, SetSource); the preferential rates only where parameter METPREF is on.
    /// </summary>
    public class PlusUsun_bazy_stowarz_DOKTests : IDisposable
    {
        /// <summary>
        /// A hash of the base directory, so table copies differ between checkouts but stay the same
        /// across runs of one checkout.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string opisy = "kaopis_usun_test" + salt, konta = "defkontmpk_usun_test" + salt,
            zdarzenia = "defzdarzmpk_usun_test" + salt, dodatkowe = "defdodzdarzmpk_usun_test" + salt,
            pref = "kapref_usun_test" + salt, parametry = "paramdod_usun_test" + salt;

        /// <summary>
        /// xUnit runs the constructor before each test and Dispose after it, so every test starts
        /// with empty copies.
        /// </summary>
        public PlusUsun_bazy_stowarz_DOKTests()
        {
            TableKaOpis.SetSource(opisy);
            TableDefKontMPK.SetSource(konta);
            TableDefZdarzMPK.SetSource(zdarzenia);
            TableDefDodZdarzMPK.SetSource(dodatkowe);
            TableKaPref.SetSource(pref);
            Tableparamdod.SetSource(parametry);
            new TableKaOpis().CreateTable();
            new TableDefKontMPK().CreateTable();
            new TableKaPref().CreateTable();
            new Tableparamdod().CreateTable();
            // Only the tables created here are emptied, and parametry among them, so no METPREF
            // parameter is set.
            foreach (string name in new[] { opisy, konta, pref, parametry })
                new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(name)).Execute();
            // The program is reached through the repository, which needs both it and the parameter
            // program it calls.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusUsun_bazy_stowarz_DOK.PlusUsun_bazy_stowarz_DOK));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
        }

        public void Dispose()
        {
            // Without the reset, later tests would keep using these copies instead of the real
            // tables.
            TableKaOpis.ResetSource();
            TableDefKontMPK.ResetSource();
            TableDefZdarzMPK.ResetSource();
            TableDefDodZdarzMPK.ResetSource();
            TableKaPref.ResetSource();
            Tableparamdod.ResetSource();
        }

        /// <summary>
        /// Writes the three kinds of rows for one document under year 2024 and group AAA, with
        /// inventory number "INW" plus the document number.
        /// </summary>
        private static void Dokument(int nr, int krst)
        {
            TableKaOpis opis = new TableKaOpis();
            opis.RokS.Rok = 2024; opis.GrNum = "AAA"; opis.NrDok.NR_dokumentu = nr; opis.KRST.KRST = krst; opis.NrInw.S_Indeks = "INW" + nr;
            opis.Write();
            TableDefKontMPK konto = new TableDefKontMPK();
            konto.Rok.Rok = 2024; konto.KRST.KRST = krst; konto.NrInw.S_Indeks = "INW" + nr;
            konto.RokS.Rok = 2024; konto.GrNum = "AAA"; konto.NrDok.NR_dokumentu = nr;
            konto.Write();
            TableKaPref stawka = new TableKaPref();
            stawka.Rok.Rok = 2024; stawka.KRST.KRST = krst; stawka.NrInw.S_Indeks = "INW" + nr;
            stawka.RokS.Rok = 2024; stawka.GrNum.SY_dokumentu_Z = "AAA"; stawka.NrDok.NR_dokumentu = nr;
            stawka.Write();
        }

        private static int[] Dokumenty(string table)
        {
            // Lists the NrDok values of one table's rows for year 2024 and group AAA, ordered by
            // NrDok.
            DataEngine rows = new DataEngine(new TableKaOpis().GetDatabase(), "NrDok", DataEngine.MakeSafeName(table), "(RokS = 2024) AND (GrNum = 'AAA')", "NrDok");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => Convert.ToInt32(rows.ReadRow(i)["NrDok"])).ToArray();
        }

        [Fact]
        public void OnlyTheDocumentsBaseRecordsGoAndItsRatesStayWithoutThePreferentialMethod()
        {
            Dokument(7, 10);
            Dokument(8, 20);

            // Deletes only document 7. Document 8 is the control that must stay.
            ClassRepository.Repository.Provide<IPlusUsun_bazy_stowarz_DOK>(null).Run(2024, "AAA", 7);

            // The card and account rows of document 7 are gone.
            Assert.Equal(new[] { 8 }, Dokumenty(opisy));
            Assert.Equal(new[] { 8 }, Dokumenty(konta));
            // The rates of document 7 stay because METPREF is not on.
            Assert.Equal(new[] { 7, 8 }, Dokumenty(pref));
        }
    }
}
