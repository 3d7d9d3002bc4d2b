/*
 * Inserts two cards of June 2024 and runs the statement's Selekcja directly, after giving the
 * procedure a work file name from PlusiNazwa_ROB_losowy. It then reads the printed temp file and
 * looks for both names. The class belongs to the sequential collection, so xUnit does not run it
 * at the same time as the others in that collection.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.PlusWydruk_nowy_Odzyskany;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation statement prints every object of the month: each object is written into the
    /// work file that the procedure names through PlusiNazwa_ROB_losowy (a name padded to its
    /// field), whose table LW creates once and fills row by row. The asset cards are a copy of their
    /// own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusWydruk_nowy_Odzyskany_SelekcjaTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_odzysk_test" + salt;

        public PlusWydruk_nowy_Odzyskany_SelekcjaTests()
        {
            // Fills the repository through the private RegisterPrograms, since the name and delete
            // procedures below are provided from it.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Every card has the same year, month, plant, SyStan, SyMod and a gross value of 1000;
        /// only the number and the name differ.
        /// </summary>
        private static void Card(string nrInw, string name)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 6;
            card.KRST = 491;
            card.NrInw = nrInw;
            card.Nazwa = name;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = 1;
            card.SyStan = 2;
            card.SyMod = 3;
            card.WPBrutto = 1000m;
            card.Insert();
        }

        [Fact]
        public void EveryObjectOfTheMonthIsPrinted()
        {
            Card("A1", "Tokarka");
            Card("A2", "Frezarka");
            string file = Path.Combine(Path.GetTempPath(), "odzysk_" + salt + ".txt");
            File.Delete(file);
            PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany procedure = new PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany(null);
            // PlusiNazwa_ROB_losowy is given the procedure's current work file name and returns
            // the padded one in RET_Plik_roboczy. That name replaces the old one, so LW and the
            // clean-up in finally both use it.
            IPlusiNazwa_ROB_losowy name = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(procedure);
            name.Run(procedure.v_plik_ROB.Pelny_plik);
            procedure.v_plik_ROB.Pelny_plik = name.RET_Plik_roboczy.Pelny_plik;
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.v_klucz = 1;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_MatOdp_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            // The gross upper bound lies well above the cards' 1000.
            procedure.v_WPBrutto_do.S_Podsumowanie = 9999999999.99m;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_Zamort_Calkowicie.Tak_Nie_P = true;
            procedure.P_Szeroki.Tak_Nie_P = true;
            procedure.P_szerokosc_wydruku = 220;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            procedure.v_dl_nagl_PELNEGO = 10;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.P_plik_LOS.Pelny_plik = file;
            try
            {
                Selekcja.Provide(procedure).Run();
            }
            finally
            {
                // The work file goes as the procedure's TaskFinalize deletes it.
                ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(procedure).Run(procedure.v_plik_ROB.Pelny_plik);
            }
            string[] lines = File.ReadAllLines(file);
            // The names are expected in capitals, so the print writes Tokarka and Frezarka
            // upper-cased.
            Assert.Contains(lines, l => l.Contains("TOKARKA"));
            Assert.Contains(lines, l => l.Contains("FREZARKA"));
        }
    }
}
