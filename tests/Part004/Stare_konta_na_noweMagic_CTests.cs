/*
 * Tests each copy task of the Stare_konta_na_noweMagic_C procedure against its own salted tables.
 * A row of the chosen year goes into the old table through its class, a task built on the
 * procedure runs, and the new table is read back with plain SQL. The constructor points every
 * table class at its test name with SetSource, then creates and empties the table; Dispose only
 * undoes SetSource. Every fact follows one order: insert old rows, Provide the procedure, set
 * vRok, Provide the task with the procedure, Run, then query. The asserts fix two things: the
 * three account parts become first-second(4 digits)-third(7 digits), and rows of another year stay
 * behind.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.Stare_konta_na_noweMagic_C;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The procedure's task SKonta copies the old ledger accounts of the year (skonta, the number in
    /// three parts) into the new table AMSKonta (one dashed number) while the new table holds none of
    /// that year; Przepisanie_SKonta's window runs the copy. Own copies of the tables (SetSource).
    /// </summary>
    public class Stare_konta_na_noweMagic_CTests : IDisposable
    {
        /// <summary>
        /// Suffix shared by every table name. Starting from 17, each character c of the base
        /// directory turns h into h*31 + c, wrapping on overflow because of unchecked. The &amp;
        /// 0xFFFFFF keeps the low 24 bits, so the suffix lies in 0..16777215 and is the same for
        /// every test class run from one directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        /// <summary>
        /// Old and new tables get different prefixes, so the source and target of each copy are
        /// always two distinct tables. The other test classes use other middle words, which keeps
        /// their tables apart from these.
        /// </summary>
        private static readonly string oldAccounts = "skonta_magic_test" + salt;
        private static readonly string newAccounts = "amskonta_magic_test" + salt;
        private static readonly string conversion = "amkonwersja_magic_test" + salt;
        private static readonly string oldCentres = "stankosz_magic_test" + salt;
        private static readonly string newCentres = "amstankosz_magic_test" + salt;
        private static readonly string oldRecords = "rozkosz_magic_test" + salt;
        private static readonly string newRecords = "amrozkosz_magic_test" + salt;
        private static readonly string oldCopies = "rozkosz_kop_old_magic_test" + salt;
        private static readonly string newCopies = "rozkosz_kop_magic_test" + salt;
        private static readonly string oldEvents = "rozkoszdodzd_old_magic_test" + salt;
        private static readonly string newEvents = "rozkoszdodzd_magic_test" + salt;
        private static readonly string oldDefinitions = "defkontmpk_old_magic_test" + salt;
        private static readonly string newDefinitions = "defkontmpk_magic_test" + salt;
        private static readonly string eventDefinitions = "defzdarzmpk_magic_test" + salt;
        private static readonly string oldExtraEvents = "defdodzdarzmpk_old_magic_test" + salt;
        private static readonly string newExtraEvents = "defdodzdarzmpk_magic_test" + salt;
        private static readonly string oldCostCentres = "smpk_old_magic_test" + salt;
        private static readonly string newCostCentres = "smpk_magic_test" + salt;
        private static readonly string oldFkSettings = "mpk_do_fk_old_magic_test" + salt;
        private static readonly string newFkSettings = "mpk_do_fk_magic_test" + salt;
        private static readonly string oldPostings = "pk_odpis_old_magic_test" + salt;
        private static readonly string newPostings = "pk_odpis_magic_test" + salt;

        /// <summary>
        /// xUnit makes a new instance for each fact, so this runs before every test. Each SetSource
        /// comes before the first instance of its class, so CreateTable, GetDatabase and Insert act
        /// on the salted name. The DELETE after CreateTable removes rows an earlier fact left,
        /// because Dispose keeps the tables.
        /// </summary>
        public Stare_konta_na_noweMagic_CTests()
        {
            TableSKont_1.SetSource(oldAccounts);
            TableSKont.SetSource(newAccounts);
            TableAMKonwersja.SetSource(conversion);
            TableStanKosz.SetSource(oldCentres);
            TableAMStanKosz.SetSource(newCentres);
            TableRozKosz.SetSource(oldRecords);
            TableAMRozKosz.SetSource(newRecords);
            TableRozKosz_KOP_1.SetSource(oldCopies);
            TableRozKosz_KOP.SetSource(newCopies);
            TableRozKoszDodZd_1.SetSource(oldEvents);
            TableRozKoszDodZd.SetSource(newEvents);
            TableDefKontMPK_1.SetSource(oldDefinitions);
            TableDefKontMPK.SetSource(newDefinitions);
            TableDefZdarzMPK.SetSource(eventDefinitions);
            new TableDefKontMPK_1().CreateTable();
            new TableDefKontMPK().CreateTable();
            new TableDefZdarzMPK().CreateTable();
            // The DELETE runs on the database the table class reports, with the table name passed
            // through MakeSafeName before it joins the SQL text.
            new DataEngine(new TableDefKontMPK_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldDefinitions)).Execute();
            new DataEngine(new TableDefKontMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newDefinitions)).Execute();
            new TableRozKoszDodZd_1().CreateTable();
            new TableRozKoszDodZd().CreateTable();
            new DataEngine(new TableRozKoszDodZd_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldEvents)).Execute();
            new DataEngine(new TableRozKoszDodZd().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newEvents)).Execute();
            new TableRozKosz_KOP_1().CreateTable();
            new TableRozKosz_KOP().CreateTable();
            new DataEngine(new TableRozKosz_KOP_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldCopies)).Execute();
            new DataEngine(new TableRozKosz_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newCopies)).Execute();
            new TableRozKosz().CreateTable();
            new TableAMRozKosz().CreateTable();
            new DataEngine(new TableRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldRecords)).Execute();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newRecords)).Execute();
            new TableStanKosz().CreateTable();
            new TableAMStanKosz().CreateTable();
            new DataEngine(new TableStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldCentres)).Execute();
            new DataEngine(new TableAMStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newCentres)).Execute();
            new TableSKont_1().CreateTable();
            new TableSKont().CreateTable();
            new TableAMKonwersja().CreateTable();
            // AMKonwersja is emptied together with the account tables, so each fact starts without
            // conversion rows.
            new DataEngine(new TableSKont_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldAccounts)).Execute();
            new DataEngine(new TableSKont().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newAccounts)).Execute();
            new DataEngine(new TableAMKonwersja().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(conversion)).Execute();
            // The second group keeps the same order: all SetSource calls, then CreateTable, then
            // DELETE, all before any row is inserted.
            TableDefDodZdarzMPK_1.SetSource(oldExtraEvents);
            TableDefDodZdarzMPK.SetSource(newExtraEvents);
            TableSMPK_1.SetSource(oldCostCentres);
            TableSMPK.SetSource(newCostCentres);
            TableMPK_do_FK_1.SetSource(oldFkSettings);
            TableMPK_do_FK.SetSource(newFkSettings);
            new TableDefDodZdarzMPK_1().CreateTable();
            new TableDefDodZdarzMPK().CreateTable();
            new TableSMPK_1().CreateTable();
            new TableSMPK().CreateTable();
            new TableMPK_do_FK_1().CreateTable();
            new TableMPK_do_FK().CreateTable();
            new DataEngine(new TableDefDodZdarzMPK_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldExtraEvents)).Execute();
            new DataEngine(new TableDefDodZdarzMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newExtraEvents)).Execute();
            new DataEngine(new TableSMPK_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldCostCentres)).Execute();
            new DataEngine(new TableSMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newCostCentres)).Execute();
            new DataEngine(new TableMPK_do_FK_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldFkSettings)).Execute();
            new DataEngine(new TableMPK_do_FK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newFkSettings)).Execute();
            TablePK_Odpis_1.SetSource(oldPostings);
            TablePK_Odpis.SetSource(newPostings);
            new TablePK_Odpis_1().CreateTable();
            new TablePK_Odpis().CreateTable();
            new DataEngine(new TablePK_Odpis_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldPostings)).Execute();
            new DataEngine(new TablePK_Odpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newPostings)).Execute();
            // Puts DopiszKontoDoKonwersji into the shared ClassRepository.Repository, from which
            // classes are provided by type. Like the table setup, it is repeated on every
            // construction.
            ClassRepository.Repository.Register(typeof(ZenteNor.DopiszKontoDoKonwersji.DopiszKontoDoKonwersji));
        }

        /// <summary>
        /// Undoes every SetSource of the constructor after each fact. Tables and their rows stay in
        /// place and are emptied only by the next constructor.
        /// </summary>
        public void Dispose()
        {
            TableSKont_1.ResetSource();
            TableSKont.ResetSource();
            TableAMKonwersja.ResetSource();
            TableStanKosz.ResetSource();
            TableAMStanKosz.ResetSource();
            TableRozKosz.ResetSource();
            TableAMRozKosz.ResetSource();
            TableRozKosz_KOP_1.ResetSource();
            TableRozKosz_KOP.ResetSource();
            TableRozKoszDodZd_1.ResetSource();
            TableRozKoszDodZd.ResetSource();
            TableDefKontMPK_1.ResetSource();
            TableDefKontMPK.ResetSource();
            TableDefZdarzMPK.ResetSource();
            TableDefDodZdarzMPK_1.ResetSource();
            TableDefDodZdarzMPK.ResetSource();
            TableSMPK_1.ResetSource();
            TableSMPK.ResetSource();
            TableMPK_do_FK_1.ResetSource();
            TableMPK_do_FK.ResetSource();
            TablePK_Odpis_1.ResetSource();
            TablePK_Odpis.ResetSource();
        }

        /// <summary>
        /// Inserts one row of the old account table: the year, the three parts Konto_synt_,
        /// Konto_subs_ and Konto_anal_, and an NaMPK built from the first part, so 401 is named
        /// Konto 401.
        /// </summary>
        private static void OldAccount(int year, int synt, int subs, int anal)
        {
            TableSKont_1 account = new TableSKont_1();
            account.Rok.Rok = year;
            account.Konto1.Konto_synt_ = synt;
            account.Konto2.Konto_subs_ = subs;
            account.Konto3.Konto_anal_ = anal;
            account.NaMPK.nazwa_1 = "Konto " + synt;
            account.Insert();
        }

        private static string[] NewAccounts()
        {
            // Returns one "Rok Konto" string per row of the new account table, ordered by Konto,
            // with Konto trimmed. An empty table yields an empty array, which Assert.Equal then
            // reports against the expected one.
            DataEngine rows = new DataEngine(new TableSKont().GetDatabase(), "SELECT Rok, Konto FROM " + DataEngine.MakeSafeName(newAccounts) + " ORDER BY Konto");
            rows.InitSource();
            // RowCount fixes the range once, and ReadRow(i) is called twice per row, once for each
            // column.
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["Rok"] + " " + rows.ReadRow(i)["Konto"].ToString().Trim()).ToArray();
        }

        /// <summary>
        /// Inserts one old cost-centre row with its year, SyZak, SyStan and the name NaStan.
        /// </summary>
        private static void OldCentre(int year, int plant, int centre, string name)
        {
            TableStanKosz row = new TableStanKosz();
            row.Rok.Rok = year;
            row.SyZak.SY_zakladu_Z = plant;
            row.SyStan.Konto_anal_ = centre;
            row.NaStan.nazwa_1 = name;
            row.Insert();
        }

        private static string[] NewCentres()
        {
            // Returns "Rok SyZak SyStan NaStan" for each row of the new centre table, ordered by
            // SyStan, with the name trimmed.
            DataEngine rows = new DataEngine(new TableAMStanKosz().GetDatabase(), "SELECT Rok, SyZak, SyStan, NaStan FROM " + DataEngine.MakeSafeName(newCentres) + " ORDER BY SyStan");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["Rok"] + " " + rows.ReadRow(i)["SyZak"] + " " + rows.ReadRow(i)["SyStan"] + " " + rows.ReadRow(i)["NaStan"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void TheYearsOldDistributionComesIntoTheEmptyNewTableWithItsMPKAsOneDashedAccount()
        {
            // An old distribution row of 2024, month 3, with MPK parts 501, 1 and 7. After the
            // copy its MPKSKUP must read 501-0001-0000007: the second part is padded with zeros to
            // four digits and the third to seven.
            TableRozKosz record = new TableRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = 491;
            record.NrInw.S_Indeks = "A1";
            record.SyZak.SY_zakladu_Z = 1;
            record.AmPod.S_Kwota = 120m;
            record.MPK1SKUP.Konto_synt_ = 501;
            record.MPK2SKUP.Konto_subs_ = 1;
            record.MPK3SKUP.Konto_anal_ = 7;
            record.Insert();
            // Provide returns the procedure object on which the task is built. vRok is set before
            // the task is provided and run, and it is the year whose rows are expected to move.
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            RozKosz.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableAMRozKosz().GetDatabase(), "SELECT NrInw, AmPod, MPKSKUP FROM " + DataEngine.MakeSafeName(newRecords));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("A1", rows.ReadRow(0)["NrInw"].ToString().Trim());
            Assert.Equal(120m, Convert.ToDecimal(rows.ReadRow(0)["AmPod"]));
            // Only the account changes form; NrInw and AmPod must arrive exactly as inserted.
            Assert.Equal("501-0001-0000007", rows.ReadRow(0)["MPKSKUP"].ToString().Trim());
        }

        [Fact]
        public void TheYearsOldDistributionCopyComesIntoTheEmptyNewCopyTable()
        {
            // The old copy-table class is TableRozKosz_KOP_1 and the new one is TableRozKosz_KOP.
            // Miesiac 4 and NrInw B2 must come over in a single row.
            TableRozKosz_KOP_1 record = new TableRozKosz_KOP_1();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 4;
            record.KRST.KRST = 492;
            record.NrInw.S_Indeks = "B2";
            record.Insert();
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            RozKoszK.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableRozKosz_KOP().GetDatabase(), "SELECT Miesiac, NrInw FROM " + DataEngine.MakeSafeName(newCopies));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("4 B2", rows.ReadRow(0)["Miesiac"] + " " + rows.ReadRow(0)["NrInw"].ToString().Trim());
        }

        [Fact]
        public void TheYearsOldAdditionalEventsDistributionComesIntoTheEmptyNewTable()
        {
            TableRozKoszDodZd_1 record = new TableRozKoszDodZd_1();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 5;
            record.KRST.KRST = 493;
            record.NrInw.S_Indeks = "C3";
            record.Insert();
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            // RozKDod is the task for the additional-events table; the check mirrors the
            // copy-table fact, with month 5 and C3.
            RozKDod.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableRozKoszDodZd().GetDatabase(), "SELECT Miesiac, NrInw FROM " + DataEngine.MakeSafeName(newEvents));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("5 C3", rows.ReadRow(0)["Miesiac"] + " " + rows.ReadRow(0)["NrInw"].ToString().Trim());
        }

        [Fact]
        public void TheYearsOldCostCentresComeIntoTheEmptyNewTableThroughTheCopyWindowsList()
        {
            // The two old centres differ in year. The 2024 one (501 Warsztat) must arrive, and the
            // 2023 one (502 Magazyn) must not, since vRok is 2024.
            OldCentre(2024, 1, 501, "Warsztat");
            OldCentre(2023, 1, 502, "Magazyn");
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            StanKosz.Provide(procedure).Run();
            Assert.Equal(new[] { "2024 1 501 Warsztat" }, NewCentres());
        }

        [Fact]
        public void TheYearsOldAccountsComeIntoTheEmptyNewTableWithADashedNumber()
        {
            // Parts 401, 2, 15 of 2024 must become 401-0002-0000015. The 2023 account 402 must not
            // appear, so NewAccounts holds exactly one string.
            OldAccount(2024, 401, 2, 15);
            OldAccount(2023, 402, 0, 0);
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            SKonta.Provide(procedure).Run();
            Assert.Equal(new[] { "2024 401-0002-0000015" }, NewAccounts());
        }

        [Fact]
        public void TheYearsOldCostCentreDefinitionsComeIntoTheEmptyNewTableThroughTheCopyWindowsList()
        {
            TableDefKontMPK_1 record = new TableDefKontMPK_1();
            record.Rok.Rok = 2024;
            record.Mies.Miesiac = 6;
            record.KRST.KRST = 491;
            record.NrInw.S_Indeks = "D4";
            record.NrKol.Numer = 1;
            // Parts 501, 2, 15 must become MPKSKUP 501-0002-0000015 in the new definitions table,
            // next to Mies 6 and NrInw D4.
            record.MPK1SKUP.Konto_synt_ = 501;
            record.MPK2SKUP.Konto_subs_ = 2;
            record.MPK3SKUP.Konto_anal_ = 15;
            record.Insert();
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            DefKontMPK.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableDefKontMPK().GetDatabase(), "SELECT Mies, NrInw, MPKSKUP FROM " + DataEngine.MakeSafeName(newDefinitions));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("6 D4 501-0002-0000015", rows.ReadRow(0)["Mies"] + " " + rows.ReadRow(0)["NrInw"].ToString().Trim() + " " + rows.ReadRow(0)["MPKSKUP"].ToString().Trim());
        }

        [Fact]
        public void TheYearsOldExtraEventsComeIntoTheEmptyNewTableThroughTheCopyWindowsGrid()
        {
            TableDefDodZdarzMPK_1 record = new TableDefDodZdarzMPK_1();
            record.Rok.Rok = 2024;
            record.Mies.Miesiac = 7;
            record.NrInw.S_Indeks = "E5";
            // DefDodZd joins MPK1 to MPK3 (501, 3, 9) into the single column KontoMPK, expected as
            // 501-0003-0000009.
            record.MPK1.Konto_synt_ = 501;
            record.MPK2.Konto_subs_ = 3;
            record.MPK3.Konto_anal_ = 9;
            record.Insert();
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            DefDodZd.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableDefDodZdarzMPK().GetDatabase(), "SELECT Mies, NrInw, KontoMPK FROM " + DataEngine.MakeSafeName(newExtraEvents));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("7 E5 501-0003-0000009", rows.ReadRow(0)["Mies"] + " " + rows.ReadRow(0)["NrInw"].ToString().Trim() + " " + rows.ReadRow(0)["KontoMPK"].ToString().Trim());
        }

        [Fact]
        public void TheYearsOldCostCentreNamesComeIntoTheEmptyNewTableWithADashedAccount()
        {
            // Both old centres share the first part 502, and the second part is year - 2020, so
            // 2024 gives 4 and 2023 gives 3. Only the 2024 row may arrive, as 502-0004-0000000;
            // its third part was never set and shows as seven zeros.
            foreach (int year in new[] { 2024, 2023 })
            {
                TableSMPK_1 centre = new TableSMPK_1();
                centre.Rok.Rok = year;
                centre.MPK1.Konto_synt_ = 502;
                centre.MPK2.Konto_subs_ = year - 2020;
                centre.NaMPK.nazwa_1 = "Hala " + year;
                centre.Insert();
            }
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            SMPK.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableSMPK().GetDatabase(), "SELECT Rok, KontoMPK, NaMPK FROM " + DataEngine.MakeSafeName(newCostCentres));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("2024 502-0004-0000000 Hala 2024", rows.ReadRow(0)["Rok"] + " " + rows.ReadRow(0)["KontoMPK"].ToString().Trim() + " " + rows.ReadRow(0)["NaMPK"].ToString().Trim());
        }

        [Fact]
        public void TheYearsOldFkSettingsComeIntoTheEmptyNewTableWithTheirValues()
        {
            // The old settings keep their year in RokS. Only the first account part 503 is set, so
            // MPK must read 503-0000-0000000, while WarAmorWN 12.5, Zaklad 2 and MaUrzadzenie true
            // carry over unchanged.
            TableMPK_do_FK_1 setting = new TableMPK_do_FK_1();
            setting.RokS.Rok = 2024;
            setting.MPK1.Konto_synt_ = 503;
            setting.WarAmorWN.S_Kwota = 12.5m;
            setting.Zaklad.SY_zakladu_Z = 2;
            setting.MaUrzadzenie = true;
            setting.Insert();
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            MPKdoFK.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableMPK_do_FK().GetDatabase(), "SELECT MPK, WarAmorWN, Zaklad, MaUrzadzenie FROM " + DataEngine.MakeSafeName(newFkSettings));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("503-0000-0000000", rows.ReadRow(0)["MPK"].ToString().Trim());
            Assert.Equal(12.5m, Convert.ToDecimal(rows.ReadRow(0)["WarAmorWN"]));
            // Convert.ToInt64 lets the check accept whatever integer type the database returns for
            // Zaklad.
            Assert.Equal(2L, Convert.ToInt64(rows.ReadRow(0)["Zaklad"]));
            Assert.True(Convert.ToBoolean(rows.ReadRow(0)["MaUrzadzenie"]));
        }

        [Fact]
        public void TheYearsOldWriteOffPostingsComeIntoTheEmptyNewTableThroughTheCopyWindowsGrid()
        {
            // An old write-off posting of 2024, month 8. AmBilMa1 and AmBilMa2 (401, 5) must join
            // into AmBilMa 401-0005-0000000 with a zero third part, and DodKlucz 001 must come
            // over as text.
            TablePK_Odpis_1 posting = new TablePK_Odpis_1();
            posting.Rok.Rok = 2024;
            posting.Mies.Miesiac = 8;
            posting.Przedmiot = "S";
            posting.StrKonta.Strona_Ksiegowa = "W";
            posting.DodKlucz = "001";
            posting.AmBilMa1.Konto_synt_ = 401;
            posting.AmBilMa2.Konto_subs_ = 5;
            posting.Insert();
            Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C procedure = Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C.Provide();
            procedure.vRok = 2024;
            PKOdpis.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TablePK_Odpis().GetDatabase(), "SELECT Mies, DodKlucz, AmBilMa FROM " + DataEngine.MakeSafeName(newPostings));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            // Mies is used as read, while DodKlucz and AmBilMa are trimmed before the three are
            // joined with spaces.
            Assert.Equal("8 001 401-0005-0000000", rows.ReadRow(0)["Mies"] + " " + rows.ReadRow(0)["DodKlucz"].ToString().Trim() + " " + rows.ReadRow(0)["AmBilMa"].ToString().Trim());
        }
    }
}
