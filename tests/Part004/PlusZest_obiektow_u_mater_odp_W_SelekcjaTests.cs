/*
 * Checks that the statement of objects by person responsible prints the name of every card of the
 * chosen month. The constructor points TableAMNKaSTra at a private, emptied table. The test then
 * inserts two cards for June 2024, sets the procedure's year, month and every upper bound of its
 * ranges, and runs Selekcja so that its print goes to a temp file. Both names must appear in that
 * file. Dispose points the table class back at its normal source.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusZest_obiektow_u_mater_odp_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement of objects by person responsible prints every object of the month: ROB hands
    /// each card to LinkWrite, which writes it into the working file (ROB_KASTRA) that Wydruk prints.
    /// The asset cards are a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusZest_obiektow_u_mater_odp_W_SelekcjaTests : IDisposable
    {
        /// <summary>
        /// This folds the output directory into a 24-bit number (h*31+c from 17, masked with
        /// 0xFFFFFF). For a directory "C:", the value is 17*31+67=594, then 594*31+58=18472. Table
        /// and file names stay fixed within one build folder but differ between folders.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_zestmat_test" + salt;

        public PlusZest_obiektow_u_mater_odp_W_SelekcjaTests()
        {
            // RegisterPrograms is private and static on Program, so reflection is the only way to
            // call it. It runs before any table or procedure is touched.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            // SetSource has to come before CreateTable so that the test copy is created and
            // filled, not the shared table. The DELETE clears whatever an earlier run left in that
            // copy.
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        private static void Card(string nrInw, string name)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            // Year 2024 and month 6 match P_rok and P_mc below, so both cards fall in the printed
            // month.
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
            string file = Path.Combine(Path.GetTempPath(), "zestmat_" + salt + ".txt");
            // Removing the file first means the asserts can only pass on a file written by this
            // run.
            File.Delete(file);
            PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W procedure = PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W.Provide();
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.v_klucz = 2;
            procedure.P_ST.Tak_Nie_P = true;
            // Every upper bound is set far above the cards' values (plant 1, KRST 491, numbers A1
            // and A2), so no range filter excludes them.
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
            procedure.P_szerokosc_wydruku = 226;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            procedure.v_dl_nagl_PELNEGO = 10;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();
            string[] lines = File.ReadAllLines(file);
            // The names are stored as "Tokarka" and "Frezarka" but are searched in upper case,
            // because that is how they appear in the printed lines.
            Assert.Contains(lines, l => l.Contains("TOKARKA"));
            Assert.Contains(lines, l => l.Contains("FREZARKA"));
        }
    }
}
