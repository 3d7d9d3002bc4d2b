/*
 * Posts a month's prepared write-offs through IPlusPotwierdzenie_NFK_ODP and reads back the
 * voucher header, its lines and the source rows with plain SELECTs. The constructor points
 * PK_OdpisWart, FKDowNagPom and FKDekretyPom at per-checkout tables, creates and empties them, and
 * registers the program so the repository can provide it by its contract. Row writes one prepared
 * row for 2026 month 5, subject ST and plant 1, with the same three accounts on every row.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part007
{
    /// <summary>
    /// The confirmation posts the month's prepared write-offs to the ledger voucher: a "W" row's tax
    /// and non-deductible amounts on its two debit accounts, an "M" row's book amount on its credit
    /// account; the voucher's totals take them and the rows count them as in the ledger.
    /// PK_OdpisWart, FKDowNagPom and FKDekretyPom are copies of their own.
    /// </summary>
    public class PlusPotwierdzenie_NFK_ODPTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as in the other tests, masked to 24 bits, so the three tables are
        /// per checkout.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusPotwierdzenie_NFK_ODPTests()
        {
            TablePK_OdpisWart.SetSource("pkodpiswart_nfk" + salt);
            TableFKDowNagPom.SetSource("fkdownag_nfk" + salt);
            TableFKDekretyPom.SetSource("fkdekrety_nfk" + salt);
            new TablePK_OdpisWart().CreateTable();
            new TableFKDowNagPom().CreateTable();
            new TableFKDekretyPom().CreateTable();
            new DataEngine(new TablePK_OdpisWart().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("pkodpiswart_nfk" + salt)).Execute();
            new DataEngine(new TableFKDowNagPom().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("fkdownag_nfk" + salt)).Execute();
            new DataEngine(new TableFKDekretyPom().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("fkdekrety_nfk" + salt)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusPotwierdzenie_NFK_ODP.PlusPotwierdzenie_NFK_ODP));
        }

        public void Dispose()
        {
            TablePK_OdpisWart.ResetSource();
            TableFKDowNagPom.ResetSource();
            TableFKDekretyPom.ResetSource();
        }

        private static void Row(string side, string key, decimal bil, decimal pod, decimal nkup)
        {
            TablePK_OdpisWart row = new TablePK_OdpisWart();
            row.Rok.Rok = 2026; row.Mies.Miesiac = 5; row.Przedmiot = "ST"; row.StrKonta.Strona_Ksiegowa = side; row.DodKlucz = key;
            row.SyZak.SY_zakladu_Z = 1;
            row.AmBil.S_Kwota = bil; row.AmPod.S_Kwota = pod; row.AmNKUP.S_Kwota = nkup;
            // The POMFK amounts equal the row's own amounts, so the whole amount is ready to post.
            row.POMFKAmBil.S_Kwota = bil; row.POMFKAmPod.S_Kwota = pod; row.POMFKAmNKUP.S_Kwota = nkup;
            row.AmBilMa = "070-01"; row.AmPodWn = "401-01"; row.AmNKUPWn = "402-01";
            row.Insert();
        }

        [Fact]
        public void PreparedAmountsGoOnTheVoucherUnderTheRowsAccounts()
        {
            // The "W" row carries tax 120 and non-deductible 30. The "M" row carries the book
            // amount 150.
            Row("W", "401-01", 0m, 120m, 30m);
            Row("M", "070-01", 150m, 0m, 0m);
            IPlusPotwierdzenie_NFK_ODP program = ClassRepository.Repository.Provide<IPlusPotwierdzenie_NFK_ODP>(null);
            program.Run(2026, 2026, 5, 2026, 5, 1, 1, "PK/5", "PK", new DateTime(2026, 5, 31), "Amortyzacja", 1);

            DataEngine header = new DataEngine(new TableFKDowNagPom().GetDatabase(), "SELECT DowodObWN, DowodObMA FROM " + DataEngine.MakeSafeName("fkdownag_nfk" + salt));
            header.InitSource();
            Assert.Equal(1, header.RowCount());
            // Debit total 120 + 30 = 150 comes from the W row, and credit total 150 comes from the
            // M row. The voucher balances.
            Assert.Equal(new[] { 150m, 150m }, new[] { Convert.ToDecimal(header.ReadRow(0)["DowodObWN"]), Convert.ToDecimal(header.ReadRow(0)["DowodObMA"]) });
            // Adding the debit and credit amounts gives each line's amount whichever side it is
            // on.
            DataEngine lines = new DataEngine(new TableFKDekretyPom().GetDatabase(), "SELECT KontoWN, KontoMA, DekretKwotaWN + DekretKwotaMA AS Kwota FROM " + DataEngine.MakeSafeName("fkdekrety_nfk" + salt) + " ORDER BY NrDekretu");
            lines.InitSource();
            // Each line reads debit/credit/amount in line-number order. The M row's credit on
            // 070-01 comes first, then the W row's tax on 401-01 and its non-deductible part on
            // 402-01.
            Assert.Equal(new[] { "/070-01/150", "401-01//120", "402-01//30" },
                Enumerable.Range(0, lines.RowCount()).Select(i => Convert.ToString(lines.ReadRow(i)["KontoWN"]).Trim() + "/" + Convert.ToString(lines.ReadRow(i)["KontoMA"]).Trim() + "/" + Convert.ToDecimal(lines.ReadRow(i)["Kwota"]).ToString("0")).ToArray());
            // ORDER BY StrKonta puts "M" before "W". Each row counts as in the ledger for its full
            // amount: 150 for M, and 0 + 120 + 30 = 150 for W.
            DataEngine rows = new DataEngine(new TablePK_OdpisWart().GetDatabase(), "SELECT FKAmBil + FKAmPod + FKAmNKUP AS W FROM " + DataEngine.MakeSafeName("pkodpiswart_nfk" + salt) + " ORDER BY StrKonta");
            rows.InitSource();
            Assert.Equal(new[] { 150m, 150m }, new[] { Convert.ToDecimal(rows.ReadRow(0)["W"]), Convert.ToDecimal(rows.ReadRow(1)["W"]) });
        }
    }
}
