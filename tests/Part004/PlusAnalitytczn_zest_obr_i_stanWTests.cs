/*
 * Tests the W variant of the analytic turnover and balance statement. The first test writes
 * amounts straight into a Wydruk built over a bare procedure and runs Sumuj_Op twice, so it needs
 * no database. The second test builds its own environment: it registers the programs through
 * Program's private RegisterPrograms, points TableAMNKaSTra at an empty copy, inserts two disposed
 * cards, runs Selekcja and reads the printout. That test undoes SetSource in a finally block
 * because the class has no Dispose.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals (W variant): Sumuj_Op reaches the record's amounts and the totals of Wydruk by
    /// their numbers in the procedure's task chain (procedure, Selekcja, Wydruk) and adds the record
    /// into every level, from KRST to the whole company. The printed statement reads the month's
    /// asset cards from a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnalitytczn_zest_obr_i_stanWTests
    {
        /// <summary>
        /// A 24-bit hash of the base directory (start 17, times 31 for each character, overflow
        /// allowed) that keeps the table and file names of runs from different directories normally
        /// apart.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        [Fact]
        public void Sumuj_OpAddsTheRecordIntoTheTotalsOfEveryLevel()
        {
            PlusAnalitytczn_zest_obr_i_stanW.PlusAnalitytczn_zest_obr_i_stanW procedure = new PlusAnalitytczn_zest_obr_i_stanW.PlusAnalitytczn_zest_obr_i_stanW(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                // Two runs: opening value 100 and then 50, with an increase of 20 and an
                // accumulated amount of 7 in both.
                wydruk.v_WP_BO.S_Kwota = 100m;
                wydruk.v_WP_Przych.S_Kwota = 20m;
                wydruk.v_Um_BZ.S_Kwota = 7m;
                Sumuj_Op.Provide(wydruk).Run();
                wydruk.v_WP_BO.S_Kwota = 50m;
                Sumuj_Op.Provide(wydruk).Run();

                // 100 + 50 = 150 at every level, from KRST up to the whole company.
                Assert.Equal(150m, wydruk.v_S_WP_BO_KRST.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_PodGrp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Grp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Stan.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Zakl.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Przeds.S_Kwota);
                // The increase of 20 is added twice, giving 40.
                Assert.Equal(40m, wydruk.v_S_WP_Milaro_Przeds.S_Kwota);
                // The accumulated amount of 7 added twice gives 14 at the plant level.
                Assert.Equal(14m, wydruk.v_S_Um_BZ_Zakl.S_Kwota);
                // Nothing sets the opening accumulated amount, so this total stays at zero.
                Assert.Equal(0m, wydruk.v_S_Um_BO_KRST.S_Kwota);
            }
        }

        /// <summary>
        /// Without disposals a card disposed of in full is left out only when its opening value and
        /// its increase for the month are both zero: each card is judged by its own amounts.
        /// </summary>
        [Fact]
        public void WithoutDisposalsADisposedCardWithAnOpeningValueIsPrinted()
        {
            string cards = "amnkastra_obrw_test" + salt;
            // Calls the non-public static RegisterPrograms through reflection, with no instance
            // and no arguments.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            // SetSource is called before the try block, and the finally block resets it, so a
            // failing assertion still leaves the default source in place for later tests.
            TableAMNKaSTra.SetSource(cards);
            try
            {
                new TableAMNKaSTra().CreateTable();
                // Clears rows that an earlier run may have left in an existing copy; the name
                // passes through MakeSafeName before it goes into the SQL.
                new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
                // Both cards are June 2024 with KRST 491, SyZak 1 and SyStan 2; they differ only
                // in number and opening value.
                foreach (string nrInw in new[] { "A1", "C3" })
                {
                    TableAMNKaSTra card = new TableAMNKaSTra();
                    card.Rok = 2024;
                    card.Miesiac = 6;
                    card.KRST = 491;
                    card.NrInw = nrInw;
                    card.Nazwa = "Biurko " + nrInw;
                    card.DzEkspl = new DateTime(2020, 1, 15);
                    card.SyZak = 1;
                    card.SyStan = 2;
                    // A1 carries an opening value of 1000; C3 has zero, and neither card is given
                    // an increase.
                    card.WPBOMM = nrInw == "A1" ? 1000m : 0m;
                    // Both cards are disposed of in full, so only their amounts decide which one
                    // prints.
                    card.WskRozchCa = true;
                    card.Insert();
                }
                string file = Path.Combine(Path.GetTempPath(), "obrw_" + salt + ".txt");
                // The old file is removed first, so ReadAllText below fails if this run writes
                // nothing.
                File.Delete(file);
                PlusAnalitytczn_zest_obr_i_stanW.PlusAnalitytczn_zest_obr_i_stanW procedure = new PlusAnalitytczn_zest_obr_i_stanW.PlusAnalitytczn_zest_obr_i_stanW(null);
                procedure.v0_rok.Rok = 2024;
                procedure.P_rok.Rok = 2024;
                procedure.P_mc.Miesiac = 6;
                // P_Rozchodow_ is never set, so disposals stay at the procedure's default.
                procedure.P_ST.Tak_Nie_P = true;
                procedure.P_Klucz = "D";
                procedure.P_Szeroki.Tak_Nie_P = true;
                procedure.P_zakl_do.SY_zakladu_Z = 999;
                procedure.P_StanKosz_do.Konto_anal_ = 9999999;
                procedure.P_KRST_do = 999;
                procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
                procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
                procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
                procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
                procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
                procedure.P_Typ_do.SySlownik = "ZZZZZZ";
                procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
                procedure.P_szerokosc_wydruku = 220;
                procedure.P_DL_strony.DL_strony_wydruku = 88;
                procedure.v_dl_nagl_PELNEGO = 10;
                procedure.v_dl_nagl_KROTK_ = 6;
                procedure.P_plik_LOS.Pelny_plik = file;
                Selekcja.Provide(procedure).Run();
                string text = File.ReadAllText(file);
                Assert.Contains("BIURKO A1", text);
                Assert.DoesNotContain("BIURKO C3", text);
            }
            finally
            {
                // Runs whether or not the assertions pass.
                TableAMNKaSTra.ResetSource();
            }
        }
    }
}
