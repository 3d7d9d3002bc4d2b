using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Before depreciation goes to the ledger, PKOdpis_jest_co tells the screen whether the cost
    /// month has prepared rows and whether one still holds an amount not in the ledger. PK_Odpis is
    /// a copy of its own (SetSource).
    /// </summary>
    public class PlusPrzekaz_odpisow_do_FK_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusPrzekaz_odpisow_do_FK_MENUTests()
        {
            TablePK_Odpis.SetSource("pkodpis_przekaz" + salt);
            new TablePK_Odpis().CreateTable();
            new DataEngine(new TablePK_Odpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("pkodpis_przekaz" + salt)).Execute();
        }

        public void Dispose()
        {
            TablePK_Odpis.ResetSource();
        }

        private static void Row(int month, decimal amount, decimal inLedger)
        {
            TablePK_Odpis row = new TablePK_Odpis();
            row.Rok.Rok = 2026; row.Mies.Miesiac = month; row.DodKlucz = "N" + month + inLedger;
            row.AmBil.S_Kwota = amount; row.FKAmBil.S_Kwota = inLedger;
            row.Insert();
        }

        private static bool[] Check(int month)
        {
            ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU screen = new ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU(null);
            screen.v_rok_koszty.Rok = 2026;
            screen.v_m_c_koszty.Miesiac = month;
            PKOdpis_jest_co.Provide(screen).Run();
            return new[] { screen.v_sa_w_pkodpis, screen.v_sa_w_pkodpis_niep };
        }

        [Fact]
        public void MonthWithRowsAndWithAmountsOutsideTheLedger()
        {
            Row(10, 50m, 50m);
            Row(11, 50m, 50m);
            Row(11, 80m, 30m);
            Assert.Equal(new[] { false, false }, Check(9));
            Assert.Equal(new[] { true, false }, Check(10));
            Assert.Equal(new[] { true, true }, Check(11));
        }
    }
}
