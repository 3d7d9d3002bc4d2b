/*
 * Tests the saving program PlusZapisz_dokument_DOK. The constructor points ten tables at private
 * copies with a per-checkout suffix, creates and empties them, and registers the program with the
 * programs it reaches through the repository. Dispose restores the real tables. Each test inserts
 * pending rows (DokOper_KOP, CzSklaDok_KOP, sometimes a card, an INFODOK summary or a parameter),
 * runs the program for one document, and then reads the register, line, card or summary copies
 * with plain SELECTs. The write-off change test also runs the transfer program on the saved change
 * and checks the card it updates.
 */
using System;
using System.Linq;
using System.Reflection;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// PlusZapisz_dokument_DOK, reached through the repository by its contract, saves a pending
    /// document: its component lines go to CzSklaDok, numbered and dated with the entry period, and
    /// the operation goes to the register (AMDokOper) with the number of lines. The tables are
    /// copies of their own (SetSource).
    /// </summary>
    public class PlusZapisz_dokument_DOKTests : IDisposable
    {
        /// <summary>
        /// Same checkout hash as the other table-copy tests, so names stay the same across runs of
        /// one checkout but differ between checkouts.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string oczekujace = "dokoper_kop_zapisz_test" + salt, rejestr = "amdokoper_zapisz_test" + salt,
            liniezrodlo = "czskladok_kop_zapisz_test" + salt, linie = "czskladok_zapisz_test" + salt,
            opisy = "kaopis_zapisz_test" + salt, stany = "amnkastra_zapisz_test" + salt, parametry = "paramdod_zapisz_test" + salt,
            stawki = "kapref_zapisz_test" + salt, zdarzenia = "defdodzdarzmpk_zapisz_test" + salt, informacje = "infodok_zapisz_test" + salt;

        public PlusZapisz_dokument_DOKTests()
        {
            // SetSource must come before CreateTable and the DELETEs, so both act on the copies.
            TableDokOper_KOP.SetSource(oczekujace);
            TableAMDokOper.SetSource(rejestr);
            TableCzSklaDok_KOP.SetSource(liniezrodlo);
            TableCzSklaDok.SetSource(linie);
            TableKaOpis.SetSource(opisy);
            TableAMNKaSTra.SetSource(stany);
            Tableparamdod.SetSource(parametry);
            TableKaPref.SetSource(stawki);
            TableDefDodZdarzMPK.SetSource(zdarzenia);
            TableINFODOK.SetSource(informacje);
            new TableINFODOK().CreateTable();
            new DataEngine(new TableINFODOK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(informacje)).Execute();
            new TableKaPref().CreateTable();
            new TableDefDodZdarzMPK().CreateTable();
            new DataEngine(new TableKaPref().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(stawki)).Execute();
            new DataEngine(new TableDefDodZdarzMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(zdarzenia)).Execute();
            new TableDokOper_KOP().CreateTable();
            new TableAMDokOper().CreateTable();
            new TableCzSklaDok_KOP().CreateTable();
            new TableCzSklaDok().CreateTable();
            new TableKaOpis().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new Tableparamdod().CreateTable();
            new DataEngine(new TableDokOper_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oczekujace)).Execute();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rejestr)).Execute();
            new DataEngine(new TableCzSklaDok_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(liniezrodlo)).Execute();
            new DataEngine(new TableCzSklaDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(linie)).Execute();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(opisy)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(stany)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parametry)).Execute();
            // The save calls the parameter, rate, year and version programs through the
            // repository, so all of them must be registered.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusZapisz_dokument_DOK.PlusZapisz_dokument_DOK));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
        }

        public void Dispose()
        {
            TableDokOper_KOP.ResetSource();
            TableAMDokOper.ResetSource();
            TableCzSklaDok_KOP.ResetSource();
            TableCzSklaDok.ResetSource();
            TableKaOpis.ResetSource();
            TableAMNKaSTra.ResetSource();
            Tableparamdod.ResetSource();
            TableKaPref.ResetSource();
            TableDefDodZdarzMPK.ResetSource();
            TableINFODOK.ResetSource();
        }

        /// <summary>
        /// Inserts a pending component line of document 2024/AAA/7 with the given line number and
        /// name.
        /// </summary>
        private static void Linia(int nr, string nazwa)
        {
            TableCzSklaDok_KOP linia = new TableCzSklaDok_KOP();
            linia.RokS.Rok = 2024; linia.GrNum = "AAA"; linia.NrDok.NR_dokumentu = 7; linia.NrCzSkl.NrCzSkl = nr;
            linia.Nazwa.NZ_asortymentu = nazwa; linia.Ilo = 1;
            linia.Insert();
        }

        /// <summary>
        /// Inserts a pending receipt for document 2024/AAA/7 with a gross value of 1000, 200
        /// brought in, and a realisation date in month 4.
        /// </summary>
        private static void Dokument()
        {
            TableDokOper_KOP dokument = new TableDokOper_KOP();
            dokument.RokS.Rok = 2024; dokument.GrpNum = "AAA"; dokument.NrDumentu.NR_dokumentu = 7;
            dokument.Rok.Rok = 2024; dokument.Mies.Miesiac = 4; dokument.SyDok.SY_dokumentu_Z = "PT"; dokument.SyOper = "ZAKUPK";
            dokument.KRST = 491; dokument.NrInw = "A1"; dokument.Nazwa.NZ_asortymentu = "Tokarka";
            dokument.DzReal = new DateTime(2024, 4, 5); dokument.LiczUmAm = "NN"; dokument.WPBrutto = 1000m; dokument.UmPrzych = 200m;
            dokument.Insert();
        }

        [Fact]
        public void AReceiptGoesToTheRegisterWithItsComponentLines()
        {
            Dokument();
            // The lines are given numbers 5 and 9, which the save does not keep.
            Linia(5, "Silnik");
            Linia(9, "Rama");

            // Saves document 2024/AAA/7 of type PT into period 2024, month 4.
            ClassRepository.Repository.Provide<IPlusZapisz_dokument_DOK>(null).Run(2024, "AAA", 7, "PT", 2024, 4, true, false, "");

            DataEngine zapisane = new DataEngine(new TableAMDokOper().GetDatabase(), "SELECT KRST, NrInw, IloCzSklad, UmNarast, DzZakup, WskUzywania FROM " + DataEngine.MakeSafeName(rejestr));
            zapisane.InitSource();
            Assert.Equal(1, zapisane.RowCount());
            System.Data.DataRowView wiersz = zapisane.ReadRow(0);
            Assert.Equal(491, Convert.ToInt32(wiersz["KRST"]));
            Assert.Equal("A1", Convert.ToString(wiersz["NrInw"]).Trim());
            // IloCzSklad is the number of lines saved, here 2.
            Assert.Equal(2, Convert.ToInt32(wiersz["IloCzSklad"]));
            // UmNarast takes the pending row's UmPrzych of 200.
            Assert.Equal(200m, Convert.ToDecimal(wiersz["UmNarast"]));
            // DzZakup is stored as yyyyMMdd text made from the realisation date.
            Assert.Equal("20240405", Convert.ToString(wiersz["DzZakup"]));
            Assert.True(Convert.ToBoolean(wiersz["WskUzywania"]));

            DataEngine czesci = new DataEngine(new TableCzSklaDok().GetDatabase(), "SELECT NrCzSkl, Nazwa, Rok, Miesiac, KRST FROM " + DataEngine.MakeSafeName(linie) + " ORDER BY NrCzSkl");
            czesci.InitSource();
            Assert.Equal(2, czesci.RowCount());
            // The lines are renumbered 1 and 2, and each takes the entry period's year and month
            // and the document's KRST.
            Assert.Equal(new[] { "1 Silnik 2024 4 491", "2 Rama 2024 4 491" }, Enumerable.Range(0, 2).Select(i => czesci.ReadRow(i)).Select(r => Convert.ToInt32(r["NrCzSkl"]) + " " + Convert.ToString(r["Nazwa"]).Trim() + " " + Convert.ToInt32(r["Rok"]) + " " + Convert.ToInt32(r["Miesiac"]) + " " + Convert.ToInt32(r["KRST"])).ToArray());
        }

        /// <summary>
        /// A receipt with a book write-off of 100 a month and no tax write-off: the month's tax
        /// amount is 0 (not what the pending row carried), so the tax total is the write-off brought
        /// in and the non-deductible part is the whole book amount.
        /// </summary>
        [Fact]
        public void AReceiptWithNoTaxWriteOffTakesNoTaxAmountForTheMonth()
        {
            TableDokOper_KOP dokument = new TableDokOper_KOP();
            dokument.RokS.Rok = 2024; dokument.GrpNum = "AAA"; dokument.NrDumentu.NR_dokumentu = 7;
            dokument.Rok.Rok = 2024; dokument.Mies.Miesiac = 4; dokument.SyDok.SY_dokumentu_Z = "PT"; dokument.SyOper = "ZAKUPK";
            dokument.KRST = 491; dokument.NrInw = "A2"; dokument.DzReal = new DateTime(2024, 4, 5);
            dokument.LiczUmAm = "UA"; dokument.RachBilPod = "O"; dokument.MiesSezon = "CCCCCCCCCCCC"; dokument.WspSkupNkup = 1m;
            // A monthly book write-off of 100 is flagged but the tax write-off is 0, while the
            // pending row carries a month's tax amount of 40.
            dokument.OdpisBmcBil.Tak_Nie_P = true; dokument.OdpisBpcPod.Tak_Nie_P = true; dokument.OdpisBil = 100m; dokument.OdpisPod = 0m;
            dokument.WPBrutto = 1000m; dokument.UmPrzych = 200m; dokument.AmPodBiez = 40m;
            dokument.Insert();

            // The same arguments as the first receipt test.
            ClassRepository.Repository.Provide<IPlusZapisz_dokument_DOK>(null).Run(2024, "AAA", 7, "PT", 2024, 4, true, false, "");

            DataEngine zapisane = new DataEngine(new TableAMDokOper().GetDatabase(), "SELECT AmBilBiez, AmPodBiez, AmPodNarast, AmNKUP FROM " + DataEngine.MakeSafeName(rejestr));
            zapisane.InitSource();
            System.Data.DataRowView wiersz = zapisane.ReadRow(0);
            // 100 book for the month, 0 tax, tax total 200 (the 200 brought in) and a
            // non-deductible part of 100.
            Assert.Equal("100 0 200 100", string.Join(" ", new[] { "AmBilBiez", "AmPodBiez", "AmPodNarast", "AmNKUP" }.Select(k => Convert.ToDecimal(wiersz[k]).ToString("0"))));
        }

        /// <summary>
        /// A full receipt with the year's preferential method on (METPREF) and neither method "P":
        /// the card written under the document takes the saved asset, the document's preferential
        /// rates go.
        /// </summary>
        [Fact]
        public void AFullReceiptPutsItsCardOnTheAssetAndDropsRatesItsMethodsDoNotUse()
        {
            Tableparamdod metoda = new Tableparamdod();
            // METPREF on for program AMOR in year 2024 turns on the preferential method the
            // deletion test left off.
            metoda.Program = "AMOR"; metoda.RokS.Rok = 2024; metoda.Parametr = "METPREF"; metoda.Typ = "L"; metoda.Logiczny.Tak_Nie_P = true;
            metoda.Insert();
            Dokument();
            TableKaOpis karta = new TableKaOpis();
            karta.RokS.Rok = 2024; karta.GrNum = "AAA"; karta.NrDok.NR_dokumentu = 7;
            // The card is written under the document with no KRST or inventory number, so the
            // values found afterwards can only come from the saved asset.
            karta.Write();
            TableKaPref stawka = new TableKaPref();
            // A rate row of the same document under another asset, KRST 1 and inventory X.
            stawka.Rok.Rok = 2024; stawka.KRST.KRST = 1; stawka.NrInw.S_Indeks = "X";
            stawka.RokS.Rok = 2024; stawka.GrNum.SY_dokumentu_Z = "AAA"; stawka.NrDok.NR_dokumentu = 7;
            stawka.Write();

            // The same arguments as the first receipt test but with the eighth argument true,
            // which the summary calls a full receipt.
            ClassRepository.Repository.Provide<IPlusZapisz_dokument_DOK>(null).Run(2024, "AAA", 7, "PT", 2024, 4, true, true, "");

            DataEngine karty = new DataEngine(new TableKaOpis().GetDatabase(), "SELECT KRST, NrInw FROM " + DataEngine.MakeSafeName(opisy) + " WHERE NrDok = 7");
            karty.InitSource();
            Assert.Equal(1, karty.RowCount());
            // The card now carries the receipt's KRST 491 and inventory A1.
            Assert.Equal("491 A1", Convert.ToInt32(karty.ReadRow(0)["KRST"]) + " " + Convert.ToString(karty.ReadRow(0)["NrInw"]).Trim());
            DataEngine stawki_ = new DataEngine(new TableKaPref().GetDatabase(), "SELECT NrDok FROM " + DataEngine.MakeSafeName(stawki));
            stawki_.InitSource();
            // The document's rate row was deleted.
            Assert.Equal(0, stawki_.RowCount());
        }

        /// <summary>
        /// Zmiany odpisu on a card with write-offs of earlier months (opening 100 in month 3, 100 a
        /// month), rate 20 -> 10, saved as the change window leaves it (the operation with the
        /// card's settings, the summary INFODOK with the new ones) and passed by the transfer step of
        /// Przekazanie dokumentów zmiany odp.: the summary's set 2 takes the card's figures, so the
        /// card carries the new rate and monthly write-off and its accumulated write-off is still
        /// its opening plus the month's (the transfer's check 5).
        /// </summary>
        [Fact]
        public void AWriteOffChangeOfACardWithEarlierWriteOffsPassesToTheCard()
        {
            // RegisterPrograms is private to Program and is called by reflection, so every program
            // the transfer step reaches can be found in the repository.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            TableAMNKaSTra karta = new TableAMNKaSTra();
            karta.Rok = 2024; karta.Miesiac = 3; karta.KRST = 492; karta.NrInw = "K2"; karta.LiczUmAm = "UA"; karta.RachBilPod = "O";
            karta.MetodaBil = "L"; karta.MetodaPod = "L"; karta.StopaBil = 20m; karta.StopaPod = 20m; karta.OdpisBil = 100m; karta.OdpisPod = 100m;
            // Card as of month 3: 100 at the start of the month plus 100 for the month gives 200
            // accumulated.
            karta.WspSkupNskup = 1m; karta.WPBrutto = 6000m; karta.UmBOMM = 100m; karta.UmBiezMM = 100m; karta.UmBiezRR = 200m; karta.UmNarast = 200m;
            karta.Insert();
            TableDokOper_KOP dokument = new TableDokOper_KOP();
            dokument.RokS.Rok = 2024; dokument.GrpNum = "ZO"; dokument.NrDumentu.NR_dokumentu = 7; dokument.Rok.Rok = 2024; dokument.Mies.Miesiac = 3;
            dokument.SyDok.SY_dokumentu_Z = "ZO"; dokument.SyOper = "ODPISY"; dokument.KRST = 492; dokument.NrInw = "K2"; dokument.LiczUmAm = "UA";
            dokument.MetodaBil = "L"; dokument.MetodaPod = "L"; dokument.StopaBil = 20m; dokument.StopaPod = 20m; dokument.OdpisBil = 100m; dokument.OdpisPod = 100m;
            dokument.Insert();
            TableINFODOK zmiana = new TableINFODOK();
            zmiana.Rok.Rok = 2024; zmiana.RokS.Rok = 2024; zmiana.GrpNum = "ZO"; zmiana.NrDokumentu.NR_dokumentu = 7; zmiana.KRST = 492; zmiana.NrInw = "K2";
            zmiana.LiczUmAm = "UA"; zmiana.RachBilPod = "O"; zmiana.MetodaBil = "L"; zmiana.MetodaPod = "L"; zmiana.WspSkupNkup = 1m; zmiana.MiesSezon = "CCCCCCCCCCCC";
            // The summary carries the new settings: rate 10 and a monthly write-off of 50.
            zmiana.StopaBil = 10m; zmiana.StopaPod = 10m; zmiana.OdpisBil = 50m; zmiana.OdpisPod = 50m;
            zmiana.Write();

            // Saved as a change document: seventh and eighth arguments false and "Z" as the last
            // one.
            ClassRepository.Repository.Provide<IPlusZapisz_dokument_DOK>(null).Run(2024, "ZO", 7, "ZO", 2024, 3, false, false, "Z");
            using (var przekazanie = new ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO.PlusPrzekazywanie_ZM_ODP_MILARO())
            {
                // The transfer step is used without its window, so its execution control is set
                // here, and its non-public setup methods are called in this order before any field
                // is set.
                przekazanie.executionControl = new ExecutionControl('M', true, true, true, true);
                foreach (string krok in new[] { "InitDatabase", "RegisterUpdateHandlers" })
                    przekazanie.GetType().GetMethod(krok, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(przekazanie, null);
                // The key-change file gets a per-checkout name of its own, so it does not touch
                // the real one.
                przekazanie.v_plik_Zm_Klucza.Pelny_plik = "zmkl_zapisz_test" + salt;
                // Setting the document key positions the transfer's table, and through it the
                // INFODOK link, on the saved change.
                przekazanie.tablePrzekazywanie.RokS.Rok = 2024; przekazanie.tablePrzekazywanie.GrNum = "ZO"; przekazanie.tablePrzekazywanie.NrDok.NR_dokumentu = 7;
                // Set 2 of the summary already holds the card's figures: 200 accumulated and 100
                // for the month.
                Assert.Equal(200m, przekazanie.tableINFODOKLink113.UmNarast2);
                Assert.Equal(100m, przekazanie.tableINFODOKLink113.UmBiezMM2);
                ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO.Przekazywanie.Provide(przekazanie).Run();
            }

            DataEngine stan = new DataEngine(new TableAMNKaSTra().GetDatabase(), "SELECT StopaBil, OdpisBil, UmBOMM, UmBiezMM, UmNarast FROM " + DataEngine.MakeSafeName(stany));
            stan.InitSource();
            System.Data.DataRowView wiersz = stan.ReadRow(0);
            // New rate 10 and monthly write-off 50 on the card, with the accumulated 200
            // unchanged.
            Assert.Equal("10 50 200", Convert.ToDecimal(wiersz["StopaBil"]).ToString("0") + " " + Convert.ToDecimal(wiersz["OdpisBil"]).ToString("0") + " " + Convert.ToDecimal(wiersz["UmNarast"]).ToString("0"));
            // Accumulated equals start of month plus the month's amount: 100 + 100 = 200.
            Assert.Equal(Convert.ToDecimal(wiersz["UmBOMM"]) + Convert.ToDecimal(wiersz["UmBiezMM"]), Convert.ToDecimal(wiersz["UmNarast"]));
        }

        /// <summary>
        /// Zmiany odpisu with tax kept apart from book (PNB) on a card whose tax write-off of 980 of
        /// 1000 leaves less than a month's 100 after a tax correction of -50: the month's tax amount
        /// is the rest, 1000 - (980 - 50) = 70, so the tax total reaches the initial value exactly.
        /// </summary>
        [Fact]
        public void AWriteOffChangeCapsTheMonthsTaxAmountAtWhatIsLeftAfterTheCorrection()
        {
            // AMParAmor is redirected only for this test, and the finally block points it back
            // even when an assertion fails.
            string okresy = "amparamor_zapisz_test" + salt;
            TableAMParAmor.SetSource(okresy);
            try
            {
                new TableAMParAmor().CreateTable();
                new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(okresy)).Execute();
                TableAMParAmor okres = new TableAMParAmor();
                // One period row for 2024, the year the change is entered in.
                okres.Okres_obrot = 2024;
                okres.Insert();
                Tableparamdod pnb = new Tableparamdod();
                // PNB on for year 2024 keeps tax apart from book for this save.
                pnb.Program = "AMOR"; pnb.RokS.Rok = 2024; pnb.Parametr = "PNB"; pnb.Typ = "L"; pnb.Logiczny.Tak_Nie_P = true;
                pnb.Insert();
                TableAMNKaSTra karta = new TableAMNKaSTra();
                karta.Rok = 2024; karta.Miesiac = 3; karta.KRST = 493; karta.NrInw = "K3"; karta.LiczUmAm = "UA"; karta.RachBilPod = "O";
                karta.MetodaBil = "L"; karta.MetodaPod = "L"; karta.StopaBil = 10m; karta.StopaPod = 10m; karta.OdpisBil = 100m; karta.OdpisPod = 100m;
                karta.WspSkupNskup = 1m; karta.WPBrutto = 1000m; karta.UmBOMM = 500m; karta.UmNarast = 500m; karta.AmBilBOMM = 500m; karta.AmBilNarast = 500m;
                // Book is at 500 of 1000 and tax at 980, so only 20 of tax is left before the
                // correction.
                karta.AmPodBOMM = 980m; karta.AmPodNarast = 980m;
                karta.Insert();
                TableDokOper_KOP dokument = new TableDokOper_KOP();
                dokument.RokS.Rok = 2024; dokument.GrpNum = "ZO"; dokument.NrDumentu.NR_dokumentu = 8; dokument.Rok.Rok = 2024; dokument.Mies.Miesiac = 3;
                dokument.SyDok.SY_dokumentu_Z = "ZO"; dokument.SyOper = "ODPISY"; dokument.KRST = 493; dokument.NrInw = "K3"; dokument.LiczUmAm = "UA"; dokument.RachBilPod = "O";
                dokument.MetodaBil = "L"; dokument.MetodaPod = "L"; dokument.StopaBil = 10m; dokument.StopaPod = 10m; dokument.OdpisBil = 100m; dokument.OdpisPod = 100m;
                dokument.WspSkupNkup = 1m; dokument.MiesSezon = "CCCCCCCCCCCC";
                dokument.Insert();
                TableINFODOK zmiana = new TableINFODOK();
                zmiana.Rok.Rok = 2024; zmiana.RokS.Rok = 2024; zmiana.GrpNum = "ZO"; zmiana.NrDokumentu.NR_dokumentu = 8; zmiana.KRST = 493; zmiana.NrInw = "K3";
                zmiana.LiczUmAm = "UA"; zmiana.RachBilPod = "O"; zmiana.MetodaBil = "L"; zmiana.MetodaPod = "L"; zmiana.WspSkupNkup = 1m; zmiana.MiesSezon = "CCCCCCCCCCCC";
                zmiana.StopaBil = 10m; zmiana.StopaPod = 10m; zmiana.OdpisBil = 100m; zmiana.OdpisPod = 100m;
                // The month flags are on for both book and tax, and the tax correction of -50 is
                // carried on the summary.
                zmiana.OdpisBmcBil.Tak_Nie_P = true; zmiana.OdpisBpcPod.Tak_Nie_P = true; zmiana.AmPodKor = -50m;
                zmiana.Write();

                // The same change-document arguments as in the previous test, for document 8.
                ClassRepository.Repository.Provide<IPlusZapisz_dokument_DOK>(null).Run(2024, "ZO", 8, "ZO", 2024, 3, false, false, "Z");

                DataEngine podsumowanie = new DataEngine(new TableINFODOK().GetDatabase(), "SELECT AmPodBiezMM2, AmPodNarast2 FROM " + DataEngine.MakeSafeName(informacje) + " WHERE NrDokumentu = 8");
                podsumowanie.InitSource();
                System.Data.DataRowView wiersz = podsumowanie.ReadRow(0);
                // The summary's set 2 holds the capped monthly tax amount and the tax total.
                Assert.Equal("70 1000", Convert.ToDecimal(wiersz["AmPodBiezMM2"]).ToString("0") + " " + Convert.ToDecimal(wiersz["AmPodNarast2"]).ToString("0"));
            }
            finally
            {
                // Inside finally, so other tests use the real AMParAmor table again.
                TableAMParAmor.ResetSource();
            }
        }
    }
}
