/*
 * Checks the collective summary's totals in two ways. The first test runs Sumuj twice on one
 * Zbiorowka and checks that both rows' amounts add up in the group and grand totals. The second
 * test writes one fully disposed card into a card table of its own, runs Sterowanie into a
 * temporary file and looks for that card's opening value there. The programs must be registered
 * and the card source redirected before any table is made. Afterwards the source is reset and each
 * work table is passed to PlusiKasuj_ROB.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan_3;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The collective summary's totals: Sumuj reaches the row's ten amounts and the two sets of
    /// totals of Zbiorowka by their numbers in the procedure's task chain (procedure, Sterowanie,
    /// ZakPlusStan, Zbiorowka). The printed summary reads the month's asset cards from a copy of
    /// their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_Syntet_grup_zest_obr_i_stan_3Tests
    {
        [Fact]
        public void SumujAddsTheRowsAmountsToTheGroupAndGrandTotals()
        {
            // The chain is built upward by Provide, each task from the one before it, and
            // zakPlusStan is disposed when the block ends.
            P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3 procedure = new P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3(null);
            using (ZakPlusStan zakPlusStan = ZakPlusStan.Provide(Sterowanie.Provide(procedure)))
            {
                Zbiorowka zbiorowka = Zbiorowka.Provide(zakPlusStan);
                zbiorowka.tableROBZbiorowka.WPBO.S_Kwota = 100m;
                zbiorowka.tableROBZbiorowka.UmBO.S_Kwota = 30m;
                zbiorowka.v_WP_Netto.S_Kwota = 70m;
                Sumuj.Provide(zbiorowka).Run();
                zbiorowka.tableROBZbiorowka.WPBO.S_Kwota = 50m;
                zbiorowka.tableROBZbiorowka.UmBO.S_Kwota = 5m;
                zbiorowka.v_WP_Netto.S_Kwota = 45m;
                // Totals after the second run: opening 100 + 50 = 150, write-down 30 + 5 = 35, net
                // 70 + 45 = 115.
                Sumuj.Provide(zbiorowka).Run();

                Assert.Equal(150m, zbiorowka.v_WP_BO_WNPST.S_Kwota);
                Assert.Equal(35m, zbiorowka.v_Um_BO_WNPST.S_Kwota);
                Assert.Equal(115m, zbiorowka.v_WNetto_WNPST.S_Kwota);
                // After both runs the grand totals carry the same 150 and 115 as the group totals.
                Assert.Equal(150m, zbiorowka.v_WP_BO_Og.S_Kwota);
                Assert.Equal(115m, zbiorowka.v_WNetto_Og.S_Kwota);
            }
        }

        /// <summary>
        /// Without disposals a card disposed of in full is left out only when its opening value and
        /// its increase for the month are both zero: each card is judged by its own amounts, so the
        /// opening value of such a card reaches the summary.
        /// </summary>
        [Fact]
        public void WithoutDisposalsADisposedCardWithAnOpeningValueIsSummed()
        {
            // Hashes the base directory and masks the result to 24 bits so that table names differ
            // between test directories; unchecked lets the multiplication wrap.
            int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
            string cards = "amnkastra_syntet3_test" + salt;
            string[] work = { "rob_zbiorowka3_test" + salt, "rob_ster3_test" + salt, "rob_opcje3_test" + salt };
            // RegisterPrograms is private and static, so it is reached by reflection before
            // Sterowanie provides other procedures.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMNKaSTra.SetSource(cards);
            try
            {
                new TableAMNKaSTra().CreateTable();
                // Clears rows left over from an earlier run, so the only card summed is the one
                // inserted below.
                new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
                TableAMNKaSTra card = new TableAMNKaSTra();
                card.Rok = 2024;
                card.Miesiac = 6;
                card.KRST = 491;
                card.NrInw = "A1";
                card.Nazwa = "Biurko";
                card.DzEkspl = new DateTime(2020, 1, 15);
                card.SyZak = 1;
                card.SyStan = 2;
                card.WPBOMM = 1234.56m;
                // The card is disposed of in full and has an opening value but no increase set,
                // the case this test covers.
                card.WskRozchCa = true;
                card.Insert();
                string file = Path.Combine(Path.GetTempPath(), "syntet3_" + salt + ".txt");
                File.Delete(file);
                P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3 procedure = new P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3(null);
                procedure.v0_rok.Rok = 2024;
                procedure.P_rok.Rok = 2024;
                procedure.P_mc.Miesiac = 6;
                procedure.P_ST.Tak_Nie_P = true;
                procedure.P_Szeroki.Tak_Nie_P = true;
                procedure.P_Zbiorowka.Tak_Nie_P = true;
                // Every upper range bound is set to a high value so that card A1 falls inside each
                // range.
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
                procedure.v_dl_nagl_PELNEGO = 9;
                procedure.v_dl_nagl_KROTK_ = 5;
                // The work tables use salted names and are passed to PlusiKasuj_ROB in the finally
                // block.
                procedure.v_Plik_ROB_Zbiorowka.Pelny_plik = work[0];
                procedure.v_Plik_ROB_Ster.Pelny_plik = work[1];
                procedure.v_Plik_Opcja.Pelny_plik = work[2];
                procedure.P_plik_LOS.Pelny_plik = file;
                Sterowanie.Provide(procedure).Run();
                // The expected amount is formatted with Language.Str and then trimmed, so the
                // check does not depend on padding.
                Assert.Contains(Language.Str(1234.56m, "N#########.##C").Trim(), File.ReadAllText(file));
            }
            finally
            {
                // The card source is reset before the work tables are handled, so later tests read
                // the usual table.
                TableAMNKaSTra.ResetSource();
                foreach (string table in work)
                    ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB.Provide(null).Run(table);
            }
        }
    }
}
