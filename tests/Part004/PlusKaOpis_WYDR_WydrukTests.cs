/*
 * Prints the descriptive cards of one month to a temporary text file and checks that each card's
 * line is there. The constructor registers the application's programs, redirects the settings,
 * cards, descriptions, definitions and sums tables to salted names and empties them. The test
 * inserts two cards in different plants, one column definition for base KAOPIS and operator JAN,
 * and a settings row for June 2024. It then calls the procedure's TaskInitialize, runs
 * Szer_Wydruku, sets page and header lengths and the output file, and runs Selekcja, which writes
 * the printout that is read back.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusKaOpis_WYDR;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The printout of the descriptive cards (F6 of the browser of KaOpis) to a file with the
    /// procedure's defaults (the month and the highest inventory number of the settings row): each
    /// card of the month, in any plant, prints a line with its class, inventory number and the
    /// defined column. The settings row, the cards and the definitions are copies of their own
    /// (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusKaOpis_WYDR_WydrukTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as the other tests: the low 24 bits of h*31+c folded over the base
        /// directory path, so each directory gets its own tables.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_kaopisw_test" + salt;
        private static readonly string descriptions = "kaopis_kaopisw_test" + salt;
        private static readonly string definitions = "defprzegl_kaopisw_test" + salt;
        private static readonly string settings = "amparamor_kaopisw_test" + salt;
        private static readonly string sums = "rob_sumy_kaopisw_test" + salt;

        public PlusKaOpis_WYDR_WydrukTests()
        {
            // RegisterPrograms is non-public and static, so it is called by reflection with no
            // instance and no arguments.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMParAmor.SetSource(settings);
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            TableAMNKaSTra.SetSource(cards);
            TableKaOpis.SetSource(descriptions);
            TableDefPrzegl.SetSource(definitions);
            new TableAMNKaSTra().CreateTable();
            new TableKaOpis().CreateTable();
            new TableDefPrzegl().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(descriptions)).Execute();
            new DataEngine(new TableDefPrzegl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(definitions)).Execute();
            // The sums table is created and emptied under its salted name, and then its default
            // source is restored at once, so everything after the constructor uses the default
            // name again.
            TableROB_Sumy_wydruku.SetSource(sums);
            new TableROB_Sumy_wydruku().CreateTable();
            new DataEngine(new TableROB_Sumy_wydruku().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sums)).Execute();
            TableROB_Sumy_wydruku.ResetSource();
        }

        /// <summary>
        /// Restores the four sources still redirected; the sums source was already restored in the
        /// constructor.
        /// </summary>
        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableKaOpis.ResetSource();
            TableDefPrzegl.ResetSource();
        }

        /// <summary>
        /// Inserts a June 2024 card with the given plant (SyZak) and class (KRST). Its name is
        /// built from the inventory number, so each printed line can be matched by that name.
        /// </summary>
        private static void Card(int plant, string nrInw, long krst)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 6;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.Nazwa = "Biurko " + nrInw;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = plant;
            card.SyStan = 2;
            card.Insert();
        }

        [Fact]
        public void EachCardOfTheMonthPrintsItsLine()
        {
            Card(1, "A1", 491);
            Card(2, "A2", 492);
            // The definition's base and operator, KAOPIS and JAN, are the values later set on
            // PAR_Baza and PAR_Ident_, so this is the column that is printed.
            TableDefPrzegl column = new TableDefPrzegl();
            column.BAZA.SySlownik = "KAOPIS";
            column.Symbol.Operator = "JAN";
            column.NrKolumny.Nr_kolejny = 1;
            column.PoleZBazy.Nr_kolejny = 1;
            column.OpisKolumny.NazwaTresc_operacji = "Kolumna 1";
            column.SzerKolumny.Nr_kolejny = 20;
            column.Insert();
            string file = Path.Combine(Path.GetTempPath(), "kaopisw_" + salt + ".txt");
            // Removes any printout left by an earlier run, so the asserts read only what this run
            // writes. File.Delete does nothing when the file does not exist.
            File.Delete(file);

            TableAMParAmor year = new TableAMParAmor();
            year.ROK = 2024;
            year.MIES = 6;
            // The settings row is for the same month as the cards, June 2024, and its highest
            // inventory number is all Z's, above A1 and A2.
            year.MaxNrInw = "ZZZZZZZZZZ";
            year.Insert();
            PlusKaOpis_WYDR.PlusKaOpis_WYDR procedure = new PlusKaOpis_WYDR.PlusKaOpis_WYDR(null);
            procedure.PAR_Baza.SySlownik = "KAOPIS";
            procedure.PAR_Ident_.Operator = "JAN";
            // TaskInitialize is a non-public instance method, so it is invoked by reflection to
            // load the procedure's defaults before Szer_Wydruku runs.
            typeof(PlusKaOpis_WYDR.PlusKaOpis_WYDR).GetMethod("TaskInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(procedure, null);
            Szer_Wydruku.Provide(procedure).Run();
            // The page length, the header lengths and the page number are set after Szer_Wydruku,
            // so these values, not any it set, are the ones Selekcja uses.
            procedure.P_DL_strony.DL_strony_wydruku = 60;
            procedure.v_dl_nagl_pelnego = 10;
            procedure.v_dl_nagl_krotkieg = 6;
            procedure.v_NR_Strony_wydruku = 1;
            procedure.P_plik_LOS.Pelny_plik = file;
            procedure.v_Plik_Opcja.Pelny_plik = "rob_opcje_kaopisw_test" + salt;
            Selekcja.Provide(procedure).Run();

            string[] lines = File.ReadAllLines(file);
            // Card(1, "A1", 491) must give a line holding plant 1, class 491 and inventory number
            // A1 with this spacing, plus the card's name.
            Assert.Contains(lines, l => l.Contains(" 1  491   A1") && l.Contains("Biurko A1"));
            Assert.Contains(lines, l => l.Contains(" 2  492   A2") && l.Contains("Biurko A2"));
        }
    }
}
