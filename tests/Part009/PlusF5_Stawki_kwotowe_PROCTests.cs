/*
 * Runs the F5 rate editor's steps on an asset's rates in order. Przepisanie copies a year's rows
 * into the work file named by v_plik_ROB. Edycja.Zapisz_miesiac changes one month and the running
 * total. Zapis writes the months back into StawkiWar. The steps share the procedure's fields, so
 * they must run in that order.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusF5_Stawki_kwotowe_PROC;
using Stawki = ZenteNor.PlusF5_Stawki_kwotowe_PROC.PlusF5_Stawki_kwotowe_PROC;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The rates of an asset go to the work file (Przepisanie), one month is edited (Edycja with its
    /// Zapisz) and the months go back to the rates table (Zapis with Zapis_Klucz_2). StawkiWar and the
    /// work file are copies of their own.
    /// </summary>
    public class PlusF5_Stawki_kwotowe_PROCTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory makes both table names fixed for one directory and
        /// different between directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private readonly string rob = "rob_stawki_f5" + salt;

        public PlusF5_Stawki_kwotowe_PROCTests()
        {
            TableStawkiWar.SetSource("stawkiwa_f5" + salt);
            new TableStawkiWar().CreateTable();
            new DataEngine(new TableStawkiWar().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("stawkiwa_f5" + salt)).Execute();
            // The work file is created and emptied under its own name. Its source is then reset,
            // so the procedure reaches it through v_plik_ROB and not through a name left set.
            TableROBStawkiWar.SetSource(rob);
            new TableROBStawkiWar().CreateTable();
            new DataEngine(new TableROBStawkiWar().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rob)).Execute();
            TableROBStawkiWar.ResetSource();
        }

        public void Dispose()
        {
            TableStawkiWar.ResetSource();
        }

        [Fact]
        public void EditedMonthGoesBackToTheAssetsRates()
        {
            TableStawkiWar row = new TableStawkiWar();
            row.Rok.Rok = 2026; row.KRST.KRST = 491; row.NrInw.S_Indeks = "F5-1"; row.GrNum = ""; row.DSP.DSP = "";
            row.AmBil01.S_Kwota = 100m; row.AmBil02.S_Kwota = 100m; row.AmBil03.S_Kwota = 100m;
            row.AmPod01.S_Kwota = 80m; row.AmPod02.S_Kwota = 80m; row.AmPod03.S_Kwota = 80m;
            // Months 1 to 3 hold 100 for balance and 80 for tax; the other months stay empty.
            row.Insert();

            Stawki proc = new Stawki(null);
            proc.PAR_Rok.Rok = 2026; proc.v0_Rok.Rok = 2026; proc.PAR_KRST = 491; proc.PAR_NrInw.S_Indeks = "F5-1";
            proc.PAR_Seznon = "CCCCCCCCCCCC"; proc.PAR_Wolno_modyfik_ = true;
            proc.v_plik_ROB.Pelny_plik = rob;
            Przepisanie.Provide(proc).Run();
            // The balance total after copying is 3 × 100 = 300.
            Assert.Equal(300m, proc.v_suma_BIL.Cena);

            Obsluga_wykazu list = Obsluga_wykazu.Provide(proc);
            list.tableROBStawkiWar.Mc.Miesiac = 3; list.tableROBStawkiWar.AmBil.Cena = 100m; list.tableROBStawkiWar.AmPod.Cena = 80m;
            // Editing writes through the work file's static source, so it is pointed at the copy
            // only for the call and reset right after.
            TableROBStawkiWar.SetSource(rob);
            Edycja.Provide(list).Zapisz_miesiac(150m, 90m);
            TableROBStawkiWar.ResetSource();
            // Month 3 goes from 100 to 150, so the total becomes 300 - 100 + 150 = 350, and the
            // change is recorded in v_byly_zmiany.
            Assert.Equal(350m, proc.v_suma_BIL.Cena);
            Assert.True(proc.v_byly_zmiany);

            Zapis.Provide(proc).Run();
            DataEngine source = new DataEngine(new TableStawkiWar().GetDatabase(), "SELECT AmBil02, AmBil03, AmPod03 FROM " + DataEngine.MakeSafeName("stawkiwa_f5" + salt));
            source.InitSource();
            // One row means Zapis updated the asset's row and did not add a second.
            Assert.Equal(1, source.RowCount());
            System.Data.DataRowView saved = source.ReadRow(0);
            // Month 2 stays at 100; month 3 carries the edited 150 and 90.
            Assert.Equal(new[] { 100m, 150m, 90m }, new[] { Convert.ToDecimal(saved["AmBil02"]), Convert.ToDecimal(saved["AmBil03"]), Convert.ToDecimal(saved["AmPod03"]) });
        }

        [Fact]
        public void PrzepisanieFillsItsOwnWorkFileWhileAnEarlierNameIsStillSet()
        {
            TableStawkiWar row = new TableStawkiWar();
            row.Rok.Rok = 2026; row.KRST.KRST = 491; row.NrInw.S_Indeks = "F5-2"; row.GrNum = ""; row.DSP.DSP = "";
            row.AmBil01.S_Kwota = 100m; row.AmPod01.S_Kwota = 80m;
            row.Insert();

            Stawki proc = new Stawki(null);
            proc.PAR_Rok.Rok = 2026; proc.v0_Rok.Rok = 2026; proc.PAR_KRST = 491; proc.PAR_NrInw.S_Indeks = "F5-2";
            proc.PAR_Seznon = "CCCCCCCCCCCC";
            proc.v_plik_ROB.Pelny_plik = rob;
            // A different name left set must not divert the copy; the finally block resets it even
            // when Run throws.
            TableROBStawkiWar.SetSource(rob + "_old");
            try
            {
                Przepisanie.Provide(proc).Run();
            }
            finally
            {
                TableROBStawkiWar.ResetSource();
            }
            DataEngine work = new DataEngine(new TableROBStawkiWar().GetDatabase(), "SELECT Mc FROM " + DataEngine.MakeSafeName(rob));
            work.InitSource();
            // Twelve rows, one per month, are written even though only month 1 holds amounts.
            Assert.Equal(12, work.RowCount());
        }
    }
}
