/*
 * Checks the two flags that Rozkosz_jest_co sets on the MPK-to-ledger window, using a private copy
 * of TableAMRozKosz. Records are added one at a time and are never removed, and Check runs the
 * task on a fresh window after each one. The expected flags therefore depend on every record
 * inserted so far.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Przekazanie_MPK_Do_FK;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before the month's costs by MPK go to the ledger, the window's task Rozkosz_jest_co tells
    /// whether the cost month has distribution records in the chosen plants (v_sa_w_rozkosz) and
    /// whether one of them still holds an amount not in the ledger (v_sa_w_rozkosz_niep). Own copy
    /// of the distribution table (SetSource).
    /// </summary>
    public class Przekazanie_MPK_Do_FKTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string records = "amrozkosz_mpkfk_test" + salt;

        public Przekazanie_MPK_Do_FKTests()
        {
            TableAMRozKosz.SetSource(records);
            new TableAMRozKosz().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
        }

        public void Dispose()
        {
            TableAMRozKosz.ResetSource();
        }

        /// <summary>
        /// Each call uses its own KRST and the inventory number "A"+krst, so no two records share a
        /// key. AmPod holds the amount, and FKAmPod holds the part already in the ledger.
        /// </summary>
        private static void Record(int plant, int krst, decimal amount, decimal inLedger)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = krst;
            record.NrInw.S_Indeks = "A" + krst;
            record.SyZak.SY_zakladu_Z = plant;
            record.AmPod.S_Kwota = amount;
            record.FKAmPod.S_Kwota = inLedger;
            record.Insert();
        }

        private static Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK Check()
        {
            Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK window = Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK.Provide();
            window.v_rok_koszty.Rok = 2024;
            window.v_m_c_koszty.Miesiac = 3;
            // Plants 1 to 2 form the range being checked. March 2024 matches the month every
            // record is written with.
            window.v_zaklad_od.S_Kod = 1;
            window.v_zaklad_do.S_Kod = 2;
            Rozkosz_jest_co.Provide(window).Run();
            // The window is disposed before it is returned, and the test reads the flags
            // afterwards. The flags are plain fields that keep their values.
            window.Dispose();
            return window;
        }

        [Fact]
        public void TheMonthIsToPassOnlyWhileARecordOfThePlantsIsNotInTheLedger()
        {
            // Plant 5 is outside 1 to 2, so this record counts for neither flag.
            Record(5, 101, 100m, 0m);
            Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK window = Check();
            Assert.False(window.v_sa_w_rozkosz);
            Assert.False(window.v_sa_w_rozkosz_niep);

            // Plant 1 is in range, and all 100 is in the ledger. The month now has records, but
            // none is still pending.
            Record(1, 102, 100m, 100m);
            window = Check();
            Assert.True(window.v_sa_w_rozkosz);
            Assert.False(window.v_sa_w_rozkosz_niep);

            // Plant 2 has 250 but only 100 in the ledger, so one record in range still holds an
            // amount outside the ledger.
            Record(2, 103, 250m, 100m);
            window = Check();
            Assert.True(window.v_sa_w_rozkosz);
            Assert.True(window.v_sa_w_rozkosz_niep);
        }
    }
}
